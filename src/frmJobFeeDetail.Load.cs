/*
 * Shows one job's fees. On load it builds lookup lists, then fetches the job header, its bills and
 * its balance lines from WebServicesLayer for the JobID in parm1 and binds them to two grids. It
 * also offers the Balance report templates for printing. The lookups must exist before the grids
 * are bound, because binding raises the layout event that reads them by key. Printing runs
 * dsFileBalance through the chosen template and sends the result to a preview window, a mailed
 * TIFF or the printer.
 */
using System;
using System.Data;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using DormeVan.Common;
using DormeVan.WinMain;

namespace DormeVan.WinFinance
{
	/// <summary>
	/// 作业费用明细: the handlers its designer wires (Load, the bill grid's layout, the settlement
	/// sheet's print). The job is base parm1 (a JobID), as frmAccountAuditing reads it.
	/// </summary>
	public partial class frmJobFeeDetail : frmBaseMng
	{
		#region 窗体加载
		private void frmJobFeeDetail_Load(object sender, EventArgs e)
		{
			isLoading = true;
			// InitControl must run before SetDefaultValue: the value lists are created there, and
			// the DataBind calls in SetDefaultValue raise the layout handler that assigns them to
			// columns.
			InitControl();
			SetDefaultValue();
			isLoading = false;
		}

