/*
 * Event handlers that keep a tax invoice's amount, currency and display options in step, and
 * rebuild its content through FillTaxContent after each change. Each handler does nothing while
 * isLoading is set, and most also skip while isDoFor is set. A change to the account amount copies
 * its currency and value into UCMoneyType and UNEAmount, which may raise their own handlers. The
 * fee detail dialog exchanges the job balance and account datasets with the form, and totals the
 * chosen balances into the account amount.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Excel;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using LHHComLib;

using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using DormeVan.WinMain;
using DormeVan.Common;
namespace DormeVan.WinFinance {
    public partial class frmTaxInvoiceMng : DormeVan.WinMain.frmBasePrint {
        // 修改科目左右金额同币种
        private void UNEAccountAmount_ValueChanged(object sender, EventArgs e) {
            if (!isLoading) {
                // 判断是否拆税票 将左右金额同币种
                SetIsPart();
                // SetIsPart decides isPart. A split invoice forces the "Sum" display mode and
                // shows a warning unless the status is "Disabled".
                if (isPart) {
                    UOSDisplayMode.Value = "Sum";
                    if (GHelper.GetDBString(UCTaxInvoiceStatus.Value) != "Disabled")
                        ShowTips("提醒：涉及的帐单拆开了税票！");
                }
                UCMoneyType.Value = UCAccountMoneyType.Value;
                UNEAmount.Value = UNEAccountAmount.Value;
                FillTaxContent();
            }
        }

        private void UCMoneyType_ValueChanged(object sender, EventArgs e) {
            if (!isLoading && !isDoFor) {
                // A split invoice converts only the account amount into the chosen currency.
                if (isPart) {
                    UNEAmount.Value = Helper.ExchangeMoney(
                        GHelper.GetDBDecimal(UNEAccountAmount.Value),
                        GHelper.GetDBString(UCAccountMoneyType.Value),
                        GHelper.GetDBString(UCMoneyType.Value));
                }
                else {
                    decimal amount = 0;
                    string newMoneyType;
                    decimal curAmount;
                    string curMoneyType;
                    // Each VAccount row is converted from its own currency into the chosen one and
                    // the results are added, so an empty table gives 0. Example: rows of 100 and
                    // 50 in a currency worth 2 of the target give 300.
                    foreach (DataRow dr in dsVAccount.Tables["VAccount"].Rows) {
                        newMoneyType = GHelper.GetDBString(UCMoneyType.Value);
                        curAmount = GHelper.GetDBDecimal(dr["AccountAmount"]);
                        curMoneyType = GHelper.GetDBString(dr["AccountMoneyTypeID"]);
                        amount += Helper.ExchangeMoney(curAmount, curMoneyType, newMoneyType);
                    }
                    UNEAmount.Value = amount;
                }

                FillTaxContent();
            }
        }

        private void UNEAmount_ValueChanged(object sender, EventArgs e) {
            if (!isLoading) {
                decimal amount = Convert.ToDecimal(UNEAmount.Value);
                string currency = GHelper.GetDBString(UCMoneyType.Value);
                // The summary labels are refreshed even when isDoFor is set. The total is shown in
                // words through Helper.ToUpper.
                UTELumpSum.Text = Helper.GetMoneyTypeSymbol(currency) + " " + amount.ToString("N");
                UTETotalInCapital.Text = Helper.GetMoneyTypeDefCN(currency) + " " + Helper.ToUpper(amount);
                if (!isDoFor)
                    FillTaxContent();
            }
        }

        private void UOSDisplayMode_ValueChanged(object sender, EventArgs e) {
            if (!isLoading && !isDoFor) {
                FillTaxContent();
                // JobBalance mode turns off and clears the original-currency option. Clearing a
                // checked box may raise its handler and call FillTaxContent again.
                if (GHelper.GetDBString(UOSDisplayMode.Value) == "JobBalance") {
                    UCEIsDisplayOriginal.Enabled = false;
                    UCEIsDisplayOriginal.Checked = false;
                }
                else {
                    UCEIsDisplayOriginal.Enabled = true;
                }
            }
        }

        private void UOSNoMode_ValueChanged(object sender, EventArgs e) {
            if (!isLoading && !isDoFor)
                FillTaxContent();
        }

        private void UCEDisplayUnitPrice_CheckedChanged(object sender, EventArgs e) {
            // The Enabled test means changes made while the box is disabled do not rebuild the
            // content.
            if (!isLoading && !isDoFor && UCEDisplayUnitPrice.Enabled)
                FillTaxContent();
        }

        private void UCEIsDisplayOriginal_CheckedChanged(object sender, EventArgs e) {
            if (!isLoading && !isDoFor)
                FillTaxContent();
        }
        

        private void UCInvoiceHeader_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e) {
            // The header list is fetched only on the first drop-down, and a later coagent change
            // reuses it while DataSource stays set. Single quotes in the coagent ID are doubled to
            // keep it inside the SQL literal.
            if (UCInvoiceHeader.DataSource == null) {
                // 数据
                DataSet ds = WebServicesLayer.GetCoagentInvoiceHeaderByCondition(
                    " WHERE CoagentID='" + GHelper.GetDBString(UCCoagent.Value).Replace("'", "''") + "'");
                // 绑定数据
                UCInvoiceHeader.Hz2HeadPyDataBind(ds.Tables["CoagentInvoiceHeader"].DefaultView,
                    "CoagentInvoiceHeaderID", "InvoiceHeader");
            }
        }

        /// <summary>
        /// 选择账单按钮
        /// </summary>
        private void UBFeeDetailSelect_Click(object sender, EventArgs e) {
            frmTaxInvoiceMngFeeDetail frm = new frmTaxInvoiceMngFeeDetail();
            frm.parm1 = dsTaxInvoiceJobBalance;
            frm.parm2 = dsVAccount;
            frm.parm3 = id;
            if (DialogResult.OK == frm.ShowDialog()) {
                dsTaxInvoiceJobBalance = frm.parm1 as DataSet;
                DataSet newData = frm.parm2 as DataSet;
                decimal allAmount = 0;
                // Each selected job balance is looked up by JobBalanceID in the returned account
                // data. Payout amounts are subtracted, so Income 500 and Payout 200 give 300. Rows
                // with no match add nothing.
                foreach (DataRow dr in dsTaxInvoiceJobBalance.Tables[0].Rows) {
                    string jobBalanceID = GHelper.GetDBString(dr["JobBalanceID"]);
                    DataRow[] newRows = newData.Tables[0].Select(string.Format("{0}='{1}'", "JobBalanceID", jobBalanceID));
                    if (newRows.Length > 0) {
                        string balanceDirectionID = GHelper.GetDBString(newRows[0]["BalanceDirectionID"]);
                        decimal amount = GHelper.GetDBDecimal(newRows[0]["Amount"]);
                        if (balanceDirectionID == "Payout")
                            amount = -1 * amount;

                        allAmount = allAmount + amount;
                    }
                }
                
                // Setting this value may raise UNEAccountAmount_ValueChanged before the explicit
                // FillTaxContent call.
                UNEAccountAmount.Value = allAmount;
                FillTaxContent();
            }
            // The dialog is disposed whether or not the user confirmed.
            frm.Dispose();
        }
    }
}
