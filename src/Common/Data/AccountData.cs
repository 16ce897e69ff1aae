/*
 * Builds an empty DataSet named "AccountData" with one table, "Account", of 41 columns that
 * describe a bill, and callers read and write its rows by column name. The class is marked
 * Serializable, so the set and its rows can be serialized as a whole. Unlike AccountFundInfoData,
 * CoagentData and FundData, it has no TimeStamp column.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet of bills: one "Account" table.
	/// </summary>
	[Serializable]
	public class AccountData : DataSet
	{
		/// <summary>
		/// Each instance builds its own table and columns, and instances share nothing. No primary
		/// key or constraint is set, so the table itself does not reject duplicate AccountID
		/// values.
		/// </summary>
		public AccountData()
		{
			this.DataSetName = "AccountData";
			// Tables.Add returns the new table, and every Columns.Add below extends it. Code must
			// pass "Account" to Tables[...] to reach this table.
			DataTable table = this.Tables.Add("Account");
			table.Columns.Add("AccountID", typeof(string));
			table.Columns.Add("CoagentID", typeof(string));
			table.Columns.Add("JobID", typeof(string));
			table.Columns.Add("BalanceDirectionID", typeof(string));
			table.Columns.Add("AccountMoneyTypeID", typeof(string));
			// AccountAmount and InvoiceAmount are decimal, so amounts keep exact cents. A value
			// that cannot be converted to decimal is refused when the row field is set.
			table.Columns.Add("AccountAmount", typeof(decimal));
			table.Columns.Add("InvoiceTypeID", typeof(string));
			table.Columns.Add("InvoiceNo", typeof(string));
			table.Columns.Add("InvoiceAmount", typeof(decimal));
			table.Columns.Add("AccountStatusID", typeof(string));
			table.Columns.Add("Creator", typeof(string));
			table.Columns.Add("CreateTime", typeof(DateTime));
			table.Columns.Add("Memo", typeof(string));
			table.Columns.Add("BranchID", typeof(string));
			table.Columns.Add("TaxInvoiceNo", typeof(string));
			table.Columns.Add("SourceAccountID", typeof(string));
			table.Columns.Add("AccountBranchID", typeof(string));
			table.Columns.Add("InvoiceHeader", typeof(string));
			// In a new row, the bool and DateTime columns such as IsAuditing, PayDate and
			// AuditingDate start as DBNull rather than false or a default date. Readers must test
			// for DBNull before casting.
			table.Columns.Add("IsAuditing", typeof(bool));
			table.Columns.Add("TaxInvoiceID", typeof(string));
			table.Columns.Add("OtherNo", typeof(string));
			table.Columns.Add("BusiTypeID", typeof(string));
			table.Columns.Add("AccountDesc", typeof(string));
			table.Columns.Add("IsDispart", typeof(bool));
			table.Columns.Add("IsPayApply", typeof(bool));
			table.Columns.Add("PayDate", typeof(DateTime));
			table.Columns.Add("PayApplyDesc", typeof(string));
			table.Columns.Add("PayApplyResultID", typeof(string));
			table.Columns.Add("PayApplyResultDesc", typeof(string));
			table.Columns.Add("PayApplyHandler", typeof(string));
			table.Columns.Add("PayApplyHandleDate", typeof(DateTime));
			table.Columns.Add("VoucherNumber", typeof(string));
			table.Columns.Add("AuditingHandler", typeof(string));
			table.Columns.Add("AuditingDate", typeof(DateTime));
			table.Columns.Add("IsTaxInvoice", typeof(bool));
			table.Columns.Add("TemplateID", typeof(string));
			table.Columns.Add("ConsolID", typeof(string));
			table.Columns.Add("IsNotForSettle", typeof(bool));
			table.Columns.Add("Attn", typeof(string));
			table.Columns.Add("Tel", typeof(string));
			table.Columns.Add("AccountConfirmStatusID", typeof(string));
		}
	}
}
