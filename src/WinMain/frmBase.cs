using System;
using System.Data;
using System.Windows.Forms;
using DormeVan.Common;

namespace DormeVan.WinMain
{
	/// <summary>
	/// Base of every screen: parameters from the opener and the operator's button rights.
	/// After the screen's own Load handlers ran, each granted SecuObj row of type "Button" under
	/// the screen's SecuObj row (Helper.GetFormSecuObj) shows and enables the control named by its SecuObjKey.
	/// </summary>
	public class frmBase : Form
	{
		#region 字段
		public object parm1;
		public object parm2;
		public object parm3;
		public bool isLoading;
		private System.ComponentModel.Container components = null;
		#endregion

		public frmBase()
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
			this.SuspendLayout();
			// 
			// frmBase
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(792, 466);
			this.Name = "frmBase";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "frmBase";
			this.ResumeLayout(false);
		}
		#endregion

		#region 权限
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			ApplyButtonRights();
		}

		private void ApplyButtonRights()
		{
			DataRow form = Helper.GetFormSecuObj(this.Name);
			if (form == null)
				return;
			foreach (DataRow row in Helper.SecuObjRows("ParentID = '" + GHelper.GetDBString(form["SecuObjID"]).Replace("'", "''") + "' AND SecuObjType = 'Button'"))
			{
				Control[] controls = this.Controls.Find(GHelper.GetDBString(row["SecuObjKey"]), true);
				foreach (Control control in controls)
					control.Visible = control.Enabled = true;
			}
		}
		#endregion
	}
}
