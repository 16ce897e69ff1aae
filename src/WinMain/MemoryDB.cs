using System;

namespace DormeVan.WinMain
{
	/// <summary>
	/// Tells the open screens that a table of frmMain.memoryDB has been refreshed
	/// (frmMain.omdb.RaiseMemoryDBChanged("Coagent") after partners are saved); names its tables.
	/// </summary>
	public class MemoryDB
	{
		#region 表名
		public const string tabBranch = "Branch";
		public const string tabOperator = "Operator";
		#endregion

		public delegate void MemoryDBChangedEventHandler(object sender, string tableName);

		public event MemoryDBChangedEventHandler MemoryDBChanged;

		public void RaiseMemoryDBChanged(string tableName)
		{
			if (MemoryDBChanged != null)
				MemoryDBChanged(this, tableName);
		}
	}
}
