/*
 * Builds an empty DataSet "FilePayApplyData" with one table, "File", of 65 columns. It has no
 * numbered fee slots: fee detail is carried in one text column and the total in another, so each
 * row is flat. The bank, company, branch and operator columns use the same names as in
 * FileInvoiceData and the other print sets.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet that a payment request prints: one "File" table, one row per bill
	/// with its job, fee detail, the partner's bank accounts, company and operator, and the total per currency.
	/// </summary>
	[Serializable]
	public class FilePayApplyData : DataSet
	{
		public FilePayApplyData()
		{
			this.DataSetName = "FilePayApplyData";
			DataTable table = this.Tables.Add("File");
			// Coagent is a plain text column here, where AccountData has CoagentID.
			table.Columns.Add("Coagent", typeof(string));
			table.Columns.Add("ContainerVolume", typeof(string));
			// ETA, ETD, ClosingDate, ClearanceDate and PayDate are DateTime columns and start as
			// DBNull. PrintDate near the end is text.
			table.Columns.Add("ETA", typeof(DateTime));
			// GrossProfit and the later ProfitRate are decimal.
			table.Columns.Add("GrossProfit", typeof(decimal));
			table.Columns.Add("InvoiceNo", typeof(string));
			table.Columns.Add("JobID", typeof(string));
			table.Columns.Add("JobStatusID", typeof(string));
			table.Columns.Add("AccountMoneyType", typeof(string));
			// AccountAmount is a decimal on each row. AmountSum, the text column at the end, is
			// not computed from it here.
			table.Columns.Add("AccountAmount", typeof(decimal));
			table.Columns.Add("OtherNo", typeof(string));
			table.Columns.Add("PayApplyDesc", typeof(string));
			table.Columns.Add("PayApplyOp", typeof(string));
			table.Columns.Add("PayApplyResultDesc", typeof(string));
			table.Columns.Add("PayDate", typeof(DateTime));
			table.Columns.Add("SO", typeof(string));
			table.Columns.Add("HBLNO", typeof(string));
			table.Columns.Add("MBLNO", typeof(string));
			table.Columns.Add("POL", typeof(string));
			table.Columns.Add("POD", typeof(string));
			table.Columns.Add("ETD", typeof(DateTime));
			table.Columns.Add("VesselName", typeof(string));
			table.Columns.Add("ShippingLine", typeof(string));
			table.Columns.Add("ClosingDate", typeof(DateTime));
			table.Columns.Add("ClearanceDate", typeof(DateTime));
			table.Columns.Add("CavNumber", typeof(string));
			table.Columns.Add("FinalDestination", typeof(string));
			table.Columns.Add("ContainerInfo", typeof(string));
			table.Columns.Add("Customer", typeof(string));
			table.Columns.Add("Agent", typeof(string));
			table.Columns.Add("Shipper", typeof(string));
			table.Columns.Add("Consignee", typeof(string));
			table.Columns.Add("Cargo", typeof(string));
			table.Columns.Add("Carrier", typeof(string));
			table.Columns.Add("CustomsBroker", typeof(string));
			table.Columns.Add("ProfitRate", typeof(decimal));
			// AmountDetail is a single text field, so per-fee amounts are written into it already
			// formatted. This differs from the numbered slot columns of FileInvoiceData.
			table.Columns.Add("AmountDetail", typeof(string));
			// These nine bank columns match FileInvoiceData name for name, so values can be copied
			// between the two sets by column name.
			table.Columns.Add("BankAccountBankRMB", typeof(string));
			table.Columns.Add("BankAccountNoRMB", typeof(string));
			table.Columns.Add("BankAccountNameRMB", typeof(string));
			table.Columns.Add("BankAccountBankUSD", typeof(string));
			table.Columns.Add("BankAccountNoUSD", typeof(string));
			table.Columns.Add("BankAccountNameUSD", typeof(string));
			table.Columns.Add("BankAccountBankHKD", typeof(string));
			table.Columns.Add("BankAccountNoHKD", typeof(string));
			table.Columns.Add("BankAccountNameHKD", typeof(string));
			table.Columns.Add("CompanyName", typeof(string));
			table.Columns.Add("BranchShort", typeof(string));
			table.Columns.Add("BranchName", typeof(string));
			table.Columns.Add("BranchNameEN", typeof(string));
			table.Columns.Add("BranchAddress", typeof(string));
			table.Columns.Add("BranchAddressEN", typeof(string));
			table.Columns.Add("BranchManager", typeof(string));
			table.Columns.Add("BranchTel", typeof(string));
			table.Columns.Add("BranchFax", typeof(string));
			table.Columns.Add("BranchMobile", typeof(string));
			table.Columns.Add("BranchEmail", typeof(string));
			table.Columns.Add("OperatorID", typeof(string));
			table.Columns.Add("OperatorName", typeof(string));
			table.Columns.Add("OperatorTel", typeof(string));
			table.Columns.Add("OperatorFax", typeof(string));
			table.Columns.Add("OperatorMobile", typeof(string));
			table.Columns.Add("OperatorEmail", typeof(string));
			table.Columns.Add("OperatorMsn", typeof(string));
			table.Columns.Add("PrintDate", typeof(string));
			// AmountSum is added after PrintDate, so it is the last column, at ordinal 64.
			table.Columns.Add("AmountSum", typeof(string));
		}
	}
}
