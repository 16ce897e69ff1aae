/*
 * Defines the in-memory shape of a job's fee lines: a DataSet named JobBalanceData holding a
 * single JobBalance table of 24 typed columns. Nothing fills it here. Rows come from whoever loads
 * or merges data into it, and cells left unset stay DBNull, which GHelper's readers turn into "",
 * 0, false or DateTime.MinValue.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet of job balance lines (the fees of a job): one "JobBalance" table.
	/// </summary>
	[Serializable]
	public class JobBalanceData : DataSet
	{
		public JobBalanceData()
		{
			// This name becomes the root element when the set is written out as XML.
			this.DataSetName = "JobBalanceData";
			DataTable table = this.Tables.Add("JobBalance");
			table.Columns.Add("JobBalanceID", typeof(string));
			table.Columns.Add("CoagentID", typeof(string));
			table.Columns.Add("FeeTypeID", typeof(string));
			table.Columns.Add("MoneyTypeID", typeof(string));
			// Amount, UnitNumber and UnitPrice are decimal and Seq is long, so a value stored in
			// them must convert to that type or the assignment throws.
			table.Columns.Add("Amount", typeof(decimal));
			table.Columns.Add("AccountID", typeof(string));
			table.Columns.Add("BalanceStatusID", typeof(string));
			table.Columns.Add("JobID", typeof(string));
			table.Columns.Add("CreateID", typeof(string));
			table.Columns.Add("CreateTime", typeof(DateTime));
			table.Columns.Add("Seq", typeof(long));
			table.Columns.Add("Memo", typeof(string));
			table.Columns.Add("BalanceDirectionID", typeof(string));
			table.Columns.Add("IsSettled", typeof(bool));
			table.Columns.Add("InvoiceNum", typeof(string));
			table.Columns.Add("FundID", typeof(string));
			table.Columns.Add("UpdateID", typeof(string));
			table.Columns.Add("UpdateTime", typeof(DateTime));
			table.Columns.Add("BranchID", typeof(string));
			table.Columns.Add("UnitNumber", typeof(decimal));
			table.Columns.Add("UnitPrice", typeof(decimal));
			table.Columns.Add("ConsolBalanceID", typeof(string));
			table.Columns.Add("IsConfirmed", typeof(bool));
			table.Columns.Add("IsSuspicion", typeof(bool));
		}
	}
}
