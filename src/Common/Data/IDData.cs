using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// A list of ids ("ID" table) that a screen hands to the server, each with a value and an attribute.
	/// </summary>
	[Serializable]
	public class IDData : DataSet
	{
		public IDData()
		{
			this.DataSetName = "IDData";
			DataTable table = this.Tables.Add("ID");
			table.Columns.Add("ID", typeof(string));
			table.Columns.Add("Value", typeof(string));
			table.Columns.Add("Attribute1", typeof(string));
		}
	}
}
