/*
 * Builds an empty DataSet "FundData" with one table, "Fund", of 29 columns describing a receipt or
 * payment. Amounts are decimal, dates are DateTime, IsConfirmed is bool and TimeStamp is a byte
 * array.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet of funds (receipts and payments): one "Fund" table.
	/// </summary>
	[Serializable]
	public class FundData : DataSet
	{
		public FundData()
		{
			this.DataSetName = "FundData";
			DataTable table = this.Tables.Add("Fund");
			table.Columns.Add("FundID", typeof(string));
			table.Columns.Add("FundTypeID", typeof(string));
			table.Columns.Add("BalanceDirectionID", typeof(string));
			table.Columns.Add("FundMoneyTypeID", typeof(string));
			table.Columns.Add("FundAmount", typeof(decimal));
			// FundAmount, FactAmount, BankCommision and PrePayAmount are four separate decimals.
			// The table holds no expression that relates them, so callers must keep them
			// consistent.
			table.Columns.Add("FactAmount", typeof(decimal));
			table.Columns.Add("BankCommision", typeof(decimal));
			table.Columns.Add("BranchBankID", typeof(string));
			table.Columns.Add("CheckNo", typeof(string));
			table.Columns.Add("CoagentID", typeof(string));
			// FundDate is DateTime here, while FileFundMngData stores it as text.
			table.Columns.Add("FundDate", typeof(DateTime));
			table.Columns.Add("FundStatusID", typeof(string));
			table.Columns.Add("Memo", typeof(string));
			table.Columns.Add("PrePayAmount", typeof(decimal));
			table.Columns.Add("CreateID", typeof(string));
			table.Columns.Add("CreateTime", typeof(DateTime));
			// IsConfirmed starts as DBNull rather than false in a new row, and ConfirmDate stays
			// DBNull until set.
			table.Columns.Add("IsConfirmed", typeof(bool));
			table.Columns.Add("ConfirmOp", typeof(string));
			table.Columns.Add("ConfirmDate", typeof(DateTime));
			table.Columns.Add("CommisionMoneyTypeID", typeof(string));
			table.Columns.Add("CommisionBankID", typeof(string));
			table.Columns.Add("VoucherNumber", typeof(string));
			table.Columns.Add("AccountBranchID", typeof(string));
			table.Columns.Add("BranchID", typeof(string));
			table.Columns.Add("JobIDInfo", typeof(string));
			// These are three decimal columns, one each for HKD, RMB and USD.
			table.Columns.Add("M1FundAmountHKD", typeof(decimal));
			table.Columns.Add("M1FundAmountRMB", typeof(decimal));
			table.Columns.Add("M1FundAmountUSD", typeof(decimal));
			table.Columns.Add("TimeStamp", typeof(byte[]));
		}
	}
}
