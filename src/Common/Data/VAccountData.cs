/*
 * Holds the flattened bill view that a screen lists: a DataSet named VAccountData whose single
 * VAccount table carries 62 columns. These mix a bill's own fields, its job's shipping details and
 * the settling fund's details. AccountMoneyTypeID/AccountAmount and FundMoneyTypeID/FundAmount are
 * separate pairs, so the two currencies need not match. Checked and CheckedPrint, the last two
 * columns, start as DBNull on a new row.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet of the bill view: one "VAccount" table (a bill with its job and the fund
	/// that settles it; Checked and CheckedPrint are the lists' tick boxes).
	/// </summary>
	[Serializable]
	public class VAccountData : DataSet
	{
		public VAccountData()
		{
			this.DataSetName = "VAccountData";
			DataTable table = this.Tables.Add("VAccount");
			table.Columns.Add("AccountID", typeof(string));
			table.Columns.Add("CoagentID", typeof(string));
			table.Columns.Add("JobID", typeof(string));
			table.Columns.Add("BalanceDirectionID", typeof(string));
			// Amounts sit in three decimal columns, AccountAmount, FundAmount and InvoiceAmount,
			// each read together with its own currency or type column.
			table.Columns.Add("AccountMoneyTypeID", typeof(string));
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
			// BranchID and AccountBranchID are separate columns, so a filter by branch has to pick
			// the one it means.
			table.Columns.Add("BranchID", typeof(string));
			table.Columns.Add("TaxInvoiceNo", typeof(string));
			table.Columns.Add("SourceAccountID", typeof(string));
			table.Columns.Add("SalesCommisionStatusID", typeof(string));
			table.Columns.Add("IsExport", typeof(bool));
			table.Columns.Add("ExportID", typeof(string));
			table.Columns.Add("AccountBranchID", typeof(string));
			table.Columns.Add("InvoiceHeader", typeof(string));
			table.Columns.Add("OtherNo", typeof(string));
			table.Columns.Add("IsTaxInvoice", typeof(bool));
			table.Columns.Add("TaxInvoiceID", typeof(string));
			table.Columns.Add("PayDate", typeof(DateTime));
			table.Columns.Add("IsPayApply", typeof(bool));
			table.Columns.Add("PayApplyDesc", typeof(string));
			table.Columns.Add("PayApplyResultID", typeof(string));
			table.Columns.Add("PayApplyResultDesc", typeof(string));
			table.Columns.Add("PayApplyHandler", typeof(string));
			table.Columns.Add("PayApplyHandleDate", typeof(DateTime));
			table.Columns.Add("IsAuditing", typeof(bool));
			table.Columns.Add("AuditingHandler", typeof(string));
			table.Columns.Add("AuditingDate", typeof(DateTime));
			// Except for JobStatusID, each job column from HouseBLNo to CarrierID matches a
			// TableJob constant's value, so those constants can index this table too.
			table.Columns.Add("HouseBLNo", typeof(string));
			table.Columns.Add("MasterBLNo", typeof(string));
			table.Columns.Add("ContainerInfo", typeof(string));
			table.Columns.Add("ETD", typeof(DateTime));
			table.Columns.Add("ETA", typeof(DateTime));
			table.Columns.Add("POL", typeof(string));
			table.Columns.Add("POD", typeof(string));
			table.Columns.Add("FinalDestination", typeof(string));
			table.Columns.Add("SO", typeof(string));
			table.Columns.Add("VesselName", typeof(string));
			table.Columns.Add("ShippingLine", typeof(string));
			table.Columns.Add("SettleFlagDate", typeof(DateTime));
			table.Columns.Add("Principal", typeof(string));
			table.Columns.Add("SalesID", typeof(string));
			table.Columns.Add("JobStatusID", typeof(string));
			table.Columns.Add("CustomerID", typeof(string));
			table.Columns.Add("CarrierID", typeof(string));
			// FundDate through IsConfirmed describe the settling fund, alongside FundID above.
			table.Columns.Add("FundDate", typeof(DateTime));
			table.Columns.Add("CheckNo", typeof(string));
			table.Columns.Add("BranchBankID", typeof(string));
			table.Columns.Add("VoucherNumber", typeof(string));
			table.Columns.Add("IsConfirmed", typeof(bool));
			// Checked and CheckedPrint are separate ticks, so a row can be chosen for one action
			// and not the other; read them with GHelper.GetDBBool, since untouched cells are
			// DBNull.
			table.Columns.Add("Checked", typeof(bool));
			table.Columns.Add("CheckedPrint", typeof(bool));
		}
	}
}
