/*
 * Shows a dialog that lists the columns of a grid's first band as checkboxes, with a colour legend
 * built from caption-to-colour pairs below them. SetGrid must be called before the dialog is
 * shown. Pressing OK writes each tick back to the matching column's Hidden flag, while Cancel
 * leaves the grid unchanged.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace DormeVan.WinMain
{
	/// <summary>
	/// Grid settings (Helper.DoUGSet): tick the columns to show; below, the legend of the row
	/// colours the screen uses (caption -> Color).
	/// </summary>
	public class frmUGSet : Form
	{
		#region 字段
		private UltraGrid grid;
		private Label LBLColumns;
		private CheckedListBox CLBColumns;
		private GroupBox GBLegend;
		private Button BTNOk;
		private Button BTNCancel;
		private System.ComponentModel.Container components = null;
		#endregion

		public frmUGSet()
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
			this.LBLColumns = new System.Windows.Forms.Label();
			this.CLBColumns = new System.Windows.Forms.CheckedListBox();
			this.GBLegend = new System.Windows.Forms.GroupBox();
			this.BTNOk = new System.Windows.Forms.Button();
			this.BTNCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// LBLColumns
			// 
			this.LBLColumns.Location = new System.Drawing.Point(12, 9);
			this.LBLColumns.Name = "LBLColumns";
			this.LBLColumns.Size = new System.Drawing.Size(200, 18);
			this.LBLColumns.TabIndex = 0;
			this.LBLColumns.Text = "显示的列";
			// 
			// CLBColumns
			// 
			this.CLBColumns.CheckOnClick = true;
			this.CLBColumns.Location = new System.Drawing.Point(12, 30);
			this.CLBColumns.Name = "CLBColumns";
			this.CLBColumns.Size = new System.Drawing.Size(250, 260);
			this.CLBColumns.TabIndex = 1;
			// 
			// GBLegend
			// 
			this.GBLegend.Location = new System.Drawing.Point(12, 298);
			this.GBLegend.Name = "GBLegend";
			this.GBLegend.Size = new System.Drawing.Size(250, 80);
			this.GBLegend.TabIndex = 2;
			this.GBLegend.TabStop = false;
			this.GBLegend.Text = "颜色说明";
			// 
			// BTNOk
			// 
			this.BTNOk.Location = new System.Drawing.Point(106, 388);
			this.BTNOk.Name = "BTNOk";
			this.BTNOk.Size = new System.Drawing.Size(75, 26);
			this.BTNOk.TabIndex = 3;
			this.BTNOk.Text = "确定";
			this.BTNOk.Click += new System.EventHandler(this.BTNOk_Click);
			// 
			// BTNCancel
			// 
			this.BTNCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BTNCancel.Location = new System.Drawing.Point(187, 388);
			this.BTNCancel.Name = "BTNCancel";
			this.BTNCancel.Size = new System.Drawing.Size(75, 26);
			this.BTNCancel.TabIndex = 4;
			this.BTNCancel.Text = "取消";
			// 
			// frmUGSet
			// 
			this.AcceptButton = this.BTNOk;
			this.CancelButton = this.BTNCancel;
			this.ClientSize = new System.Drawing.Size(274, 424);
			this.Controls.Add(this.LBLColumns);
			this.Controls.Add(this.CLBColumns);
			this.Controls.Add(this.GBLegend);
			this.Controls.Add(this.BTNOk);
			this.Controls.Add(this.BTNCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUGSet";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "设置";
			this.ResumeLayout(false);
		}
		#endregion

		#region 设置
		/// <summary>
		/// Lists the columns of the grid's first band and the colour legend.
		/// </summary>
		public void SetGrid(UltraGrid ug, Hashtable htLegend)
		{
			grid = ug;
			CLBColumns.Items.Clear();
			// A grid with no bands leaves the list empty. Each column starts ticked when it is
			// currently visible.
			if (grid.DisplayLayout.Bands.Count > 0)
				foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
					CLBColumns.Items.Add(new ColumnItem(column), !column.Hidden);

			// Clearing first lets SetGrid be called again without stacking old legend rows. Each
			// entry adds a 30x16 swatch and a caption on one row, with rows 22 pixels apart, so
			// the third entry sits at y = 64. Each value must be a Color, or the cast throws.
			GBLegend.Controls.Clear();
			int y = 20;
			if (htLegend != null)
				foreach (DictionaryEntry entry in htLegend)
				{
					Label colour = new Label();
					colour.BackColor = (Color)entry.Value;
					colour.BorderStyle = BorderStyle.FixedSingle;
					colour.Location = new Point(12, y);
					colour.Size = new Size(30, 16);
					Label caption = new Label();
					caption.Text = Convert.ToString(entry.Key);
					caption.Location = new Point(50, y);
					caption.Size = new Size(190, 16);
					GBLegend.Controls.Add(colour);
					GBLegend.Controls.Add(caption);
					y += 22;
				}
		}

		private void BTNOk_Click(object sender, EventArgs e)
		{
			// Items keep the order in which they were added, so index i maps to the column wrapped
			// at that index. An unticked item hides its column.
			for (int i = 0; i < CLBColumns.Items.Count; i++)
				((ColumnItem)CLBColumns.Items[i]).Column.Hidden = !CLBColumns.GetItemChecked(i);
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// A column in the list, shown by its header caption.
		/// </summary>
		private class ColumnItem
		{
			public UltraGridColumn Column;

			public ColumnItem(UltraGridColumn column)
			{
				Column = column;
			}

			public override string ToString()
			{
				// Falls back to the column key when the caption is null or empty.
				return Column.Header.Caption != null && Column.Header.Caption != "" ? Column.Header.Caption : Column.Key;
			}
		}
		#endregion
	}
}
