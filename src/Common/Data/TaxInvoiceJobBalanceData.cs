using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet of the job balance lines a tax invoice covers: one "TaxInvoiceJobBalance" table.
	/// </summary>
	[Serializable]
	public class TaxInvoiceJobBalanceData : DataSet
	{
		public TaxInvoiceJobBalanceData()
		{
			this.DataSetName = "TaxInvoiceJobBalanceData";
			DataTable table = this.Tables.Add("TaxInvoiceJobBalance");
			table.Columns.Add("TaxInvoiceJobBalanceID", typeof(long));
			table.Columns.Add("TaxInvoiceID", typeof(string));
			table.Columns.Add("JobBalanceID", typeof(string));
			table.Columns.Add("JobID", typeof(string));
			table.Columns.Add("MoneyTypeID", typeof(string));
			table.Columns.Add("Amount", typeof(decimal));
			table.Columns.Add("Memo", typeof(string));
		}
	}
}
