/*
 * Queries either settled freight accounts or fund records for a date range and optional branches,
 * shows them in one of two grids with every row ticked, and lets the user untick rows or tick or
 * untick all. Generated vouchers are kept in dsVoucherKIS and bound to UGVoucher. Export copies a
 * blank DBF template from beside the running assembly into the chosen folder, writes the
 * VoucherKIS table into it and renames it to the chosen name. UOSBatchManner decides which grid
 * and which branch pickers are active, and each handler reads its value again when it runs.
 * Parameter saving works on a copy of the in-memory SysParm table, with keys prefixed by the
 * current account branch ID, and replaces the local table only when the web service reports
 * success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DormeVan.WinMain;
using System.IO;
using System.Reflection;
using System.Linq;

namespace DormeVan.WinFinance
{
    public partial class frmVoucherExport : DormeVan.WinMain.frmBaseMng
    {
        #region 按钮事件
        //保存生成的凭证
        private void UBSave_Click(object sender, System.EventArgs e)
        { try
            {
                // Export needs vouchers to be generated first; a null DataSet and an empty
                // VoucherKIS table both stop here with a message, so no file is written.
                if (dsVoucherKIS == null||dsVoucherKIS.Tables["VoucherKIS"].Rows.Count==0)
                {
                    DormeVan.WinMain.Helper.MsgInformation("还未生成凭证！请先输入作业号或者收付号点击生成！");
                    return;
                }

                // File errors from the copy, the DBF write or the rename are shown to the user as
                // a message and are not rethrown; only what escapes this block reaches the outer
                // report-and-rethrow catch.
                try
                {
                    //打开保存文件对话框
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.Title = "请指定保存的凭证文件名";
                    // The default name is an eight-digit year-month-day stamp of today, and
                    // DefaultExt adds .dbf to it.
                    dlg.FileName = String.Format("{0:yyyyMMdd}", DateTime.Today);
                    dlg.DefaultExt = ".dbf";
                    // The dialog opens at the root of the drive that holds the system directory.
                    dlg.InitialDirectory = System.IO.Path.GetPathRoot(System.Environment.SystemDirectory + System.IO.Path.DirectorySeparatorChar);
                    dlg.OverwritePrompt = true;
                    dlg.AddExtension = true;
                    dlg.Filter = "DBF格式(*.dbf)|*.dbf";
                    // Cancelling returns before any file is touched.
                    if (dlg.ShowDialog() != DialogResult.OK) return;

                    //避免重名
                    string tempDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                    System.IO.Directory.CreateDirectory(tempDir);
                    string targetPathFileName = System.IO.Path.Combine(tempDir, "voucher.dbf");

                    //拷贝空白model（原始dmb为只读）
                    string tempPathFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "voucher.dbf");
                    // Data is always written first under the fixed name voucher.dbf in a new
                    // temporary folder, so a voucher.dbf in the chosen folder is left alone. The
                    // template must be deployed next to the executable or the copy throws.
                    System.IO.File.Copy(tempPathFileName, targetPathFileName, true);
                    // File.Copy keeps the source file's attributes, so a read-only template would
                    // give a read-only copy; setting Archive alone clears that flag so the copy
                    // can be written.
                    System.IO.File.SetAttributes(targetPathFileName, System.IO.FileAttributes.Archive);

                    //用空白model覆盖写入数据
                    WinMain.DBFOleDbHelper oleDbHelper = new WinMain.DBFOleDbHelper();
                    // The table name passed must match the table in dsVoucherKIS, which is the
                    // same VoucherKIS table checked at the start.
                    oleDbHelper.SaveToDBF(targetPathFileName, dsVoucherKIS, "VoucherKIS");

                    // File.Move throws when the destination exists, so the chosen file is
                    // deleted first; File.Delete does nothing for a missing file, so a new
                    // name works too. The dialog's OverwritePrompt has already asked the user
                    // about replacing it.
                    System.IO.File.Delete(dlg.FileName);
                    System.IO.File.Move(targetPathFileName, dlg.FileName);
                    System.IO.Directory.Delete(tempDir, true);
                    DormeVan.WinMain.Helper.MsgInformation(string.Format("已经成功导出至 {0}", dlg.FileName));
                }
                catch (Exception err)
                {
                    DormeVan.WinMain.Helper.MsgError(err.Message);
                }
            }
            catch (Exception ex)
            {
                // Anything escaping the inner block is reported with the operator ID and then
                // rethrown to the caller.
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }}
        //用来改变记录颜色
        private void UGVoucher_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                //如果是往来单位没有ObjID则加上红色
                string FClsName1 = DormeVan.WinMain.Helper.GetDBString(e.Row.Cells["FClsName1"].Value);
                string FObjID1 = DormeVan.WinMain.Helper.GetDBString(e.Row.Cells["FObjID1"].Value);
                // Only a row whose FClsName1 is 往来单位 and whose FObjID1 is empty gets the
                // LightSalmon background; nothing here resets the colour of other rows.
                if (FClsName1 == "往来单位" && FObjID1 == string.Empty)
                    e.Row.Appearance.BackColor = System.Drawing.Color.LightSalmon;
            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 合并分拆的现金和银行转账总账
        /// </summary>
        /// <param name="vaccountData">通过作业查到的表</param>
        private void MergeDispartedAccount(ref System.Data.DataSet vaccountData)
        {
            try
            {
                //存储重复的产生凭证金额的账目（原始账目ID）
                System.Collections.ArrayList listAccountID = new System.Collections.ArrayList();

                //重复账目存储到ArrayList
                string accountID;
                // First pass gathers each distinct SourceAccountID once, in first-seen order;
                // deleted rows are skipped because reading fields of a deleted DataRow throws.
                foreach (System.Data.DataRow rowIn in vaccountData.Tables["VAccount"].Rows)
                {
                    if (rowIn.RowState == DataRowState.Deleted) continue;
                    accountID = DormeVan.Common.GHelper.GetDBString(rowIn["SourceAccountID"]);
                    if (!listAccountID.Contains(accountID))
                        listAccountID.Add(accountID);
                }

                //从数据重新查找出记录，合并后存放于新的记录中
                decimal accountAmount;
                System.Data.DataRow[] selectedRows;
                System.Data.DataRow[] rowsAdd;
                // For each source ID the split rows are summed and every row whose own AccountID
                // differs from the source ID is deleted, so the row with AccountID equal to the
                // source ID carries the total. Example: source A with rows A 100, B 30 and C 20
                // ends with B and C deleted and A holding 150.
                foreach (string sourceAccountID in listAccountID)
                {
                    accountAmount = 0;
                    // The kept row must be exactly one; otherwise this ID's rows stay as they are
                    // and the next ID is merged.
                    if ((rowsAdd = vaccountData.Tables["VAccount"].Select("AccountID='" + sourceAccountID + "'")).Length != 1)
                        continue;
                    // The ID is concatenated into the filter as is; Select with a filter alone
                    // returns current rows.
                    selectedRows = vaccountData.Tables["VAccount"].Select("SourceAccountID='" + sourceAccountID + "'");
                    foreach (System.Data.DataRow rowIn in selectedRows)
                    {
                        if (rowIn.RowState == DataRowState.Deleted) continue;
                        accountAmount += DormeVan.Common.GHelper.GetDBDecimal(rowIn["AccountAmount"]);
                        if (DormeVan.Common.GHelper.GetDBString(rowIn["AccountID"]) != sourceAccountID)
                            rowIn.Delete();
                    }

                    // The sum replaces the kept row's own amount rather than being added to it,
                    // which is right because its amount was already counted in the loop.
                    rowsAdd[0]["AccountAmount"] = accountAmount;
                }
            }
            catch (Exception e)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + e.ToString());
                throw e;
            }
        }

        /// <summary>
        /// 设置参数表数据
        /// </summary>
        /// <param name="sysParmID">参数ID</param>
        /// <param name="sysParmValue">参数值</param>
        private void SetSysParmValue(string sysParmID, string sysParmValue)
        {
            try
            {

                // Only the first matching row is updated if several share an ID; a missing ID gets
                // a new row, so SaveSysParm receives both modified and added rows.
                System.Data.DataRow[] aryRows = dsSysParm.Tables["SysParm"].Select(" SysParmID = '" + sysParmID + "'");
                if (aryRows.Length >= 1)
                {
                    aryRows[0]["SysParmValue"] = sysParmValue;
                }
                else
                {
                    System.Data.DataRow drRow = dsSysParm.Tables["SysParm"].NewRow();
                    drRow["SysParmID"] = sysParmID;
                    drRow["SysParmValue"] = sysParmValue;
                    dsSysParm.Tables["SysParm"].Rows.Add(drRow);
                }
            }
            catch (Exception e)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + e.ToString());
                throw e;
            }
        }
        //通过订单查询出要导出数据的并加载
        private void UBBatchQuery_Click(object sender, System.EventArgs e)
        {   try
            {
                // Both dates are required before either query runs.
                if (DormeVan.WinMain.Helper.IsEmpty(this.UDTEBeginDate, "请输入开始时间") 
                    || DormeVan.WinMain.Helper.IsEmpty(this.UDTEEndDate, "请输入结束时间"))
                    return;
                // The value "Account" queries accounts and "Fund" queries fund records; any other
                // value leaves the grids unchanged.
                if (this.UOSBatchManner.Value.ToString() == "Account")
                {
                    string whereStatement = "";
                    // Each branch picker adds a condition only when a row is selected; single
                    // quotes in the value are doubled so it stays one string literal in the
                    // clause.
                    if (this.UCBranch.SelectedRow != null)
                        whereStatement = "BranchID='" + DormeVan.Common.GHelper.GetDBString(UCBranch.Value).Replace("'", "''") + "'";
                    if (this.UCAccountBranch.SelectedRow != null)
                    {
                        if (whereStatement != "")
                            whereStatement += " AND ";
                        whereStatement = whereStatement + "AccountBranchID='" + DormeVan.Common.GHelper.GetDBString(UCAccountBranch.Value).Replace("'", "''") + "'";
                    }
                    // With no branch chosen, 1=1 keeps the trailing AND in the format string
                    // valid.
                    if (whereStatement == "")
                        whereStatement = "1=1";
                    // Builds a clause such as WHERE AccountStatusID<>'Disabled' AND SettleFlagDate
                    // BETWEEN 'begin' AND 'end' AND JobStatusID='Finish' AND BranchID='x'; the
                    // dates are written as yyyy-MM-dd, dropping the time of day.
                    dsVAccount = DormeVan.WinMain.WebServicesLayer.GetVAccountByCondition(
                        string.Format(" WHERE {0}<>'{1}' AND {2} BETWEEN '{3:yyyy-MM-dd}' AND '{4:yyyy-MM-dd}' AND {5}='{6}' AND {7}",
                        "AccountStatusID", "Disabled",
                        "SettleFlagDate", this.UDTEBeginDate.DateTime, this.UDTEEndDate.DateTime,
                        "JobStatusID","Finish",
                        whereStatement));
                    this.LoadUGVAccount();
                }
                else if (this.UOSBatchManner.Value.ToString() == "Fund")
                {
                    string whereStatement = "";
                    // Fund mode filters only by account branch; UCBranch is never read here,
                    // matching its disabled state in this mode.
                    if (this.UCAccountBranch.SelectedRow != null)
                        whereStatement = "AccountBranchID='" + DormeVan.Common.GHelper.GetDBString(UCAccountBranch.Value).Replace("'", "''") + "'";
                    else
                        whereStatement = "1=1";

                    // Unlike the account query, no job status condition applies; only disabled
                    // fund records are excluded within the FundDate range.
                    dsFund = DormeVan.WinMain.WebServicesLayer.GetFundByCondition(
                        string.Format(" WHERE {0}<>'{1}' AND {2} >= '{3:yyyy-MM-dd}' AND {2} < '{4:yyyy-MM-dd}' AND {5}",
                        "FundStatusID", "Disabled",
                        "FundDate", this.UDTEBeginDate.DateTime, this.UDTEEndDate.DateTime.AddDays(1),
                        whereStatement));
                    this.LoadUGFund();
                }
            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        //加载账目UGrid
        private void LoadUGVAccount()
        {
            try
            {
                // Binding to DefaultView lets the grid sort and filter through the view while
                // Checked values still land in the VAccount table.
                this.UGVAccount.DataSource = this.dsVAccount.Tables["VAccount"].DefaultView;
                this.UGVAccount.DataBind();
                // Every loaded row starts ticked, and UpdateData commits those cell values to the
                // underlying rows so later reads of Checked see them.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rowIn in this.UGVAccount.Rows.GetAllNonGroupByRows())
                    rowIn.Cells["Checked"].Value = true;
                this.UGVAccount.UpdateData();
            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        //加载收付款UGrid
        private void LoadUGFund()
        {
            try
            {
                this.UGFund.DataSource = this.dsFund.Tables["Fund"].DefaultView;
                this.UGFund.DataBind();
                // Same pattern as the account grid: all fund rows start ticked and UpdateData
                // pushes the values into the Fund table.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rowIn in this.UGFund.Rows.GetAllNonGroupByRows())
                    rowIn.Cells["Checked"].Value = true;
                this.UGFund.UpdateData();
            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        //加载UGrid上查询出的凭证
        private void LoadUGVoucher()
        {
            try
            {
                // Binding raises InitializeRow for each voucher row, which is where missing
                // FObjID1 rows get coloured.
                this.UGVoucher.DataSource = this.dsVoucherKIS.Tables["VoucherKIS"].DefaultView;
                this.UGVoucher.DataBind();
            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        private void UBClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion
        private void UOSBatchManner_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Account mode shows the account grid, enables both branch pickers and
                // UCEBuildOne, and disables UCEIsUseVoucherNoInput; fund mode reverses the grid
                // and these switches and disables UCBranch.
                if (DormeVan.Common.GHelper.GetDBString(this.UOSBatchManner.Value) == "Account")
                {
                    this.UGVAccount.Visible = true;
                    this.UGFund.Visible = false;
                    //按账目生成凭证只能按分公司汇总
                    this.UCBranch.Enabled = true;
                    //按账目生成凭证界面账目分公司，收付款分公司 可选
                    this.UCAccountBranch.Enabled = true;
                    //强行改为阳春版
                    this.UCEIsUseVoucherNoInput.Enabled = false;
                    this.UCEBuildOne.Enabled = true;
                }
                else
                {
                    this.UGFund.Visible = true;
                    this.UGVAccount.Visible = false;
                    //按收付款生成凭证只能按收付货币科目合并
                    this.UCBranch.Enabled = false;
                    //按账目生成凭证界面账目分公司，收付款分公司 可选
                    this.UCAccountBranch.Enabled = true;
                    this.UCEIsUseVoucherNoInput.Enabled = true;
                    this.UCEBuildOne.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UGFund_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Maps ID columns to the layout's value lists so the grid shows display text instead
            // of raw IDs; the fund grid also maps fund type and fund status.
            e.Layout.Bands[0].Columns["CoagentID"].ValueList
                = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["FundTypeID"].ValueList
                = e.Layout.ValueLists["FundType"];
            e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList
                = e.Layout.ValueLists["BalanceDirection"];
            e.Layout.Bands[0].Columns["FundMoneyTypeID"].ValueList
                = e.Layout.ValueLists["MoneyType"];
            e.Layout.Bands[0].Columns["FundStatusID"].ValueList
                = e.Layout.ValueLists["FundStatus"];
        }
        private void UGVAccount_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The account grid maps fewer columns; its currency column is AccountMoneyTypeID
            // rather than FundMoneyTypeID, both sharing the MoneyType list.
            e.Layout.Bands[0].Columns["CoagentID"].ValueList
                = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList
                = e.Layout.ValueLists["BalanceDirection"];
            e.Layout.Bands[0].Columns["AccountMoneyTypeID"].ValueList
                = e.Layout.ValueLists["MoneyType"];
        }

        /// <summary>
        /// 补上往来单位的FSID（仅针对几个异常的往来单位，因为三个地方用到了往来单位列表，有的可以空，有的不能空）
        /// </summary>
        private void DoFillCoagentFSID()
        {
            // Runs only on the BatchExport tab: it collects the coagents of ticked rows whose
            // record in the shared memoryDB has an empty FSID, each once, and opens a dialog to
            // fill them in.
            if (ultraTabControl1.ActiveTab.Key == "BatchExport")
            {
                // 取得相关账目的往来单位
                string radioValue = DormeVan.Common.GHelper.GetDBString(this.UOSBatchManner.Value);
                System.Data.DataTable masterCoagent = WinMain.frmMain.memoryDB.Tables["Coagent"];
                System.Data.DataSet data = new DormeVan.Common.Data.CoagentData();
                Infragistics.Win.UltraWinGrid.UltraGrid ugrid = null;
                string keyColumn = "";
                if (radioValue == "Fund")
                {
                    ugrid = UGFund;
                    keyColumn = "CoagentID";
                }
                else if (radioValue == "Account")
                {
                    ugrid = UGVAccount;
                    keyColumn = "CoagentID";
                }
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugrid.Rows)
                {
                    // Group-by rows carry no Checked cell of their own and are skipped; unticked
                    // rows are ignored.
                    if (!row.IsGroupByRow && DormeVan.Common.GHelper.GetDBBool(row.Cells["Checked"].Value))
                    {
                        string coagent = DormeVan.Common.GHelper.GetDBString(row.Cells[keyColumn].Value);
                        // A coagent already gathered is skipped, so one coagent used by many rows
                        // is listed once.
                        System.Data.DataRow[] selectedDataRows = data.Tables["Coagent"].Select("CoagentID='" + coagent + "'");
                        if (selectedDataRows.Length > 0)
                        {
                            continue;
                        }

                        // Coagents absent from the master table are skipped, and ImportRow copies
                        // the master row so the dialog does not edit the shared table's row
                        // directly.
                        System.Data.DataRow[] rows0 = masterCoagent.Select("CoagentID='" + coagent + "'");
                        if (rows0.Length > 0 && DormeVan.Common.GHelper.GetDBString(rows0[0]["FSID"]) == "")
                            data.Tables["Coagent"].ImportRow(rows0[0]);
                    }
                }
                // When no coagent lacks an FSID the dialog is not shown.
                if (data == null || data.Tables["Coagent"].Rows.Count == 0)
                {
                    return;
                }
                frmVoucherFillCoagentFSID frm = new frmVoucherFillCoagentFSID();
                frm.dsCoagent = data;
                // ShowDialog blocks until the dialog closes, so any caller continues only after
                // the FSIDs were handled.
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// 保存参数
        /// </summary>
        private void UBSaveParm_Click(object sender, System.EventArgs e)
        {
            // Works on a copy of the shared SysParm table, so nothing in memoryDB changes unless
            // the save succeeds.
            dsSysParm = new System.Data.DataSet();
            dsSysParm.Tables.Add(DormeVan.WinMain.frmMain.memoryDB.Tables["SysParm"].Copy());
            //期间
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "Period", this.UTEPeriod.Text);
            //总账科目组代码
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "AccountGroup", this.UTEAccountGroupCode.Text);
            // Every key is the account branch ID followed by a fixed suffix, so each branch keeps
            // its own settings; branch B1 stores this one under B1FundIncomeGroup.
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "FundIncomeGroup", this.UTEFundIncomeGroupCode.Text);
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "FundPaymentGroup", this.UTEFundPaymentGroupCode.Text);
            //制单人
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "Prepare", this.UTEFPrepare.Text);
            //收付款科目号
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "IncomeDebit", this.UTEIncomeDebitSubjectNo.Text);
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "IncomeCredit", this.UTEIncomeCreditSubjectNo.Text);
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "PaymentDebit", this.UTEPaymentDebitSubjectNo.Text);
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "PaymentCredit", this.UTEPaymentCreditSubjectNo.Text);
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "FundIncomeCredit", this.UTEFundIncomeCreditSubjectNo.Text);
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "FundPaymentDebit", this.UTEFundPaymentDebitSubjectNo.Text);

            // Values are saved as the raw text of each editor, an empty box included.
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "IncomeMore", this.UTEIncomeMore.Text);
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "IncomeLess", this.UTEIncomeLess.Text);
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "PayMore", this.UTEPayMore.Text);
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "PayLess", this.UTEPayLess.Text);
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "BankCommision", this.UTEBankCommisionSubject.Text);
            SetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "Prepay", this.UTEPrepaySubject.Text);
            // On failure neither memoryDB nor the server copy is updated; the next click rebuilds
            // dsSysParm from memoryDB, dropping these pending edits.
            if (DormeVan.WinMain.WebServicesLayer.SaveSysParm(this.dsSysParm))
            {
                DormeVan.WinMain.Helper.MsgInformation("保存成功！");
                // AcceptChanges marks the rows unchanged before the table is copied back into
                // memoryDB.
                this.dsSysParm.AcceptChanges();
                //更新本地凭证参数数据
                WinMain.frmMain.memoryDB.Tables.Remove("SysParm");
                WinMain.frmMain.memoryDB.Tables.Add(this.dsSysParm.Tables["SysParm"].Copy());
            }
            else
                DormeVan.WinMain.Helper.MsgError("保存失败！");
        }

        //全部选择的处理事件
        private void UCESelectAll_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Select all acts only on the grid of the current mode; UpdateData commits the new
                // Checked values to the bound table.
                if (DormeVan.Common.GHelper.GetDBString(this.UOSBatchManner.Value) == "Account")
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rowIn in this.UGVAccount.Rows.GetAllNonGroupByRows())
                        rowIn.Cells["Checked"].Value = this.UCESelectAll.Checked;
                    this.UGVAccount.UpdateData();
                }
                else
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rowIn in this.UGFund.Rows.GetAllNonGroupByRows())
                        rowIn.Cells["Checked"].Value = this.UCESelectAll.Checked;
                    this.UGFund.UpdateData();
                }

            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
    }
}
