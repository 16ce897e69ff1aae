/*
 * Builds an empty DataSet "FileTaxInvoiceData" with one table, "File", of 52 columns. Nearly every
 * field is text, so amounts, totals and shipment references are stored already formatted.
 * DateIssued is the only DateTime column.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet that a tax invoice prints (and keeps in TaxInvoice.FileContent): one
	/// "File" table, one row with the invoice, shipment, fee text, issuer, company and operator fields.
	/// </summary>
	[Serializable]
	public class FileTaxInvoiceData : DataSet
	{
		public FileTaxInvoiceData()
		{
			this.DataSetName = "FileTaxInvoiceData";
			DataTable table = this.Tables.Add("File");
			table.Columns.Add("TaxInvoiceNo", typeof(string));
			table.Columns.Add("Payer", typeof(string));
			// DateIssued is DateTime while DateArrival is text, so the two cannot be compared
			// without converting one of them.
			table.Columns.Add("DateIssued", typeof(DateTime));
			table.Columns.Add("Bank", typeof(string));
			table.Columns.Add("BankAccount", typeof(string));
			table.Columns.Add("Vessel", typeof(string));
			table.Columns.Add("DateArrival", typeof(string));
			table.Columns.Add("Origin", typeof(string));
			table.Columns.Add("LoadPort", typeof(string));
			table.Columns.Add("DisPort", typeof(string));
			table.Columns.Add("Destination", typeof(string));
			// TotalInCapital, LumpSum and FeeAmount are strings, so the table holds no arithmetic
			// and no check between them.
			table.Columns.Add("TotalInCapital", typeof(string));
			table.Columns.Add("LumpSum", typeof(string));
			table.Columns.Add("FeeAmount", typeof(string));
			table.Columns.Add("FeeDetail", typeof(string));
			table.Columns.Add("FeeJobID", typeof(string));
			table.Columns.Add("FeeMemo", typeof(string));
			table.Columns.Add("BusinessSeal", typeof(string));
			table.Columns.Add("Address", typeof(string));
			table.Columns.Add("Tel", typeof(string));
			table.Columns.Add("BusinessLicenseNo", typeof(string));
			table.Columns.Add("TaxRegistryNo", typeof(string));
			table.Columns.Add("IssuedBy", typeof(string));
			// The name is spelled "CheckedBY" with a capital Y. Keep that spelling when referring
			// to the column.
			table.Columns.Add("CheckedBY", typeof(string));
			// The *Info columns hold the shipment references as single text fields rather than as
			// separate rows.
			table.Columns.Add("JobIDInfo", typeof(string));
			table.Columns.Add("BLNoInfo", typeof(string));
			table.Columns.Add("InvoiceNoInfo", typeof(string));
			table.Columns.Add("MBLNoInfo", typeof(string));
			table.Columns.Add("ReferenceNoInfo", typeof(string));
			table.Columns.Add("SOInfo", typeof(string));
			table.Columns.Add("GoodsNameInfo", typeof(string));
			table.Columns.Add("ContainerInfo", typeof(string));
			table.Columns.Add("ContainerVolume", typeof(string));
			// The company, branch, operator and PrintDate block matches the other print sets name
			// for name.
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
		}
	}
}
