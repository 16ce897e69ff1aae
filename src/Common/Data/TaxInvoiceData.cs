/*
 * Describes one tax invoice record: a DataSet named TaxInvoiceData with a single TaxInvoice table
 * of 24 columns. Besides the invoice's MoneyTypeID and Amount, it keeps a second currency and
 * amount pair, AccountMoneyTypeID and AccountAmount. It also carries print options (DisplayMode,
 * NoMode and two IsDisplay flags) next to the issued number, payer and template.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet of tax invoices: one "TaxInvoice" table.
	/// </summary>
	[Serializable]
	public class TaxInvoiceData : DataSet
	{
		public TaxInvoiceData()
		{
			this.DataSetName = "TaxInvoiceData";
			DataTable table = this.Tables.Add("TaxInvoice");
			table.Columns.Add("TaxInvoiceID", typeof(string));
			table.Columns.Add("TaxInvoiceTypeID", typeof(string));
			table.Columns.Add("TaxInvoiceStatusID", typeof(string));
			table.Columns.Add("Creator", typeof(string));
			table.Columns.Add("CreateTime", typeof(DateTime));
			table.Columns.Add("DisplayMode", typeof(string));
			table.Columns.Add("NoMode", typeof(string));
			// Both IsDisplay flags are bool columns; a new row holds DBNull in them until they are
			// set, which GHelper.GetDBBool reads as false.
			table.Columns.Add("IsDisplayUnitPrice", typeof(bool));
			table.Columns.Add("IsDisplayOriginal", typeof(bool));
			table.Columns.Add("MoneyTypeID", typeof(string));
			table.Columns.Add("Amount", typeof(decimal));
			table.Columns.Add("AccountAmount", typeof(decimal));
			table.Columns.Add("AccountMoneyTypeID", typeof(string));
			table.Columns.Add("CoagentID", typeof(string));
			table.Columns.Add("JobIDInfo", typeof(string));
			table.Columns.Add("InvoiceNoInfo", typeof(string));
			table.Columns.Add("IssuedDate", typeof(DateTime));
			table.Columns.Add("TaxInvoiceNo", typeof(string));
			table.Columns.Add("Payer", typeof(string));
			table.Columns.Add("BranchBankID", typeof(string));
			table.Columns.Add("FileContent", typeof(string));
			table.Columns.Add("BranchID", typeof(string));
			table.Columns.Add("Memo", typeof(string));
			table.Columns.Add("TemplateID", typeof(string));
		}
	}
}
