/*
 * Builds accounting voucher lines from two sources. Each settled job charge becomes a debit and a
 * matching credit. Each bank fund record posts the bank movement, the charges it settles, any
 * prepayment and bank commission, and books any remaining difference to a gain or loss subject.
 * Both methods share the form's num and entryID counters, so voucher numbers and entry positions
 * carry over between calls and rows, and every line goes through NewVoucherRecord into the table
 * in dsVoucher. ProcessFund reads that table back to balance each voucher and then refreshes the
 * grid with LoadUGVoucher, while ProcessVAccount leaves the display to its caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Excel;
using Infragistics.Shared;

using DormeVan.Common;
using DormeVan.WinMain;

namespace DormeVan.WinFinance
{
    public partial class frmVoucher : frmBase
    {
        #region Voucher overrid

        #region ProcessVAccount
        /// <summary>
        /// Turns each charge row into a two-line entry, a debit and a credit of the same converted
        /// amount, so every voucher it builds balances by construction. Only rows whose direction
        /// is "Income" or "Payout" produce lines.
        /// </summary>
        void ProcessVAccount(DataSet vaccountData)
        {
            try
            {
                // Runs before the view is built, so the view sees the dataset as this call leaves
                // it.
                MergeDispartedAccount(ref vaccountData);
                DataView dvVAccount = new DataView();
                dvVAccount.Table = vaccountData.Tables["VAccount"];
                // Sorting by JobID puts all charges of one job next to each other, which the
                // job-change test below relies on to give each job a single voucher number.
                dvVAccount.Sort = "JobID";
                string itemJobID = string.Empty;
                // Only the entry counter is reset here; num is not, so voucher numbers continue
                // from the last one used, including numbers used by ProcessFund.
                entryID = 0;
                int i = 0;
                foreach (DataRowView drvVAccount in dvVAccount)
                {
                    string jobID = GHelper.GetDBString(drvVAccount["JobID"]);
                    i++;

                    // With the build-one option off, each job gets its own voucher: a new JobID
                    // advances num and restarts the entry at 0, and a repeated JobID continues
                    // after the previous row's credit line. Example: job A with two rows gives
                    // entries 0,1 and 2,3 on voucher n; job B then gives entries 0,1 on voucher
                    // n+1.
                    if (!UCEBuildOne.Checked)
                    {
                        if (jobID != itemJobID)
                        {
                            itemJobID = jobID;
                            num++;
                            entryID = 0;
                        }
                        else entryID++;
                    }
                    else
                    {
                        // With the build-one option on, num is never advanced here, so all rows go
                        // onto the current voucher number and entries run on: 0,1 for the first
                        // row, 2,3 for the second, and so on.
                        if (i == 1) entryID = 0;
                        else entryID++;
                    }					

                    string direction = GHelper.GetDBString(drvVAccount["BalanceDirectionID"]);
                    string coagentID = GHelper.GetDBString(drvVAccount["CoagentID"]);
                    string moneyTypeID = GHelper.GetDBString(drvVAccount["AccountMoneyTypeID"]);
                    string branchID = GHelper.GetDBString(drvVAccount["BranchID"]);
                    string salesID = GHelper.GetDBString(drvVAccount["SalesID"]);
                    DateTime settleDate = GHelper.GetDBDateTime(drvVAccount["SettleFlagDate"]);
                    // The rate is looked up per row for the row's own currency on its settlement
                    // date, so rows in the same job can carry different currencies and rates.
                    decimal currencySet = Helper.GetExchangeRateToRMB(moneyTypeID, settleDate);
                    decimal fee = GHelper.GetDBDecimal(drvVAccount["AccountAmount"]);
                    // The converted amount is rounded once and used for both the debit and the
                    // credit, so the pair balances exactly. Example: 100.00 at a rate of 6.8275
                    // gives 682.75 on each side.
                    decimal money = GHelper.Round(fee * currencySet, 2);
                    string currencyType = Helper.GetMoneyTypeFSID(moneyTypeID);

                    // Receivable: debit the income debit subject and credit the income credit
                    // subject. The partner label, code and short name sit in the first tag slot
                    // only on the debit side; department and salesperson are tagged on both lines.
                    if (direction == "Income")
                    {//应收单位
                        NewVoucherRecord(settleDate, SettingGroupCodeAccount, num, entryID, jobID,
                             SettingIncomeDebitSubjectNo, currencyType, currencySet, "D", fee, money, 0M,
                             drvVAccount["JobID"], "往来单位", Helper.GetCoagentFSID(coagentID), Helper.GetCoagentShort(coagentID),
                             "往来单位", Helper.GetCoagentFSID(coagentID), Helper.GetCoagentShort(coagentID),
                             "部门", Helper.GetBranchFSID(branchID), Helper.GetBranchShort(branchID),
                             "职员", Helper.GetOperatorFSID(salesID), Helper.GetOperatorName(salesID));

                        // The credit takes the next entry number, and the next row's own increment
                        // then moves past it.
                        entryID++;
                        NewVoucherRecord(settleDate, SettingGroupCodeAccount, num, entryID, jobID,
                             SettingIncomeCreditSubjectNo, currencyType, currencySet, "C", fee, 0M, money, jobID, DBNull.Value, DBNull.Value, DBNull.Value,
                             "往来单位", Helper.GetCoagentFSID(coagentID), Helper.GetCoagentShort(coagentID),
                             "部门", Helper.GetBranchFSID(branchID), Helper.GetBranchShort(branchID),
                             "职员", Helper.GetOperatorFSID(salesID), Helper.GetOperatorName(salesID));
                    }
                    // Payable: debit the payment debit subject and credit the payment credit
                    // subject. This mirrors the receivable pair, but the first partner tag is on
                    // the credit side instead of the debit.
                    if (direction == "Payout")
                    {//应付单位
                        NewVoucherRecord(settleDate, SettingGroupCodeAccount, num, entryID, jobID,
                             SettingPaymentDebitSubjectNo, currencyType, currencySet, "D", fee, money, 0M, jobID, DBNull.Value, DBNull.Value, DBNull.Value,
                             "往来单位", Helper.GetCoagentFSID(coagentID), Helper.GetCoagentShort(coagentID),
                             "部门", Helper.GetBranchFSID(branchID), Helper.GetBranchShort(branchID),
                             "职员", Helper.GetOperatorFSID(salesID), Helper.GetOperatorName(salesID));

                        entryID++;
                        NewVoucherRecord(settleDate, SettingGroupCodeAccount, num, entryID, jobID,
                            SettingPaymentCreditSubjectNo, currencyType, currencySet, "C", fee, 0M, money, jobID,
                            "往来单位", Helper.GetCoagentFSID(coagentID), Helper.GetCoagentShort(coagentID),
                            "往来单位", Helper.GetCoagentFSID(coagentID), Helper.GetCoagentShort(coagentID),
                            "部门", Helper.GetBranchFSID(branchID), Helper.GetBranchShort(branchID),
                            "职员", Helper.GetOperatorFSID(salesID), Helper.GetOperatorName(salesID));
                    }
                }
            }
            catch(Exception ex)
            {
                // The operator ID is sent with the full exception text, then the exception is
                // passed on to the caller.
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
                throw ex;
            }

        }
        #endregion

        #region ProcessFund
        /// <summary>
        /// Posts one voucher per fund record, or per distinct typed voucher number when manual
        /// numbering is on. The bank line comes first, then one line for each charge the fund
        /// settles, then prepayment and commission lines, and finally a balancing line for any
        /// remaining debit/credit difference.
        /// </summary>
        void ProcessFund(DataSet fundData)
        {
            try
            {
                DataView dvFund = new DataView();
                dvFund.Table = fundData.Tables["Fund"];
                // Sorting by voucher number keeps funds that share a typed number adjacent, which
                // the entry-reset test below depends on; fund date orders them within that number.
                dvFund.Sort = "VoucherNumber,FundDate";
                string tempVoucherNumber = "";		//记录上一个凭证号
                foreach (DataRowView drvFund in dvFund)
                {
                    string voucherNumberNo;		//凭证号，拆分为"凭证字-凭证编号*"的形式

                    // num advances for every fund, even when the typed voucher number is used
                    // instead, so later automatic numbers still move on.
                    num++;
                    string fundID = Convert.ToString(drvFund["FundID"]);
                    string coagentID = Convert.ToString(drvFund["CoagentID"]);
                    string direction = Convert.ToString(drvFund["BalanceDirectionID"]);
                    string moneyTypeID = Convert.ToString(drvFund["FundMoneyTypeID"]);
                    decimal fundFee = Convert.ToDecimal(drvFund["FundAmount"]);
                    decimal fundCommision = GHelper.GetDBDecimal(drvFund["BankCommision"]);
                    string branchBankID = Convert.ToString(drvFund["BranchBankID"]);
                    DateTime settleDate = Convert.ToDateTime(drvFund["FundDate"]);
                    string commisionBankID = Convert.ToString(drvFund["CommisionBankID"]);
                    string commisionMoneyType = Convert.ToString(drvFund["CommisionMoneyTypeID"]);
                    bool fundIsInternal = false;		//是否内部往来		
                    int fundVoucherNO = 0;	//凭证编号

                    // Manual numbering takes the part after the first hyphen, or the whole string
                    // if there is none. Its leading digits become the voucher number, and a "*"
                    // right after them marks an internal voucher posted under the "内" group code.
                    // Example: "X-12*A" gives "12*A", two digits, voucher 12, internal.
                    if (UCEIsUseVoucherNoInput.Checked)
                    {
                        try
                        {
                            voucherNumberNo = Convert.ToString(drvFund["VoucherNumber"]);

                            //去除凭证字
                            voucherNumberNo = voucherNumberNo.Substring(voucherNumberNo.IndexOf("-") + 1);

                            //取出凭证编号中的数字部分
                            CharEnumerator iterator = voucherNumberNo.GetEnumerator();
                            // Counts only the unbroken run of digits at the start; anything after
                            // the first non-digit is ignored apart from the asterisk check.
                            int numLength = 0;
                            while (iterator.MoveNext())
                            {
                                //判断是否是数字
                                if (char.IsDigit(iterator.Current))
                                    numLength++;
                                else
                                    break;
                            }

                            string strFundVNumber = voucherNumberNo.Substring(0, numLength);
                            //判断是否是内部往来
                            if (voucherNumberNo.Length > numLength)
                            {
                                string asterisk = voucherNumberNo.Substring(numLength, 1);
                                if (asterisk == "*")
                                    fundIsInternal = true;

                            }
                            // With no leading digits the string is empty and the conversion
                            // throws, which lands in the catch below.
                            fundVoucherNO = Convert.ToInt32(strFundVNumber);

                            //提取参数判别是否同一张凭证号							
                            string voucherNumber = Convert.ToString(drvFund["VoucherNumber"]);
                            // A change of typed number restarts the entry counter; funds with the
                            // same number keep adding entries to the one voucher.
                            if (tempVoucherNumber == "" || tempVoucherNumber != voucherNumber)
                                entryID = -1;

                            tempVoucherNumber = voucherNumber;
                        }
                        catch (Exception exNumber)
                        {
                            // The return leaves the whole method, so later funds are not processed
                            // and LoadUGVoucher is not called. Lines already added for earlier
                            // funds stay in the table.
                            Helper.MsgError("录入的凭证号有误！" + exNumber.Message);
                            return;
                        }
                    }
                    else
                    {
                        // Automatic numbering gives each fund its own voucher numbered by num,
                        // with entries starting from 0 after the increment below.
                        fundVoucherNO = num;
                        entryID = -1;
                    }
                    //凭证摘要
                    string voucherMemo = "";
                    // Memo used on every line of this voucher: a receipt or payment prefix, the
                    // partner's short name, a freight label and the fund ID.
                    if (direction == "Income")
                        voucherMemo = "收 " + Helper.GetCoagentShort(coagentID) + " 运费 " + fundID;
                    else
                        voucherMemo = "支 " + Helper.GetCoagentShort(coagentID) + " 运费 " + fundID;
                    string currencyType = Helper.GetMoneyTypeFSID(moneyTypeID);
                    decimal currencySet = Helper.GetExchangeRateToRMB(moneyTypeID, settleDate);
                    // The bank side: a receipt debits the receiving bank's subject and a payment
                    // credits it, both in the fund's currency.
                    if (direction == "Income")
                    {
                        entryID++;

                        decimal bankAmount = 0;
                        // When the commission was taken by the same bank that received the money,
                        // the bank is debited with the net amount and the commission is debited
                        // separately further down. Example: 1000 received with 15 commission gives
                        // a bank debit of 985.
                        if (fundCommision != 0 && branchBankID == commisionBankID)
                            bankAmount = fundFee - fundCommision;
                        else
                            bankAmount = fundFee;

                        NewVoucherRecord(settleDate, fundIsInternal ? "内" : SettingGroupCodeFundIncome,
                             fundVoucherNO, entryID, voucherMemo, Helper.GetBranchBankFSID(branchBankID), currencyType,
                             currencySet, "D", bankAmount, GHelper.Round(bankAmount * currencySet, 2), 0M,
                             DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value,
                             DBNull.Value, DBNull.Value, DBNull.Value,
                             DBNull.Value, DBNull.Value, DBNull.Value,
                             DBNull.Value, DBNull.Value, DBNull.Value);

                    }
                    else
                    {
                        entryID++;
                        // Payments always credit the bank with the gross fund amount; any
                        // commission is handled by its own pair of lines below.
                        NewVoucherRecord(settleDate, fundIsInternal ? "内" : SettingGroupCodeFundPayment, fundVoucherNO, entryID, voucherMemo, Helper.GetBranchBankFSID(branchBankID), currencyType, currencySet, "C", fundFee, 0M, GHelper.Round(fundFee * currencySet, 2), DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
                    }

                    //得到VAccount数据
                    string wherestr = string.Format("WHERE {0}='{1}'", "FundID", fundID.Replace("'", "''"));
                    // Loads the charge rows settled by this fund; single quotes in the ID are
                    // doubled so the value stays inside the quoted SQL literal.
                    DataSet vAccountData = WebServicesLayer.GetVAccountByCondition(wherestr);
                    // Each settled charge is posted in its own currency at its own rate on the
                    // fund date, so a fund in one currency can clear charges in another. Any gap
                    // this leaves in the converted totals is absorbed by the balancing step.
                    foreach (DataRow drVAccount in vAccountData.Tables["VAccount"].Rows)
                    {
                        decimal orgFee = GHelper.GetDBDecimal(drVAccount["AccountAmount"]);
                        string orgCurrencyType = GHelper.GetDBString(drVAccount["AccountMoneyTypeID"]);
                        string VAccountDirection = GHelper.GetDBString(drVAccount["BalanceDirectionID"]);
                        string orgJobID = GHelper.GetDBString(drVAccount["JobID"]);
                        string orgSalesID = GHelper.GetDBString(drVAccount["SalesID"]);
                        string orgBranch = GHelper.GetDBString(drVAccount["BranchID"]);
                        string orgCurrency = Helper.GetMoneyTypeFSID(orgCurrencyType);
                        decimal orgCurrencySet = Helper.GetExchangeRateToRMB(orgCurrencyType, settleDate);

                        //利用这些变量构造凭证
                        if (VAccountDirection == "Income")
                        {
                            entryID++;
                            // Settled receivable: credit the fund income credit subject. The
                            // partner tags use the fund's partner, while department and
                            // salesperson come from the charge row.
                            NewVoucherRecord(settleDate, fundIsInternal ? "内" : SettingGroupCodeFundIncome, fundVoucherNO, entryID,
                                voucherMemo, SettingFundIncomeCreditSubjectNo, orgCurrency, orgCurrencySet, "C", orgFee,
                                0M, GHelper.Round(orgFee * orgCurrencySet, 2), orgJobID, "往来单位", Helper.GetCoagentFSID(coagentID), Helper.GetCoagentShort(coagentID),
                                "往来单位", Helper.GetCoagentFSID(coagentID), Helper.GetCoagentShort(coagentID),
                                "部门", Helper.GetBranchFSID(orgBranch), Helper.GetBranchShort(orgBranch),
                            "职员", Helper.GetOperatorFSID(orgSalesID), Helper.GetOperatorName(orgSalesID));
                        }
                        else if (VAccountDirection == "Payout")
                        {
                            entryID++;
                            // Settled payable: debit the fund payment debit subject, tagged the
                            // same way as the receivable case.
                            NewVoucherRecord(settleDate, fundIsInternal ? "内" : SettingGroupCodeFundPayment, fundVoucherNO,
                                entryID, voucherMemo, SettingFundPaymentDebitSubjectNo, orgCurrency, orgCurrencySet, "D", orgFee,
                                GHelper.Round(orgFee * orgCurrencySet, 2), 0M, orgJobID, "往来单位", Helper.GetCoagentFSID(coagentID), Helper.GetCoagentShort(coagentID),
                                                "往来单位", Helper.GetCoagentFSID(coagentID), Helper.GetCoagentShort(coagentID),
                                                "部门", Helper.GetBranchFSID(orgBranch), Helper.GetBranchShort(orgBranch),
                                                "职员", Helper.GetOperatorFSID(orgSalesID), Helper.GetOperatorName(orgSalesID));
                        }
                    }

                    // Prepayment lines are posted only for receipts. A negative amount is debited
                    // to the prepay subject and a positive one is credited, both by absolute value
                    // in the fund's currency and rate.
                    if (direction == "Income" && GHelper.GetDBDecimal(drvFund["PrePayAmount"]) != 0)
                    {
                        decimal prepayAmount = GHelper.GetDBDecimal(drvFund["PrePayAmount"]);
                        if (prepayAmount < 0)
                        {
                            entryID++;
                            NewVoucherRecord(settleDate, fundIsInternal ? "内" : SettingGroupCodeFundIncome, fundVoucherNO,
                                entryID, voucherMemo, SettingPrepaySubjectNo, currencyType, currencySet, "D", Math.Abs(prepayAmount),
                                GHelper.Round(Math.Abs(prepayAmount) * currencySet, 2), 0M, DBNull.Value, "往来单位", Helper.GetCoagentFSID(coagentID), Helper.GetCoagentShort(coagentID), DBNull.Value,
                                DBNull.Value, DBNull.Value,
                                DBNull.Value, DBNull.Value, DBNull.Value,
                                DBNull.Value, DBNull.Value, DBNull.Value);
                        }
                        else
                        {
                            entryID++;
                            NewVoucherRecord(settleDate, fundIsInternal ? "内" : SettingGroupCodeFundIncome, fundVoucherNO,
                                entryID, voucherMemo, SettingPrepaySubjectNo, currencyType, currencySet, "C", Math.Abs(prepayAmount),
                                0M, GHelper.Round(Math.Abs(prepayAmount) * currencySet, 2), DBNull.Value, "往来单位", Helper.GetCoagentFSID(coagentID), Helper.GetCoagentShort(coagentID), DBNull.Value,
                                DBNull.Value, DBNull.Value,
                                DBNull.Value, DBNull.Value, DBNull.Value,
                                DBNull.Value, DBNull.Value, DBNull.Value);
                        }
                    }

                    // Commission is posted in its own currency at its own rate on the fund date.
                    if (fundCommision != 0)
                    {
                        // For a receipt netted at the same bank, only the commission debit is
                        // needed, because the bank line above already left it out. Example: bank
                        // debit 985 plus commission debit 15 matches charges credited at 1000.
                        if (direction == "Income" && branchBankID == commisionBankID)
                        {
                            entryID++;
                            NewVoucherRecord(settleDate, fundIsInternal ? "内" : SettingGroupCodeFundIncome, fundVoucherNO, entryID, voucherMemo,
                                SettingBankCommisionSubjectNo, Helper.GetMoneyTypeFSID(commisionMoneyType), Helper.GetExchangeRateToRMB(commisionMoneyType, settleDate), "D", fundCommision,
                                GHelper.Round(fundCommision * Helper.GetExchangeRateToRMB(commisionMoneyType, settleDate), 2), 0M, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value,
                                DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
                        }
                        else
                        {
                            // In any other case (payments, or a commission charged by a different
                            // bank), debit commission and credit the charging bank's subject with the
                            // same amount, a pair that balances by itself.
                            entryID++;
                            NewVoucherRecord(settleDate, fundIsInternal ? "内" : (direction == "Income" ? SettingGroupCodeFundIncome : SettingGroupCodeFundPayment), fundVoucherNO, entryID, voucherMemo,
                                SettingBankCommisionSubjectNo, Helper.GetMoneyTypeFSID(commisionMoneyType), Helper.GetExchangeRateToRMB(commisionMoneyType, settleDate), "D", fundCommision,
                                GHelper.Round(fundCommision * Helper.GetExchangeRateToRMB(commisionMoneyType, settleDate), 2), 0M, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value,
                                DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);

                            entryID++;
                            NewVoucherRecord(settleDate, fundIsInternal ? "内" : (direction == "Income" ? SettingGroupCodeFundIncome : SettingGroupCodeFundPayment), fundVoucherNO, entryID, voucherMemo,
                                Helper.GetBranchBankFSID(commisionBankID), Helper.GetMoneyTypeFSID(commisionMoneyType), Helper.GetExchangeRateToRMB(commisionMoneyType, settleDate), "C", fundCommision,
                                0M, GHelper.Round(fundCommision * Helper.GetExchangeRateToRMB(commisionMoneyType, settleDate), 2), DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value,
                                DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
                        }
                    }

                    //平衡和差错处理
                    decimal balancemoney = 0;

                    // Sums every line already in the table with this voucher number. When several
                    // funds share a typed number, the check covers all of them together, not only
                    // this fund.
                    DataRow[] vouchers = dsVoucher.Tables[0].Select("FNum='" + fundVoucherNO + "'");
                    foreach (DataRow dr in vouchers)
                    {
                        balancemoney += GHelper.GetDBDecimal(dr["FDebit"]);
                        balancemoney -= GHelper.GetDBDecimal(dr["FCredit"]);
                    }

                    // A nonzero result can come from rounding each line separately or from charges
                    // converted at rates that differ from the fund's. It is booked in RMB at rate
                    // 1, so the converted amount equals the difference.
                    if (balancemoney != 0)
                    {
                        // The second else belongs to the direction test, not the sign test,
                        // because the inner if already has its own else; receipts and payments
                        // each pick a subject by sign.
                        if (direction == "Income")
                            if (balancemoney > 0)
                            {
                                entryID++;
                                // Receipt with debits ahead: credit the income-more subject.
                                // Example: debits 6830.00 and credits 6829.99 give 0.01 credited
                                // here.
                                NewVoucherRecord(settleDate, fundIsInternal ? "内" : SettingGroupCodeFundIncome,
                                    fundVoucherNO, entryID, voucherMemo, SettingIncomeMoreSubjectNo, "RMB", 1.000M, "C",
                                    Math.Abs(balancemoney), 0M, Math.Abs(balancemoney), DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value,
                                    DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
                            }
                            else
                            {
                                entryID++;
                                // Receipt with credits ahead: debit the income-less subject by the
                                // shortfall.
                                NewVoucherRecord(settleDate, fundIsInternal ? "内" : SettingGroupCodeFundIncome, fundVoucherNO,
                                    entryID, voucherMemo, SettingIncomeLessSubjectNo, "RMB", 1.000M, "D", Math.Abs(balancemoney),
                                    Math.Abs(balancemoney), 0M, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value,
                                    DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
                            }
                        else
                            if (balancemoney < 0)
                            {
                                entryID++;
                                // Payment with credits ahead: debit the pay-more subject by the
                                // difference.
                                NewVoucherRecord(settleDate, fundIsInternal ? "内" : SettingGroupCodeFundPayment, fundVoucherNO, entryID, voucherMemo, SettingPayMoreSubjectNo, "RMB", 1.000M, "D", Math.Abs(balancemoney), Math.Abs(balancemoney), 0M, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
                            }
                            else
                            {
                                entryID++;
                                // Payment with debits ahead: credit the pay-less subject by the
                                // difference.
                                NewVoucherRecord(settleDate, fundIsInternal ? "内" : SettingGroupCodeFundPayment, fundVoucherNO, entryID, voucherMemo, SettingPayLessSubjectNo, "RMB", 1.000M, "C", Math.Abs(balancemoney), 0M, Math.Abs(balancemoney), DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
                            }
                    }
                }

                //显示凭证明细
                LoadUGVoucher();
            }
            catch (Exception ex)
            {
                // Same reporting as ProcessVAccount: the operator ID and exception text go to the
                // web service before the exception is rethrown.
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
                throw ex;
            }
        }
        #endregion
        #endregion
    }
}
