using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet of jobs: one "Job" table, with the columns the fund screens read.
	/// </summary>
	[Serializable]
	public class JobData : DataSet
	{
		public JobData()
		{
			this.DataSetName = "JobData";
			DataTable table = this.Tables.Add("Job");
			table.Columns.Add("JobID", typeof(string));
			table.Columns.Add("Principal", typeof(string));
			table.Columns.Add("ContainerInfo", typeof(string));
			table.Columns.Add("SO", typeof(string));
			table.Columns.Add("SalesID", typeof(string));
		}
	}
}
