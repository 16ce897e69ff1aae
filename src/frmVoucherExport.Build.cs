/*
 * Builds debit/credit voucher lines in the VoucherKIS dataset from job charge records (VAccount)
 * or payment records (Fund). On load, the two selection grids get ID-to-text value lists from
 * frmMain.memoryDB, and the voucher settings boxes are filled from system parameters keyed by the
 * account branch. UBBuild_Click is the entry point: it resets the voucher dataset and the shared
 * voucher counter num, gathers source rows either from one typed number or from the ticked grid
 * rows, passes them to ProcessVAccount or ProcessFund, and then calls LoadUGVoucher.
 * ProcessVAccount writes two lines per charge, a debit and a credit of the same converted amount,
 * numbered through the fields num and entryID.
 */
namespace DormeVan.WinFinance
{
public partial class frmVoucherExport : DormeVan.WinMain.frmBaseMng
{
    /// <summary>
    /// Load order matters here: the grids and branch combos are set up before SetDefaultValue
    /// assigns the export manner and number, and isLoading stays true across both steps, being
    /// cleared only after the defaults are in place.
    /// </summary>
    private void frmVoucherExport_Load(object sender, System.EventArgs e)
    {
        this.isLoading = true;

        this.InitControl();

        this.SetDefaultValue();

        this.isLoading = false;
    }

    /// <summary>
    /// Prepares both batch grids with their lookup lists, and binds UCBranch and UCAccountBranch
    /// through the same Helper.BindUCBranch call.
    /// </summary>
    private void InitControl()
    {
        this.InitUGVAccount();
        this.InitUGFund();
        DormeVan.WinMain.Helper.BindUCBranch(UCBranch);
        DormeVan.WinMain.Helper.BindUCBranch(UCAccountBranch);
    }

    /// <summary>
    /// Each value list maps a stored ID (the item's data value) to display text taken from an
    /// in-memory lookup table in frmMain.memoryDB, so grid cells keep IDs while showing names.
    /// </summary>
    private void InitUGVAccount()
    {
        DormeVan.WinMain.Helper.InitUltraGridWithEdit(UGVAccount, "", false);
        Infragistics.Win.ValueListsCollection list = UGVAccount.DisplayLayout.ValueLists;

        Infragistics.Win.ValueList moneyTypeList = list.Add("MoneyType");
        foreach (System.Data.DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["MoneyType"].Rows)
            moneyTypeList.ValueListItems.Add(dr["MoneyTypeID"].ToString(), dr["MoneyTypeDefCN"].ToString());

        Infragistics.Win.ValueList directionList = list.Add("BalanceDirection");
        foreach (System.Data.DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["BalanceDirection"].Rows)
            directionList.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());

        Infragistics.Win.ValueList invoceList = list.Add("InvoiceType");
        foreach (System.Data.DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["InvoiceType"].Rows)
            invoceList.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());

