/*
 * Stand-in for the in-house control library LHHComLib: TextBox, a text editor that remembers its
 * value. SaveControlDefaultValue keeps the text under form name + control name in
 * ControlDefaultValue.xml beside the program; the control starts with the kept text when shown.
 */
using System;
using System.Data;
using System.IO;
using Infragistics.Win.UltraWinEditors;

namespace LHHComLib
{
	#region TextBox
	public class TextBox : UltraTextEditor
	{
		private static string StoreFile
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ControlDefaultValue.xml"); }
		}

		private string StoreKey
		{
			get { return (FindForm() == null ? "" : FindForm().Name) + "." + Name; }
		}

		private static DataTable LoadStore()
		{
			DataTable dt = new DataTable("ControlDefaultValue");
			dt.Columns.Add("Key", typeof(string));
			dt.Columns.Add("Value", typeof(string));
			dt.PrimaryKey = new DataColumn[] { dt.Columns["Key"] };
			if (File.Exists(StoreFile))
				dt.ReadXml(StoreFile);
			return dt;
		}

		/// <summary>
		/// Keeps the current text as this control's default.
		/// </summary>
		public void SaveControlDefaultValue()
		{
			DataTable dt = LoadStore();
			DataRow row = dt.Rows.Find(StoreKey);
			if (row == null)
				dt.Rows.Add(StoreKey, Text);
			else
				row["Value"] = Text;
			dt.WriteXml(StoreFile, XmlWriteMode.WriteSchema);
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			DataRow row = LoadStore().Rows.Find(StoreKey);
			if (row != null)
				Text = Convert.ToString(row["Value"]);
		}
	}
	#endregion
}
