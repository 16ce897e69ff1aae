/*
 * Gives each list screen a fixed load order and shared toolbar handlers. OnLoad raises isLoading,
 * reads secuString, calls InitUGList, binds the scheme combo, clears the flag and only then calls
 * base.OnLoad, so the screen's own Load handlers and frmBase's button rights come after the grid
 * and combo are ready. Derived screens fill the grid by overriding LoadUGList and
 * QueryByCondition, which the combo and the Search button call; the base versions do nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DormeVan.Common;

namespace DormeVan.WinMain
{
	/// <summary>
	/// Base of the list screens: a query-scheme combo, a search button, the list grid and the
	/// Set / Export / New / Modify / Close buttons.
	/// The query schemes are the granted SecuObj rows of type "Query" under the screen's SecuObj
	/// row (Helper.GetFormSecuObj); a scheme's WHERE text is in its Memo column. Picking a scheme
	/// runs LoadUGList(its WHERE text); Search runs QueryByCondition(the combo's text).
	/// New and Modify are wired by each screen.
	/// </summary>
	public class frmBaseList : frmBase
	{
		#region 字段
		public string id;
		/// <summary>
		/// Set from Helper.GetSecuString for this screen's Name at the start of OnLoad, so
		/// InitUGList and every later override can already read it.
		/// </summary>
		protected string secuString = "";
		/// <summary>
		/// Holds the Memo WHERE text of the last scheme picked; it stays "" until a pick, and
		/// Search does not change it.
		/// </summary>
		protected string currentQueryString = "";
		protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
		protected Infragistics.Win.UltraWinGrid.UltraCombo UCQueryScheme;
		protected Infragistics.Win.Misc.UltraButton UBSearch;
		protected Infragistics.Win.Misc.UltraButton UBSet;
		protected Infragistics.Win.Misc.UltraButton UBExport;
		protected Infragistics.Win.Misc.UltraButton UBNew;
		protected Infragistics.Win.Misc.UltraButton UBModify;
		protected Infragistics.Win.Misc.UltraButton UBClose;
		protected Infragistics.Win.UltraWinGrid.UltraGrid UGList;
		private System.ComponentModel.Container components = null;
		#endregion

		public frmBaseList()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UCQueryScheme = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.UBSearch = new Infragistics.Win.Misc.UltraButton();
			this.UBSet = new Infragistics.Win.Misc.UltraButton();
			this.UBExport = new Infragistics.Win.Misc.UltraButton();
			this.UBNew = new Infragistics.Win.Misc.UltraButton();
			this.UBModify = new Infragistics.Win.Misc.UltraButton();
			this.UBClose = new Infragistics.Win.Misc.UltraButton();
			this.UGList = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.UCQueryScheme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGList)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 16);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(64, 21);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "查询方案";
			// 
			// UCQueryScheme
			// 
			this.UCQueryScheme.Location = new System.Drawing.Point(72, 16);
			this.UCQueryScheme.Name = "UCQueryScheme";
			this.UCQueryScheme.Size = new System.Drawing.Size(190, 21);
			this.UCQueryScheme.TabIndex = 1;
			this.UCQueryScheme.ValueChanged += new System.EventHandler(this.UCQueryScheme_ValueChanged);
			// 
			// UBSearch
			// 
			this.UBSearch.Location = new System.Drawing.Point(269, 16);
			this.UBSearch.Name = "UBSearch";
			this.UBSearch.Size = new System.Drawing.Size(70, 24);
			this.UBSearch.TabIndex = 2;
			this.UBSearch.Text = "查找";
			this.UBSearch.Click += new System.EventHandler(this.UBSearch_Click);
			// 
			// UBSet
			// 
			this.UBSet.Location = new System.Drawing.Point(378, 10);
			this.UBSet.Name = "UBSet";
			this.UBSet.Size = new System.Drawing.Size(70, 26);
			this.UBSet.TabIndex = 3;
			this.UBSet.Text = "设置";
			this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
			// 
			// UBExport
			// 
			this.UBExport.Location = new System.Drawing.Point(458, 10);
			this.UBExport.Name = "UBExport";
			this.UBExport.Size = new System.Drawing.Size(70, 26);
			this.UBExport.TabIndex = 4;
			this.UBExport.Text = "导出";
			this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
			// 
			// UBNew
			// 
			this.UBNew.Location = new System.Drawing.Point(546, 10);
			this.UBNew.Name = "UBNew";
			this.UBNew.Size = new System.Drawing.Size(70, 26);
			this.UBNew.TabIndex = 5;
			this.UBNew.Text = "新增";
			// 
			// UBModify
			// 
			this.UBModify.Location = new System.Drawing.Point(626, 10);
			this.UBModify.Name = "UBModify";
			this.UBModify.Size = new System.Drawing.Size(70, 26);
			this.UBModify.TabIndex = 6;
			this.UBModify.Text = "修改";
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(714, 10);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(70, 26);
			this.UBClose.TabIndex = 7;
			this.UBClose.Text = "关闭";
			this.UBClose.Click += new System.EventHandler(this.UBCloseBase_Click);
			// 
			// UGList
			// 
			this.UGList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.UGList.Location = new System.Drawing.Point(8, 45);
			this.UGList.Name = "UGList";
			this.UGList.Size = new System.Drawing.Size(777, 415);
			this.UGList.TabIndex = 8;
			this.UGList.Text = "列表";
			// 
			// frmBaseList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(792, 463);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.UCQueryScheme);
			this.Controls.Add(this.UBSearch);
			this.Controls.Add(this.UBSet);
			this.Controls.Add(this.UBExport);
			this.Controls.Add(this.UBNew);
			this.Controls.Add(this.UBModify);
			this.Controls.Add(this.UBClose);
			this.Controls.Add(this.UGList);
			this.Name = "frmBaseList";
			this.Text = "frmBaseList";
			((System.ComponentModel.ISupportInitialize)(this.UCQueryScheme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGList)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region 虚方法
		/// <summary>
		/// Sets up the grid (value lists ...); called once on load.
		/// </summary>
		protected virtual void InitUGList()
		{
		}

		/// <summary>
		/// Fills the grid by a query scheme's WHERE text.
		/// </summary>
		protected virtual void LoadUGList(string queryString)
		{
		}

		/// <summary>
		/// Fills the grid by the free text typed into the scheme combo.
		/// </summary>
		protected virtual void QueryByCondition(string queryFactor)
		{
		}

		public virtual void UBModify_Click(object sender, EventArgs e)
		{
		}
		#endregion

		#region 加载
		protected override void OnLoad(EventArgs e)
		{
			// While isLoading is true, UCQueryScheme_ValueChanged returns at once, so binding the
			// combo never runs a query as the screen opens.
			isLoading = true;
			secuString = Helper.GetSecuString(this.Name);
			InitUGList();
			BindUCQueryScheme();
			isLoading = false;
			// Called last, so the Load event and then frmBase's ApplyButtonRights run after
			// InitUGList and BindUCQueryScheme.
			base.OnLoad(e);
		}

		private void BindUCQueryScheme()
		{
			DataRow form = Helper.GetFormSecuObj(this.Name);
			DataView dv = new DataView(frmMain.memoryDB.Tables["SecuObj"]);
			// A screen with no SecuObj row gets the filter "1 = 0", which matches no rows, so the
			// combo is bound empty rather than to the whole table.
			if (form == null)
				dv.RowFilter = "1 = 0";
			else
				dv.RowFilter = "SecuObjType = 'Query' AND ParentID = '" + GHelper.GetDBString(form["SecuObjID"]).Replace("'", "''") + "'";
			// Schemes appear in SN order.
			dv.Sort = "SN";
			UCQueryScheme.DataSource = dv;
			UCQueryScheme.ValueMember = "SecuObjID";
			UCQueryScheme.DisplayMember = "SecuObjNameCN";
			UCQueryScheme.DataBind();
		}
		#endregion

		#region 按钮事件
		private void UCQueryScheme_ValueChanged(object sender, EventArgs e)
		{
			// Also ignores a cleared value (null, DBNull or ""), so clearing the combo does not
			// reload the grid.
			if (isLoading || UCQueryScheme.Value == null || UCQueryScheme.Value == DBNull.Value || UCQueryScheme.Value.ToString() == "")
				return;
			// Looks the picked ID up again in the full SecuObj table; with no match, nothing loads
			// and currentQueryString keeps its old text.
			DataRow[] rows = frmMain.memoryDB.Tables["SecuObj"].Select("SecuObjID = '" + UCQueryScheme.Value.ToString().Replace("'", "''") + "'");
			if (rows.Length == 0)
				return;
			currentQueryString = GHelper.GetDBString(rows[0]["Memo"]);
			LoadUGList(currentQueryString);
		}

		private void UBSearch_Click(object sender, EventArgs e)
		{
			// Passes whatever the combo shows: either typed text or a picked scheme's
			// SecuObjNameCN, never its WHERE text.
			QueryByCondition(UCQueryScheme.Text);
		}

		private void UBSet_Click(object sender, EventArgs e)
		{
			Helper.DoUGSet(UGList, new System.Collections.Hashtable());
		}

		private void UBExport_Click(object sender, EventArgs e)
		{
			Helper.DoUGExport(UGList);
		}

		private void UBCloseBase_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion
	}
}