		private void InitControl()
		{
			try
			{
				Helper.BindUCCoagent(UCCustomer);
				Helper.BindUCCode(UCJobStatus, "JobStatus");

				Helper.InitUltraGrid(UGVAccount, "作业帐单列表");
				// The keys added here are the ones UGVAccount_InitializeLayout looks up, so
				// renaming a key means changing both places.
				ValueListsCollection accountLists = UGVAccount.DisplayLayout.ValueLists;
				AddValueList(accountLists, "Coagent", "Coagent", "CoagentID", "CoagentShort");
				AddValueList(accountLists, "BalanceDirection", "BalanceDirection", "ID", "DefCN");
				AddValueList(accountLists, "MoneyType", "MoneyType", "MoneyTypeID", "MoneyTypeDefCN");
				AddValueList(accountLists, "BranchBank", "BranchBank", "BranchBankID", "DisplayName");

				Helper.InitUltraGrid(UGJobBalance, "结算表");
				// Each grid layout holds its own value list collection, so the shared lookups are
				// built again for the balance grid.
				ValueListsCollection balanceLists = UGJobBalance.DisplayLayout.ValueLists;
				AddValueList(balanceLists, "BalanceDirection", "BalanceDirection", "ID", "DefCN");
				AddValueList(balanceLists, "MoneyType", "MoneyType", "MoneyTypeID", "MoneyTypeDefCN");
				AddValueList(balanceLists, "Coagent", "Coagent", "CoagentID", "CoagentShort");
				AddValueList(balanceLists, "FeeType", "FeeType", "ID", "DefCN");
				AddValueList(balanceLists, "Branch", "Branch", "BranchID", "BranchShort");
				AddValueList(balanceLists, "Operator", "Operator", "OperatorID", "OperatorName");
			}
			catch (Exception ex)
			{
				// The error is reported with the operator ID prepended and then rethrown, so a
				// failed load still reaches the caller.
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// A value list key of the memoryDB table's rows: valueColumn shown for idColumn.
		/// </summary>
		private static void AddValueList(ValueListsCollection valueLists, string key, string tableName, string idColumn, string valueColumn)
		{
			// Each table row adds one item that stores the id column's text and displays the value
			// column's text, so a cell holding a CoagentID shows that coagent's short name.
			ValueList valueList = valueLists.Add(key);
			foreach (DataRow row in frmMain.memoryDB.Tables[tableName].Rows)
				valueList.ValueListItems.Add(row[idColumn].ToString(), row[valueColumn].ToString());
		}

		/// <summary>
		/// The job's header, bills and balance lines; the Balance templates for the print.
		/// </summary>
		private void SetDefaultValue()
		{
			try
			{
				string jobID = Convert.ToString(parm1);
				// Single quotes are doubled so the id stays inside the SQL literal; for example,
				// O'K becomes O''K. One condition serves both the bill query and the balance
				// query.
				string condition = " WHERE JobID='" + jobID.Replace("'", "''") + "'";
				dsJob = WebServicesLayer.GetJobByJobID(jobID);
				dsVAccount = WebServicesLayer.GetVAccountByCondition(condition);
				dsJobBalance = WebServicesLayer.GetJobBalanceByCondition(condition);

				// Rows[0] expects the job to exist; an empty Job table throws here, and the catch
				// below reports and rethrows it.
				DataRow rowJob = dsJob.Tables["Job"].Rows[0];
				UTEJobID.Text = Helper.GetDBString(rowJob["JobID"]);
				UCCustomer.Value = Helper.GetDBString(rowJob["CustomerID"]);
				UCJobStatus.Value = Helper.GetDBString(rowJob["JobStatusID"]);
				UNEGrossProfit.Value = Helper.GetDBDecimal(rowJob["GrossProfit"]);

				UGVAccount.DataSource = dsVAccount.Tables["VAccount"].DefaultView;
				UGVAccount.DataBind();
				UGJobBalance.DataSource = dsJobBalance.Tables["JobBalance"].DefaultView;
				UGJobBalance.DataBind();

				// Only templates of type Balance are offered. The default is the last such row
				// with IsDefault set, or an empty string when no row has it.
				ValueList templates = new ValueList();
				string defaultTemplate = string.Empty;
				foreach (DataRow row in frmMain.memoryDB.Tables["Template"].Select("TemplateTypeID='Balance'"))
				{
					templates.ValueListItems.Add(row["TemplateID"].ToString(), row["TemplateDesc"].ToString());
					if (GHelper.GetDBBool(row["IsDefault"]))
						defaultTemplate = Helper.GetDBString(row["TemplateID"]);
				}
				((ComboBoxTool)ultraToolbarsManager1.Tools["CBTemplate"]).ValueList = templates;
				((ComboBoxTool)ultraToolbarsManager1.Tools["CBTemplate"]).Value = defaultTemplate;

				// Preview is preselected only when the setting is exactly "1"; UDDBBalance_Click
				// reads this selection to decide whether to preview.
				if (frmMain.isPreviewBeforePrint == "1")
					ultraToolbarsManager1.OptionSets["OSPreview"].SelectedTool = (StateButtonTool)ultraToolbarsManager1.Tools["Preview"];
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
		#endregion

		#region 帐单列表
		/// <summary>
		/// Points the id columns at the lookups built in InitControl so cells show names; both
		/// money-type columns share the one MoneyType list.
		/// </summary>
		private void UGVAccount_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];
			e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList = e.Layout.ValueLists["BalanceDirection"];
			e.Layout.Bands[0].Columns["AccountMoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
			e.Layout.Bands[0].Columns["FundMoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
			e.Layout.Bands[0].Columns["BranchBankID"].ValueList = e.Layout.ValueLists["BranchBank"];
		}
		#endregion

		#region 结算表打印
		/// <summary>
		/// Prints the settlement sheet (BuildFileBalanceData) with the chosen template: a preview,
		/// a mail of its pages (IsEmail) or the printer.
		/// </summary>
		private void UDDBBalance_Click(object sender, EventArgs e)
		{
			try
			{
				string toAddress = string.Empty;
				string subject = "结算表";
				string body = "结算表";
				string fileName = UTEJobID.Text + "-Balance";
				ComboBoxTool cbTemplate = (ComboBoxTool)ultraToolbarsManager1.Tools["CBTemplate"];
				// A null combo value means no template is chosen, and the user is asked to pick
				// one instead.
				if (cbTemplate.Value != null)
				{
					// Runs before the template file is checked, so it runs even when that file
					// then turns out to be missing.
					BuildFileBalanceData();
					// The template path is startupPath\Templates\<TemplateID>.rpx.
					string templateFile = Path.Combine(Path.Combine(frmMain.startupPath, "Templates"), cbTemplate.Value.ToString() + ".rpx");
					if (!File.Exists(templateFile))
					{
						Helper.MsgInformation("指定的模版文件没有找到！");
						return;
					}
					DataDynamics.ActiveReports.ActiveReport ar = new DataDynamics.ActiveReports.ActiveReport();
					ar.LoadLayout(templateFile);

					// Preview takes precedence over mail and print whenever the Preview tool is
					// selected; frmRPTFile receives the layout, the data and the mail fields.
					if (ultraToolbarsManager1.OptionSets["OSPreview"].SelectedTool != null
						&& ultraToolbarsManager1.OptionSets["OSPreview"].SelectedTool.Key == "Preview")
					{
						frmRPTFile frm = new frmRPTFile();
						frm.SetReport(ar, dsFileBalance);
						frm.SetEmail(toAddress, subject, body, fileName);
						frm.ShowDialog(this);
					}
					else if (IsEmail)
					{
						// The temp folder is deleted with everything in it and then recreated, so
						// it holds only this export when it is mailed.
						string savePath = Path.Combine(frmMain.startupPath, "temp");
						if (Directory.Exists(savePath))
							Directory.Delete(savePath, true);
						Directory.CreateDirectory(savePath);
						string saveToFileName = Path.Combine(savePath, fileName + ".tiff");

						// The report is bound to the File table and must be Run before its
						// Document can be exported or printed.
						ar.DataSource = dsFileBalance;
						ar.DataMember = "File";
						ar.Run();
						tiffExport1.Export(ar.Document, saveToFileName);
						Helper.SendEmail(toAddress, subject, body, saveToFileName);
					}
					else
					{
						ar.DataSource = dsFileBalance;
						ar.DataMember = "File";
						ar.Run();
						ar.Document.Print();
					}
				}
				else
					Helper.MsgInformation("请选择模版!");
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
