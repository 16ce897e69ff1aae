/*
 * Sets up and loads the account auditing form for one job. On load it builds the grid value lists
 * from frmMain.memoryDB. It then reads the job named by parm1 with its non-disabled accounts and
 * balance view, binds both grids, and fills the header controls, the template list and the
 * defaults, while isLoading keeps change handlers quiet. Ticking IsAuditing stamps or clears the
 * auditor and date, and Save sends dsAccount back before refreshing the balance grid. Printing
 * builds dsFileBalance and renders it through an ActiveReports layout to a preview, a TIFF email
 * attachment or the printer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Microsoft.Web.Services2;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System.IO;
using System.Xml.Schema;
using System.Xml.Xsl;
using DormeVan.Common;
using DormeVan.WinMain;

namespace DormeVan.WinFinance
{
	/// <summary>
	/// frmAccountAuditing 的摘要说明。
	/// </summary>
	public partial class frmAccountAuditing : DormeVan.WinMain.frmBaseMng
	{
		#region 窗体代码

		private void frmAccountAuditing_Load(object sender, System.EventArgs e)
		{
			// The flag stays set while controls get their initial values, so the ValueChanged and
			// CheckedChanged handlers do nothing until setup ends.
			isLoading=true;
            InitControl();
            SetDefaultValue();
			isLoading=false;
		}

        private void InitControl()
        {
            // The value lists and combo bindings must exist before SetDefaultValue assigns values
            // to them.
            InitUGAccount();
            InitUGJobBalance();
            Helper.BindUCCoagent(UCCustomer);
            Helper.BindUCCode(UCJobStatus, "JobStatus");
            Helper.BindUCMoneyType(UCProfitMoneyTypeAccount);
            Helper.BindUCPort(UCPOD);
            Helper.BindUCPort(UCPOL);
            Helper.BindUCPort(UCFinalDestination);
            Helper.BindUCCoagent(UCCarrier);
            Helper.BindUCBranch(UCBranch);
            Helper.BindUCOperator(UCSales);
        }

        #region 初始化方法
        /// <summary>
        /// 初始化UGAccount
        /// </summary>
        private void InitUGAccount()
        {
            try
            {
                //初始化表格表头显示方式
                Helper.InitUltraGridWithEdit(UGAccount, "作业相关帐单列表", false);

                // Named lists registered here are attached to columns by name in
                // UGAccount_InitializeLayout. Each list maps a stored ID to its display text.
                ValueListsCollection valueListsCollection = UGAccount.DisplayLayout.ValueLists;
                //应收付单位
                ValueList coagentValueList = valueListsCollection.Add("Coagent");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["Coagent"].Rows)
                    coagentValueList.ValueListItems.Add(drCurrent["CoagentID"].ToString(), drCurrent["CoagentShort"].ToString());

                //应收付方向
                ValueList balanceDirectionValueList = valueListsCollection.Add("BalanceDirection");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["BalanceDirection"].Rows)
                    balanceDirectionValueList.ValueListItems.Add(drCurrent["ID"].ToString(), drCurrent["DefCN"].ToString());

                //货币代码
                ValueList moneyTypeValueList = valueListsCollection.Add("MoneyType");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["MoneyType"].Rows)
                    moneyTypeValueList.ValueListItems.Add(drCurrent["MoneyTypeID"].ToString(), drCurrent["MoneyTypeDefCN"].ToString());

                //发票类型
                ValueList InvoiceTypeValueList = valueListsCollection.Add("InvoiceType");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["InvoiceType"].Rows)
                    InvoiceTypeValueList.ValueListItems.Add(drCurrent["ID"].ToString(), drCurrent["DefCN"].ToString());

                //港口名称
                ValueList AccountPortValueList = valueListsCollection.Add("Port");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["Port"].Rows)
                    AccountPortValueList.ValueListItems.Add(drCurrent["PortID"].ToString(), drCurrent["PortName"].ToString());

                //作业状态列表
                ValueList JobStatusValueList = valueListsCollection.Add("JobStatus");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["JobStatus"].Rows)
                    JobStatusValueList.ValueListItems.Add(drCurrent["ID"].ToString(), drCurrent["DefCN"].ToString());

                //分行/支行
                ValueList branchBankValueList = valueListsCollection.Add("BranchBank");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["BranchBank"].Rows)
                    branchBankValueList.ValueListItems.Add(drCurrent["BranchBankID"].ToString(), drCurrent["DisplayName"].ToString());

                //营业网点简称列表
                ValueList BranchValueList = valueListsCollection.Add("Branch");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["Branch"].Rows)
                    BranchValueList.ValueListItems.Add(drCurrent["BranchID"].ToString(), drCurrent["BranchShort"].ToString());


                //操作员
                ValueList OperatorValueList = valueListsCollection.Add("Operator");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["Operator"].Rows)
                    OperatorValueList.ValueListItems.Add(drCurrent["OperatorID"].ToString(), drCurrent["OperatorName"].ToString());

                //帐单状态列表
                ValueList AccountStatusValueList = valueListsCollection.Add("AccountStatus");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["AccountStatus"].Rows)
                    AccountStatusValueList.ValueListItems.Add(drCurrent["ID"].ToString(), drCurrent["DefCN"].ToString());
            }
            catch (Exception ee)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ee.ToString());
                throw ee;
            }
        }

        /// <summary>
        /// 初始化项目
        /// </summary>
        private void InitUGJobBalance()
        {
            try
            {
                //初始化表格表头显示方式
                Helper.InitUltraGrid(UGJobBalance, "结算表");

                // Same ID-to-text lists as for the account grid, plus FeeType.
                ValueListsCollection valueListsCollection = UGJobBalance.DisplayLayout.ValueLists;
                //应收付单位
                ValueList coagentValueList = valueListsCollection.Add("Coagent");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["Coagent"].Rows)
                    coagentValueList.ValueListItems.Add(drCurrent["CoagentID"].ToString(), drCurrent["CoagentShort"].ToString());

                //应收付方向
                ValueList balanceDirectionValueList = valueListsCollection.Add("BalanceDirection");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["BalanceDirection"].Rows)
                    balanceDirectionValueList.ValueListItems.Add(drCurrent["ID"].ToString(), drCurrent["DefCN"].ToString());

                //货币代码
                ValueList moneyTypeValueList = valueListsCollection.Add("MoneyType");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["MoneyType"].Rows)
                    moneyTypeValueList.ValueListItems.Add(drCurrent["MoneyTypeID"].ToString(), drCurrent["MoneyTypeDefCN"].ToString());

                //营业网点简称列表
                ValueList BranchValueList = valueListsCollection.Add("Branch");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["Branch"].Rows)
                    BranchValueList.ValueListItems.Add(drCurrent["BranchID"].ToString(), drCurrent["BranchShort"].ToString());

                //操作员
                ValueList OperatorValueList = valueListsCollection.Add("Operator");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["Operator"].Rows)
                    OperatorValueList.ValueListItems.Add(drCurrent["OperatorID"].ToString(), drCurrent["OperatorName"].ToString());

                //费用项目
                ValueList FeeTypeValueList = valueListsCollection.Add("FeeType");
                foreach (DataRow drCurrent in frmMain.memoryDB.Tables["FeeType"].Rows)
                    FeeTypeValueList.ValueListItems.Add(drCurrent["ID"].ToString(), drCurrent["DefCN"].ToString());
            }
            catch (Exception ee)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ee.ToString());
                throw ee;
            }
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefaultValue()
        {
            // parm1 carries the job ID. Rows[0] below needs that job to exist.
            jobID = GHelper.GetDBString(parm1);
            dsJob = WebServicesLayer.GetJobByJobID(jobID);
            // Disabled accounts are left out when loading.
            dsAccount = WebServicesLayer.GetAccountByCondition(" WHERE JobID='" + SqlEscape(jobID) + "' AND AccountStatusID<>'Disabled'");
            dsJobBalanceView = WebServicesLayer.GetDataSetBySPCondition(" WHERE JobID='" + SqlEscape(jobID) + "'", "GetFAccountAuditingJobBalance");
            LoadUGAccount();
            LoadUGJobBalance();

            DataRow drJob = dsJob.Tables["Job"].Rows[0];
            UTEJobID.Text = Helper.GetDBString(drJob["JobID"]);
            UCCustomer.Value = Helper.GetDBString(drJob["CustomerID"]);
            DateTime dtJobDate = Convert.ToDateTime(Helper.GetDBDateTime(drJob["SettleFlagDate"]));
            UNEGrossProfit.Value = Helper.GetJobGrossProfit(dsAccount, dtJobDate);
            UCJobStatus.Value = Helper.GetDBString(drJob["JobStatusID"]);
            UCPOD.Value = Helper.GetDBString(drJob["POD"]);
            UCPOL.Value = Helper.GetDBString(drJob["POL"]);
            UCFinalDestination.Value = Helper.GetDBString(drJob["DeliveryPlaceID"]);
            UCCarrier.Value = Helper.GetDBString(drJob["CarrierID"]);
            UTEContainerInfo.Value = Helper.GetDBString(drJob["ContainerInfo"]);
            UDTEETA.Value = Helper.GetDBDateTime(drJob["ETA"]);
            UDTEETD.Value = Helper.GetDBDateTime(drJob["ETD"]);
            UCSales.Value = Helper.GetDBString(drJob["SalesID"]);
            UCBranch.Value = Helper.GetDBString(drJob["BranchID"]);

            // The template choices are the Balance templates. If several are marked default, the
            // last one wins. If none is marked, the value stays an empty string.
            ValueList tempValueList = new ValueList();
            DataView dvTemp = new DataView();
            dvTemp.Table = frmMain.memoryDB.Tables["Template"];
            dvTemp.RowFilter = "TemplateTypeID='Balance'";
            string defaultTemplate = string.Empty;
            foreach (DataRowView drvTemp in dvTemp)
            {
                tempValueList.ValueListItems.Add(drvTemp["TemplateID"].ToString(), drvTemp["TemplateDesc"].ToString());
                if (Convert.ToBoolean(drvTemp["IsDefault"]))
                    defaultTemplate = Helper.GetDBString(drvTemp["TemplateID"]);
            }
            ((ComboBoxTool)ultraToolbarsManager1.Tools["CBTemplate"]).ValueList = tempValueList;
            ((ComboBoxTool)ultraToolbarsManager1.Tools["CBTemplate"]).Value = defaultTemplate;

            //屏幕预览打印设置
            if (frmMain.isPreviewBeforePrint == "1")
                //缺省为屏幕预览打印
                ultraToolbarsManager1.OptionSets["OSPreview"].SelectedTool = (Infragistics.Win.UltraWinToolbars.StateButtonTool)ultraToolbarsManager1.Tools["Preview"];
            //设置应收付货币缺省值
            BindUCBranchProfitAccount();
            // The currency defaults to RMB when none is selected.
            if (UCProfitMoneyTypeAccount.SelectedRow == null)
                UCProfitMoneyTypeAccount.Value = "RMB";
        }

        /// <summary>
        /// 转义SQL条件中的单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles single quotes for use inside a quoted SQL literal, and turns null into an
            // empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        #endregion

        #region 装载数据方法
        /// <summary>
        /// 加载帐单数据
        /// </summary>
        private void LoadUGAccount()
        {
            // Binds the table's default view, so later edits go straight into dsAccount.
            UGAccount.DataSource = dsAccount.Tables["Account"].DefaultView;
            UGAccount.DataBind();
            //初始化收付
            foreach (UltraGridRow ultraRow in UGAccount.Rows)
            {
                // Group-by rows have no data cells. Data rows with a null IsAuditing get false so
                // the checkbox has a value, and UpdateData then commits that change.
                if (!ultraRow.IsGroupByRow)
                    if (ultraRow.Cells["IsAuditing"].Value == null || ultraRow.Cells["IsAuditing"].Value == DBNull.Value)
                        ultraRow.Cells["IsAuditing"].Value = false;
            }
            UGAccount.UpdateData();
            //添加统计行
            Hashtable htRule = new Hashtable();
            htRule.Add("AccountStatusID", "Disabled");
            //应收
            Hashtable htReceive = new Hashtable();
            htReceive.Add("BalanceDirectionID", "Income");
            CustomSummarySumWithFilter reveiveCalculator = new CustomSummarySumWithFilter(htReceive, htRule, "AccountMoneyTypeID");
            //应付
            Hashtable htPayment = new Hashtable();
            htPayment.Add("BalanceDirectionID", "Payout");
            CustomSummarySumWithFilter paymentCalculator = new CustomSummarySumWithFilter(htPayment, htRule, "AccountMoneyTypeID");
            foreach (UltraGridBand CurrentBand in UGAccount.DisplayLayout.Bands)
            {
                // Summaries are added only to the top band and only when it has none yet. That
                // keeps reloads from adding a second pair, so Summaries[0] stays income and
                // Summaries[1] payout.
                if ((CurrentBand.Summaries.Count == 0) && (CurrentBand.Index == 0) && CurrentBand.Columns.Exists("AccountID"))
                {
                    CurrentBand.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Custom, reveiveCalculator, CurrentBand.Columns["AccountAmount"],
                            Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
                    CurrentBand.Summaries[0].DisplayFormat = "应收合计:{0:N}";
                    CurrentBand.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Custom, paymentCalculator, CurrentBand.Columns["AccountAmount"],
                            Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
                    CurrentBand.Summaries[1].DisplayFormat = "应付合计:{0:N}";
                }
            }
            // The profit box is refreshed on every load, with zero or less shown in red.
            decimal grossProfit = GetGrossProfitExAccount();
            UTEProfitAccount.Text = grossProfit.ToString("N");
            if (grossProfit <= 0)
                UTEProfitAccount.Appearance.ForeColor = Color.Red;
            else
                UTEProfitAccount.Appearance.ForeColor = Color.Black;
        }

        /// <summary>
        /// 加载结算表数据
        /// </summary>
        private void LoadUGJobBalance()
        {
            // The stored-procedure result is read from its first table.
            UGJobBalance.DataSource = dsJobBalanceView.Tables[0].DefaultView;
            UGJobBalance.DataBind();
        }
        #endregion
        #endregion

        #region 帐单相关操作
        private void UBClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 帐单列表操作
        private void UGAccount_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList = e.Layout.ValueLists["BalanceDirection"];
            e.Layout.Bands[0].Columns["AccountMoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
            e.Layout.Bands[0].Columns["InvoiceTypeID"].ValueList = e.Layout.ValueLists["InvoiceType"];
            e.Layout.Bands[0].Columns["BranchID"].ValueList = e.Layout.ValueLists["Branch"];
            e.Layout.Bands[0].Columns["AccountBranchID"].ValueList = e.Layout.ValueLists["Branch"];
            e.Layout.Bands[0].Columns["Creator"].ValueList = e.Layout.ValueLists["Operator"];
            e.Layout.Bands[0].Columns["AuditingHandler"].ValueList = e.Layout.ValueLists["Operator"];
            e.Layout.Bands[0].Columns["AccountStatusID"].ValueList = e.Layout.ValueLists["AccountStatus"];
        }

        private void UGAccount_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Ticking IsAuditing records the current operator and the system time. Unticking it
            // clears both back to DBNull.
            if (e.Cell.Column.Key == "IsAuditing")
            {
                if (GHelper.GetDBBool(e.Cell.Value))
                {
                    e.Cell.Row.Cells["AuditingHandler"].Value = frmMain.operatorID;
                    e.Cell.Row.Cells["AuditingDate"].Value = Helper.GetSysTime();
                }
                else
                {
                    e.Cell.Row.Cells["AuditingHandler"].Value = DBNull.Value;
                    e.Cell.Row.Cells["AuditingDate"].Value = DBNull.Value;
                }
                UGAccount.UpdateData();
            }
            //调用WebService自动取值
            else if (e.Cell.Column.Key == "BranchID")
            {
                // A new BranchID fills AccountBranchID through a lookup on that branch.
                string branchID = GHelper.GetDBString(e.Cell.Value);
                e.Cell.Row.Cells["AccountBranchID"].Value = Helper.GetBranchAccountBranchID(branchID);
                UGAccount.UpdateData();
            }
        }
        #endregion
        /// <summary>
        /// 保存帐单数据
        /// </summary>
        private void UBSave_Click(object sender, System.EventArgs e)
        {
            // Commits pending cell edits first so they are saved. After a successful save the
            // balance view is fetched again to match the stored accounts. A failed save shows
            // nothing here.
            UGAccount.UpdateData();
            if (WebServicesLayer.SaveAccountSimple(dsAccount))
            {
                dsJobBalanceView = WebServicesLayer.GetDataSetBySPCondition(" WHERE JobID='" + SqlEscape(jobID) + "'", "GetFAccountAuditingJobBalance");
                LoadUGJobBalance();
                Helper.MsgInformation("保存成功！");
            }
        }

        #region 结算表列表操作
        private void UGJobBalance_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Helper.InitUGColumnViewMode(UGJobBalance);
        }
        #endregion
        /// <summary>
        /// 导出结算表
        /// </summary>
        private void UBExport_Click(object sender, System.EventArgs e)
        {
            Helper.DoUGExport(UGJobBalance);
        }
        /// <summary>
        /// 结算表打印
        /// </summary>
        private void UDDBBalance_Click(object sender, EventArgs e)
        {
            try
            {
                string TO_Address = string.Empty;
                string Subject = "结算表";
                string Body = "结算表";
                string FileName = UTEJobID.Text + "-Balance";
                // Nothing is built or printed until a template is chosen.
                if (((ComboBoxTool)ultraToolbarsManager1.Tools["CBTemplate"]).Value != null)
                {
                    BuildFileBalanceData();
                    // The layout file is Templates\<template ID>.rpx under the startup path.
                    string templateFile = Path.Combine(Path.Combine(frmMain.startupPath, "Templates"),
                        ((ComboBoxTool)ultraToolbarsManager1.Tools["CBTemplate"]).Value.ToString() + ".rpx");
                    if (!File.Exists(templateFile))
                    {
                        Helper.MsgInformation("指定的模版文件没有找到！");
                        return;
                    }
                    DataDynamics.ActiveReports.ActiveReport ar = new DataDynamics.ActiveReports.ActiveReport();
                    try
                    {
                    ar.LoadLayout(templateFile);

                    // There are three outputs: the preview dialog when Preview is selected,
                    // otherwise email when IsEmail is set, and otherwise direct printing.
                    if (ultraToolbarsManager1.OptionSets["OSPreview"].SelectedTool != null
                        && ultraToolbarsManager1.OptionSets["OSPreview"].SelectedTool.Key == "Preview")
                    {
                        //预览
                        frmRPTFile frm = new frmRPTFile();
                        frm.SetReport(ar, dsFileBalance);
                        frm.SetEmail(TO_Address, Subject, Body, FileName);
                        try
                        {
                            frm.ShowDialog(this);
                        }
                        finally
                        {
                            frm.Dispose();
                        }
                    }
                    else if (IsEmail)
                    {
                        //Email
                        string SavePath = System.IO.Path.Combine(frmMain.startupPath, "temp");

                        // The temp folder is deleted recursively and recreated on each email, so
                        // any earlier files in it are lost.
                        if (System.IO.Directory.Exists(SavePath))
                            System.IO.Directory.Delete(SavePath, true);
                        System.IO.Directory.CreateDirectory(SavePath);
                        string myFileName = FileName + ".tiff";
                        string mySaveToFileName = System.IO.Path.Combine(SavePath, myFileName);

                        ar.DataSource = dsFileBalance;
                        ar.DataMember = "File";
                        ar.Run();

                        // The report runs on the File table and is exported as a TIFF, which is
                        // then attached to the mail.
                        tiffExport1.Export(ar.Document, mySaveToFileName);
                        Helper.SendEmail(TO_Address, Subject, Body, mySaveToFileName);
                    }
                    else
                    {
                        //直接打印
                        ar.DataSource = dsFileBalance;
                        ar.DataMember = "File";
                        ar.Run();
                        ar.Document.Print();
                    }
                    }
                    finally
                    {
                        // The report is disposed on every path, including early failures inside
                        // the try.
                        ar.Dispose();
                    }
                }
                else
                    Helper.MsgInformation("请选择模版!");
            }
            catch (Exception ee)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ee.ToString());
                throw ee;
            }
        }
    }
}
