/*
 * The constructor reads the statics that frmLogin fills, including rowOperator and memoryDB, so it
 * needs a completed login first. It builds the menu from the SecuObj rows: top-level Menu and Form
 * rows (ParentID null or empty), then their Menu and Form children level by level, each level
 * sorted by SN. Only Form items get a click handler, which creates the named type by reflection as
 * an MDI child; Menu items only hold children.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	/// <summary>
	/// The main MDI window. Its statics hold the session that the screens read; its menu comes from
	/// the SecuObj rows the operator's role grants (a "Form" row opens DormeVan.WinFinance.SecuObjKey).
	/// </summary>
	public class frmMain : Form
	{
		#region 会话
		public const string c_ServiceUriKey = "ServiceUri";
		public static string guid;
		public static string operatorID;
		public static DataRow rowOperator;
		public static string branchID;
		public static DataRow rowBranch;
		public static string accountBranchID;
		public static string companyName;
		public static string startupPath;
		public static string isPreviewBeforePrint;
		public static DataSet memoryDB;
		public static MemoryDB omdb = new MemoryDB();
		#endregion

		public MenuStrip MSMain;

		public frmMain()
		{
			this.MSMain = new MenuStrip();
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.MSMain;
			this.Controls.Add(this.MSMain);
			this.ClientSize = new System.Drawing.Size(1000, 700);
			this.WindowState = FormWindowState.Maximized;
			this.Text = companyName + " - " + Convert.ToString(rowOperator["OperatorName"]);
			DataTable secuObj = memoryDB.Tables["SecuObj"];
			foreach (DataRow row in secuObj.Select("(ParentID IS NULL OR ParentID = '') AND SecuObjType IN ('Menu', 'Form')", "SN"))
				this.MSMain.Items.Add(BuildMenuItem(row, secuObj));
		}

		#region 菜单
		private ToolStripMenuItem BuildMenuItem(DataRow row, DataTable secuObj)
		{
			ToolStripMenuItem item = new ToolStripMenuItem(Convert.ToString(row["SecuObjNameCN"]));
			// Keeping the row in Tag lets MenuItem_Click read SecuObjKey without another lookup.
			item.Tag = row;
			foreach (DataRow child in secuObj.Select("ParentID = '" + Convert.ToString(row["SecuObjID"]).Replace("'", "''") + "' AND SecuObjType IN ('Menu', 'Form')", "SN"))
				item.DropDownItems.Add(BuildMenuItem(child, secuObj));
			if (Convert.ToString(row["SecuObjType"]) == "Form")
				item.Click += new EventHandler(MenuItem_Click);
			return item;
		}

		private void MenuItem_Click(object sender, EventArgs e)
		{
			DataRow row = (DataRow)((ToolStripItem)sender).Tag;
			// The type is searched only in this assembly; with throwOnError true, an unknown key
			// raises an exception instead of returning null. For example, the key "frmX" resolves
			// to "DormeVan.WinFinance.frmX".
			Form form = (Form)Activator.CreateInstance(typeof(frmMain).Assembly.GetType("DormeVan.WinFinance." + row["SecuObjKey"], true));
			form.MdiParent = this;
			// Each click opens a new window, even if one of that type is already open.
			form.Show();
		}
		#endregion
	}
}
