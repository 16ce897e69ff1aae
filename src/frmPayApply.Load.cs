/*
 * Lets the user review a chosen set of bills for payment. Their account IDs arrive in the ID table
 * of a DataSet passed as parm1. Loading builds the lookup lists, fetches those bills into
 * UGVAccount and pre-checks the ones whose pay-apply result is Permit. Checking or unchecking a
 * row then sets that result to Permit or Normal and refreshes the per-currency total in ULTotal.
 * Activating a row fills the single-job editors and reloads that job's bills and balance lines
 * into two more grids. For printing, BuildFileData turns each row marked CheckedPrint into a File
 * row enriched with job, fee, bank and company data, plus one total per currency.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using DormeVan.WinMain;
using DormeVan.Common;
using Infragistics.Win.UltraWinEditors;

namespace DormeVan.WinFinance
{
	/// <summary>
	/// frmPayApply 的摘要说明。
	/// </summary>
	public partial class frmPayApply : frmBasePrint2
	{
        #region 窗体加载

        private void frmPayApply_Load(object sender, EventArgs e)
        {
            isLoading = true;

            // InitControl runs first because LoadUGVAccount, called from SetDefaultValue, binds
            // the grid, and its layout handler needs the value lists built there.
            InitControl();
            SetDefaultValue();

            isLoading = false;
        }
              

        private void InitControl()
        {
            try
            {
                InitUGVAccount();
                TemplateType = "PayApply";


                Helper.BindUCCoagent(UCCarrier);
                Helper.BindUCBranch(UCBranch);
                Helper.BindUCOperator(UCPrincipal);
                Helper.BindUCOperator(UCSales);
                Helper.BindUCPort(UCPOD);
                Helper.BindUCPort(UCPOL);
                Helper.BindUCPort(UCFinalDestination);
                // The two job grids only receive their lookups here; their data is bound later,
                // each time a row of UGVAccount is activated.
                InitUGJobVAccount();
                InitUGJobBalance();

            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }


        private void SetDefaultValue()
        {
            try
            {
                // parm1 must be a DataSet with a table named ID whose rows carry an ID column; any
                // other object makes this cast throw.
                DataSet selectedIDDataSet = (DataSet)parm1;

                // Builds a comma-separated list of quoted, escaped IDs; for example, A1 and B'2
                // give 'A1','B''2'.
                string strIDs = "";
                foreach (DataRow dr in selectedIDDataSet.Tables["ID"].Rows)
                {
                    if (strIDs != "")
                        strIDs += ",";
                    strIDs += "'" + EscapeSql(GHelper.GetDBString(dr["ID"])) + "'";
                }

                if (strIDs == "")
                    strIDs = " WHERE 1=1";
                else
                    strIDs = " WHERE AccountID IN (" + strIDs + ")";

                dsVAccount = WebServicesLayer.GetVAccountByCondition(strIDs);
                LoadUGVAccount();


                // GetAllNonGroupByRows also reaches rows nested under group-by rows. Rows already
                // marked Permit start checked, matching the Checked-to-result mapping kept by
                // UGVAccount_AfterCellUpdate.
                foreach (UltraGridRow ugr in UGVAccount.Rows.GetAllNonGroupByRows())
                {
                    if (GHelper.GetDBString(ugr.Cells["PayApplyResultID"].Value) == "Permit")
                        ugr.Cells["Checked"].Value = true;
                }

                // UpdateData commits the pending cell edits into the bound VAccount table.
                UGVAccount.UpdateData();


            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Doubling single quotes keeps a value inside a SQL string literal; null is passed through
        /// unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the lookups for UGVAccount. Their keys must match the ones
        /// UGVAccount_InitializeLayout reads.
        /// </summary>
        private void InitUGVAccount()
        {
            try
            {
                Infragistics.Win.ValueListsCollection vls = UGVAccount.DisplayLayout.ValueLists;

                Infragistics.Win.ValueList Coagent = vls.Add("Coagent");
                foreach (DataRow dr in frmMain.memoryDB.Tables["Coagent"].Rows)
                {
                    Coagent.ValueListItems.Add(dr["CoagentID"].ToString(), dr["CoagentShort"].ToString());
                }

                Infragistics.Win.ValueList MoneyType = vls.Add("MoneyType");
                foreach (DataRow dr in frmMain.memoryDB.Tables["MoneyType"].Rows)
                {
                    MoneyType.ValueListItems.Add(dr["MoneyTypeID"].ToString(), dr["MoneyTypeDefCN"].ToString());
                }

                Infragistics.Win.ValueList JobStatus = vls.Add("JobStatus");
                foreach (DataRow dr in frmMain.memoryDB.Tables["JobStatus"].Rows)
                {
                    JobStatus.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                }

                Infragistics.Win.ValueList Operator = vls.Add("Operator");
                foreach (DataRow dr in frmMain.memoryDB.Tables["Operator"].Rows)
                {
                    Operator.ValueListItems.Add(dr["OperatorID"].ToString(), dr["OperatorName"].ToString());
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        
        /// <summary>
        /// The keys here are the ones UGJobVAccount_InitializeLayout assigns; the Operator list is
        /// used for the Creator column.
        /// </summary>
        private void InitUGJobVAccount()
        {
            try
            {
                Helper.InitUltraGrid(UGJobVAccount, "作业帐单列表");
                Infragistics.Win.ValueListsCollection vls = UGJobVAccount.DisplayLayout.ValueLists;

                Infragistics.Win.ValueList InvoiceType = vls.Add("InvoiceType");
                foreach (DataRow dr in frmMain.memoryDB.Tables["InvoiceType"].Rows)
                {
                    InvoiceType.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                }

                Infragistics.Win.ValueList Coagent = vls.Add("Coagent");
                foreach (DataRow dr in frmMain.memoryDB.Tables["Coagent"].Rows)
                {
                    Coagent.ValueListItems.Add(dr["CoagentID"].ToString(), dr["CoagentShort"].ToString());
                }

                Infragistics.Win.ValueList BalanceDirection = vls.Add("BalanceDirection");
                foreach (DataRow dr in frmMain.memoryDB.Tables["BalanceDirection"].Rows)
                {
                    BalanceDirection.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                }

                Infragistics.Win.ValueList MoneyType = vls.Add("MoneyType");
                foreach (DataRow dr in frmMain.memoryDB.Tables["MoneyType"].Rows)
                {
                    MoneyType.ValueListItems.Add(dr["MoneyTypeID"].ToString(), dr["MoneyTypeDefCN"].ToString());
                }
                Infragistics.Win.ValueList AccountStatus = vls.Add("AccountStatus");
                foreach (DataRow dr in frmMain.memoryDB.Tables["AccountStatus"].Rows)
                {
                    AccountStatus.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                }

                Infragistics.Win.ValueList Operator = vls.Add("Operator");
                foreach (DataRow dr in frmMain.memoryDB.Tables["Operator"].Rows)
                {
                    Operator.ValueListItems.Add(dr["OperatorID"].ToString(), dr["OperatorName"].ToString());
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        


        /// <summary>
        /// The keys here are the ones UGJobBalance_InitializeLayout assigns; the one Operator list
        /// serves both CreateID and UpdateID.
        /// </summary>
        private void InitUGJobBalance()
        {
            try
            {
                Helper.InitUltraGrid(UGJobBalance, "结算表");
                Infragistics.Win.ValueListsCollection vls = UGJobBalance.DisplayLayout.ValueLists;

                Infragistics.Win.ValueList Coagent = vls.Add("Coagent");
                foreach (DataRow dr in frmMain.memoryDB.Tables["Coagent"].Rows)
                    Coagent.ValueListItems.Add(dr["CoagentID"].ToString(), dr["CoagentShort"].ToString());

                Infragistics.Win.ValueList BalanceDirection = vls.Add("BalanceDirection");
                foreach (DataRow dr in frmMain.memoryDB.Tables["BalanceDirection"].Rows)
                {
                    BalanceDirection.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                }

                Infragistics.Win.ValueList MoneyType = vls.Add("MoneyType");
                foreach (DataRow dr in frmMain.memoryDB.Tables["MoneyType"].Rows)
                {
                    MoneyType.ValueListItems.Add(dr["MoneyTypeID"].ToString(), dr["MoneyTypeDefCN"].ToString());
                }

                Infragistics.Win.ValueList Branch = vls.Add("Branch");
                foreach (DataRow dr in frmMain.memoryDB.Tables["Branch"].Rows)
                {
                    Branch.ValueListItems.Add(dr["BranchID"].ToString(), dr["BranchShort"].ToString());
                }

                Infragistics.Win.ValueList Operator = vls.Add("Operator");
                foreach (DataRow dr in frmMain.memoryDB.Tables["Operator"].Rows)
                {
                    Operator.ValueListItems.Add(dr["OperatorID"].ToString(), dr["OperatorName"].ToString());
                }

                Infragistics.Win.ValueList FeeType = vls.Add("FeeType");
                foreach (DataRow dr in frmMain.memoryDB.Tables["FeeType"].Rows)
                {
                    FeeType.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                }


            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Binding raises UGVAccount_InitializeLayout, so InitUGVAccount must already have run.
        /// </summary>
        private void LoadUGVAccount()
        {
            try
            {
                UGVAccount.DataSource = dsVAccount.Tables["VAccount"].DefaultView;
                UGVAccount.DataBind();
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }


        private void UGVAccount_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["AccountMoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
            e.Layout.Bands[0].Columns["JobStatusID"].ValueList = e.Layout.ValueLists["JobStatus"];
        }

        #endregion

        #region 功能按钮

        private void UBClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        

        private void UBPayHandle_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Print

        /// <summary>
        /// Rebuilds dsFile from scratch on every call, adding one File row per grid row whose
        /// CheckedPrint cell is true, in grid order. The Checked column used for the application
        /// plays no part here. Each printed row costs several web-service calls: job, income
        /// accounts, balance lines, bank accounts and document tracking.
        /// </summary>
        public override void BuildFileData()
        {
            try
            {
                dsFile = new Common.Data.FilePayApplyData();


                // Sums AccountAmount per AccountMoneyTypeID over the printed rows. Balance
                // direction is ignored, unlike in GetCheckedAmount.
                System.Collections.Hashtable htAmount = new System.Collections.Hashtable();

                foreach (UltraGridRow ur in UGVAccount.Rows.GetAllNonGroupByRows())
                {
                    if (GHelper.GetDBBool(ur.Cells["CheckedPrint"].Value))
                    {
                        DataRow drFile = dsFile.Tables["File"].NewRow();
                        // The row is added to the table first; the values assigned afterwards
                        // still land in that same row.
                        dsFile.Tables["File"].Rows.Add(drFile);


                        string jobID = ur.Cells["JobID"].Text;

                        // Ids are turned into display text through Helper lookups; the other grid
                        // values are copied as they are.
                        drFile["Coagent"] = Helper.GetCoagentNameCN(ur.Cells["CoagentID"].Value);
                        drFile["ContainerVolume"] = ur.Cells["ContainerVolume"].Value;
                        drFile["ETA"] = ur.Cells["ETA"].Value;
                        drFile["GrossProfit"] = ur.Cells["GrossProfit"].Value;
                        drFile["InvoiceNo"] = ur.Cells["InvoiceNo"].Value;
                        drFile["JobID"] = jobID;
                        drFile["JobStatusID"] = Helper.GetCodeTableDefCN("JobStatus", ur.Cells["JobStatusID"].Value);
                        drFile["AccountMoneyType"] = Helper.GetMoneyTypeFSID(GHelper.GetDBString(ur.Cells["AccountMoneyTypeID"].Value));
                        drFile["AccountAmount"] = ur.Cells["AccountAmount"].Value;
                        drFile["OtherNo"] = ur.Cells["OtherNo"].Value;
                        drFile["PayApplyDesc"] = ur.Cells["PayApplyDesc"].Value;
                        drFile["PayApplyOp"] = ur.Cells["Creator"].Value;
                        drFile["PayApplyResultDesc"] = ur.Cells["PayApplyResultDesc"].Value;
                        drFile["PayDate"] = ur.Cells["PayDate"].Value;

                        #region 作业信息
                        // When the service returns null or no Job row, the job columns of this
                        // File row keep their defaults.
                        DataSet dsJob = WebServicesLayer.GetJobByJobID(jobID);
                        if (dsJob != null && dsJob.Tables["Job"].Rows.Count > 0)
                        {
                            DataRow drJob = dsJob.Tables["Job"].Rows[0];
                            drFile["SO"] = drJob["SO"];
                            drFile["HBLNO"] = drJob["HouseBLNo"];
                            drFile["MBLNO"] = drJob["MasterBLNo"];
                            drFile["POL"] = Helper.GetPortName(drJob["POL"]);
                            drFile["POD"] = Helper.GetPortName(drJob["POD"]);
                            drFile["ETD"] = drJob["ETD"];
                            drFile["VesselName"] = drJob["VesselName"];
                            drFile["ShippingLine"] = drJob["ShippingLine"];
                            drFile["ClosingDate"] = drJob["ClosingDate"];
                            drFile["ClearanceDate"] = drJob["ClearanceDate"];
                            drFile["CavNumber"] = GetCavNumber(jobID);
                            drFile["FinalDestination"] = drJob["FinalDestination"];
                            drFile["ContainerInfo"] = GHelper.GetDBString(drJob["ContainerInfo"]);
                            drFile["Customer"] = Helper.GetCoagentShort(GHelper.GetDBString(drJob["CustomerID"]));
                            drFile["Agent"] = Helper.GetCoagentShort(GHelper.GetDBString(drJob["AgentID"]));
                            drFile["Shipper"] = Helper.GetCoagentShort(GHelper.GetDBString(drJob["ShipperID"]));
                            drFile["Consignee"] = Helper.GetCoagentShort(GHelper.GetDBString(drJob["ConsigneeID"]));
                            drFile["Cargo"] = Helper.GetCoagentShort(GHelper.GetDBString(drJob["CargoID"]));
                            drFile["Carrier"] = Helper.GetCoagentShort(GHelper.GetDBString(drJob["CarrierID"]));
                            drFile["CustomsBroker"] = Helper.GetCoagentShort(GHelper.GetDBString(drJob["CustomsBrokerID"]));

                            // The settle-flag date is the date whose exchange rates convert income
                            // to RMB.
                            DateTime dtSettleFlagDate = GHelper.GetDBDateTime(drJob["SettleFlagDate"]);

                            //Profit Rate
                            DataSet dsAccount = WebServicesLayer.GetAccountByCondition(
                                " WHERE JobID='" + EscapeSql(jobID) + "' AND AccountStatusID<>'Disabled' AND BalanceDirectionID='Income'");

                            // Income is the sum over the job's non-disabled Income accounts, each
                            // converted to RMB. For example, an account of 100 at a rate of 7 plus
                            // an RMB account of 300 gives 1000.
                            decimal incomeAmount = 0;
                            foreach (DataRow drAccount in dsAccount.Tables["Account"].Rows)
                            {
                                decimal amount = GHelper.GetDBDecimal(drAccount["AccountAmount"]);
                                string moneyTypeID = GHelper.GetDBString(drAccount["AccountMoneyTypeID"]);

                                amount *= Helper.GetExchangeRateToRMB(moneyTypeID, dtSettleFlagDate);
                                incomeAmount += amount;
                            }

                            // With no income, the rate is set to 1, which also avoids dividing by
                            // zero. Otherwise it is gross profit over income, passed to
                            // GHelper.Round with 3; for example, 300 / 1000 gives 0.3.
                            if (incomeAmount == 0)
                                drFile["ProfitRate"] = 1;
                            else
                            {
                                decimal grossProfit = GHelper.GetDBDecimal(drJob["GrossProfit"]);
                                drFile["ProfitRate"] = GHelper.Round(grossProfit / incomeAmount, 3);
                            }

                        }
                        #endregion

                        #region 统计

                        // An empty money-type id becomes a key like any other.
                        string accountMoneyTypeID = GHelper.GetDBString(ur.Cells["AccountMoneyTypeID"].Value);
                        decimal accountAmount = GHelper.GetDBDecimal(ur.Cells["AccountAmount"].Value);

                        // For example, printed rows of USD 100, USD 50 and RMB 200 leave {USD:
                        // 150, RMB: 200}.
                        if (htAmount.ContainsKey(accountMoneyTypeID))
                            htAmount[accountMoneyTypeID] = GHelper.GetDBDecimal(htAmount[accountMoneyTypeID]) + accountAmount;
                        else
                            htAmount.Add(accountMoneyTypeID, accountAmount);
                        #endregion

                        #region 费用明细
                        string accountID = GHelper.GetDBString(ur.Cells["AccountID"].Value);
                        string amountDetail = "";
                        DataSet dsdetail = WebServicesLayer.GetJobBalanceByCondition(
                            " WHERE AccountID='"+EscapeSql(accountID)+"'");

                        // Each JobBalance row carrying this account's ID becomes one line "<fee
                        // type name> <amount>", with the amount formatted N. Lines are joined by
                        // CRLF, with no separator before the first.
                        foreach (DataRow drDetail in dsdetail.Tables["JobBalance"].Rows)
                        {
                            if (amountDetail != "")
                                amountDetail += "\r\n";

                            amountDetail += Helper.GetCodeTableDefCN("FeeType", drDetail["FeeTypeID"]) + " ";
                            amountDetail += string.Format("{0:N}", drDetail["Amount"]);
                        }
                        drFile["AmountDetail"] = amountDetail;
                        #endregion

                        #region 结算单位银行帐户
                        string coagentID = GHelper.GetDBString(ur.Cells["CoagentID"].Value);
                        DataSet dsBank = WebServicesLayer.GetCoagentBankAccountByCondition(
                            " WHERE CoagentID='" + EscapeSql(coagentID) + "'");
                        // For each of RMB, Dollar and HKDollar, the last matching bank account
                        // overwrites the earlier ones; any other currency is ignored.
                        foreach (DataRow dr in dsBank.Tables["CoagentBankAccount"].Rows)
                        {
                            if (GHelper.GetDBString(dr["BankAccountMoneyTypeID"]) == "RMB")
                            {
                                drFile["BankAccountBankRMB"] = dr["BankAccountBank"];
                                drFile["BankAccountNoRMB"] = dr["BankAccountNo"];
                                drFile["BankAccountNameRMB"] = dr["BankAccountName"];
                            }
                            else if (GHelper.GetDBString(dr["BankAccountMoneyTypeID"]) == "Dollar")
                            {
                                drFile["BankAccountBankUSD"] = dr["BankAccountBank"];
                                drFile["BankAccountNoUSD"] = dr["BankAccountNo"];
                                drFile["BankAccountNameUSD"] = dr["BankAccountName"];
                            }
                            else if (GHelper.GetDBString(dr["BankAccountMoneyTypeID"]) == "HKDollar")
                            {
                                drFile["BankAccountBankHKD"] = dr["BankAccountBank"];
                                drFile["BankAccountNoHKD"] = dr["BankAccountNo"];
                                drFile["BankAccountNameHKD"] = dr["BankAccountName"];

                            }
                        }
                        #endregion

                        #region Company

                        // Company, branch and operator fields come from the logged-in session rows
                        // in frmMain, so they are the same on every File row.
                        drFile["CompanyName"] = frmMain.companyName;
                        drFile["BranchShort"] = frmMain.rowBranch["BranchShort"];
                        drFile["BranchName"] = frmMain.rowBranch["BranchName"];
                        drFile["BranchNameEN"] = frmMain.rowBranch["BranchNameEN"];
                        drFile["BranchAddress"] = frmMain.rowBranch["Address"];
                        drFile["BranchAddressEN"] = frmMain.rowBranch["AddressEN"];
                        drFile["BranchManager"] = frmMain.rowBranch["BranchManager"];
                        drFile["BranchTel"] = frmMain.rowBranch["TEL"];
                        drFile["BranchFax"] = frmMain.rowBranch["FAX"];
                        drFile["BranchMobile"] = frmMain.rowBranch["Mobile"];
                        drFile["BranchEmail"] = frmMain.rowBranch["Email"];
                        drFile["OperatorID"] = frmMain.rowOperator["OperatorID"];
                        drFile["OperatorName"] = frmMain.rowOperator["OperatorName"];
                        drFile["OperatorTel"] = frmMain.rowOperator["Phone"];
                        drFile["OperatorFax"] = frmMain.rowOperator["Fax"];
                        drFile["OperatorMobile"] = frmMain.rowOperator["Mobile"];
                        drFile["OperatorEmail"] = frmMain.rowOperator["EMail"];
                        drFile["OperatorMsn"] = frmMain.rowOperator["Msn"];
                        drFile["PrintDate"] = Helper.GetSysTime().ToString("yyyy-MM-dd");
                        #endregion
                    }
                }

                #region 合计
                // Each currency adds "<code> <sum:N> " with a trailing space. Hashtable
                // enumeration is unordered, so the currency order in the string can vary.
                string amountSum = "";
                foreach (string moneyTypeID in htAmount.Keys)
                {
                    amountSum += string.Format("{0} {1:N} ",
                        Helper.GetMoneyTypeFSID(moneyTypeID), htAmount[moneyTypeID]);
                }

                // Every row of the dataset's first table receives the same total string, so a
                // template can show it on any row.
                foreach (DataRow dr in dsFile.Tables[0].Rows)
                {
                    dr["AmountSum"] = amountSum;
                }
                #endregion

            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Joins the JobDocNo of the job's JDT001 document-tracking rows with commas: two rows N1
        /// and N2 give "N1,N2", and no rows gives an empty string. The query goes through WSLayer
        /// rather than WebServicesLayer.
        /// </summary>
        private string GetCavNumber(string jobID)
        {
            try
            {
                DataSet dsDocTrack = WSLayer.GetJobDocTrackByCondition(
                    string.Format(" WHERE JobID='{0}' AND JobDocTypeID='JDT001'", EscapeSql(jobID)));

                string strCavNumber = "";

                foreach (DataRow drDocTrack in dsDocTrack.Tables[0].Rows)
                {
                    if (strCavNumber != "")
                        strCavNumber += ",";
                    strCavNumber += GHelper.GetDBString(drDocTrack["JobDocNo"]);
                }
                return strCavNumber;

            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }


        #endregion

        #region 勾选整体收付帐目
        private void UGVAccount_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only changes to the Checked column matter. Checking writes Permit and unchecking
            // writes Normal, replacing whatever result the row held before.
            if (e.Cell.Column.Key == "Checked")
            {
                // The total is recomputed over the Checked state of all rows, not just the edited
                // one.
                ULTotal.Text = GetCheckedAmount();
                if (GHelper.GetDBBool(e.Cell.Value))
                    e.Cell.Row.Cells["PayApplyResultID"].Value = "Permit";
                else
                    e.Cell.Row.Cells["PayApplyResultID"].Value = "Normal";

                UGVAccount.UpdateData();
            }
        }

        /// <summary>
        /// Totals the checked rows per currency into display text; the result is an empty string
        /// when nothing is checked.
        /// </summary>
        private string GetCheckedAmount()
        {
            System.Collections.Hashtable htAmount = new System.Collections.Hashtable();

            foreach (UltraGridRow ur in UGVAccount.Rows.GetAllNonGroupByRows())
                if (GHelper.GetDBBool(ur.Cells["Checked"].Value))
                {
                    string direction = GHelper.GetDBString(ur.Cells["BalanceDirectionID"].Value);
                    decimal amount = GHelper.GetDBDecimal(ur.Cells["AccountAmount"].Value);

                    // Income amounts count negatively and every other direction positively, so
                    // checked rows of Payment RMB 500 and Income RMB 200 give RMB 300.00.
                    if (direction == "Income")
                        amount = -1 * amount;

                    string moneyType = GHelper.GetDBString(ur.Cells["AccountMoneyTypeID"].Value);

                    if (!htAmount.ContainsKey(moneyType))
                        htAmount.Add(moneyType, amount);
                    else
                    {
                        decimal htvalue = GHelper.GetDBDecimal(htAmount[moneyType]);
                        htAmount[moneyType] = amount + htvalue;
                    }
                }

            string strAmount = "";
            foreach(string key in htAmount.Keys)
                strAmount += Helper.GetMoneyTypeDefCN(key) + GHelper.GetDBDecimal(htAmount[key]).ToString("N") + " ";

            return strAmount;
        }


        /// <summary>
        /// Copies the select-all state into every non-group row's Checked cell and then commits the
        /// edits to the data table.
        /// </summary>
        private void UCESelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (UltraGridRow ur in UGVAccount.Rows.GetAllNonGroupByRows())
                ur.Cells["Checked"].Value = UCESelectAll.Checked;

            UGVAccount.UpdateData();
        }
        #endregion

        #region 单票信息
        /// <summary>
        /// Fills the single-job editors from the newly active row. It then reads the coagent's
        /// arrears and credit and reloads the job's bills and balance lines, so each activation
        /// makes three web-service calls.
        /// </summary>
        private void UGVAccount_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                UltraGridRow ugr = UGVAccount.ActiveRow;

                UDTEPayDate.Value = ugr.Cells["PayDate"].Value;
                UTEPayApplyDesc.Value = ugr.Cells["PayApplyDesc"].Value;


                UTEJobID.Value = ugr.Cells["JobID"].Value;
                UCCarrier.Value = ugr.Cells["CarrierID"].Value;
                UCBranch.Value = ugr.Cells["BranchID"].Value;
                UCPrincipal.Value = ugr.Cells["Principal"].Value;
                UCSales.Value = ugr.Cells["SalesID"].Value;
                UCPOD.Value = ugr.Cells["POD"].Value;
                UCPOL.Value = ugr.Cells["POL"].Value;
                UCFinalDestination.Text = GHelper.GetDBString(ugr.Cells["FinalDestination"].Value);

                UDTEETA.Value = ugr.Cells["ETA"].Value;
                UDTEETD.Value = ugr.Cells["ETD"].Value;

                UTEContainerInfo.Value = ugr.Cells["ContainerInfo"].Value;
                UTEContainerVolume.Value = ugr.Cells["ContainerVolume"].Value;



                string coagentID = GHelper.GetDBString(ugr.Cells["CoagentID"].Value);
 
                #region 结算单位帐信息
                this.UNEArrearageAmount.Value = WebServicesLayer.GetCoagentArrearageAmountRMB(coagentID);
                DataRow[] drs = frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='" + EscapeSql(coagentID) + "'");

                // UNECreditAmount is set only when the coagent is found in the cached Coagent
                // table.
                if (drs.Length > 0)
                    this.UNECreditAmount.Value = drs[0]["CreditAmount"];
                #endregion


                #region JobAccount
                // The same escaped JobID condition is used for the bill query and the balance
                // query.
                string jobID = GHelper.GetDBString(ugr.Cells["JobID"].Value);

                dsJobVAccount = WebServicesLayer.GetVAccountByCondition(" WHERE JobID='" + EscapeSql(jobID) + "'");
                LoadUGJobVAccount();
                #endregion

                #region 结算
                dsJobBalance = WebServicesLayer.GetJobBalanceByCondition(" WHERE JobID='" + EscapeSql(jobID) + "'");
                LoadUGJobBalance();
                #endregion

            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Binding raises UGJobVAccount_InitializeLayout, which needs the lists from
        /// InitUGJobVAccount.
        /// </summary>
        private void LoadUGJobVAccount()
        {
            try
            {
                UGJobVAccount.DataSource = dsJobVAccount.Tables["VAccount"].DefaultView;
                UGJobVAccount.DataBind();
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Binding raises UGJobBalance_InitializeLayout, which needs the lists from
        /// InitUGJobBalance.
        /// </summary>
        private void LoadUGJobBalance()
        {
            try
            {
                UGJobBalance.DataSource = dsJobBalance.Tables["JobBalance"].DefaultView;
                UGJobBalance.DataBind();
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Maps the job bill grid's id columns to the lookups built in InitUGJobVAccount so the
        /// cells show names.
        /// </summary>
        private void UGJobVAccount_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["InvoiceTypeID"].ValueList = e.Layout.ValueLists["InvoiceType"];
            e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList = e.Layout.ValueLists["BalanceDirection"];
            e.Layout.Bands[0].Columns["AccountMoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
            e.Layout.Bands[0].Columns["AccountStatusID"].ValueList = e.Layout.ValueLists["AccountStatus"];
            e.Layout.Bands[0].Columns["Creator"].ValueList = e.Layout.ValueLists["Operator"];
        }

        /// <summary>
        /// Maps the balance grid's id columns to the lookups built in InitUGJobBalance; both
        /// CreateID and UpdateID use the Operator list.
        /// </summary>
        private void UGJobBalance_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList = e.Layout.ValueLists["BalanceDirection"];
            e.Layout.Bands[0].Columns["MoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
            e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["FeeTypeID"].ValueList = e.Layout.ValueLists["FeeType"];
            e.Layout.Bands[0].Columns["BranchID"].ValueList = e.Layout.ValueLists["Branch"];
            e.Layout.Bands[0].Columns["CreateID"].ValueList = e.Layout.ValueLists["Operator"];
            e.Layout.Bands[0].Columns["UpdateID"].ValueList = e.Layout.ValueLists["Operator"];
        }

        #endregion
    }
}