        // Coagent entries are keyed by CoagentID and show CoagentShort, unlike the other lists,
        // which show a DefCN column.
        Infragistics.Win.ValueList coagentList = list.Add("Coagent");
        foreach (System.Data.DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["Coagent"].Rows)
            coagentList.ValueListItems.Add(dr["CoagentID"].ToString(), dr["CoagentShort"].ToString());
    }

    /// <summary>
    /// Follows the same ID-to-text pattern as the charge grid, but the payment grid gets FundType
    /// and FundStatus lists and no InvoiceType list. MoneyType, BalanceDirection and Coagent come
    /// from the same tables, so both grids decode those IDs the same way.
    /// </summary>
    private void InitUGFund()
    {
        DormeVan.WinMain.Helper.InitUltraGridWithEdit(UGFund, "", false);
        Infragistics.Win.ValueListsCollection list = UGFund.DisplayLayout.ValueLists;

        Infragistics.Win.ValueList moneyTypeList = list.Add("MoneyType");
        foreach (System.Data.DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["MoneyType"].Rows)
            moneyTypeList.ValueListItems.Add(dr["MoneyTypeID"].ToString(), dr["MoneyTypeDefCN"].ToString());


        Infragistics.Win.ValueList directionList = list.Add("BalanceDirection");
        foreach (System.Data.DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["BalanceDirection"].Rows)
            directionList.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());

        Infragistics.Win.ValueList fundtypeList = list.Add("FundType");
        foreach (System.Data.DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["FundType"].Rows)
            fundtypeList.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());

        Infragistics.Win.ValueList coagentList = list.Add("Coagent");
        foreach (System.Data.DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["Coagent"].Rows)
            coagentList.ValueListItems.Add(dr["CoagentID"].ToString(), dr["CoagentShort"].ToString());

        Infragistics.Win.ValueList fundstatusList = list.Add("FundStatus");
        foreach (System.Data.DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["FundStatus"].Rows)
            fundstatusList.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
    }

    /// <summary>
    /// Fills every voucher setting box from a system parameter whose key is the account branch ID
    /// followed by a fixed suffix, so with branch ID "SH" the period is read from key "SHPeriod".
    /// ProcessVAccount reads these boxes' Text at build time, so whatever they hold when Build is
    /// clicked is what goes into the voucher lines.
    /// </summary>
    private void SetDefaultValue()
    {
        try
        {
            UTEPeriod.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "Period");
            this.UTEAccountGroupCode.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "AccountGroup");
            this.UTEFundIncomeGroupCode.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "FundIncomeGroup");
            this.UTEFundPaymentGroupCode.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "FundPaymentGroup");

            this.UTEFPrepare.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "Prepare");

            // Income charges later use the IncomeDebit/IncomeCredit pair, and payout charges use
            // the PaymentDebit/PaymentCredit pair, in ProcessVAccount.
            this.UTEIncomeDebitSubjectNo.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "IncomeDebit");     
            this.UTEIncomeCreditSubjectNo.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "IncomeCredit");
            this.UTEPaymentDebitSubjectNo.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "PaymentDebit");
            this.UTEPaymentCreditSubjectNo.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "PaymentCredit");

            this.UTEFundIncomeCreditSubjectNo.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "FundIncomeCredit");
            this.UTEFundPaymentDebitSubjectNo.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "FundPaymentDebit");

            this.UTEIncomeMore.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "IncomeMore");
            this.UTEIncomeLess.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "IncomeLess");
            this.UTEPayMore.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "PayMore");
            this.UTEPayLess.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "PayLess");

            this.UTEBankCommisionSubject.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "BankCommision");
            this.UTEPrepaySubject.Text = DormeVan.WinMain.Helper.GetSysParmValue(DormeVan.WinMain.frmMain.accountBranchID + "Prepay");

            // mode and id come from whoever opened the form: "WF" preselects a single payment
            // number and "WJ" a single job number. Any other mode leaves UOSManner and UCNumber as
            // they were.
            if ("WF" == mode)
            {
                this.UOSManner.Value = "FundID";
                this.UCNumber.Text = this.id;
            }
            if ("WJ" == mode)
            {
                this.UOSManner.Value = "JobID";
                this.UCNumber.Text = this.id;
            }

        }
        catch (System.Exception ex)
        {
            // Failures are reported with the operator ID prefixed and then rethrown, so the load
            // itself still fails.
            DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());
            throw ex;
        }
    }
   

    private void UBBuild_Click(object sender, System.EventArgs e)
    {
        try
        {
            // Every click starts from an empty voucher dataset with num at 0, so voucher numbering
            // restarts with each build instead of continuing from the previous one.
            dsVoucherKIS = new DormeVan.Common.Data.VoucherKISData();
            num = 0;
            // The active tab picks the source: SingleExport queries one number from the server,
            // while BatchExport uses rows already loaded in the grids. If neither key matches,
            // nothing is processed and LoadUGVoucher runs on the empty dataset.
            if (this.ultraTabControl1.ActiveTab.Key == "SingleExport")
            {
                string manner = System.Convert.ToString(this.UOSManner.Value);
                if (manner == "JobID")
                {
                    string strWhere = string.Empty;
                    // An empty number stops the build with a prompt before any query is sent; by
                    // then the old voucher dataset has already been replaced by the new empty one.
                    if (this.UCNumber.Text == string.Empty)
                    {
                        DormeVan.WinMain.Helper.MsgInformation("请输入作业号");
                        return ;
                    }
                    // Single quotes in the typed number are doubled so it stays one SQL string
                    // literal, and charges whose AccountStatusID is "Disabled" are left out. For
                    // example, typing A'1 gives WHERE (JobID='A''1') AND
                    // (AccountStatusID<>'Disabled').
                    strWhere = string.Format("WHERE ({0}='{1}') AND ({2}<>'{3}')", "JobID", UCNumber.Text.Replace("'", "''"), "AccountStatusID", "Disabled");
                    // The result is kept in a local dataset, so the dsVAccount field that the
                    // batch path searches for ticked rows stays as it was.
                    System.Data.DataSet dsSingleVAccount = DormeVan.WinMain.WebServicesLayer.GetVAccountByCondition(strWhere);
                    ProcessVAccount(dsSingleVAccount);                                        
                }
                if (manner == "FundID")
                {
                    string strWhere = string.Empty;
                    if (this.UCNumber.Text == string.Empty)
                    {
                        DormeVan.WinMain.Helper.MsgInformation("请输入支付号");
                        return ;
                    }
                    // Uses the same quoting as the job query, but no status filter is applied to
                    // payments.
                    strWhere = string.Format("WHERE ({0} = '{1}')", "FundID", this.UCNumber.Text.Replace("'", "''")); 
                    // The result is kept in a local dataset, so the dsFund field that the batch
                    // payment path searches stays as it was.
                    System.Data.DataSet dsSingleFund = DormeVan.WinMain.WebServicesLayer.GetFundByCondition(strWhere); ;
                    ProcessFund(dsSingleFund);
                }
            }
            if (this.ultraTabControl1.ActiveTab.Key == "BatchExport")
            {
                // DoFillCoagentFSID runs before either batch path, whichever one is chosen.
                DoFillCoagentFSID();
                if (this.UOSBatchManner.Value.ToString() == "Account")
                {                    
                    // Ticked rows are copied into a fresh typed dataset so only they reach
                    // ProcessVAccount; the full dsVAccount is only read here.
                    System.Data.DataSet dsVAccount1 = new DormeVan.Common.Data.VAccountData();
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow itemRow in this.UGVAccount.Rows.GetAllNonGroupByRows())
                        if (System.Convert.ToBoolean(itemRow.Cells["Checked"].Value))
                        {
                            string accountID = DormeVan.Common.GHelper.GetDBString(itemRow.Cells["AccountID"].Value);
                            // A ticked row is matched by AccountID in dsVAccount, so that dataset
                            // must still hold the rows the grid shows. A ticked row with no match
                            // is skipped without notice, and if several rows share the ID only the
                            // first is copied.
                            System.Data.DataRow[] drFound = this.dsVAccount.Tables["VAccount"].Select("AccountID='" + accountID + "'");
                            if (drFound.Length > 0) dsVAccount1.Tables["VAccount"].ImportRow(drFound[0]);
                        }
                    ProcessVAccount(dsVAccount1);                  
                }
                if (this.UOSBatchManner.Value.ToString() == "Fund")
                {
                    // The same copy-only-ticked-rows step for payments, matched by FundID in
                    // dsFund.
                    System.Data.DataSet dsFund1 = new DormeVan.Common.Data.FundData();
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow itemRow in this.UGFund.Rows.GetAllNonGroupByRows())
                        if (System.Convert.ToBoolean(itemRow.Cells["Checked"].Value))
                        {
                            string fundID = DormeVan.Common.GHelper.GetDBString(itemRow.Cells["FundID"].Value);
                            System.Data.DataRow[] drFound = this.dsFund.Tables["Fund"].Select("FundID='" + fundID + "'");
                            if (drFound.Length > 0) dsFund1.Tables["Fund"].ImportRow(drFound[0]);
                        }
                    ProcessFund(dsFund1);
                }
            }
            // Runs for every tab and manner that did not return early, so the voucher grid shows
            // whatever the build produced, even if that is nothing.
            this.LoadUGVoucher();
        }
        catch (System.Exception ex)
        {
            DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());
            throw ex;
        }
    }

    

    /// <summary>
    /// Works through the charges and appends their voucher lines to dsVoucherKIS. num and entryID
    /// are fields shared with the caller: this method resets entryID but never resets num, so the
    /// caller is responsible for starting num at the right value.
    /// </summary>
    private void ProcessVAccount(System.Data.DataSet vaccountData)
    {
        try
        {
            // MergeDispartedAccount receives the dataset by ref, so it may hand back a different
            // dataset; all later steps use whatever it leaves in vaccountData.
            this.MergeDispartedAccount(ref vaccountData);
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = vaccountData.Tables["VAccount"];
            // Sorting by JobID puts all charges of one job next to each other, which the
            // job-change test below relies on to give each job a single voucher number.
            dv.Sort = "JobID";
            string strOldJobID = string.Empty;
            string strJobID = null;
            // entryID restarts on each call, while num carries on from whatever value the caller
            // left.
            this.entryID = 0;
            string strBalanceDirectionID ; string strCoagentID ; string strMoneyTypeID ; string strBranchID; System.DateTime dt;
            foreach (System.Data.DataRowView item in dv)
            {
                // Unless UCEBuildOne is ticked, each new JobID opens a new voucher: num goes up by
                // one and entryID returns to 0. For example, two charges of J1 followed by one of
                // J2 give J1 lines with num 1 and entries 0,1,2,3, and J2 lines with num 2 and
                // entries 0,1. With UCEBuildOne ticked, num is never changed here, so all lines
                // share the caller's num and entries run 1,2 for the first charge, then 3,4 for
                // the next.
                if(!this.UCEBuildOne.Checked)
                {
                    strJobID = System.Convert.ToString(item["JobID"]);
                    if(strJobID != strOldJobID)
                    {
                        strOldJobID = strJobID ;
                        num ++ ;
                        entryID = 0;
                    }
                    else entryID=entryID+1;
                
                }
                else entryID=entryID+1;

                // The direction picks the block below, coagent and branch feed the analysis
                // columns, and the money type drives both the currency code and the rate.
                strBalanceDirectionID = System.Convert.ToString(item["BalanceDirectionID"]);
                strCoagentID = System.Convert.ToString(item["CoagentID"]);
                strMoneyTypeID = System.Convert.ToString(item["AccountMoneyTypeID"]);
                strBranchID = System.Convert.ToString(item["BranchID"]);
                // The parsed settlement date is used only for the exchange rate lookup; FDate
                // receives the raw column value.
                dt = DormeVan.Common.GHelper.GetDBDateTime(item["SettleFlagDate"]);

                // Only "Income" and "Payout" charges produce lines. A charge with any other
                // direction adds nothing, even though num and entryID have already advanced for
                // that row.
                if (strBalanceDirectionID == "Income")
                {
                    #region 借方
                       System.Data.DataRow drNew = this.dsVoucherKIS.Tables["VoucherKIS"].NewRow();
                       drNew["FDate"] = item["SettleFlagDate"];
                       drNew["FPeriod"] = this.UTEPeriod.Text;
                       drNew["FGroup"] = this.UTEAccountGroupCode.Text; 
                       drNew["FNum"] = this.num; 
                       drNew["FEntryID"] = this.entryID;
                       drNew["FExp"] = item["JobID"];  
                       // Inside the Income block this test is always true, so the debit subject is
                       // always the IncomeDebit code.
                       drNew["FAcctID"] = strBalanceDirectionID == "Income"? this.UTEIncomeDebitSubjectNo.Text : this.UTEPaymentDebitSubjectNo.Text; 
              
                       drNew["FCyID"] = DormeVan.WinMain.Helper.GetMoneyTypeFSID(strMoneyTypeID);
                       // The rate is looked up by money type and settlement date, so the same
                       // currency on different dates can convert differently.
                       drNew["FExchRate"] = DormeVan.WinMain.Helper.GetExchangeRate(strMoneyTypeID, dt);
                       drNew["FDC"] = "D"; //DebitCredit
                       drNew["FFCyAmt"] = item["AccountAmount"];
                       // The local amount is the foreign amount times the rate, rounded to 2
                       // places: 100.00 at rate 6.8321 gives 683.21. The credit line repeats the
                       // same figure, so each pair balances.
                       drNew["FDebit"] = DormeVan.Common.GHelper.Round(DormeVan.WinMain.Helper.GetDBDecimal(item["AccountAmount"]) * DormeVan.WinMain.Helper.GetExchangeRate(strMoneyTypeID, dt), 2);
                       drNew["FCredit"] = 0;
                       drNew["FPrepare"] = this.UTEFPrepare.Text ;

                       // Without UCEAddBranchFObj, only analysis slot 1 is used, and for income
                       // only the debit line carries the coagent. With it, both lines carry
                       // FTransID, the coagent in slot 2 and the branch in slot 3, and slot 1 is
                       // left unset.
                       if (! this.UCEAddBranchFObj.Checked )
                       {

                           drNew["FClsName1"] = "往来单位";
                           drNew["FObjID1"] = DormeVan.WinMain.Helper.GetCoagentFSID(strCoagentID);
                           drNew["FObjName1"] = DormeVan.WinMain.Helper.GetCoagentShort(strCoagentID);
                       }
                       else
                       {
                           //反查信息
                           drNew["FTransID"] = item["JobID"];

                           drNew["FClsName2"] = "往来单位";
                           drNew["FObjID2"] = DormeVan.WinMain.Helper.GetCoagentFSID(strCoagentID);
                           drNew["FObjName2"] = DormeVan.WinMain.Helper.GetCoagentShort(strCoagentID);
                           drNew["FClsName3"] = "部门" ;
                           drNew["FObjID3"] = DormeVan.WinMain.Helper.GetBranchFSID(strBranchID);
                           drNew["FObjName3"] = DormeVan.WinMain.Helper.GetBranchShort(strBranchID);
                       }

                       this.dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(drNew);

                       // The credit line takes the next entry number, so each pair always occupies
                       // two consecutive FEntryID values.
                       this.entryID = this.entryID + 1;

                       System.Data.DataRow drNew1 = this.dsVoucherKIS.Tables["VoucherKIS"].NewRow();//贷方，相同内容记录一下，方便引入后修改
                       drNew1["FDate"] = item["SettleFlagDate"];
                       drNew1["FPeriod"] = this.UTEPeriod.Text;
                       drNew1["FGroup"] = this.UTEAccountGroupCode.Text; 
                       drNew1["FNum"] = this.num; 
                       drNew1["FEntryID"] = this.entryID;
                       drNew1["FExp"] = item["JobID"];  
                       // This is always the IncomeCredit code, for the same reason as the debit
                       // subject.
                       drNew1["FAcctID"] = strBalanceDirectionID == "Income" ? this.UTEIncomeCreditSubjectNo.Text : this.UTEPaymentCreditSubjectNo.Text; 
              
                       drNew1["FCyID"] = DormeVan.WinMain.Helper.GetMoneyTypeFSID(strMoneyTypeID);
                       drNew1["FExchRate"] = DormeVan.WinMain.Helper.GetExchangeRate(strMoneyTypeID, dt);
                       drNew1["FDC"] = "C"; //DebitCredit
                       drNew1["FFCyAmt"] = item["AccountAmount"];
                       drNew1["FDebit"] = 0 ;
                       drNew1["FCredit"] =  DormeVan.Common.GHelper.Round (DormeVan.WinMain.Helper.GetDBDecimal(item["AccountAmount"]) * DormeVan.WinMain.Helper.GetExchangeRate(strMoneyTypeID, dt),2) ;
                       drNew1["FPrepare"] = this.UTEFPrepare.Text ;

                       // Slot 1 is explicitly cleared on the income credit line so the coagent
                       // appears only on the debit side.
                       if (!this.UCEAddBranchFObj.Checked)
                       {

                           drNew1["FClsName1"] = System.DBNull.Value;
                           drNew1["FObjID1"] = System.DBNull.Value;
                           drNew1["FObjName1"] =System.DBNull.Value;
                       }
                       else
                       {
                           //反查信息
                           drNew1["FTransID"] = item["JobID"];

                           drNew1["FClsName2"] = "往来单位";                   
                           drNew1["FObjID2"] = DormeVan.WinMain.Helper.GetCoagentFSID(strCoagentID);
                           drNew1["FObjName2"] = DormeVan.WinMain.Helper.GetCoagentShort(strCoagentID);
                           drNew1["FClsName3"] = "部门" ;
                           drNew1["FObjID3"] = DormeVan.WinMain.Helper.GetBranchFSID(strBranchID);
                           drNew1["FObjName3"] = DormeVan.WinMain.Helper.GetBranchShort(strBranchID);
                       }

                       this.dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(drNew1);
                    #endregion
                }
                // Payout mirrors the income block but uses the payment subjects, and the coagent
                // analysis moves to the credit line: the debit line's slot 1 is cleared and the
                // credit line carries it.
                if (strBalanceDirectionID == "Payout")
                {
                    #region 借方
                       System.Data.DataRow drNew = this.dsVoucherKIS.Tables["VoucherKIS"].NewRow();
                       drNew["FDate"] = item["SettleFlagDate"];
                       drNew["FPeriod"] = this.UTEPeriod.Text;
                       drNew["FGroup"] = this.UTEAccountGroupCode.Text; 
                       drNew["FNum"] = this.num; 
                       drNew["FEntryID"] = this.entryID;
                       drNew["FExp"] = item["JobID"];  
                       // This is always PaymentDebit in this block, since the direction here is
                       // never "Income".
                       drNew["FAcctID"] = strBalanceDirectionID == "Income"? this.UTEIncomeDebitSubjectNo.Text : this.UTEPaymentDebitSubjectNo.Text; 
              
                       drNew["FCyID"] = DormeVan.WinMain.Helper.GetMoneyTypeFSID(strMoneyTypeID);
                       drNew["FExchRate"] = DormeVan.WinMain.Helper.GetExchangeRate(strMoneyTypeID, dt);
                       drNew["FDC"] = "D"; //DebitCredit
                       drNew["FFCyAmt"] = item["AccountAmount"];
                       drNew["FDebit"] = DormeVan.Common.GHelper.Round(DormeVan.WinMain.Helper.GetDBDecimal(item["AccountAmount"]) * DormeVan.WinMain.Helper.GetExchangeRate(strMoneyTypeID, dt), 2);
                       drNew["FCredit"] = 0;
                       drNew["FPrepare"] = this.UTEFPrepare.Text ;

                       if (!this.UCEAddBranchFObj.Checked)
                       {

                           drNew["FClsName1"] = System.DBNull.Value;
                           drNew["FObjID1"] = System.DBNull.Value;
                           drNew["FObjName1"] = System.DBNull.Value;
                       }
                       else
                       {
                           //反查信息
                           drNew["FTransID"] = item["JobID"];

                           drNew["FClsName2"] = "往来单位";
                           drNew["FObjID2"] = DormeVan.WinMain.Helper.GetCoagentFSID(strCoagentID);
                           drNew["FObjName2"] = DormeVan.WinMain.Helper.GetCoagentShort(strCoagentID);
                           drNew["FClsName3"] = "部门";
                           drNew["FObjID3"] = DormeVan.WinMain.Helper.GetBranchFSID(strBranchID);
                           drNew["FObjName3"] = DormeVan.WinMain.Helper.GetBranchShort(strBranchID);
                       }

                       this.dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(drNew);

                       this.entryID = this.entryID + 1;

                       System.Data.DataRow drNew1 = this.dsVoucherKIS.Tables["VoucherKIS"].NewRow();//贷方，相同内容记录一下，方便引入后修改
                       drNew1["FDate"] = item["SettleFlagDate"];
                       drNew1["FPeriod"] = this.UTEPeriod.Text;
                       drNew1["FGroup"] = this.UTEAccountGroupCode.Text;
                       drNew1["FNum"] = this.num; 
                       drNew1["FEntryID"] = this.entryID;
                       drNew1["FExp"] = item["JobID"];  
                       // This is always PaymentCredit, for the same reason.
                       drNew1["FAcctID"] = strBalanceDirectionID == "Income" ? this.UTEIncomeCreditSubjectNo.Text : this.UTEPaymentCreditSubjectNo.Text; 
              
                       drNew1["FCyID"] = DormeVan.WinMain.Helper.GetMoneyTypeFSID(strMoneyTypeID);
                       drNew1["FExchRate"] = DormeVan.WinMain.Helper.GetExchangeRate(strMoneyTypeID, dt);
                       drNew1["FDC"] = "C"; //DebitCredit
                       drNew1["FFCyAmt"] = item["AccountAmount"];
                       drNew1["FDebit"] = 0 ;
                       // Uses the same converted amount as the debit line above, keeping the pair
                       // balanced.
                       drNew1["FCredit"] = DormeVan.Common.GHelper.Round(DormeVan.WinMain.Helper.GetDBDecimal(item["AccountAmount"]) * DormeVan.WinMain.Helper.GetExchangeRate(strMoneyTypeID, dt), 2); ;
                       drNew1["FPrepare"] = this.UTEFPrepare.Text;

                       if (!this.UCEAddBranchFObj.Checked)
                       {

                           drNew1["FClsName1"] = "往来单位";
                           drNew1["FObjID1"] = DormeVan.WinMain.Helper.GetCoagentFSID(strCoagentID);
                           drNew1["FObjName1"] = DormeVan.WinMain.Helper.GetCoagentShort(strCoagentID);
                       }
                       else
                       {
                           //反查信息
                           drNew1["FTransID"] = item["JobID"];
                           drNew1["FClsName2"] = "往来单位";
                           drNew1["FObjID2"] = DormeVan.WinMain.Helper.GetCoagentFSID(strCoagentID);
                           drNew1["FObjName2"] = DormeVan.WinMain.Helper.GetCoagentShort(strCoagentID);
                           drNew1["FClsName3"] = "部门" ;
                           drNew1["FObjID3"] = DormeVan.WinMain.Helper.GetBranchFSID(strBranchID);
                           drNew1["FObjName3"] = DormeVan.WinMain.Helper.GetBranchShort(strBranchID);
                       }

                       this.dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(drNew1);
                    #endregion
                }
            }
        }
        catch (System.Exception ex)
        {
            // Errors are reported with the operator ID and rethrown. A failure partway through
            // leaves the lines already added in dsVoucherKIS, and the caller then skips
            // LoadUGVoucher.
            DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());
            throw ex;
        }

    }

}
}
