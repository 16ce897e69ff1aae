/*
 * Builds an empty DataSet "AccountFundInfoData" with one table, "AccountFundInfo", of 29 columns.
 * Each row sets a bill's own fields beside those of a fund applied to it. Compared with
 * AccountData, it adds fund, export, commission-status and TimeStamp columns.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet of the AccountFundInfo view (bills with what a fund settles
	/// on them): one "AccountFundInfo" table.
	/// </summary>
	[Serializable]
	public class AccountFundInfoData : DataSet
	{
		public AccountFundInfoData()
		{
			this.DataSetName = "AccountFundInfoData";
			DataTable table = this.Tables.Add("AccountFundInfo");
			table.Columns.Add("AccountID", typeof(string));
			table.Columns.Add("CoagentID", typeof(string));
			table.Columns.Add("JobID", typeof(string));
			table.Columns.Add("BalanceDirectionID", typeof(string));
			table.Columns.Add("AccountMoneyTypeID", typeof(string));
			// Each row keeps two amount pairs, each in its own currency: AccountMoneyTypeID with
			// AccountAmount for the bill, and FundMoneyTypeID with FundAmount for the fund. The
			// two amounts cannot be compared without reading the currency columns.
			table.Columns.Add("AccountAmount", typeof(decimal));
			table.Columns.Add("FundMoneyTypeID", typeof(string));
			table.Columns.Add("FundAmount", typeof(decimal));
			table.Columns.Add("FundID", typeof(string));
			table.Columns.Add("InvoiceTypeID", typeof(string));
			table.Columns.Add("InvoiceNo", typeof(string));
			table.Columns.Add("InvoiceAmount", typeof(decimal));
			table.Columns.Add("AccountGroupID", typeof(string));
			table.Columns.Add("AccountStatusID", typeof(string));
			table.Columns.Add("Creator", typeof(string));
			table.Columns.Add("CreateTime", typeof(DateTime));
			table.Columns.Add("Memo", typeof(string));
			table.Columns.Add("BranchID", typeof(string));
			table.Columns.Add("TaxInvoiceID", typeof(string));
			table.Columns.Add("SourceAccountID", typeof(string));
			table.Columns.Add("SalesCommisionStatusID", typeof(string));
			table.Columns.Add("IsExport", typeof(bool));
			table.Columns.Add("ExportID", typeof(string));
			table.Columns.Add("AccountBranchID", typeof(string));
			table.Columns.Add("InvoiceHeader", typeof(string));
			// SettleAmount is a third decimal, separate from AccountAmount and FundAmount. This
			// table holds no expression that derives it, so whatever fills the row must set it.
			table.Columns.Add("SettleAmount", typeof(decimal));
			table.Columns.Add("OtherNo", typeof(string));
			table.Columns.Add("TaxInvoiceNo", typeof(string));
			// TimeStamp holds raw bytes as byte[] and is DBNull in a new row until it is set.
			table.Columns.Add("TimeStamp", typeof(byte[]));
		}
	}
}
