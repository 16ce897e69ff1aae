/*
 * Creates or shows a freight tax invoice from the bills it covers, working in mode "N" (new, from
 * the bill IDs in dsID) or "M" (an existing invoice found by id). On load, InitControl binds the
 * lookup combos and grid value lists and enables controls by mode and isDoFor; SetDefaultValue
 * then fills the fields from web-service data. In new mode the selected bills are fetched, their
 * job and invoice numbers are gathered into jobIDInfo and invoiceNoInfo, and the total is
 * computed, converting currencies when there are several bills. UBSave_Click either voids an
 * existing invoice or copies the fields into a TaxInvoice row, with the printed details serialized
 * into FileContent, and saves it. A successful new save switches the form to mode "M" under the
 * returned TaxInvoiceID.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using C1.Win.C1Sizer;
using DormeVan.Common;
using DormeVan.Common.Data;
using DormeVan.WinMain;

namespace DormeVan.WinFinance
{
    /// <summary>
    /// The form class used to manage tax invoices.
    /// </summary>
    public partial class frmTaxInvoiceMng : frmBasePrint
    {
        /// <summary>
        /// Runs InitControl before SetDefaultValue because the second assigns values to combos the
        /// first binds. isLoading is true only while these two calls run, and it stays true if
        /// either throws, since no finally resets it.
        /// </summary>
        private void frmTaxInvoiceMng_Load(object sender, EventArgs e)
        {
            this.isLoading = true;
            InitControl();
            SetDefaultValue();
            this.isLoading = false;
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside the quoted SQL conditions built in
        /// this class; for example O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Binds the bank, payer, currency and status lookups and sets up the bill grid. It then
        /// locks controls by mode: DoFor invoices lose the display options but keep the payer
        /// editable, and the account amount and fee selection are read-only when viewing or for
        /// DoFor.
        /// </summary>
        private void InitControl()
        {
            try
            {
                this.TemplateType = "TaxInvoice";
                Helper.BindUCBranchBank(this.UCBranchBank);
                Helper.BindUCCoagent(this.UCCoagent);
                Helper.BindUCMoneyType(this.UCMoneyType);
                Helper.BindUCMoneyType(this.UCAccountMoneyType);

                // The status combo uses the TaxInvoiceStatus code list; later code compares its
                // value against "Normal" and "Disabled".
                Helper.BindUCCode(this.UCTaxInvoiceStatus, "TaxInvoiceStatus");

                //UGVAccount

                this.InitUGVAccount();

                if (this.isDoFor)
                {
                    this.UOSDisplayMode.Enabled = false;
                    this.UOSNoMode.Enabled = false;
                    this.UCEDisplayUnitPrice.Enabled = false;
                    this.UCEIsDisplayOriginal.Enabled = false;
                    this.UCCoagent.ReadOnly = false;
                }

                // The cancel button is enabled only when a normal (non-DoFor) invoice is being
                // created from selected bills.
                if (this.mode == "N" && !this.isDoFor)
                    this.UBCancelIsTaxInvoice.Enabled = true;
                else
                    this.UBCancelIsTaxInvoice.Enabled = false;

                if (this.mode == "M" || this.isDoFor)
                {
                    this.UNEAccountAmount.ReadOnly = true;
                    this.UBFeeDetailSelect.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Reports the error with the operator ID, then rethrows it so the load fails
                // instead of showing a half-filled form.
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }

        }

        /// <summary>
        /// Sets up the bill grid and registers four named value lists, each built from a table in
        /// frmMain.memoryDB. Each list maps a stored ID to its display text, for example a
        /// CoagentID to its CoagentShort and an OperatorID to its OperatorName.
        /// </summary>
        private void InitUGVAccount()
        {
            try
            {
                Helper.InitUltraGrid(this.UGVAccount, "帐单列表");

                ValueListsCollection vls = this.UGVAccount.DisplayLayout.ValueLists;

                ValueList vlCoagent = vls.Add("Coagent");
                foreach (DataRow dr in frmMain.memoryDB.Tables["Coagent"].Rows)
                    vlCoagent.ValueListItems.Add(dr["CoagentID"].ToString(), dr["CoagentShort"].ToString());

                ValueList vlBalanceDirection = vls.Add("BalanceDirection");
                foreach (DataRow dr in frmMain.memoryDB.Tables["BalanceDirection"].Rows)
                    vlBalanceDirection.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());

                ValueList vlMoneyType = vls.Add("MoneyType");
                foreach (DataRow dr in frmMain.memoryDB.Tables["MoneyType"].Rows)
                    vlMoneyType.ValueListItems.Add(dr["MoneyTypeID"].ToString(), dr["MoneyTypeDefCN"].ToString());

                ValueList vlOperator = vls.Add("Operator");
                foreach (DataRow dr in frmMain.memoryDB.Tables["Operator"].Rows)
                    vlOperator.ValueListItems.Add(dr["OperatorID"].ToString(), dr["OperatorName"].ToString());

            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }

        }

        /// <summary>
        /// Fills the form from data. For a new normal invoice it loads the selected bills, takes
        /// the header details from the first bill and collects job, bill-of-lading and invoice
        /// numbers from all of them. It then sets the amount and its printed forms. For an existing
        /// invoice it reloads the invoice, its linked bills and jobs, and the printed details
        /// stored in FileContent. Finally it enables the display checkbox that matches the chosen
        /// display mode.
        /// </summary>
        private void SetDefaultValue()
        {
            try
            {
                if ("N" == this.mode)
                {
                    // Sets the form's Name property, not its caption Text.
                    this.Name = "新增发票";
                    // New invoices take the seal, business licence number and tax registry number
                    // from the current branch's properties.
                    this.UTEBusinessSeal.Text = Helper.GetBranchPropertyValue(frmMain.branchID, "BusiSeal");
                    this.UTEBusinessLicenseNo.Text = Helper.GetBranchPropertyValue(frmMain.branchID, "BRNO");
                    this.UTETaxRegistryNo.Text = Helper.GetBranchPropertyValue(frmMain.branchID, "TRNO");

                    this.UCTaxInvoiceStatus.Value = "Normal";
                    this.UDTEDateIssued.Value = Helper.GetSysTime();

                    if (!this.isDoFor)
                    {
                        // Joins the selected bill IDs into a quoted, comma-separated list for the
                        // IN condition. For example, IDs A1 and B'2 give 'A1','B''2'.
                        bool isFirst = true;
                        string strID = string.Empty;
                        foreach (DataRow dr in this.dsID.Tables["ID"].Rows)
                            if (isFirst)
                            {
                                strID = strID + "'" + EscapeSql(Convert.ToString(dr["ID"])) + "'";
                                isFirst = false;
                            }
                            else
                                strID = strID + ",'" + EscapeSql(Convert.ToString(dr["ID"])) + "'";
                        string condition = string.Format("WHERE AccountID IN ({0})", strID);

                        this.dsVAccount = DormeVan.WinMain.WebServicesLayer.GetVAccountByCondition(condition);
                        // The grid is bound to the fetched bills before the header fields are
                        // filled from them.
                        LoadUGVAccount();

                        // Resets isFirst so the next loop reads the header fields from the first
                        // bill only.
                        isFirst = true;

                        // The invoice currency defaults to RMB. When isExchangeToRMB is false, the
                        // first bill's account currency is used instead.
                        string strMoneyTypeID = "RMB";
                        ArrayList arrJobID = new ArrayList();
                        ArrayList arrInvoiceNo = new ArrayList();
                        foreach (DataRow dr in this.dsVAccount.Tables["VAccount"].Rows)
                        {
                            if (isFirst)
                            {
                                isFirst = false;
                                this.UCCoagent.Value = dr["CoagentID"];
                                this.UCInvoiceHeader.Text = GHelper.GetDBString(dr["InvoiceHeader"]);
                                // The vessel text is the vessel name followed directly by the
                                // shipping line, with no separator.
                                this.UTEVessel.Text = GHelper.GetDBString(dr["VesselName"]) + GHelper.GetDBString(dr["ShippingLine"]);
                                string POL = GHelper.GetDBString(dr["POL"]);
                                string POD = GHelper.GetDBString(dr["POD"]);
                                this.UTELoadPort.Text = DormeVan.WinMain.Helper.GetPortName(POL);
                                this.UTEDisPort.Text = DormeVan.WinMain.Helper.GetPortName(POD);
                                object OnBoardDate = dr["OnBoardDate"];
                                // A null OnBoardDate is passed as an empty string, which the
                                // yyyy-MM-dd format leaves empty. A date value is printed, for
                                // example, as 2020-03-05.
                                this.UTEDateArrival.Text = string.Format("{0:yyyy-MM-dd}", OnBoardDate == DBNull.Value ? "" : OnBoardDate);
                                this.UTEDestination.Text = GHelper.GetDBString(dr["FinalDestination"]);
                                if (!isExchangeToRMB)
                                    strMoneyTypeID = GHelper.GetDBString(dr["AccountMoneyTypeID"]);
                            }

                            // jobIDTmp is cleared for each bill, so the job query below runs only
                            // for a bill whose JobID has not been seen yet, and only for that one
                            // job; after the loop jobIDTmp and dsJob hold every job of the bills.
                            jobIDTmp = "";
                            //jobIDInfo
                            if (!arrJobID.Contains(dr["JobID"]))
                            {
                                // arrJobID removes duplicate job IDs, so bills with jobs J1, J1
                                // and J2 give a jobIDInfo of "J1,J2".
                                arrJobID.Add(dr["JobID"]);
                                if (this.jobIDInfo != "")
                                    this.jobIDInfo += ",";
                                if(jobIDTmp!="")
                                    this.jobIDTmp += ",";
                                this.jobIDInfo += GHelper.GetDBString(dr["JobID"]);
                                this.jobIDTmp += "'" + EscapeSql(GHelper.GetDBString(dr["JobID"])) + "'";
                            }

                            if (this.jobIDTmp != "")
                            {
                                // For each job returned, appends a bill-of-lading number to
                                // blNoInfo, read from the current bill row: the HouseBLNo when the
                                // job's BL type is CargoBL, otherwise the MasterBLNo.
                                this.dsJob = DormeVan.WinMain.WebServicesLayer.GetJobByCondition(" WHERE JobID IN(" + this.jobIDTmp + ")");
                                foreach (DataRow dr1 in this.dsJob.Tables["Job"].Rows)
                                {
                                    if (blNoInfo != "")
                                        this.blNoInfo += ",";
                                    if (GHelper.GetDBString(dr1["JobBLTypeID"]) == "CargoBL")
                                        this.blNoInfo += GHelper.GetDBString(dr["HouseBLNo"]);
                                    else
                                        this.blNoInfo += GHelper.GetDBString(dr["MasterBLNo"]);
                                }
                            }
                            //invoiceNoInfo
                            if (!arrInvoiceNo.Contains(dr["InvoiceNo"]))
                            {
                                // arrInvoiceNo removes duplicate invoice numbers in the same way,
                                // building a comma-separated invoiceNoInfo.
                                arrInvoiceNo.Add(dr["InvoiceNo"]);
                                if (invoiceNoInfo != "")
                                    invoiceNoInfo += ",";
                                invoiceNoInfo += GHelper.GetDBString(dr["InvoiceNo"]);
                            }
                        }
                        this.jobIDTmp = "";
                        foreach (object jobID in arrJobID)
                            this.jobIDTmp += (this.jobIDTmp == "" ? "'" : ",'") + EscapeSql(GHelper.GetDBString(jobID)) + "'";
                        if (this.jobIDTmp != "")
                            this.dsJob = DormeVan.WinMain.WebServicesLayer.GetJobByCondition(" WHERE JobID IN(" + this.jobIDTmp + ")");

                        // The currency must be set before the multi-bill branch, which reads it
                        // back as the target currency for conversion.
                        this.UCMoneyType.Value = strMoneyTypeID;

                        // With several bills the account amount cannot be edited. The invoice
                        // total is each bill's AccountAmount, converted by ExchangeMoney from that
                        // bill's currency into the invoice currency, then summed.
                        if (this.dsVAccount.Tables["VAccount"].Rows.Count > 1)
                        {
                            this.UNEAccountAmount.ReadOnly = true;
                            this.UCAccountMoneyType.Value = strMoneyTypeID;
                            decimal amount = new decimal(0);
                            string moneyTypeID = GHelper.GetDBString(this.UCMoneyType.Value);
                            foreach (DataRow dr in this.dsVAccount.Tables["VAccount"].Rows)
                            {
                                decimal accountAmount = GHelper.GetDBDecimal(dr["AccountAmount"]);
                                string accountMoneyTypeID = GHelper.GetDBString(dr["AccountMoneyTypeID"]);
                                amount += DormeVan.WinMain.Helper.ExchangeMoney(accountAmount, accountMoneyTypeID, moneyTypeID);
                            }
                            this.UNEAmount.Value = amount;
                        }
                        else
                        {
                            // With a single bill, the invoice takes that bill's currency, and the
                            // account amount is what has not yet been invoiced. For example, a
                            // bill of 1000 that already has invoices totalling 400 leaves 600.
                            this.UCAccountMoneyType.Value = this.dsVAccount.Tables["VAccount"].Rows[0]["AccountMoneyTypeID"];
                            
                            string accountID = GHelper.GetDBString(this.dsVAccount.Tables["VAccount"].Rows[0]["AccountID"]);
                            
                            // Finds the invoices already linked to this bill through
                            // TaxInvoiceAccount and sums their AccountAmount.
                            DataSet dsTaxInvoice = DormeVan.WinMain.WebServicesLayer.GetTaxInvoiceByCondition(string.Format(" WHERE TaxInvoiceID IN (SELECT TaxInvoiceID FROM TaxInvoiceAccount WHERE AccountID='{0}')", EscapeSql(accountID)));
                            decimal invoiceAmout = GHelper.GetDBDecimal(dsTaxInvoice.Tables["TaxInvoice"].Compute("Sum(AccountAmount)",""));
                            decimal accountVAmt = GHelper.GetDBDecimal(this.dsVAccount.Tables["VAccount"].Rows[0]["AccountAmount"]);
                            this.UNEAccountAmount.Value = (accountVAmt - invoiceAmout);

                            // SetIsPart sets isPart. When it is true, the display mode is forced
                            // to "Sum".
                            SetIsPart();
                            if (isPart)
                                this.UOSDisplayMode.Value = "Sum";

                            // For a single bill, the invoice currency and amount follow the bill's
                            // currency and its remaining uninvoiced amount.
                            this.UCMoneyType.Value = this.UCAccountMoneyType.Value;
                            this.UNEAmount.Value = this.UNEAccountAmount.Value;
                        }

                        decimal temAmt = Convert.ToDecimal(this.UNEAmount.Value);
                        string strTempMoneyTypeID = GHelper.GetDBString(this.UCMoneyType.Value);
                        // The lump sum is the currency symbol plus the amount in "N" format, which
                        // has group separators and two decimals, so 1234.5 prints as 1,234.50
                        // under an en-US culture. The capital total is the currency name plus
                        // Helper.ToUpper of the same amount.
                        this.UTELumpSum.Text = Helper.GetMoneyTypeSymbol(strTempMoneyTypeID) + " " + temAmt.ToString("N");
                        this.UTETotalInCapital.Text = Helper.GetMoneyTypeDefCN(strTempMoneyTypeID) + " " + Helper.ToUpper(temAmt);

                        // FillTaxContent runs only after the amount and currency texts above are
                        // set.
                        this.FillTaxContent();

                        // Shows a tip when isExchangeToRMB is set.
                        if (isExchangeToRMB)
                            this.ShowTips("注意：选择开票的帐单涉及多种币种！");
                    }
                }

                // View mode rebuilds the form from the saved invoice identified by id.
                if ("M" == this.mode)
                {
                    this.Name = "查看发票";
                    string id = this.id;
                    this.dsTaxInvoice = DormeVan.WinMain.WebServicesLayer.GetTaxInvoiceByTaxInvoiceID(id);
                    // The job balance rows are loaded so that the later save passes them back with
                    // the invoice.
                    this.dsTaxInvoiceJobBalance = WSLayer.GetTaxInvoiceJobBalanceByCondition(string.Format(" WHERE {0}='{1}'", "TaxInvoiceID", EscapeSql(id)));

                    // Rows[0] requires the invoice to exist; an unknown id throws here and is
                    // reported below.
                    DataRow drTaxInvoice = this.dsTaxInvoice.Tables["TaxInvoice"].Rows[0];
                    this.UNEAccountAmount.Value = GHelper.GetDBDecimal(drTaxInvoice["AccountAmount"]);

                    if (!isDoFor)
                    {
                        // Builds WHERE AccountID IN (SELECT AccountID FROM TaxInvoiceAccount WHERE
                        // TaxInvoiceID='<id>') to fetch the bills linked to this invoice.
                        string condition = string.Format("WHERE {0} IN (SELECT {0} FROM {1} WHERE {2}='{3}')", "AccountID", "TaxInvoiceAccount", "TaxInvoiceID", EscapeSql(id));
                        this.dsVAccount = DormeVan.WinMain.WebServicesLayer.GetVAccountByCondition(condition);
                        LoadUGVAccount();

                        // Rebuilds dsID from the linked bills, so a later save sends the same bill
                        // list as when the invoice was created.
                        this.dsID = new IDData();
                        foreach (DataRow dr in this.dsVAccount.Tables["VAccount"].Rows)
                        {
                            string accountID = GHelper.GetDBString(dr["AccountID"]);
                            DataRow drNew = this.dsID.Tables["ID"].NewRow();
                            this.dsID.Tables["ID"].Rows.Add(drNew);
                            drNew["ID"] = accountID;
                        }
                        // AcceptChanges marks the rebuilt ID rows as unchanged.
                        this.dsID.AcceptChanges();

                        SetIsPart();

                        // The stored display settings replace any defaults, including the "Sum"
                        // that a new invoice would get from isPart.
                        this.UOSDisplayMode.Value = GHelper.GetDBString(drTaxInvoice["DisplayMode"]);
                        this.UOSNoMode.Value = GHelper.GetDBString(drTaxInvoice["NoMode"]);
                        this.UCEDisplayUnitPrice.Checked = GHelper.GetDBBool(drTaxInvoice["IsDisplayUnitPrice"]);
                    }

                    this.UCCoagent.Value = drTaxInvoice["CoagentID"];
                    this.UCMoneyType.Value = drTaxInvoice["MoneyTypeID"];
                    this.UCTaxInvoiceStatus.Value = drTaxInvoice["TaxInvoiceStatusID"];
                    this.UNEAmount.Value = GHelper.GetDBDecimal(drTaxInvoice["Amount"]);
                    this.UCBranchBank.Value = drTaxInvoice["BranchBankID"];

                    this.UTETaxInvoiceNo.Text = GHelper.GetDBString(drTaxInvoice["TaxInvoiceNo"]);
                    this.UTEMemo.Text = GHelper.GetDBString(drTaxInvoice["Memo"]);

                    this.UCAccountMoneyType.Value = GHelper.GetDBString(drTaxInvoice["AccountMoneyTypeID"]);
                    this.UCEIsDisplayOriginal.Checked = GHelper.GetDBBool(drTaxInvoice["IsDisplayOriginal"]);
                    //IssuedDate
                    this.UDTEDateIssued.Value = GHelper.GetDBDateTime(drTaxInvoice["IssuedDate"]);

                    //jobIDInfo
                    this.jobIDInfo = GHelper.GetDBString(drTaxInvoice["JobIDInfo"]);
                    // Rebuilds the quoted job list from the stored JobIDInfo, so "J1,J2" becomes
                    // 'J1','J2', and reloads dsJob from it.
                    if (this.jobIDInfo != "")
                    {
                        string[] jobids = this.jobIDInfo.Split(',');
                        this.jobIDTmp = "";
                        foreach (string job in jobids)
                        {
                            if (this.jobIDTmp != "")
                                this.jobIDTmp += ",";
                            this.jobIDTmp += "'" + EscapeSql(job) + "'";
                        }
                        this.dsJob = DormeVan.WinMain.WebServicesLayer.GetJobByCondition(" WHERE JobID IN(" + this.jobIDTmp + ")");

                    }
                    //invoiceNoInfo
                    this.invoiceNoInfo = GHelper.GetDBString(drTaxInvoice["InvoiceNoInfo"]);

                    // The printed details come from the serialized dataset in FileContent. Only
                    // the first row of its File table is read, and when that table is absent the
                    // text boxes keep their current values.
                    DataSet dsFile = Helper.GetDBDataSet(drTaxInvoice["FileContent"]);
                    if (dsFile != null && dsFile.Tables.Contains("File"))
                    {
                        DataRow dr = dsFile.Tables["File"].Rows[0];
                        this.UCInvoiceHeader.Text = GHelper.GetDBString(dr["Payer"]);
                        this.UTEBankName.Text = GHelper.GetDBString(dr["Bank"]);
                        this.UTEBankAccount.Text = GHelper.GetDBString(dr["BankAccount"]);
                        this.UTEVessel.Text = GHelper.GetDBString(dr["Vessel"]);
                        this.UTELoadPort.Text = GHelper.GetDBString(dr["LoadPort"]);
                        this.UTEDisPort.Text = GHelper.GetDBString(dr["DisPort"]);
                        this.UTEOrigin.Text = GHelper.GetDBString(dr["Origin"]);
                        this.UTEDateArrival.Text = GHelper.GetDBString(dr["DateArrival"]);
                        this.UTEDestination.Text = GHelper.GetDBString(dr["Destination"]);

                        this.UTEFeeAmount.Text = GHelper.GetDBString(dr["FeeAmount"]);
                        this.UTEFeeDetail.Text = GHelper.GetDBString(dr["FeeDetail"]);
                        this.UTEFeeJobID.Text = GHelper.GetDBString(dr["FeeJobID"]);
                        this.UTEFeeMemo.Text = GHelper.GetDBString(dr["FeeMemo"]);
                        this.UTETotalInCapital.Text = GHelper.GetDBString(dr["TotalInCapital"]);
                        this.UTELumpSum.Text = GHelper.GetDBString(dr["LumpSum"]);
                        this.UTEAddress.Text = GHelper.GetDBString(dr["Address"]);
                        this.UTEBusinessLicenseNo.Text = GHelper.GetDBString(dr["BusinessLicenseNo"]);
                        this.UTEBusinessSeal.Text = GHelper.GetDBString(dr["BusinessSeal"]);
                        this.UTECheckedBY.Text = GHelper.GetDBString(dr["CheckedBY"]);
                        this.UTEIssuedBy.Text = GHelper.GetDBString(dr["IssuedBy"]);
                        this.UTETaxRegistryNo.Text = GHelper.GetDBString(dr["TaxRegistryNo"]);
                        this.UTETel.Text = GHelper.GetDBString(dr["Tel"]);

                        // blNoInfo is restored from the saved file rather than recomputed from the
                        // jobs.
                        this.blNoInfo = GHelper.GetDBString(dr["BLNoInfo"]);

                    }

                    // A voided invoice can be viewed but not saved again.
                    if (GHelper.GetDBString(this.UCTaxInvoiceStatus.Value) == "Disabled")
                    {
                        this.UBSave.Enabled = false;
                        this.ShowTips("提醒：该税票已作废！");
                    }
                }

                if (!isDoFor)
                {
                    // The JobBalance display mode allows the unit-price option; every other mode
                    // allows the show-original option instead.
                    if (GHelper.GetDBString(this.UOSDisplayMode.Value) == "JobBalance")
                    {
                        this.UCEIsDisplayOriginal.Enabled = false;
                        this.UCEDisplayUnitPrice.Enabled = true;
                    }
                    else
                    {
                        this.UCEIsDisplayOriginal.Enabled = true;
                        this.UCEDisplayUnitPrice.Enabled = false;
                    }

                    // Shows a tip about split invoices only when the bills are split and the
                    // invoice is not voided.
                    if(isPart && GHelper.GetDBString(this.UCTaxInvoiceStatus.Value) != "Disabled")
                        this.ShowTips("提醒：涉及的帐单拆开了税票！");
                }


            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }

        }

        /// <summary>
        /// Binds the grid to the default view of the VAccount table, so dsVAccount must already be
        /// loaded.
        /// </summary>
        private void LoadUGVAccount()
        {
            try
            {
                //UGVAccount
                this.UGVAccount.DataSource = this.dsVAccount.Tables["VAccount"].DefaultView;
                this.UGVAccount.DataBind();

            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }

        }




        /// <summary>
        /// Handles three cases: voiding an existing invoice, rejecting a void on a new one, or a
        /// normal save. A normal save checks the tax invoice number and payer, copies the form into
        /// the invoice row and saves it together with the job balances and bill IDs.
        /// </summary>
        public override void UBSave_Click(object sender, EventArgs e)
        {
            try
            {
                //TaxInvoiceStatus
                if (GHelper.GetDBString(this.UCTaxInvoiceStatus.Value) == "Disabled")
                {
                    // Only an existing invoice can be voided. After confirmation,
                    // DisableTaxInvoice is called with its id and the form closes on success. The
                    // method returns in every case, so no other field is saved.
                    if (mode == "M")//only modify can
                    {
                        if (DialogResult.Yes == DormeVan.WinMain.Helper.MsgConfirm("确定要作废该税票吗？"))
                            if (DormeVan.WinMain.WebServicesLayer.DisableTaxInvoice(this.id))
                            {
                                DormeVan.WinMain.Helper.MsgInformation("保存成功！");
                                this.Close();
                            }
                            else
                                DormeVan.WinMain.Helper.MsgError("保存失败!");
                        return;
                    }
                    else if (mode == "N")
                    {
                        // A new invoice cannot be voided, so the status is reset to Normal and
                        // nothing is saved.
                        DormeVan.WinMain.Helper.MsgInformation("新增的税票不能作废！");
                        this.UCTaxInvoiceStatus.Value = "Normal";
                        return;
                    }
                }

                // Stops when Helper.IsEmpty reports that the tax invoice number box is empty.
                if (Helper.IsEmpty(this.UTETaxInvoiceNo, Helper.GetResString("请输入税票号码")))
                    return;

                if (this.UCInvoiceHeader.Text == "")
                {
                    DormeVan.WinMain.Helper.MsgInformation("请输入付款单位");
                    return;
                }

                DataRow drTaxInvoice = null;
                if (mode == "N")
                {
                    // A new save always starts from a fresh TaxInvoiceData with one row. It is
                    // typed "Normal" or "DoFor" by isDoFor and stamped with the creator and the
                    // current system time.
                    this.dsTaxInvoice = new TaxInvoiceData();
                    drTaxInvoice = this.dsTaxInvoice.Tables["TaxInvoice"].NewRow();
                    this.dsTaxInvoice.Tables["TaxInvoice"].Rows.Add(drTaxInvoice);
                    if (!this.isDoFor)
                        drTaxInvoice["TaxInvoiceTypeID"] = "Normal";
                    else
                        drTaxInvoice["TaxInvoiceTypeID"] = "DoFor";
                    drTaxInvoice["Creator"] = frmMain.operatorID;
                    drTaxInvoice["CreateTime"] = DormeVan.WinMain.Helper.GetSysTime();
                }
                else
                    drTaxInvoice = this.dsTaxInvoice.Tables["TaxInvoice"].Rows[0];

                
                // The fields below overwrite the row in both modes, so edits to an existing
                // invoice replace the stored values.
                drTaxInvoice["DisplayMode"] = this.UOSDisplayMode.Value;
                drTaxInvoice["NoMode"] = this.UOSNoMode.Value;
                drTaxInvoice["IsDisplayUnitPrice"] = this.UCEDisplayUnitPrice.Checked;

                drTaxInvoice["CoagentID"] = this.UCCoagent.Value;
                drTaxInvoice["MoneyTypeID"] = this.UCMoneyType.Value;
                drTaxInvoice["Amount"] = this.UNEAmount.Value;

                drTaxInvoice["JobIDInfo"] = this.jobIDInfo;
                drTaxInvoice["InvoiceNoInfo"] = this.invoiceNoInfo;

                drTaxInvoice["IssuedDate"] = GHelper.GetDBDateTime(this.UDTEDateIssued.Value);
                drTaxInvoice["TaxInvoiceNo"] = this.UTETaxInvoiceNo.Text;

                drTaxInvoice["Payer"] = this.UCInvoiceHeader.Text;

                drTaxInvoice["BranchBankID"] = this.UCBranchBank.Value;

                // BuildFileData fills dsFile. Its serialized form is stored in FileContent, which
                // SetDefaultValue reads back through GetDBDataSet in view mode.
                this.BuildFileData();
                drTaxInvoice["FileContent"]=DormeVan.WinMain.Helper.SerializeDataSet(this.dsFile);
                
                
                drTaxInvoice["BranchID"] = frmMain.branchID; 
                drTaxInvoice["TaxInvoiceStatusID"] = this.UCTaxInvoiceStatus.Value;
                drTaxInvoice["Memo"] = this.UTEMemo.Text;
                drTaxInvoice["AccountAmount"] = this.UNEAccountAmount.Value;
                drTaxInvoice["AccountMoneyTypeID"] = this.UCAccountMoneyType.Value;
                drTaxInvoice["IsDisplayOriginal"] = this.UCEIsDisplayOriginal.Checked;

                // An empty ID set is sent when none was loaded, as when a DoFor invoice is
                // created.
                if (this.dsID == null)
                    this.dsID = new IDData();

                // The datasets are passed by ref, so the saved versions come back. After a new
                // save the generated TaxInvoiceID is read from them and the form switches to mode
                // "M", so a later save updates that invoice instead of creating another.
                if (DormeVan.WinMain.WebServicesLayer.SaveTaxInvoice(ref this.dsTaxInvoice,ref this.dsTaxInvoiceJobBalance,this.dsID))
                {
                    DormeVan.WinMain.Helper.MsgInformation("Message.Save.OK");
                    if (mode == "N")
                    {
                        this.mode = "M";
                        this.id = GHelper.GetDBString(this.dsTaxInvoice.Tables["TaxInvoice"].Rows[0]["TaxInvoiceID"]); 
                        this.UBCancelIsTaxInvoice.Enabled = false;
                    }

                }
                else
                {
                    // On a failed save the form closes after the error message.
                    DormeVan.WinMain.Helper.MsgError("Message.Save.Error");
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Reports the error with the operator ID, then rethrows it to the event's caller.
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }

        }

    }
}
