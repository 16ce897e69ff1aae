using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DormeVan.Common;

namespace DormeVan.WinMain
{
	/// <summary>
	/// Base of the edit screens that print a form: a toolbar manager and a Print button.
	/// Print calls BuildFileData (which fills dsFile), takes the template of TemplateType from
	/// memoryDB "Template" (the IsDefault row first; file startupPath\Templates\&lt;TemplateID&gt;.rpx),
	/// runs it on dsFile's "File" table and previews it (frmMain.isPreviewBeforePrint == "1") or
	/// prints it. Save is wired by each screen to its override of UBSave_Click.
	/// </summary>
	public class frmBasePrint2 : frmBaseMng
	{
		#region 字段
		public string TemplateType = "";
		public DataSet dsFile;
		protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UTM;
		protected Infragistics.Win.Misc.UltraDropDownButton UDDBPrint;
		private System.ComponentModel.IContainer components;
		#endregion

		public frmBasePrint2()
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
			this.components = new System.ComponentModel.Container();
			this.UTM = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.UDDBPrint = new Infragistics.Win.Misc.UltraDropDownButton();
			((System.ComponentModel.ISupportInitialize)(this.UTM)).BeginInit();
			this.SuspendLayout();
			// 
			// UDDBPrint
			// 
			this.UDDBPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.UDDBPrint.Location = new System.Drawing.Point(552, 5);
			this.UDDBPrint.Name = "UDDBPrint";
			this.UDDBPrint.Size = new System.Drawing.Size(70, 26);
			this.UDDBPrint.TabIndex = 2;
			this.UDDBPrint.Text = "打印";
			this.UDDBPrint.Click += new System.EventHandler(this.UDDBPrint_Click);
			// 
			// frmBasePrint2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(792, 466);
			this.Controls.Add(this.UDDBPrint);
			this.Name = "frmBasePrint2";
			this.Text = "frmBasePrint2";
			((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region 虚方法
		public virtual void UBSave_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Fills dsFile with the data to print (table "File").
		/// </summary>
		public virtual void BuildFileData()
		{
		}
		#endregion

		#region 打印
		protected void UDDBPrint_Click(object sender, EventArgs e)
		{
			try
			{
				BuildFileData();
				string templateFile = Path.Combine(Path.Combine(frmMain.startupPath, "Templates"), GetTemplateID() + ".rpx");
				ActiveReport ar = new ActiveReport();
				ar.LoadLayout(templateFile);
				if (frmMain.isPreviewBeforePrint == "1")
				{
					frmRPTFile frm = new frmRPTFile();
					frm.SetReport(ar, dsFile);
					frm.ShowDialog(this);
					frm.Dispose();
				}
				else
				{
					ar.DataSource = dsFile;
					ar.DataMember = "File";
					ar.Run();
					ar.Document.Print();
					ar.Dispose();
				}
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// The TemplateID of TemplateType: the IsDefault row, else the first; "" when none.
		/// </summary>
		private string GetTemplateID()
		{
			DataRow[] rows = frmMain.memoryDB.Tables["Template"].Select("TemplateTypeID = '" + TemplateType.Replace("'", "''") + "'", "TemplateID");
			foreach (DataRow row in rows)
				if (GHelper.GetDBBool(row["IsDefault"]))
					return GHelper.GetDBString(row["TemplateID"]);
			return rows.Length > 0 ? GHelper.GetDBString(rows[0]["TemplateID"]) : "";
		}
		#endregion
	}
}
