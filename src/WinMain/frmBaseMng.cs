/*
 * Holds what an opener hands an edit screen (id and mode), and places the Save and Close buttons
 * anchored top and right, so they stay at the right edge when a derived screen is resized.
 */
using System;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	/// <summary>
	/// Base of the edit screens: a Save and a Close button at the top right, the record id and the
	/// mode ("N" new, "M" modify ...) the opener sets. Close closes; Save is wired by each screen.
	/// </summary>
	public class frmBaseMng : frmBase
	{
		#region 字段
		public string id;
		/// <summary>
		/// Neither mode nor id is read in this class.
		/// </summary>
		public string mode;
		protected Infragistics.Win.Misc.UltraButton UBSave;
		protected Infragistics.Win.Misc.UltraButton UBClose;
		private System.ComponentModel.Container components = null;
		#endregion

		public frmBaseMng()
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
			this.UBSave = new Infragistics.Win.Misc.UltraButton();
			this.UBClose = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.UBSave.Location = new System.Drawing.Point(632, 5);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new System.Drawing.Size(70, 26);
			this.UBSave.TabIndex = 0;
			this.UBSave.Text = "保存";
			// 
			// UBClose
			// 
			this.UBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.UBClose.Location = new System.Drawing.Point(710, 5);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(70, 26);
			this.UBClose.TabIndex = 1;
			this.UBClose.Text = "关闭";
			this.UBClose.Click += new System.EventHandler(this.UBCloseBase_Click);
			// 
			// frmBaseMng
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(792, 466);
			this.Controls.Add(this.UBSave);
			this.Controls.Add(this.UBClose);
			this.Name = "frmBaseMng";
			this.Text = "frmBaseMng";
			this.ResumeLayout(false);
		}
		#endregion

		#region 按钮事件
		private void UBCloseBase_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion
	}
}
