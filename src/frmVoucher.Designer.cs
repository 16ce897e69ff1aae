/*
 * Builds the voucher export screen: a mode toggle, date, branch and number filters, two
 * overlapping source grids, a voucher grid and buttons.
 */
using System;
using System.Web.Services;
using System.Windows.Forms;
using System.Collections.Generic;
using DormeVan.WinMain;
using Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using WebServiceZipFilter;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security.Tokens;
namespace DormeVan.WinFinance
{
    public partial class frmVoucher : frmBase
    {
        /// <summary>
        /// UGVAccount starts hidden at UGFund's position, while the option set's default checked
        /// item (CheckedIndex 1) is "Fund".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance213 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmVoucher));
            Infragistics.Win.Appearance appearance214 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance215 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCoagentID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBalanceDirectionID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 1);
            Infragistics.Win.Appearance appearance253 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFundMoneyTypeID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 2);
            Infragistics.Win.Appearance appearance254 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFundAmount = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 3);
            Infragistics.Win.Appearance appearance255 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFundID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 4);
            Infragistics.Win.Appearance appearance256 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCreateTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 5);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcMemo1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBranchID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcTimeStamp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFundTypeID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundTypeID", 9, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance244 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCreateID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 10);
            Infragistics.Win.Appearance appearance245 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFundStatusID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundStatusID", 11);
            Infragistics.Win.Appearance appearance246 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCheckNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNo", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcChecked = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFundDate1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundDate", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBranchBankID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFactAmount = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FactAmount", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBankCommision = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankCommision", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPrePayAmount = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrePayAmount", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcExportID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExportID", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAccountBranchID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcIsExport1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExport", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcIsConfirmed1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConfirmed", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcConfirmOp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfirmOp", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcConfirmDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfirmDate", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCommisionBankID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommisionBankID", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCommisionMoneyTypeID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommisionMoneyTypeID", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcVoucherNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VoucherNumber", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcJobIDInfo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobIDInfo", 28);
            Infragistics.Win.Appearance appearance239 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance247 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance248 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance249 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcChecked1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAccountID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 1);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCoagentID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcJobID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 3);
            Infragistics.Win.Appearance appearance234 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBalanceDirectionID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 4);
            Infragistics.Win.Appearance appearance226 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAccountMoneyTypeID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountMoneyTypeID", 5);
            Infragistics.Win.Appearance appearance227 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAccountAmount = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmount", 6);
            Infragistics.Win.Appearance appearance228 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFundMoneyTypeID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 7);
            Infragistics.Win.Appearance appearance229 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFundAmount1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 8);
            Infragistics.Win.Appearance appearance230 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFundID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 9);
            Infragistics.Win.Appearance appearance231 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcInvoiceTypeID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceTypeID", 10);
            Infragistics.Win.Appearance appearance232 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcInvoiceNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNo", 11);
            Infragistics.Win.Appearance appearance233 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcInvoiceAmount = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceAmount", 12);
            Infragistics.Win.Appearance appearance240 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAccountGroupID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountGroupID", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAccountStatusID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountStatusID", 14);
            Infragistics.Win.Appearance appearance235 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCreator = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 15);
            Infragistics.Win.Appearance appearance236 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCreateTime1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 16);
            Infragistics.Win.Appearance appearance237 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcMemo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBranchID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 18);
            Infragistics.Win.Appearance appearance238 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcTaxInvoiceNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceNo", 19);
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSourceAccountID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceAccountID", 20);
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSalesCommisionStatusID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesCommisionStatusID", 21);
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcIsExport = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExport", 22);
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcExportID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExportID", 23);
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAccountBranchID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 24);
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcInvoiceHeader = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcMasterBLNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MasterBLNo", 26);
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcContainerInfo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerInfo", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcETD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETD", 28);
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPOL = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POL", 29);
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPOD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POD", 30);
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFinalDestination = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDestination", 31);
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSO = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SO", 32);
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcETA = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETA", 33);
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcVesselName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VesselName", 34);
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcShippingLine = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShippingLine", 35);
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcContainerVolume = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerVolume", 36);
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcGrossProfit = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossProfit", 37);
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSettleFlagDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettleFlagDate", 38);
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPrincipal = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 39);
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSalesID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesID", 40);
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcJobStatusID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobStatusID", 41);
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcTaxInvoiceID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceID", 42);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFundDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundDate", 43);
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCheckNo1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNo", 44);
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcOtherNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OtherNo", 45);
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBranchBankID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 46);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcIsTaxInvoice = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTaxInvoice", 47);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBusiTypeID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusiTypeID", 48);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAccountDesc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountDesc", 49);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcHouseBLNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HouseBLNo", 50);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcIsDispart = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDispart", 51);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcIsPayApply = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayApply", 52);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAccountPayApplyID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountPayApplyID", 53);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcIsAccountApply = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAccountApply", 54);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAccountApplyOp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountApplyOp", 55);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcIsPayAuthorized = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayAuthorized", 56);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAuthorizeOp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuthorizeOp", 57);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPayAuthorizedDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayAuthorizedDate", 58);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcReferenceNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReferenceNo", 59);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerID", 60);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierID", 61);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsolID", 62);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDischarged", 63);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceAmount", 64);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConfirmed", 65);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsNotForSettle", 66);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayDate", 67);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyDesc", 68);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyResultID", 69);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyResultDesc", 70);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyHandler", 71);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyHandleDate", 72);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAuditing", 73);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditingHandler", 74);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditingDate", 75);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VoucherNumber", 76);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayConditionID", 77);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleDays", 78);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleNoticeDays", 79);
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCoagentID2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBranchID2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcMemo3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBranchName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAddress = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBranchManager = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcTEL = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFAX = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcMobile = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcEmail = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBranchShort = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBranchNameEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAddressEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcAccountBranchID2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFSID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Voucher", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FPeriod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFGourp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FGroup");
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFNum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FNum");
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FEntryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FExp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFAcctID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAcctID");
            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFClsName1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FClsName1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFObjID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjID1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFObjName1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjName1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFClsName2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FClsName2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFObjID2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjID2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFObjName2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjName2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFClsName3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FClsName3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFObjID3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjID3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFObjName3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjName3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFClsName4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FClsName4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFObjID4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjID4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFObjName4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjName4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFTransID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FTransID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFCyID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FCyID");
            Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFExchRate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FExchRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFDC = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FDC");
            Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFFCyAmt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FFCyAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFQty = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFPrice = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FPrice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFDebit = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FDebit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFCredit = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FCredit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFSettlcode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSettlcode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFSettleno = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSettleno");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFPrepare = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FPrepare");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFPay = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FPay");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFCash = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FCash");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFPoster = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FPoster");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFChecker = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FChecker");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFAttchment = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAttchment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFPosted = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FPosted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFModule = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FModule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFDeleted = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FDeleted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFSerialNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSerialNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FTransDate", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FClsName5", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjID5", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjName5", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FClsName6", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjID6", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjName6", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FClsName7", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjID7", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjName7", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FClsName8", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjID8", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjName8", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FUnitName", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FReference", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FCashflow", 15);
            this.UBBuild = new Infragistics.Win.Misc.UltraButton();
            this.UBClose = new Infragistics.Win.Misc.UltraButton();
            this.UBExport = new Infragistics.Win.Misc.UltraButton();
            this.UGFund = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UGVAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UOSBatchManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UTEPeriod = new LHHComLib.TextBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.UCEIsUseVoucherNoInput = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEBuildOne = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UDTEEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UDTEBegDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UCBranch = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UTEBegNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEEndNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UBQuery = new Infragistics.Win.Misc.UltraButton();
            this.UBClear = new Infragistics.Win.Misc.UltraButton();
            this.UGVoucher = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UCESelectAll = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.UGFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSBatchManner)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBegDate)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEBegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEEndNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // UBBuild
            this.UBBuild.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance213.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance213.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance213.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance213.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBBuild.Appearance = appearance213;
            this.UBBuild.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UBBuild.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBBuild.Location = new System.Drawing.Point(552, 6);
            this.UBBuild.Name = "UBBuild";
            this.UBBuild.Size = new System.Drawing.Size(68, 26);
            this.UBBuild.TabIndex = 7;
            this.UBBuild.Text = "生成";
            this.UBBuild.Click += new System.EventHandler(this.UBBuild_Click);
            // UBClose
            this.UBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance214.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance214.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance214.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance214.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBClose.Appearance = appearance214;
            this.UBClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UBClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UBClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBClose.Location = new System.Drawing.Point(716, 6);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(68, 26);
            this.UBClose.TabIndex = 9;
            this.UBClose.Text = "关闭";
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // UBExport
            this.UBExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance215.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance215.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance215.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance215.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBExport.Appearance = appearance215;
            this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBExport.Location = new System.Drawing.Point(634, 6);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(68, 26);
            this.UBExport.TabIndex = 8;
            this.UBExport.Text = "导出";
            this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
            // UGFund
            this.UGFund.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.UGFund.Cursor = System.Windows.Forms.Cursors.Default;
            ugcCoagentID1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcCoagentID1.Header.Caption = "收付单位";
            ugcCoagentID1.Header.VisiblePosition = 2;
            ugcCoagentID1.Width = 91;
            ugcBalanceDirectionID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance253.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcBalanceDirectionID.CellAppearance = appearance253;
            ugcBalanceDirectionID.Header.Caption = "收支";
            ugcBalanceDirectionID.Header.VisiblePosition = 4;
            ugcBalanceDirectionID.Width = 49;
            ugcFundMoneyTypeID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance254.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFundMoneyTypeID.CellAppearance = appearance254;
            ugcFundMoneyTypeID.Header.Caption = "收付币种";
            ugcFundMoneyTypeID.Header.VisiblePosition = 5;
            ugcFundMoneyTypeID.Width = 66;
            ugcFundAmount.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance255.TextHAlign = Infragistics.Win.HAlign.Right;
            ugcFundAmount.CellAppearance = appearance255;
            ugcFundAmount.Header.Caption = "收付金额";
            ugcFundAmount.Header.VisiblePosition = 6;
            ugcFundAmount.Width = 68;
            ugcFundID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance256.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFundID.CellAppearance = appearance256;
            ugcFundID.Header.Caption = "收付号";
            ugcFundID.Header.VisiblePosition = 1;
            ugcFundID.Width = 65;
            appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcCreateTime.CellAppearance = appearance1;
            ugcCreateTime.Header.Caption = "录入时间";
            ugcCreateTime.Header.VisiblePosition = 13;
            ugcCreateTime.Hidden = true;
            ugcCreateTime.Width = 134;
            ugcMemo1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcMemo1.Header.Caption = "备注";
            ugcMemo1.Header.VisiblePosition = 16;
            ugcMemo1.Width = 155;
            ugcBranchID1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcBranchID1.Header.Caption = "分公司";
            ugcBranchID1.Header.VisiblePosition = 14;
            ugcTimeStamp.Header.VisiblePosition = 17;
            ugcTimeStamp.Hidden = true;
            ugcFundTypeID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance244.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFundTypeID.CellAppearance = appearance244;
            ugcFundTypeID.Header.Caption = "付款方式";
            ugcFundTypeID.Header.VisiblePosition = 3;
            ugcFundTypeID.Width = 69;
            ugcCreateID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance245.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcCreateID.CellAppearance = appearance245;
            ugcCreateID.Header.Caption = "录入者";
            ugcCreateID.Header.VisiblePosition = 12;
            ugcCreateID.Hidden = true;
            ugcCreateID.Width = 77;
            ugcFundStatusID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance246.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFundStatusID.CellAppearance = appearance246;
            ugcFundStatusID.Header.Caption = "状态";
            ugcFundStatusID.Header.VisiblePosition = 15;
            ugcFundStatusID.Width = 79;
            ugcCheckNo.Header.VisiblePosition = 18;
            ugcCheckNo.Hidden = true;
            ugcChecked.Header.Caption = "选中";
            ugcChecked.Header.VisiblePosition = 0;
            ugcChecked.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ugcChecked.Width = 28;
            ugcFundDate1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcFundDate1.Header.Caption = "收付时间";
            ugcFundDate1.Header.VisiblePosition = 10;
            ugcFundDate1.Width = 69;
            ugcBranchBankID.Header.Caption = "银行账户";
            ugcBranchBankID.Header.VisiblePosition = 19;
            ugcBranchBankID.Hidden = true;
            ugcFactAmount.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ugcFactAmount.Header.Caption = "银行金额";
            ugcFactAmount.Header.VisiblePosition = 7;
            ugcFactAmount.Width = 75;
            ugcBankCommision.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcBankCommision.Header.Caption = "手续费";
            ugcBankCommision.Header.VisiblePosition = 8;
            ugcBankCommision.Width = 71;
            ugcPrePayAmount.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcPrePayAmount.Header.Caption = "预收金额";
            ugcPrePayAmount.Header.VisiblePosition = 9;
            ugcPrePayAmount.Width = 71;
            ugcExportID.Header.VisiblePosition = 20;
            ugcExportID.Hidden = true;
            ugcAccountBranchID.Header.VisiblePosition = 21;
            ugcAccountBranchID.Hidden = true;
            ugcIsExport1.Header.VisiblePosition = 22;
            ugcIsExport1.Hidden = true;
            ugcIsConfirmed1.Header.VisiblePosition = 23;
            ugcIsConfirmed1.Hidden = true;
            ugcConfirmOp.Header.VisiblePosition = 24;
            ugcConfirmOp.Hidden = true;
            ugcConfirmDate.Header.VisiblePosition = 25;
            ugcConfirmDate.Hidden = true;
            ugcCommisionBankID.Header.VisiblePosition = 26;
            ugcCommisionBankID.Hidden = true;
            ugcCommisionMoneyTypeID.Header.VisiblePosition = 27;
            ugcCommisionMoneyTypeID.Hidden = true;
            ugcVoucherNumber.Header.Caption = "凭证号";
            ugcVoucherNumber.Header.VisiblePosition = 11;
            ugcJobIDInfo.Header.VisiblePosition = 28;
            ugcJobIDInfo.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
                ugcCoagentID1,
                ugcBalanceDirectionID,
                ugcFundMoneyTypeID,
                ugcFundAmount,
                ugcFundID,
                ugcCreateTime,
                ugcMemo1,
                ugcBranchID1,
                ugcTimeStamp,
                ugcFundTypeID,
                ugcCreateID,
                ugcFundStatusID,
                ugcCheckNo,
                ugcChecked,
                ugcFundDate1,
                ugcBranchBankID,
                ugcFactAmount,
                ugcBankCommision,
                ugcPrePayAmount,
                ugcExportID,
                ugcAccountBranchID,
                ugcIsExport1,
                ugcIsConfirmed1,
                ugcConfirmOp,
                ugcConfirmDate,
                ugcCommisionBankID,
                ugcCommisionMoneyTypeID,
                ugcVoucherNumber,
                ugcJobIDInfo});
            this.UGFund.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGFund.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
            this.UGFund.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.UGFund.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.UGFund.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance247.BackColor = System.Drawing.Color.LightYellow;
            appearance247.ForeColor = System.Drawing.Color.Blue;
            this.UGFund.DisplayLayout.Override.FixedCellAppearance = appearance247;
            this.UGFund.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
            appearance248.BackColor = System.Drawing.Color.LightYellow;
            appearance248.ForeColor = System.Drawing.Color.Blue;
            this.UGFund.DisplayLayout.Override.FixedHeaderAppearance = appearance248;
            this.UGFund.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance249.BackColor = System.Drawing.Color.LightCyan;
            this.UGFund.DisplayLayout.Override.RowAlternateAppearance = appearance249;
            this.UGFund.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance239.TextHAlign = Infragistics.Win.HAlign.Right;
            this.UGFund.DisplayLayout.Override.SummaryValueAppearance = appearance239;
            this.UGFund.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGFund.DisplayLayout.UseFixedHeaders = true;
            this.UGFund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGFund.Location = new System.Drawing.Point(288, 40);
            this.UGFund.Name = "UGFund";
            this.UGFund.Size = new System.Drawing.Size(497, 215);
            this.UGFund.TabIndex = 77;
            this.UGFund.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGFund_InitializeLayout);
            // UGVAccount
            this.UGVAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.UGVAccount.Cursor = System.Windows.Forms.Cursors.Default;
            ugcChecked1.DataType = typeof(bool);
            ugcChecked1.Header.Caption = "选中";
            ugcChecked1.Header.VisiblePosition = 0;
            ugcChecked1.Width = 26;
            ugcAccountID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance21.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcAccountID.CellAppearance = appearance21;
            ugcAccountID.Header.Caption = "帐单号";
            ugcAccountID.Header.VisiblePosition = 1;
            ugcAccountID.Hidden = true;
            ugcAccountID.Width = 79;
            ugcCoagentID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcCoagentID.Header.Caption = "单位名称";
            ugcCoagentID.Header.VisiblePosition = 2;
            ugcCoagentID.Width = 83;
            ugcJobID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance234.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcJobID.CellAppearance = appearance234;
            ugcJobID.Header.Caption = "作业号";
            ugcJobID.Header.VisiblePosition = 3;
            ugcJobID.Width = 95;
            ugcBalanceDirectionID1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance226.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcBalanceDirectionID1.CellAppearance = appearance226;
            ugcBalanceDirectionID1.Header.Caption = "收支";
            ugcBalanceDirectionID1.Header.VisiblePosition = 4;
            ugcBalanceDirectionID1.Width = 44;
            ugcAccountMoneyTypeID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance227.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcAccountMoneyTypeID.CellAppearance = appearance227;
            ugcAccountMoneyTypeID.Header.Caption = "帐单币种";
            ugcAccountMoneyTypeID.Header.VisiblePosition = 6;
            ugcAccountMoneyTypeID.Width = 66;
            ugcAccountAmount.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance228.TextHAlign = Infragistics.Win.HAlign.Right;
            ugcAccountAmount.CellAppearance = appearance228;
            ugcAccountAmount.Format = "###,###,##0.00";
            ugcAccountAmount.Header.Caption = "帐单金额";
            ugcAccountAmount.Header.VisiblePosition = 5;
            ugcAccountAmount.Width = 66;
            ugcFundMoneyTypeID1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance229.TextHAlign = Infragistics.Win.HAlign.Right;
            ugcFundMoneyTypeID1.CellAppearance = appearance229;
            ugcFundMoneyTypeID1.Header.Caption = "收付币种";
            ugcFundMoneyTypeID1.Header.VisiblePosition = 9;
            ugcFundMoneyTypeID1.Hidden = true;
            ugcFundMoneyTypeID1.Width = 69;
            ugcFundAmount1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance230.TextHAlign = Infragistics.Win.HAlign.Right;
            ugcFundAmount1.CellAppearance = appearance230;
            ugcFundAmount1.Format = "###,###,##0.00";
            ugcFundAmount1.Header.Caption = "收付金额";
            ugcFundAmount1.Header.VisiblePosition = 10;
            ugcFundAmount1.Hidden = true;
            ugcFundAmount1.Width = 81;
            ugcFundID1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance231.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFundID1.CellAppearance = appearance231;
            ugcFundID1.Header.Caption = "收付号";
            ugcFundID1.Header.VisiblePosition = 15;
            ugcFundID1.Hidden = true;
            ugcInvoiceTypeID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance232.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcInvoiceTypeID.CellAppearance = appearance232;
            ugcInvoiceTypeID.Header.Caption = "票据类型";
            ugcInvoiceTypeID.Header.VisiblePosition = 11;
            ugcInvoiceTypeID.Hidden = true;
            ugcInvoiceNo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance233.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcInvoiceNo.CellAppearance = appearance233;
            ugcInvoiceNo.Header.Caption = "票据号";
            ugcInvoiceNo.Header.VisiblePosition = 12;
            ugcInvoiceAmount.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance240.TextHAlign = Infragistics.Win.HAlign.Right;
            ugcInvoiceAmount.CellAppearance = appearance240;
            ugcInvoiceAmount.Format = "###,###,##0.00";
            ugcInvoiceAmount.Header.Caption = "票据金额";
            ugcInvoiceAmount.Header.VisiblePosition = 13;
            ugcInvoiceAmount.Hidden = true;
            ugcAccountGroupID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcAccountGroupID.Header.VisiblePosition = 17;
            ugcAccountGroupID.Hidden = true;
            ugcAccountStatusID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance235.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcAccountStatusID.CellAppearance = appearance235;
            ugcAccountStatusID.Header.Caption = "帐单状态";
            ugcAccountStatusID.Header.VisiblePosition = 46;
            ugcAccountStatusID.Hidden = true;
            ugcAccountStatusID.Width = 55;
            ugcCreator.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance236.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcCreator.CellAppearance = appearance236;
            ugcCreator.Header.Caption = "创建人";
            ugcCreator.Header.VisiblePosition = 42;
            ugcCreator.Hidden = true;
            ugcCreator.Width = 67;
            ugcCreateTime1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance237.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcCreateTime1.CellAppearance = appearance237;
            ugcCreateTime1.Header.Caption = "创建时间";
            ugcCreateTime1.Header.VisiblePosition = 43;
            ugcCreateTime1.Hidden = true;
            ugcCreateTime1.Width = 69;
            ugcMemo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcMemo.Header.Caption = "备注";
            ugcMemo.Header.VisiblePosition = 47;
            ugcMemo.Hidden = true;
            ugcBranchID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance238.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcBranchID.CellAppearance = appearance238;
            ugcBranchID.Header.Caption = "分公司";
            ugcBranchID.Header.VisiblePosition = 44;
            ugcBranchID.Hidden = true;
            ugcTaxInvoiceNo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance135.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcTaxInvoiceNo.CellAppearance = appearance135;
            ugcTaxInvoiceNo.Header.Caption = "税票号";
            ugcTaxInvoiceNo.Header.VisiblePosition = 36;
            ugcTaxInvoiceNo.Hidden = true;
            ugcSourceAccountID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance136.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcSourceAccountID.CellAppearance = appearance136;
            ugcSourceAccountID.Header.Caption = "源帐单号";
            ugcSourceAccountID.Header.VisiblePosition = 37;
            ugcSourceAccountID.Hidden = true;
            ugcSalesCommisionStatusID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance137.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcSalesCommisionStatusID.CellAppearance = appearance137;
            ugcSalesCommisionStatusID.Header.Caption = "提成状态";
            ugcSalesCommisionStatusID.Header.VisiblePosition = 38;
            ugcSalesCommisionStatusID.Hidden = true;
            ugcIsExport.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance138.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcIsExport.CellAppearance = appearance138;
            ugcIsExport.Header.Caption = "财务导出标志";
            ugcIsExport.Header.VisiblePosition = 39;
            ugcIsExport.Hidden = true;
            ugcExportID1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance139.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcExportID1.CellAppearance = appearance139;
            ugcExportID1.Header.VisiblePosition = 40;
            ugcExportID1.Hidden = true;
            ugcAccountBranchID1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance140.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcAccountBranchID1.CellAppearance = appearance140;
            ugcAccountBranchID1.Header.Caption = "财务归属分公司";
            ugcAccountBranchID1.Header.VisiblePosition = 45;
            ugcAccountBranchID1.Hidden = true;
            ugcInvoiceHeader.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcInvoiceHeader.Header.Caption = "税票抬头";
            ugcInvoiceHeader.Header.VisiblePosition = 21;
            ugcInvoiceHeader.Hidden = true;
            ugcMasterBLNo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance141.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcMasterBLNo.CellAppearance = appearance141;
            ugcMasterBLNo.Header.Caption = "提单号";
            ugcMasterBLNo.Header.VisiblePosition = 22;
            ugcMasterBLNo.Hidden = true;
            ugcContainerInfo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcContainerInfo.Header.Caption = "柜号";
            ugcContainerInfo.Header.VisiblePosition = 24;
            ugcContainerInfo.Hidden = true;
            ugcETD.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance142.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcETD.CellAppearance = appearance142;
            ugcETD.Header.VisiblePosition = 25;
            ugcETD.Hidden = true;
            ugcPOL.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance143.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcPOL.CellAppearance = appearance143;
            ugcPOL.Header.VisiblePosition = 27;
            ugcPOL.Hidden = true;
            ugcPOD.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance144.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcPOD.CellAppearance = appearance144;
            ugcPOD.Header.VisiblePosition = 28;
            ugcPOD.Hidden = true;
            ugcFinalDestination.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance145.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFinalDestination.CellAppearance = appearance145;
            ugcFinalDestination.Header.Caption = "目的地";
            ugcFinalDestination.Header.VisiblePosition = 29;
            ugcFinalDestination.Hidden = true;
            ugcSO.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance146.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcSO.CellAppearance = appearance146;
            ugcSO.Header.Caption = "定舱号";
            ugcSO.Header.VisiblePosition = 23;
            ugcSO.Hidden = true;
            ugcETA.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance147.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcETA.CellAppearance = appearance147;
            ugcETA.Header.VisiblePosition = 26;
            ugcETA.Hidden = true;
            ugcVesselName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance148.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcVesselName.CellAppearance = appearance148;
            ugcVesselName.Header.Caption = "船名";
            ugcVesselName.Header.VisiblePosition = 30;
            ugcVesselName.Hidden = true;
            ugcShippingLine.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance149.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcShippingLine.CellAppearance = appearance149;
            ugcShippingLine.Header.Caption = "航次";
            ugcShippingLine.Header.VisiblePosition = 31;
            ugcShippingLine.Hidden = true;
            ugcContainerVolume.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance150.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcContainerVolume.CellAppearance = appearance150;
            ugcContainerVolume.Header.Caption = "柜量";
            ugcContainerVolume.Header.VisiblePosition = 32;
            ugcContainerVolume.Hidden = true;
            ugcGrossProfit.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance151.TextHAlign = Infragistics.Win.HAlign.Right;
            ugcGrossProfit.CellAppearance = appearance151;
            ugcGrossProfit.Format = "###,###,##0.00";
            ugcGrossProfit.Header.Caption = "作业毛利";
            ugcGrossProfit.Header.VisiblePosition = 8;
            ugcGrossProfit.Width = 67;
            ugcSettleFlagDate.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance152.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcSettleFlagDate.CellAppearance = appearance152;
            ugcSettleFlagDate.Header.Caption = "核算时间";
            ugcSettleFlagDate.Header.VisiblePosition = 33;
            ugcSettleFlagDate.Hidden = true;
            ugcPrincipal.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance153.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcPrincipal.CellAppearance = appearance153;
            ugcPrincipal.Header.Caption = "操作";
            ugcPrincipal.Header.VisiblePosition = 34;
            ugcPrincipal.Hidden = true;
            ugcSalesID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance154.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcSalesID.CellAppearance = appearance154;
            ugcSalesID.Header.Caption = "业务员";
            ugcSalesID.Header.VisiblePosition = 35;
            ugcSalesID.Hidden = true;
            ugcJobStatusID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance155.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcJobStatusID.CellAppearance = appearance155;
            ugcJobStatusID.Header.Caption = "作业状态";
            ugcJobStatusID.Header.VisiblePosition = 7;
            ugcJobStatusID.Hidden = true;
            ugcJobStatusID.Width = 67;
            ugcTaxInvoiceID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcTaxInvoiceID.Header.VisiblePosition = 41;
            ugcTaxInvoiceID.Hidden = true;
            ugcFundDate.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance156.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFundDate.CellAppearance = appearance156;
            ugcFundDate.Header.Caption = "收付日期";
            ugcFundDate.Header.VisiblePosition = 16;
            ugcFundDate.Hidden = true;
            ugcCheckNo1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance157.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcCheckNo1.CellAppearance = appearance157;
            ugcCheckNo1.Header.Caption = "支票号";
            ugcCheckNo1.Header.VisiblePosition = 18;
            ugcCheckNo1.Hidden = true;
            ugcOtherNo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance158.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcOtherNo.CellAppearance = appearance158;
            ugcOtherNo.Header.Caption = "对方号码";
            ugcOtherNo.Header.VisiblePosition = 14;
            ugcOtherNo.Hidden = true;
            ugcBranchBankID1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcBranchBankID1.Header.Caption = "银行";
            ugcBranchBankID1.Header.VisiblePosition = 19;
            ugcBranchBankID1.Hidden = true;
            ugcIsTaxInvoice.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcIsTaxInvoice.DataType = typeof(bool);
            ugcIsTaxInvoice.Header.Caption = "开税票";
            ugcIsTaxInvoice.Header.VisiblePosition = 20;
            ugcIsTaxInvoice.Hidden = true;
            ugcBusiTypeID.Header.VisiblePosition = 48;
            ugcBusiTypeID.Hidden = true;
            ugcAccountDesc.Header.VisiblePosition = 49;
            ugcAccountDesc.Hidden = true;
            ugcHouseBLNo.Header.VisiblePosition = 50;
            ugcHouseBLNo.Hidden = true;
            ugcIsDispart.Header.VisiblePosition = 51;
            ugcIsDispart.Hidden = true;
            ugcIsPayApply.Header.VisiblePosition = 52;
            ugcIsPayApply.Hidden = true;
            ugcAccountPayApplyID.Header.VisiblePosition = 53;
            ugcAccountPayApplyID.Hidden = true;
            ugcIsAccountApply.Header.VisiblePosition = 54;
            ugcIsAccountApply.Hidden = true;
            ugcAccountApplyOp.Header.VisiblePosition = 55;
            ugcAccountApplyOp.Hidden = true;
            ugcIsPayAuthorized.Header.VisiblePosition = 56;
            ugcIsPayAuthorized.Hidden = true;
            ugcAuthorizeOp.Header.VisiblePosition = 57;
            ugcAuthorizeOp.Hidden = true;
            ugcPayAuthorizedDate.Header.VisiblePosition = 58;
            ugcPayAuthorizedDate.Hidden = true;
            ugcReferenceNo.Header.VisiblePosition = 59;
            ugcReferenceNo.Hidden = true;
            ultraGridColumn1.Header.VisiblePosition = 60;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 61;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 62;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 63;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 64;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 65;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 66;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 67;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 68;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 69;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 70;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 71;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 72;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 73;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 74;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 75;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 76;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 77;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 78;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 79;
            ultraGridColumn30.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
                ugcChecked1,
                ugcAccountID,
                ugcCoagentID,
                ugcJobID,
                ugcBalanceDirectionID1,
                ugcAccountMoneyTypeID,
                ugcAccountAmount,
                ugcFundMoneyTypeID1,
                ugcFundAmount1,
                ugcFundID1,
                ugcInvoiceTypeID,
                ugcInvoiceNo,
                ugcInvoiceAmount,
                ugcAccountGroupID,
                ugcAccountStatusID,
                ugcCreator,
                ugcCreateTime1,
                ugcMemo,
                ugcBranchID,
                ugcTaxInvoiceNo,
                ugcSourceAccountID,
                ugcSalesCommisionStatusID,
                ugcIsExport,
                ugcExportID1,
                ugcAccountBranchID1,
                ugcInvoiceHeader,
                ugcMasterBLNo,
                ugcContainerInfo,
                ugcETD,
                ugcPOL,
                ugcPOD,
                ugcFinalDestination,
                ugcSO,
                ugcETA,
                ugcVesselName,
                ugcShippingLine,
                ugcContainerVolume,
                ugcGrossProfit,
                ugcSettleFlagDate,
                ugcPrincipal,
                ugcSalesID,
                ugcJobStatusID,
                ugcTaxInvoiceID,
                ugcFundDate,
                ugcCheckNo1,
                ugcOtherNo,
                ugcBranchBankID1,
                ugcIsTaxInvoice,
                ugcBusiTypeID,
                ugcAccountDesc,
                ugcHouseBLNo,
                ugcIsDispart,
                ugcIsPayApply,
                ugcAccountPayApplyID,
                ugcIsAccountApply,
                ugcAccountApplyOp,
                ugcIsPayAuthorized,
                ugcAuthorizeOp,
                ugcPayAuthorizedDate,
                ugcReferenceNo,
                ultraGridColumn1,
                ultraGridColumn3,
                ultraGridColumn4,
                ultraGridColumn6,
                ultraGridColumn7,
                ultraGridColumn9,
                ultraGridColumn10,
                ultraGridColumn12,
                ultraGridColumn13,
                ultraGridColumn15,
                ultraGridColumn16,
                ultraGridColumn18,
                ultraGridColumn19,
                ultraGridColumn21,
                ultraGridColumn22,
                ultraGridColumn24,
                ultraGridColumn25,
                ultraGridColumn27,
                ultraGridColumn28,
                ultraGridColumn30});
            this.UGVAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UGVAccount.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
            this.UGVAccount.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.UGVAccount.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.UGVAccount.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGVAccount.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            appearance161.BackColor = System.Drawing.Color.LightYellow;
            appearance161.ForeColor = System.Drawing.Color.Blue;
            this.UGVAccount.DisplayLayout.Override.FixedCellAppearance = appearance161;
            this.UGVAccount.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
            appearance165.BackColor = System.Drawing.Color.LightYellow;
            appearance165.ForeColor = System.Drawing.Color.Blue;
            this.UGVAccount.DisplayLayout.Override.FixedHeaderAppearance = appearance165;
            this.UGVAccount.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance166.BackColor = System.Drawing.Color.LightCyan;
            this.UGVAccount.DisplayLayout.Override.RowAlternateAppearance = appearance166;
            this.UGVAccount.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance167.TextHAlign = Infragistics.Win.HAlign.Right;
            this.UGVAccount.DisplayLayout.Override.SummaryValueAppearance = appearance167;
            this.UGVAccount.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGVAccount.DisplayLayout.UseFixedHeaders = true;
            this.UGVAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGVAccount.Location = new System.Drawing.Point(288, 40);
            this.UGVAccount.Name = "UGVAccount";
            this.UGVAccount.Size = new System.Drawing.Size(497, 215);
            this.UGVAccount.TabIndex = 3;
            this.UGVAccount.Visible = false;
            this.UGVAccount.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGVAccount_InitializeLayout);
            // UOSBatchManner
            this.UOSBatchManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSBatchManner.CheckedIndex = 1;
            this.UOSBatchManner.ItemAppearance = appearance4;
            valueListItem1.DataValue = "Account";
            valueListItem1.DisplayText = "应收应付";
            valueListItem2.DataValue = "Fund";
            valueListItem2.DisplayText = "实收实付";
            this.UOSBatchManner.Items.Add(valueListItem1);
            this.UOSBatchManner.Items.Add(valueListItem2);
            this.UOSBatchManner.Location = new System.Drawing.Point(16, 48);
            this.UOSBatchManner.Name = "UOSBatchManner";
            this.UOSBatchManner.Size = new System.Drawing.Size(144, 16);
            this.UOSBatchManner.TabIndex = 1;
            this.UOSBatchManner.Text = "实收实付";
            this.UOSBatchManner.ValueChanged += new System.EventHandler(this.UOSBatchManner_ValueChanged);
            // groupBox1
            this.groupBox1.Controls.Add(this.UTEPeriod);
            this.groupBox1.Controls.Add(this.ultraLabel13);
            this.groupBox1.Controls.Add(this.UCEIsUseVoucherNoInput);
            this.groupBox1.Controls.Add(this.UCEBuildOne);
            this.groupBox1.Controls.Add(this.UOSBatchManner);
            this.groupBox1.Location = new System.Drawing.Point(7, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 72);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选项";
            // UTEPeriod
            this.UTEPeriod.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.UTEPeriod.Location = new System.Drawing.Point(56, 19);
            this.UTEPeriod.Name = "UTEPeriod";
            this.UTEPeriod.Size = new System.Drawing.Size(104, 21);
            this.UTEPeriod.TabIndex = 0;
            this.UTEPeriod.Text = "4";
            this.UTEPeriod.Leave += new System.EventHandler(this.UTEPeriod_Leave);
            // ultraLabel13
            appearance20.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel13.Appearance = appearance20;
            this.ultraLabel13.Location = new System.Drawing.Point(16, 19);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(44, 21);
            this.ultraLabel13.TabIndex = 233;
            this.ultraLabel13.Text = "期 间：";
            // UCEIsUseVoucherNoInput
            this.UCEIsUseVoucherNoInput.Location = new System.Drawing.Point(167, 49);
            this.UCEIsUseVoucherNoInput.Name = "UCEIsUseVoucherNoInput";
            this.UCEIsUseVoucherNoInput.Size = new System.Drawing.Size(108, 14);
            this.UCEIsUseVoucherNoInput.TabIndex = 3;
            this.UCEIsUseVoucherNoInput.Text = "使用手录凭证号";
            // UCEBuildOne
            this.UCEBuildOne.Enabled = false;
            this.UCEBuildOne.Location = new System.Drawing.Point(167, 22);
            this.UCEBuildOne.Name = "UCEBuildOne";
            this.UCEBuildOne.Size = new System.Drawing.Size(99, 14);
            this.UCEBuildOne.TabIndex = 2;
            this.UCEBuildOne.Text = "生成一张凭证";
            // UDTEEndDate
            appearance2.FontData.Name = "Microsoft Sans Serif";
            this.UDTEEndDate.Appearance = appearance2;
            this.UDTEEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEEndDate.Location = new System.Drawing.Point(48, 36);
            this.UDTEEndDate.Name = "UDTEEndDate";
            this.UDTEEndDate.Size = new System.Drawing.Size(128, 21);
            this.UDTEEndDate.TabIndex = 1;
            this.UDTEEndDate.Tag = "";
            this.UDTEEndDate.Value = null;
            // UDTEBegDate
            appearance3.FontData.Name = "Microsoft Sans Serif";
            this.UDTEBegDate.Appearance = appearance3;
            this.UDTEBegDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEBegDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEBegDate.Location = new System.Drawing.Point(48, 14);
            this.UDTEBegDate.Name = "UDTEBegDate";
            this.UDTEBegDate.Size = new System.Drawing.Size(128, 21);
            this.UDTEBegDate.TabIndex = 0;
            this.UDTEBegDate.Tag = "";
            this.UDTEBegDate.Value = null;
            // ultraLabel15
            appearance22.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel15.Appearance = appearance22;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel15.Location = new System.Drawing.Point(10, 14);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel15.TabIndex = 224;
            this.ultraLabel15.Text = "开   始：";
            // ultraLabel16
            appearance23.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel16.Appearance = appearance23;
            this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel16.Location = new System.Drawing.Point(10, 36);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel16.TabIndex = 225;
            this.ultraLabel16.Text = "结   束：";
            // groupBox2
            this.groupBox2.Controls.Add(this.UCBranch);
            this.groupBox2.Controls.Add(this.UDTEEndDate);
            this.groupBox2.Controls.Add(this.UDTEBegDate);
            this.groupBox2.Controls.Add(this.ultraLabel15);
            this.groupBox2.Controls.Add(this.ultraLabel16);
            this.groupBox2.Controls.Add(this.ultraLabel1);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Location = new System.Drawing.Point(7, 110);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(185, 145);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "条件";
            // UCBranch
            this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand3.ColHeadersVisible = false;
            ugcCoagentID2.Header.VisiblePosition = 12;
            ugcCoagentID2.Hidden = true;
            ugcBranchID2.Header.VisiblePosition = 0;
            ugcBranchID2.Hidden = true;
            ugcMemo3.Header.VisiblePosition = 8;
            ugcMemo3.Hidden = true;
            ugcBranchName.Header.VisiblePosition = 1;
            ugcBranchName.Hidden = true;
            ugcBranchName.Width = 208;
            ugcAddress.Header.VisiblePosition = 2;
            ugcAddress.Hidden = true;
            ugcBranchManager.Header.VisiblePosition = 3;
            ugcBranchManager.Hidden = true;
            ugcTEL.Header.VisiblePosition = 4;
            ugcTEL.Hidden = true;
            ugcFAX.Header.VisiblePosition = 5;
            ugcFAX.Hidden = true;
            ugcMobile.Header.VisiblePosition = 6;
            ugcMobile.Hidden = true;
            ugcEmail.Header.VisiblePosition = 7;
            ugcEmail.Hidden = true;
            ugcBranchShort.Header.VisiblePosition = 9;
            ugcBranchShort.Width = 192;
            ugcBranchNameEN.Header.VisiblePosition = 10;
            ugcBranchNameEN.Hidden = true;
            ugcAddressEN.Header.VisiblePosition = 11;
            ugcAddressEN.Hidden = true;
            ugcAccountBranchID2.Header.VisiblePosition = 13;
            ugcAccountBranchID2.Hidden = true;
            ugcFSID.Header.VisiblePosition = 14;
            ugcFSID.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
                ugcCoagentID2,
                ugcBranchID2,
                ugcMemo3,
                ugcBranchName,
                ugcAddress,
                ugcBranchManager,
                ugcTEL,
                ugcFAX,
                ugcMobile,
                ugcEmail,
                ugcBranchShort,
                ugcBranchNameEN,
                ugcAddressEN,
                ugcAccountBranchID2,
                ugcFSID});
            ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
            this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UCBranch.DisplayMember = "";
            this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCBranch.Enabled = false;
            this.UCBranch.Location = new System.Drawing.Point(48, 58);
            this.UCBranch.Name = "UCBranch";
            this.UCBranch.Size = new System.Drawing.Size(128, 21);
            this.UCBranch.TabIndex = 2;
            this.UCBranch.ValueMember = "";
            // ultraLabel1
            appearance168.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance168;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.Location = new System.Drawing.Point(7, 58);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel1.TabIndex = 237;
            this.ultraLabel1.Text = "分公司：";
            // groupBox4
            this.groupBox4.Controls.Add(this.UTEBegNo);
            this.groupBox4.Controls.Add(this.UTEEndNo);
            this.groupBox4.Controls.Add(this.ultraLabel3);
            this.groupBox4.Controls.Add(this.ultraLabel2);
            this.groupBox4.Location = new System.Drawing.Point(0, 80);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(185, 64);
            this.groupBox4.TabIndex = 241;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "按号码段查询(作业号|收付号)";
            // UTEBegNo
            this.UTEBegNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.UTEBegNo.Location = new System.Drawing.Point(48, 16);
            this.UTEBegNo.Name = "UTEBegNo";
            this.UTEBegNo.Size = new System.Drawing.Size(128, 21);
            this.UTEBegNo.TabIndex = 0;
            // UTEEndNo
            this.UTEEndNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.UTEEndNo.Location = new System.Drawing.Point(48, 39);
            this.UTEEndNo.Name = "UTEEndNo";
            this.UTEEndNo.Size = new System.Drawing.Size(128, 21);
            this.UTEEndNo.TabIndex = 1;
            // ultraLabel3
            appearance37.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance37;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 39);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(76, 21);
            this.ultraLabel3.TabIndex = 240;
            this.ultraLabel3.Text = "终止号：";
            // ultraLabel2
            appearance55.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance55;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(76, 21);
            this.ultraLabel2.TabIndex = 238;
            this.ultraLabel2.Text = "起始号：";
            // UBQuery
            this.UBQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance56.Image = ((object)(resources.GetObject("appearance68.Image")));
            appearance56.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance56.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance56.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBQuery.Appearance = appearance56;
            this.UBQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UBQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBQuery.Location = new System.Drawing.Point(11, 17);
            this.UBQuery.Name = "UBQuery";
            this.UBQuery.Size = new System.Drawing.Size(68, 26);
            this.UBQuery.TabIndex = 0;
            this.UBQuery.Text = "查询";
            this.UBQuery.Click += new System.EventHandler(this.UBQuery_Click);
            // UBClear
            this.UBClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance57.Image = ((object)(resources.GetObject("appearance69.Image")));
            appearance57.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance57.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance57.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBClear.Appearance = appearance57;
            this.UBClear.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UBClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBClear.Location = new System.Drawing.Point(11, 90);
            this.UBClear.Name = "UBClear";
            this.UBClear.Size = new System.Drawing.Size(68, 26);
            this.UBClear.TabIndex = 1;
            this.UBClear.Text = "清空";
            this.UBClear.Click += new System.EventHandler(this.UBClear_Click);
            // UGVoucher
            this.UGVoucher.Cursor = System.Windows.Forms.Cursors.Arrow;
            ultraGridColumn34.Header.Caption = "日期";
            ultraGridColumn34.Header.VisiblePosition = 0;
            ultraGridColumn34.Width = 65;
            ultraGridColumn35.Header.Caption = "期间";
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn35.Width = 32;
            appearance179.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFGourp.CellAppearance = appearance179;
            ugcFGourp.Header.Caption = "凭证字";
            ugcFGourp.Header.VisiblePosition = 3;
            ugcFGourp.Width = 45;
            appearance180.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFNum.CellAppearance = appearance180;
            appearance181.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFNum.CellButtonAppearance = appearance181;
            ugcFNum.Header.Caption = "凭证号";
            ugcFNum.Header.VisiblePosition = 4;
            ugcFNum.Width = 45;
            ultraGridColumn36.Header.Caption = "分录号";
            ultraGridColumn36.Header.VisiblePosition = 5;
            ultraGridColumn36.Width = 41;
            ultraGridColumn37.Header.Caption = "摘要";
            ultraGridColumn37.Header.VisiblePosition = 6;
            ultraGridColumn37.Width = 88;
            appearance182.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFAcctID.CellAppearance = appearance182;
            ugcFAcctID.Header.Caption = "科目代码";
            ugcFAcctID.Header.VisiblePosition = 7;
            appearance183.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFAcctID.MergedCellAppearance = appearance183;
            ugcFAcctID.Width = 58;
            ugcFClsName1.Header.Caption = "核算项目";
            ugcFClsName1.Header.VisiblePosition = 8;
            ugcFClsName1.Width = 57;
            ugcFObjID1.Header.Caption = "核算编号";
            ugcFObjID1.Header.VisiblePosition = 9;
            ugcFObjID1.Width = 63;
            ugcFObjName1.Header.Caption = "核算名称";
            ugcFObjName1.Header.VisiblePosition = 10;
            ugcFObjName1.Width = 66;
            ugcFClsName2.Header.Caption = "核算项目2";
            ugcFClsName2.Header.VisiblePosition = 11;
            ugcFClsName2.Width = 71;
            ugcFObjID2.Header.Caption = "核算编号2";
            ugcFObjID2.Header.VisiblePosition = 12;
            ugcFObjID2.Width = 68;
            ugcFObjName2.Header.Caption = "核算名称2";
            ugcFObjName2.Header.VisiblePosition = 13;
            ugcFObjName2.Width = 65;
            ugcFClsName3.Header.Caption = "核算项目3";
            ugcFClsName3.Header.VisiblePosition = 14;
            ugcFClsName3.Width = 64;
            ugcFObjID3.Header.Caption = "核算编号3";
            ugcFObjID3.Header.VisiblePosition = 15;
            ugcFObjID3.Width = 66;
            ugcFObjName3.Header.Caption = "核算名称3";
            ugcFObjName3.Header.VisiblePosition = 16;
            ugcFObjName3.Width = 65;
            ugcFClsName4.Header.Caption = "核算项目4";
            ugcFClsName4.Header.VisiblePosition = 17;
            ugcFClsName4.Width = 63;
            ugcFObjID4.Header.Caption = "核算编号4";
            ugcFObjID4.Header.VisiblePosition = 18;
            ugcFObjID4.Width = 62;
            ugcFObjName4.Header.Caption = "核算名称4";
            ugcFObjName4.Header.VisiblePosition = 19;
            ugcFObjName4.Width = 63;
            ugcFTransID.Header.VisiblePosition = 20;
            ugcFTransID.Hidden = true;
            appearance184.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFCyID.CellAppearance = appearance184;
            ugcFCyID.Header.Caption = "币种";
            ugcFCyID.Header.VisiblePosition = 22;
            ugcFCyID.Width = 45;
            ugcFExchRate.Header.Caption = "汇率";
            ugcFExchRate.Header.VisiblePosition = 23;
            ugcFExchRate.Width = 36;
            appearance185.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFDC.CellAppearance = appearance185;
            ugcFDC.Header.Caption = "借方贷方";
            ugcFDC.Header.VisiblePosition = 21;
            appearance186.TextHAlign = Infragistics.Win.HAlign.Center;
            ugcFDC.MergedCellAppearance = appearance186;
            ugcFDC.Width = 56;
            ugcFFCyAmt.Header.Caption = "原币金额";
            ugcFFCyAmt.Header.VisiblePosition = 24;
            ugcFFCyAmt.Width = 61;
            ugcFQty.Header.VisiblePosition = 26;
            ugcFQty.Hidden = true;
            ugcFPrice.Header.VisiblePosition = 25;
            ugcFPrice.Hidden = true;
            ugcFDebit.Header.Caption = "借方发生额";
            ugcFDebit.Header.VisiblePosition = 27;
            ugcFDebit.Width = 70;
            ugcFCredit.Header.Caption = "贷方发生额";
            ugcFCredit.Header.VisiblePosition = 28;
            ugcFCredit.Width = 70;
            ugcFSettlcode.Header.VisiblePosition = 29;
            ugcFSettlcode.Hidden = true;
            ugcFSettleno.Header.VisiblePosition = 30;
            ugcFSettleno.Hidden = true;
            ugcFPrepare.Header.Caption = "制单人";
            ugcFPrepare.Header.VisiblePosition = 31;
            ugcFPrepare.Width = 45;
            ugcFPay.Header.VisiblePosition = 32;
            ugcFPay.Hidden = true;
            ugcFCash.Header.VisiblePosition = 33;
            ugcFCash.Hidden = true;
            ugcFPoster.Header.VisiblePosition = 34;
            ugcFPoster.Hidden = true;
            ugcFChecker.Header.VisiblePosition = 35;
            ugcFChecker.Hidden = true;
            ugcFAttchment.Header.VisiblePosition = 36;
            ugcFAttchment.Hidden = true;
            ugcFPosted.Header.VisiblePosition = 37;
            ugcFPosted.Hidden = true;
            ugcFModule.Header.VisiblePosition = 38;
            ugcFModule.Hidden = true;
            ugcFDeleted.Header.VisiblePosition = 39;
            ugcFDeleted.Hidden = true;
            ugcFSerialNo.Header.VisiblePosition = 40;
            ugcFSerialNo.Hidden = true;
            ultraGridColumn38.Header.Caption = "交易日期";
            ultraGridColumn38.Header.VisiblePosition = 1;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn38.Width = 63;
            ultraGridColumn39.Header.VisiblePosition = 41;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 42;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 43;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 44;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 45;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 46;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 47;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 48;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 49;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 50;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 51;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 52;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 53;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 54;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn170.Header.VisiblePosition = 55;
            ultraGridColumn170.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
                ultraGridColumn34,
                ultraGridColumn35,
                ugcFGourp,
                ugcFNum,
                ultraGridColumn36,
                ultraGridColumn37,
                ugcFAcctID,
                ugcFClsName1,
                ugcFObjID1,
                ugcFObjName1,
                ugcFClsName2,
                ugcFObjID2,
                ugcFObjName2,
                ugcFClsName3,
                ugcFObjID3,
                ugcFObjName3,
                ugcFClsName4,
                ugcFObjID4,
                ugcFObjName4,
                ugcFTransID,
                ugcFCyID,
                ugcFExchRate,
                ugcFDC,
                ugcFFCyAmt,
                ugcFQty,
                ugcFPrice,
                ugcFDebit,
                ugcFCredit,
                ugcFSettlcode,
                ugcFSettleno,
                ugcFPrepare,
                ugcFPay,
                ugcFCash,
                ugcFPoster,
                ugcFChecker,
                ugcFAttchment,
                ugcFPosted,
                ugcFModule,
                ugcFDeleted,
                ugcFSerialNo,
                ultraGridColumn38,
                ultraGridColumn39,
                ultraGridColumn40,
                ultraGridColumn41,
                ultraGridColumn42,
                ultraGridColumn43,
                ultraGridColumn44,
                ultraGridColumn45,
                ultraGridColumn46,
                ultraGridColumn47,
                ultraGridColumn48,
                ultraGridColumn49,
                ultraGridColumn50,
                ultraGridColumn51,
                ultraGridColumn52,
                ultraGridColumn170});
            this.UGVoucher.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UGVoucher.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.UGVoucher.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.UGVoucher.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGVoucher.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.UGVoucher.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UGVoucher.Location = new System.Drawing.Point(7, 260);
            this.UGVoucher.Name = "UGVoucher";
            this.UGVoucher.Size = new System.Drawing.Size(779, 232);
            this.UGVoucher.TabIndex = 4;
            this.UGVoucher.Text = "财务凭证信息";
            // UCESelectAll
            this.UCESelectAll.Checked = true;
            this.UCESelectAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.UCESelectAll.Location = new System.Drawing.Point(312, 18);
            this.UCESelectAll.Name = "UCESelectAll";
            this.UCESelectAll.Size = new System.Drawing.Size(52, 14);
            this.UCESelectAll.TabIndex = 2;
            this.UCESelectAll.Text = "全选";
            this.UCESelectAll.CheckedChanged += new System.EventHandler(this.UCESelectAll_CheckedChanged);
            // c1SizerLight1
            this.c1SizerLight1.ResizeFonts = false;
            // groupBox3
            this.groupBox3.Controls.Add(this.UBQuery);
            this.groupBox3.Controls.Add(this.UBClear);
            this.groupBox3.Location = new System.Drawing.Point(196, 110);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(88, 145);
            this.groupBox3.TabIndex = 78;
            this.groupBox3.TabStop = false;
            this.c1SizerLight1.SetAutoResize(this, true);
            // frmVoucher
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 498);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.UCESelectAll);
            this.Controls.Add(this.UGVoucher);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.UBExport);
            this.Controls.Add(this.UBClose);
            this.Controls.Add(this.UBBuild);
            this.Controls.Add(this.UGFund);
            this.Controls.Add(this.UGVAccount);
            this.Name = "frmVoucher";
            this.Text = "凭证导出接口";
            this.Load += new System.EventHandler(this.frmVoucher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UGFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSBatchManner)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBegDate)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEBegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEEndNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
