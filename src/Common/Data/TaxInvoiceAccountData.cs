using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet of the bills a tax invoice covers: one "TaxInvoiceAccount" table.
	/// </summary>
	[Serializable]
	public class TaxInvoiceAccountData : DataSet
	{
		public TaxInvoiceAccountData()
		{
			this.DataSetName = "TaxInvoiceAccountData";
			DataTable table = this.Tables.Add("TaxInvoiceAccount");
			table.Columns.Add("TaxInvoiceID", typeof(string));
			table.Columns.Add("AccountID", typeof(string));
		}
	}
}
