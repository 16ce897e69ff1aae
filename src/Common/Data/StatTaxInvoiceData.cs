/*
 * Describes the invoice list together with its settlement totals: a DataSet named
 * StatTaxInvoiceData with one StatTaxInvoice table of 19 columns. Sixteen of these carry the same
 * names as TaxInvoiceData's columns. The other three, TaxInvoiceFundStatus, FundSumRMB and
 * FundDate, add what funds have settled.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet of the tax invoice list: one "StatTaxInvoice" table (an invoice with
	/// what funds have settled of its bills).
	/// </summary>
	[Serializable]
	public class StatTaxInvoiceData : DataSet
	{
		public StatTaxInvoiceData()
		{
			this.DataSetName = "StatTaxInvoiceData";
			DataTable table = this.Tables.Add("StatTaxInvoice");
			table.Columns.Add("TaxInvoiceID", typeof(string));
			table.Columns.Add("CoagentID", typeof(string));
			table.Columns.Add("MoneyTypeID", typeof(string));
			table.Columns.Add("Amount", typeof(decimal));
			table.Columns.Add("JobIDInfo", typeof(string));
			table.Columns.Add("InvoiceNoInfo", typeof(string));
			table.Columns.Add("TaxInvoiceNo", typeof(string));
			table.Columns.Add("Payer", typeof(string));
			table.Columns.Add("TemplateID", typeof(string));
			table.Columns.Add("FileContent", typeof(string));
			table.Columns.Add("Creator", typeof(string));
			table.Columns.Add("IssuedDate", typeof(DateTime));
			table.Columns.Add("Memo", typeof(string));
			table.Columns.Add("BranchID", typeof(string));
			table.Columns.Add("TaxInvoiceStatusID", typeof(string));
			// Unset, FundSumRMB and FundDate stay DBNull; reading them through GHelper gives 0 and
			// DateTime.MinValue.
			table.Columns.Add("TaxInvoiceFundStatus", typeof(string));
			table.Columns.Add("FundSumRMB", typeof(decimal));
			table.Columns.Add("FundDate", typeof(DateTime));
			table.Columns.Add("TaxInvoiceTypeID", typeof(string));
		}
	}
}
