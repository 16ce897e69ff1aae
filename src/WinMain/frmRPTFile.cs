/*
 * Takes over the ActiveReport given to SetReport: it is kept in report and disposed with this
 * form. SetReport must run before Print or Email, since both use report.Document. The Email button
 * stays hidden until SetEmail supplies the mail details. Errors while printing or mailing are sent
 * to WebServicesLayer.ReportException with the operator ID and then rethrown to the caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports;

namespace DormeVan.WinMain
{
	/// <summary>
	/// Print preview: SetReport runs a report on a DataSet's "File" table and shows its pages one
	/// under another; Print sends them to the printer. After SetEmail, Email sends them as a TIFF
	/// file attached to a mail (Helper.SendEmail).
	/// </summary>
	public class frmRPTFile : Form
	{
		#region 字段
		private ActiveReport report;
		private Panel PNLTool;
		private Button BTNPrint;
		private Button BTNClose;
		private Button BTNEmail;
		private string mailTo;
		private string mailSubject;
		private string mailBody;
		private string mailFileName;
		private Label LBLPages;
		private Panel PNLPages;
		private System.ComponentModel.Container components = null;
		#endregion

		public frmRPTFile()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (report != null)
					report.Dispose();
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.PNLTool = new System.Windows.Forms.Panel();
			this.BTNPrint = new System.Windows.Forms.Button();
			this.BTNClose = new System.Windows.Forms.Button();
			this.BTNEmail = new System.Windows.Forms.Button();
			this.LBLPages = new System.Windows.Forms.Label();
			this.PNLPages = new System.Windows.Forms.Panel();
			this.PNLTool.SuspendLayout();
			this.SuspendLayout();
			// 
			// PNLTool
			// 
			this.PNLTool.Controls.Add(this.BTNPrint);
			this.PNLTool.Controls.Add(this.BTNClose);
			this.PNLTool.Controls.Add(this.BTNEmail);
			this.PNLTool.Controls.Add(this.LBLPages);
			this.PNLTool.Dock = System.Windows.Forms.DockStyle.Top;
			this.PNLTool.Location = new System.Drawing.Point(0, 0);
			this.PNLTool.Name = "PNLTool";
			this.PNLTool.Size = new System.Drawing.Size(880, 36);
			this.PNLTool.TabIndex = 0;
			// 
			// BTNPrint
			// 
			this.BTNPrint.Location = new System.Drawing.Point(8, 5);
			this.BTNPrint.Name = "BTNPrint";
			this.BTNPrint.Size = new System.Drawing.Size(75, 26);
			this.BTNPrint.TabIndex = 0;
			this.BTNPrint.Text = "打印";
			this.BTNPrint.Click += new System.EventHandler(this.BTNPrint_Click);
			// 
			// BTNClose
			// 
			this.BTNClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BTNClose.Location = new System.Drawing.Point(91, 5);
			this.BTNClose.Name = "BTNClose";
			this.BTNClose.Size = new System.Drawing.Size(75, 26);
			this.BTNClose.TabIndex = 1;
			this.BTNClose.Text = "关闭";
			// 
			// BTNEmail
			// 
			this.BTNEmail.Location = new System.Drawing.Point(174, 5);
			this.BTNEmail.Name = "BTNEmail";
			this.BTNEmail.Size = new System.Drawing.Size(75, 26);
			this.BTNEmail.TabIndex = 3;
			this.BTNEmail.Text = "邮件";
			this.BTNEmail.Visible = false;
			this.BTNEmail.Click += new System.EventHandler(this.BTNEmail_Click);
			// 
			// LBLPages
			// 
			this.LBLPages.Location = new System.Drawing.Point(260, 10);
			this.LBLPages.Name = "LBLPages";
			this.LBLPages.Size = new System.Drawing.Size(200, 20);
			this.LBLPages.TabIndex = 2;
			// 
			// PNLPages
			// 
			this.PNLPages.AutoScroll = true;
			this.PNLPages.BackColor = System.Drawing.Color.Gray;
			this.PNLPages.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PNLPages.Location = new System.Drawing.Point(0, 36);
			this.PNLPages.Name = "PNLPages";
			this.PNLPages.Size = new System.Drawing.Size(880, 624);
			this.PNLPages.TabIndex = 1;
			// 
			// frmRPTFile
			// 
			this.CancelButton = this.BTNClose;
			this.ClientSize = new System.Drawing.Size(880, 660);
			this.Controls.Add(this.PNLPages);
			this.Controls.Add(this.PNLTool);
			this.Name = "frmRPTFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "打印预览";
			this.PNLTool.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region 报表
		/// <summary>
		/// Runs the report on ds's "File" table and shows its pages.
		/// </summary>
		public void SetReport(ActiveReport ar, DataSet ds)
		{
			report = ar;
			report.DataSource = ds;
			report.DataMember = "File";
			report.Run();

			// Clearing first means a second SetReport shows only the new pages instead of adding
			// them below the old ones.
			PNLPages.Controls.Clear();
			// Pages are stacked with 10-pixel gaps. For example, two pages 800 high are placed at
			// y = 10 and y = 820.
			int y = 10;
			foreach (Bitmap page in report.Document.Pages)
			{
				PictureBox pb = new PictureBox();
				pb.Image = page;
				pb.Size = page.Size;
				pb.Location = new Point(10, y);
				PNLPages.Controls.Add(pb);
				y += page.Height + 10;
			}
			LBLPages.Text = "共 " + report.Document.Pages.Count + " 页";
		}

		/// <summary>
		/// The mail the Email button sends: to, subject, body and the attachment's name (no extension).
		/// </summary>
		public void SetEmail(string to, string subject, string body, string fileName)
		{
			mailTo = to;
			mailSubject = subject;
			mailBody = body;
			mailFileName = fileName;
			BTNEmail.Visible = true;
		}

		/// <summary>
		/// Writes the pages as startupPath\temp\&lt;fileName&gt;.tiff and mails it.
		/// </summary>
		private void BTNEmail_Click(object sender, EventArgs e)
		{
			try
			{
				string path = System.IO.Path.Combine(frmMain.startupPath, "temp");
				// CreateDirectory does nothing if the folder already exists.
				System.IO.Directory.CreateDirectory(path);
				// The attachment name is mailFileName from SetEmail with ".tiff" appended.
				string file = System.IO.Path.Combine(path, mailFileName + ".tiff");
				new DataDynamics.ActiveReports.Export.Tiff.TiffExport().Export(report.Document, file);
				Helper.SendEmail(mailTo, mailSubject, mailBody, file);
			}
			catch (Exception ex)
			{
				// The text sent is "Operator:" followed directly by the operator ID and the
				// exception text, with no separator.
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		private void BTNPrint_Click(object sender, EventArgs e)
		{
			try
			{
				// Prints the pages already generated by SetReport; the report is not run again.
				report.Document.Print();
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
		#endregion
	}
}
