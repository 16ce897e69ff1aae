/*
 * On OK, the trimmed user name and the untrimmed password go to WebServicesLayer.Logon. A non-null
 * guid is stored in frmMain.guid before LoadSession, so the later server reads run under the new
 * session. LoadSession fetches memoryDB, finds the operator, fetches that role's SecuObj rights,
 * merges them in and publishes the session to frmMain's statics. DialogResult becomes OK only when
 * every step succeeds; otherwise the dialog stays open.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 登录: checks the user at the server and fills frmMain's session statics.
	/// </summary>
	public class frmLogin : Form
	{
		#region 控件
		private Label ULUserName;
		private Label ULPassword;
		public TextBox UTEUserName;
		public TextBox UTEPassword;
		public Button UBOK;
		public Button UBCancel;
		#endregion

		public frmLogin()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.ULUserName = new Label();
			this.ULPassword = new Label();
			this.UTEUserName = new TextBox();
			this.UTEPassword = new TextBox();
			this.UBOK = new Button();
			this.UBCancel = new Button();
			this.SuspendLayout();
			this.ULUserName.Location = new System.Drawing.Point(20, 23);
			this.ULUserName.Size = new System.Drawing.Size(60, 20);
			this.ULUserName.Text = "用户名";
			this.ULPassword.Location = new System.Drawing.Point(20, 56);
			this.ULPassword.Size = new System.Drawing.Size(60, 20);
			this.ULPassword.Text = "密码";
			this.UTEUserName.Location = new System.Drawing.Point(90, 20);
			this.UTEUserName.Size = new System.Drawing.Size(160, 21);
			this.UTEPassword.Location = new System.Drawing.Point(90, 53);
			this.UTEPassword.Size = new System.Drawing.Size(160, 21);
			this.UTEPassword.PasswordChar = '*';
			this.UBOK.Location = new System.Drawing.Point(90, 90);
			this.UBOK.Size = new System.Drawing.Size(75, 25);
			this.UBOK.Text = "登录";
			this.UBOK.Click += new System.EventHandler(this.UBOK_Click);
			this.UBCancel.Location = new System.Drawing.Point(175, 90);
			this.UBCancel.Size = new System.Drawing.Size(75, 25);
			this.UBCancel.Text = "取消";
			this.UBCancel.DialogResult = DialogResult.Cancel;
			this.AcceptButton = this.UBOK;
			this.CancelButton = this.UBCancel;
			this.ClientSize = new System.Drawing.Size(280, 135);
			this.Controls.AddRange(new Control[] { this.ULUserName, this.ULPassword, this.UTEUserName, this.UTEPassword, this.UBOK, this.UBCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "登录";
			this.ResumeLayout(false);
		}
		#endregion

		#region 登录
		public void UBOK_Click(object sender, EventArgs e)
		{
			string userName = UTEUserName.Text.Trim();
			if (userName == "")
			{
				Helper.MsgWarning("请输入用户名！");
				UTEUserName.Focus();
				return;
			}

			string guid = WebServicesLayer.Logon(userName, UTEPassword.Text);
			// A null guid ends the attempt with the dialog still open and no message shown here.
			if (guid == null)
				return;
			frmMain.guid = guid;
			if (LoadSession(userName))
				this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Reads memoryDB and the operator's rights from the server and fills frmMain's statics.
		/// </summary>
		private bool LoadSession(string userName)
		{
			DataSet memoryDB = WebServicesLayer.GetMemoryDB();
			if (memoryDB == null)
				return false;
			// The typed name must match an OperatorID row; [0] takes that row.
			DataRow rowOperator = memoryDB.Tables["Operator"].Select("OperatorID = '" + userName.Replace("'", "''") + "'")[0];
			DataSet secuObj = WebServicesLayer.GetSecuObjByRoleID(Convert.ToString(rowOperator["RoleID"]));
			if (secuObj == null)
				return false;
			// After the merge, the menus, scheme combos and button rights all read the granted
			// rows from memoryDB.Tables["SecuObj"].
			memoryDB.Merge(secuObj);

			// The statics are set only after both server reads succeed, so a failed read leaves
			// the previous values in place.
			frmMain.memoryDB = memoryDB;
			frmMain.operatorID = Convert.ToString(rowOperator["OperatorID"]);
			frmMain.rowOperator = rowOperator;
			frmMain.branchID = Convert.ToString(rowOperator["BranchID"]);
			frmMain.rowBranch = memoryDB.Tables["Branch"].Select("BranchID = '" + frmMain.branchID.Replace("'", "''") + "'")[0];
			frmMain.accountBranchID = Convert.ToString(frmMain.rowBranch["AccountBranchID"]);
			DataRow[] companyName = memoryDB.Tables["SysParm"].Select("SysParmID = 'CompanyName'");
			// If there is no CompanyName parameter, companyName is "".
			frmMain.companyName = companyName.Length > 0 ? Convert.ToString(companyName[0]["SysParmValue"]) : "";
			frmMain.isPreviewBeforePrint = ConfigurationManager.AppSettings["IsPreviewBeforePrint"];
			return true;
		}
		#endregion
	}
}
