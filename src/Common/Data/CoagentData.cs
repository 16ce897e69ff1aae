/*
 * Builds an empty DataSet "CoagentData" with one table, "Coagent", of ten columns describing a
 * partner. These include its names and addresses in Chinese and English and a decimal
 * CreditAmount.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet of partners: one "Coagent" table.
	/// </summary>
	[Serializable]
	public class CoagentData : DataSet
	{
		public CoagentData()
		{
			this.DataSetName = "CoagentData";
			DataTable table = this.Tables.Add("Coagent");
			table.Columns.Add("CoagentID", typeof(string));
			table.Columns.Add("CoagentShort", typeof(string));
			table.Columns.Add("CoagentNameCN", typeof(string));
			table.Columns.Add("CoagentNameEN", typeof(string));
			table.Columns.Add("AddressCN", typeof(string));
			table.Columns.Add("AddressEN", typeof(string));
			table.Columns.Add("FSID", typeof(string));
			table.Columns.Add("CreditAmount", typeof(decimal));
			table.Columns.Add("CoagentStatusID", typeof(string));
			// TimeStamp is stored as a byte array and stays DBNull until it is set.
			table.Columns.Add("TimeStamp", typeof(byte[]));
		}
	}
}
