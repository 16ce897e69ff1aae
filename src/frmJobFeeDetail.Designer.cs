using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#pragma warning disable 1591

namespace DormeVan.WinFinance
{
    public partial class frmJobFeeDetail : DormeVan.WinMain.frmBaseMng
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGVAccount;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private LHHComLib.ComboBoxHz2Py UCJobStatus;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGJobBalance;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEJobID;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEGrossProfit;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Right;
        private Infragistics.Win.Misc.UltraDropDownButton UDDBBalance;
        private DataDynamics.ActiveReports.Export.Tiff.TiffExport tiffExport1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl UTCInfo;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton UBExport;
        private LHHComLib.ComboBoxCoagent UCCustomer;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 0);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 2);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 3);
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountMoneyTypeID", 4);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmount", 5);
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 6);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 7);
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 8);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceTypeID", 9);
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNo", 10);
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceAmount", 11);
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountGroupID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountStatusID", 13);
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 14);
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 15);
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceNo", 18);
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceAccountID", 19);
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesCommisionStatusID", 20);
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExport", 21);
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExportID", 22);
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 23);
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MasterBLNo", 25);
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerInfo", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETD", 27);
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POL", 28);
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POD", 29);
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDestination", 30);
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SO", 31);
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETA", 32);
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VesselName", 33);
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShippingLine", 34);
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerVolume", 35);
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossProfit", 36);
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettleFlagDate", 37);
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 38);
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesID", 39);
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobStatusID", 40);
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceID", 41);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundDate", 42);
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNo", 43);
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OtherNo", 44);
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 45);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTaxInvoice", 46);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HouseBLNo", 47);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDispart", 48);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReferenceNo", 49);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusiTypeID", 50);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountDesc", 51);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayApply", 52);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountPayApplyID", 53);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAccountApply", 54);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountApplyOp", 55);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayAuthorized", 56);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuthorizeOp", 57);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayAuthorizedDate", 58);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayDate", 59);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerID", 60);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierID", 61);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyDesc", 62);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyResultID", 63);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyResultDesc", 64);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyHandler", 65);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyHandleDate", 66);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VoucherNumber", 67);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAuditing", 68);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditingHandler", 69);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditingDate", 70);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobBalanceID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Seq", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeTypeID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitNumber", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceStatusID", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 18);
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 5);
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("OSPreview");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet2 = new Infragistics.Win.UltraWinToolbars.OptionSet("OSGlobal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PMPrint");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Preview", "OSPreview");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Email", "OSPreview");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Global", "OSGlobal");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("CBTemplate");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("CBTemplate");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool25 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Preview", "OSPreview");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool26 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Email", "OSPreview");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool27 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Global", "OSGlobal");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmJobFeeDetail));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 28);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 29);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 30);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 31);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 32);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo", 33);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractCreditDays", 34);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractExpDate", 35);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCommission", 36);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDriver", 37);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentTel", 38);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentFax", 39);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentMobile", 40);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTruck", 41);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayConditionID", 42);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleDays", 43);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleNoticeDays", 44);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInsure", 45);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTrade", 46);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsForeignTrader", 47);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBank", 48);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHKECustomer", 49);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentCustomAddressCN", 50);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn302 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn306 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn308 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn310 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn312 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn316 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn318 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn319 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn320 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 28);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn322 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 29);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn323 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 30);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn324 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 31);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn325 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 32);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn326 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo", 33);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn327 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractCreditDays", 34);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn328 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractExpDate", 35);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn329 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCommission", 36);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn330 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDriver", 37);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn331 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentTel", 38);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentFax", 39);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn333 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentMobile", 40);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn334 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTruck", 41);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn335 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayConditionID", 42);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn336 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleDays", 43);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn337 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleNoticeDays", 44);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn338 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInsure", 45);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn339 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTrade", 46);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn340 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsForeignTrader", 47);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn341 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBank", 48);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn342 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHKECustomer", 49);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn343 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentCustomAddressCN", 50);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn344 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn345 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn346 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn347 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn348 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn349 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn350 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn351 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn352 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn353 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn354 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn355 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn356 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn357 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn358 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn359 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn360 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn361 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn362 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn363 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn364 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn365 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn366 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn367 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn368 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn369 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn370 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn371 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn372 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 28);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn373 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 29);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn374 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 30);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn375 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 31);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn376 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 32);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn377 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo", 33);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn378 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractCreditDays", 34);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn379 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractExpDate", 35);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn380 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCommission", 36);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn381 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDriver", 37);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn382 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentTel", 38);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn383 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentFax", 39);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn384 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentMobile", 40);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn385 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTruck", 41);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn386 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayConditionID", 42);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn387 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleDays", 43);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn388 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleNoticeDays", 44);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn389 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInsure", 45);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn390 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTrade", 46);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn391 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsForeignTrader", 47);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn392 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBank", 48);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn393 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHKECustomer", 49);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn394 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentCustomAddressCN", 50);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn395 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn396 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn397 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn398 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn399 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn400 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn401 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn402 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn403 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn404 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn405 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn406 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn407 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn408 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn409 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn410 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn411 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn412 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn413 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn414 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn415 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn416 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn417 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn418 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn419 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn420 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn421 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn422 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn423 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 28);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn424 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 29);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn425 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 30);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn426 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 31);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn427 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 32);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn428 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo", 33);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn429 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractCreditDays", 34);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn430 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractExpDate", 35);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn431 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCommission", 36);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn432 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDriver", 37);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn433 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentTel", 38);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn434 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentFax", 39);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn435 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentMobile", 40);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn436 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTruck", 41);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn437 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayConditionID", 42);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn438 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleDays", 43);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn439 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleNoticeDays", 44);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn440 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInsure", 45);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn441 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTrade", 46);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn442 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsForeignTrader", 47);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn443 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBank", 48);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn444 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHKECustomer", 49);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn445 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentCustomAddressCN", 50);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn446 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn447 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn448 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn449 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn450 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn451 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn452 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn453 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn454 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn455 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn456 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn457 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn458 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn459 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn460 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn461 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn462 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn463 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn464 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn465 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn466 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn467 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn468 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn469 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn470 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn471 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn472 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn473 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn474 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 28);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn475 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 29);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn476 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 30);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn477 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 31);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn478 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 32);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn479 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo", 33);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn480 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractCreditDays", 34);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn481 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractExpDate", 35);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn482 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCommission", 36);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn483 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDriver", 37);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn484 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentTel", 38);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn485 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentFax", 39);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn486 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentMobile", 40);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn487 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTruck", 41);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn488 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayConditionID", 42);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn489 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleDays", 43);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn490 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleNoticeDays", 44);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn491 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInsure", 45);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn492 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTrade", 46);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn493 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsForeignTrader", 47);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn494 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBank", 48);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn495 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHKECustomer", 49);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn496 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentCustomAddressCN", 50);
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGVAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGJobBalance = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEJobID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UNEGrossProfit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UCJobStatus = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmBaseMng_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBaseMng_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBaseMng_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBaseMng_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UDDBBalance = new Infragistics.Win.Misc.UltraDropDownButton();
            this.tiffExport1 = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
            this.UTCInfo = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UBExport = new Infragistics.Win.Misc.UltraButton();
            this.UCCustomer = new LHHComLib.ComboBoxCoagent(this.components);
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGJobBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UNEGrossProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCJobStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCInfo)).BeginInit();
            this.UTCInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(348, 4);
            this.UBSave.Name = "UBSave";
            this.UBSave.Visible = false;
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(716, 8);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(67, 26);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.UGVAccount);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(771, 367);
            // 
            // UGVAccount
            // 
            this.UGVAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance50.TextHAlignAsString = "Center";
            ultraGridColumn1.CellAppearance = appearance50;
            ultraGridColumn1.Header.Caption = "帐单号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 79;
            ultraGridColumn2.Header.Caption = "单位名称";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 83;
            appearance51.TextHAlignAsString = "Center";
            ultraGridColumn3.CellAppearance = appearance51;
            ultraGridColumn3.Header.Caption = "作业号";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 95;
            appearance52.TextHAlignAsString = "Center";
            ultraGridColumn4.CellAppearance = appearance52;
            ultraGridColumn4.Header.Caption = "收支";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 35;
            appearance53.TextHAlignAsString = "Center";
            ultraGridColumn5.CellAppearance = appearance53;
            ultraGridColumn5.Header.Caption = "帐单币种";
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 57;
            appearance54.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance54;
            ultraGridColumn6.Format = "###,###,##0.00";
            ultraGridColumn6.Header.Caption = "帐单金额";
            ultraGridColumn6.Header.VisiblePosition = 39;
            ultraGridColumn6.Width = 61;
            appearance55.TextHAlignAsString = "Center";
            ultraGridColumn7.CellAppearance = appearance55;
            ultraGridColumn7.Header.Caption = "支付币种";
            ultraGridColumn7.Header.VisiblePosition = 42;
            ultraGridColumn7.Width = 58;
            appearance56.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance56;
            ultraGridColumn8.Format = "###,###,##0.00";
            ultraGridColumn8.Header.Caption = "支付金额";
            ultraGridColumn8.Header.VisiblePosition = 43;
            ultraGridColumn8.Width = 73;
            appearance57.TextHAlignAsString = "Center";
            ultraGridColumn9.CellAppearance = appearance57;
            ultraGridColumn9.Header.Caption = "支付号";
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.Hidden = true;
            appearance58.TextHAlignAsString = "Center";
            ultraGridColumn10.CellAppearance = appearance58;
            ultraGridColumn10.Header.Caption = "票据类型";
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn10.Hidden = true;
            appearance59.TextHAlignAsString = "Center";
            ultraGridColumn11.CellAppearance = appearance59;
            ultraGridColumn11.Header.Caption = "票据号";
            ultraGridColumn11.Header.VisiblePosition = 40;
            ultraGridColumn11.Width = 85;
            appearance60.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance60;
            ultraGridColumn12.Format = "###,###,##0.00";
            ultraGridColumn12.Header.Caption = "票据金额";
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 10;
            ultraGridColumn13.Hidden = true;
            appearance61.TextHAlignAsString = "Center";
            ultraGridColumn14.CellAppearance = appearance61;
            ultraGridColumn14.Header.Caption = "帐单状态";
            ultraGridColumn14.Header.VisiblePosition = 21;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 55;
            appearance62.TextHAlignAsString = "Center";
            ultraGridColumn15.CellAppearance = appearance62;
            ultraGridColumn15.Header.Caption = "创建人";
            ultraGridColumn15.Header.VisiblePosition = 19;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 67;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance63.TextHAlignAsString = "Center";
            ultraGridColumn16.CellAppearance = appearance63;
            ultraGridColumn16.Header.Caption = "创建时间";
            ultraGridColumn16.Header.VisiblePosition = 20;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 69;
            ultraGridColumn17.Header.Caption = "备注";
            ultraGridColumn17.Header.VisiblePosition = 22;
            ultraGridColumn17.Hidden = true;
            appearance64.TextHAlignAsString = "Center";
            ultraGridColumn18.CellAppearance = appearance64;
            ultraGridColumn18.Header.Caption = "分公司";
            ultraGridColumn18.Header.VisiblePosition = 11;
            ultraGridColumn18.Hidden = true;
            appearance65.TextHAlignAsString = "Center";
            ultraGridColumn19.CellAppearance = appearance65;
            ultraGridColumn19.Header.Caption = "税票号";
            ultraGridColumn19.Header.VisiblePosition = 30;
            ultraGridColumn19.Hidden = true;
            appearance66.TextHAlignAsString = "Center";
            ultraGridColumn20.CellAppearance = appearance66;
            ultraGridColumn20.Header.Caption = "源帐单号";
            ultraGridColumn20.Header.VisiblePosition = 31;
            ultraGridColumn20.Hidden = true;
            appearance67.TextHAlignAsString = "Center";
            ultraGridColumn21.CellAppearance = appearance67;
            ultraGridColumn21.Header.Caption = "提成状态";
            ultraGridColumn21.Header.VisiblePosition = 32;
            ultraGridColumn21.Hidden = true;
            appearance68.TextHAlignAsString = "Center";
            ultraGridColumn22.CellAppearance = appearance68;
            ultraGridColumn22.Header.Caption = "财务导出标志";
            ultraGridColumn22.Header.VisiblePosition = 33;
            ultraGridColumn22.Hidden = true;
            appearance69.TextHAlignAsString = "Center";
            ultraGridColumn23.CellAppearance = appearance69;
            ultraGridColumn23.Header.VisiblePosition = 34;
            ultraGridColumn23.Hidden = true;
            appearance70.TextHAlignAsString = "Center";
            ultraGridColumn24.CellAppearance = appearance70;
            ultraGridColumn24.Header.Caption = "财务归属分公司";
            ultraGridColumn24.Header.VisiblePosition = 35;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.Caption = "税票抬头";
            ultraGridColumn25.Header.VisiblePosition = 36;
            ultraGridColumn25.Hidden = true;
            appearance71.TextHAlignAsString = "Center";
            ultraGridColumn26.CellAppearance = appearance71;
            ultraGridColumn26.Header.Caption = "提单号";
            ultraGridColumn26.Header.VisiblePosition = 13;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.Caption = "柜号";
            ultraGridColumn27.Header.VisiblePosition = 14;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance72.TextHAlignAsString = "Center";
            ultraGridColumn28.CellAppearance = appearance72;
            ultraGridColumn28.Header.VisiblePosition = 15;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance73.TextHAlignAsString = "Center";
            ultraGridColumn29.CellAppearance = appearance73;
            ultraGridColumn29.Header.VisiblePosition = 16;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance74.TextHAlignAsString = "Center";
            ultraGridColumn30.CellAppearance = appearance74;
            ultraGridColumn30.Header.VisiblePosition = 17;
            ultraGridColumn30.Hidden = true;
            appearance75.TextHAlignAsString = "Center";
            ultraGridColumn31.CellAppearance = appearance75;
            ultraGridColumn31.Header.Caption = "目的地";
            ultraGridColumn31.Header.VisiblePosition = 18;
            ultraGridColumn31.Hidden = true;
            appearance76.TextHAlignAsString = "Center";
            ultraGridColumn32.CellAppearance = appearance76;
            ultraGridColumn32.Header.Caption = "定舱号";
            ultraGridColumn32.Header.VisiblePosition = 12;
            ultraGridColumn32.Hidden = true;
            appearance77.TextHAlignAsString = "Center";
            ultraGridColumn33.CellAppearance = appearance77;
            ultraGridColumn33.Header.VisiblePosition = 23;
            ultraGridColumn33.Hidden = true;
            appearance78.TextHAlignAsString = "Center";
            ultraGridColumn34.CellAppearance = appearance78;
            ultraGridColumn34.Header.Caption = "船名";
            ultraGridColumn34.Header.VisiblePosition = 24;
            ultraGridColumn34.Hidden = true;
            appearance79.TextHAlignAsString = "Center";
            ultraGridColumn35.CellAppearance = appearance79;
            ultraGridColumn35.Header.Caption = "航次";
            ultraGridColumn35.Header.VisiblePosition = 25;
            ultraGridColumn35.Hidden = true;
            appearance80.TextHAlignAsString = "Center";
            ultraGridColumn36.CellAppearance = appearance80;
            ultraGridColumn36.Header.Caption = "柜量";
            ultraGridColumn36.Header.VisiblePosition = 26;
            ultraGridColumn36.Hidden = true;
            appearance81.TextHAlignAsString = "Right";
            ultraGridColumn37.CellAppearance = appearance81;
            ultraGridColumn37.Format = "###,###,##0.00";
            ultraGridColumn37.Header.Caption = "作业毛利";
            ultraGridColumn37.Header.VisiblePosition = 5;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.Width = 67;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance82.TextHAlignAsString = "Center";
            ultraGridColumn38.CellAppearance = appearance82;
            ultraGridColumn38.Header.Caption = "核算时间";
            ultraGridColumn38.Header.VisiblePosition = 27;
            ultraGridColumn38.Hidden = true;
            appearance83.TextHAlignAsString = "Center";
            ultraGridColumn39.CellAppearance = appearance83;
            ultraGridColumn39.Header.Caption = "操作";
            ultraGridColumn39.Header.VisiblePosition = 28;
            ultraGridColumn39.Hidden = true;
            appearance84.TextHAlignAsString = "Center";
            ultraGridColumn40.CellAppearance = appearance84;
            ultraGridColumn40.Header.Caption = "业务员";
            ultraGridColumn40.Header.VisiblePosition = 29;
            ultraGridColumn40.Hidden = true;
            appearance85.TextHAlignAsString = "Center";
            ultraGridColumn41.CellAppearance = appearance85;
            ultraGridColumn41.Header.Caption = "作业状态";
            ultraGridColumn41.Header.VisiblePosition = 3;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn41.Width = 67;
            ultraGridColumn42.Header.VisiblePosition = 37;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance86.TextHAlignAsString = "Center";
            ultraGridColumn43.CellAppearance = appearance86;
            ultraGridColumn43.Header.Caption = "收付日期";
            ultraGridColumn43.Header.VisiblePosition = 41;
            ultraGridColumn43.Width = 74;
            ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance87.TextHAlignAsString = "Center";
            ultraGridColumn44.CellAppearance = appearance87;
            ultraGridColumn44.Header.Caption = "支票号";
            ultraGridColumn44.Header.VisiblePosition = 45;
            ultraGridColumn44.Width = 85;
            ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance88.TextHAlignAsString = "Center";
            ultraGridColumn45.CellAppearance = appearance88;
            ultraGridColumn45.Header.Caption = "对方号码";
            ultraGridColumn45.Header.VisiblePosition = 38;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.Caption = "银行";
            ultraGridColumn46.Header.VisiblePosition = 44;
            ultraGridColumn46.Width = 93;
            ultraGridColumn47.Header.VisiblePosition = 46;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 47;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.Caption = "拆分帐";
            ultraGridColumn49.Header.VisiblePosition = 48;
            ultraGridColumn50.Header.VisiblePosition = 49;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 50;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 51;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 52;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 53;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 54;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 55;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 56;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 57;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 58;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 59;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 60;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 61;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 62;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 63;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 64;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 65;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 66;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 67;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 68;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 69;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 70;
            ultraGridColumn71.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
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
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71});
            this.UGVAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGVAccount.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.UGVAccount.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGVAccount.Location = new System.Drawing.Point(8, 9);
            this.UGVAccount.Name = "UGVAccount";
            this.UGVAccount.Size = new System.Drawing.Size(752, 348);
            this.UGVAccount.TabIndex = 2;
            this.UGVAccount.Text = "帐单列表";
            this.UGVAccount.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGVAccount_InitializeLayout);
            this.UGVAccount.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGVAccount_InitializeRow);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.UGJobBalance);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(771, 367);
            // 
            // UGJobBalance
            // 
            this.UGJobBalance.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn72.Header.VisiblePosition = 0;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 1;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 2;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.Caption = "收支";
            ultraGridColumn75.Header.VisiblePosition = 3;
            ultraGridColumn75.Width = 46;
            ultraGridColumn76.Header.Caption = "收付单位";
            ultraGridColumn76.Header.VisiblePosition = 4;
            ultraGridColumn77.Header.Caption = "费用类型";
            ultraGridColumn77.Header.VisiblePosition = 5;
            ultraGridColumn77.Width = 78;
            ultraGridColumn78.Header.Caption = "币种";
            ultraGridColumn78.Header.VisiblePosition = 6;
            ultraGridColumn79.Header.Caption = "金额";
            ultraGridColumn79.Header.VisiblePosition = 7;
            ultraGridColumn80.Header.VisiblePosition = 8;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 9;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 10;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.Caption = "分公司";
            ultraGridColumn83.Header.VisiblePosition = 11;
            ultraGridColumn84.Header.Caption = "录入人";
            ultraGridColumn84.Header.VisiblePosition = 12;
            ultraGridColumn85.Header.Caption = "录入时间";
            ultraGridColumn85.Header.VisiblePosition = 13;
            ultraGridColumn86.Header.VisiblePosition = 14;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 15;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 16;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 17;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 18;
            ultraGridColumn90.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90});
            this.UGJobBalance.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UGJobBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGJobBalance.Location = new System.Drawing.Point(10, 8);
            this.UGJobBalance.Name = "UGJobBalance";
            this.UGJobBalance.Size = new System.Drawing.Size(750, 352);
            this.UGJobBalance.TabIndex = 1;
            this.UGJobBalance.Text = "结算表";
            this.UGJobBalance.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGJobBalance_InitializeLayout);
            // 
            // ultraLabel9
            // 
            appearance95.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance95;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 20);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(52, 21);
            this.ultraLabel9.TabIndex = 89;
            this.ultraLabel9.Text = "作业号：";
            // 
            // UTEJobID
            // 
            this.UTEJobID.Appearance.FontData.BoldAsString = "False";
            this.UTEJobID.Appearance.FontData.ItalicAsString = "False";
            this.UTEJobID.Appearance.FontData.Name = "Microsoft Sans Serif";
            this.UTEJobID.Appearance.FontData.StrikeoutAsString = "False";
            this.UTEJobID.Appearance.FontData.UnderlineAsString = "False";
            this.UTEJobID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTEJobID.Location = new System.Drawing.Point(64, 20);
            this.UTEJobID.Name = "UTEJobID";
            this.UTEJobID.Size = new System.Drawing.Size(144, 23);
            this.UTEJobID.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UCCustomer);
            this.groupBox1.Controls.Add(this.UNEGrossProfit);
            this.groupBox1.Controls.Add(this.UCJobStatus);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.UTEJobID);
            this.groupBox1.Controls.Add(this.ultraLabel9);
            this.groupBox1.Location = new System.Drawing.Point(9, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(775, 56);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "作业概况";
            // 
            // UNEGrossProfit
            // 
            this.UNEGrossProfit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UNEGrossProfit.Location = new System.Drawing.Point(508, 20);
            this.UNEGrossProfit.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.UNEGrossProfit.Name = "UNEGrossProfit";
            this.UNEGrossProfit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNEGrossProfit.Size = new System.Drawing.Size(100, 21);
            this.UNEGrossProfit.TabIndex = 100;
            // 
            // UCJobStatus
            // 
            this.UCJobStatus.Appearance.FontData.Name = "Microsoft Sans Serif";
            this.UCJobStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn91.Header.VisiblePosition = 0;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.Caption = "名称";
            ultraGridColumn92.Header.VisiblePosition = 1;
            ultraGridColumn92.Width = 96;
            ultraGridColumn93.Header.Caption = "国家";
            ultraGridColumn93.Header.VisiblePosition = 2;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 3;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 4;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 5;
            ultraGridColumn96.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96});
            ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
            this.UCJobStatus.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UCJobStatus.DisplayMember = "";
            this.UCJobStatus.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCJobStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCJobStatus.Location = new System.Drawing.Point(696, 20);
            this.UCJobStatus.Name = "UCJobStatus";
            this.UCJobStatus.Size = new System.Drawing.Size(68, 21);
            this.UCJobStatus.TabIndex = 3;
            this.UCJobStatus.ValueMember = "PortID";
            // 
            // ultraLabel5
            // 
            appearance97.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance97;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel5.Location = new System.Drawing.Point(624, 20);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel5.TabIndex = 99;
            this.ultraLabel5.Text = "作业状态：";
            // 
            // ultraLabel1
            // 
            appearance100.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance100;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(216, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(44, 21);
            this.ultraLabel1.TabIndex = 91;
            this.ultraLabel1.Text = "客户：";
            // 
            // ultraLabel4
            // 
            appearance98.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance98;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(460, 20);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(43, 21);
            this.ultraLabel4.TabIndex = 97;
            this.ultraLabel4.Text = "毛利：";
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.OptionSets.Add(optionSet1);
            this.ultraToolbarsManager1.OptionSets.Add(optionSet2);
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedProps.Caption = "PM";
            popupMenuTool1.SharedProps.CustomizerCaption = "打印选项";
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool16.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            comboBoxTool1.InstanceProps.Width = 110;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            stateButtonTool2,
            stateButtonTool16,
            comboBoxTool1});
            comboBoxTool2.SharedProps.Caption = "模板";
            comboBoxTool2.SharedProps.CustomizerCaption = "模板";
            valueList1.DropDownListMinWidth = 0;
            comboBoxTool2.ValueList = valueList1;
            stateButtonTool25.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool25.OptionSetKey = "OSPreview";
            stateButtonTool25.SharedProps.Caption = "预览";
            stateButtonTool25.SharedProps.CustomizerCaption = "预览";
            stateButtonTool26.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool26.OptionSetKey = "OSPreview";
            stateButtonTool26.SharedProps.Caption = "邮件";
            stateButtonTool26.SharedProps.CustomizerCaption = "邮件";
            stateButtonTool27.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool27.OptionSetKey = "OSGlobal";
            stateButtonTool27.SharedProps.Caption = "全公司";
            stateButtonTool27.SharedProps.CustomizerCaption = "全公司";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            comboBoxTool2,
            stateButtonTool25,
            stateButtonTool26,
            stateButtonTool27});
            // 
            // _frmBaseMng_Toolbars_Dock_Area_Top
            // 
            this._frmBaseMng_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseMng_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseMng_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmBaseMng_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseMng_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Top.Name = "_frmBaseMng_Toolbars_Dock_Area_Top";
            this._frmBaseMng_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(794, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmBaseMng_Toolbars_Dock_Area_Bottom
            // 
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 500);
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.Name = "_frmBaseMng_Toolbars_Dock_Area_Bottom";
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(794, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmBaseMng_Toolbars_Dock_Area_Left
            // 
            this._frmBaseMng_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseMng_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseMng_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmBaseMng_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseMng_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Left.Name = "_frmBaseMng_Toolbars_Dock_Area_Left";
            this._frmBaseMng_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 500);
            this._frmBaseMng_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmBaseMng_Toolbars_Dock_Area_Right
            // 
            this._frmBaseMng_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseMng_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseMng_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmBaseMng_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseMng_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(794, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Right.Name = "_frmBaseMng_Toolbars_Dock_Area_Right";
            this._frmBaseMng_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 500);
            this._frmBaseMng_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // UDDBBalance
            // 
            this.UDDBBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UDDBBalance.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UDDBBalance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UDDBBalance.Location = new System.Drawing.Point(600, 8);
            this.UDDBBalance.Name = "UDDBBalance";
            this.UDDBBalance.PopupItemKey = "PMPrint";
            this.UDDBBalance.PopupItemProvider = this.ultraToolbarsManager1;
            this.UDDBBalance.Size = new System.Drawing.Size(101, 26);
            this.UDDBBalance.TabIndex = 14;
            this.UDDBBalance.Text = "打印结算表";
            this.UDDBBalance.Click += new System.EventHandler(this.UDDBBalance_Click);
            // 
            // tiffExport1
            // 
            this.tiffExport1.Dither = false;
            // 
            // UTCInfo
            // 
            this.UTCInfo.Controls.Add(this.ultraTabSharedControlsPage1);
            this.UTCInfo.Controls.Add(this.ultraTabPageControl5);
            this.UTCInfo.Controls.Add(this.ultraTabPageControl7);
            this.UTCInfo.Location = new System.Drawing.Point(9, 100);
            this.UTCInfo.Name = "UTCInfo";
            this.UTCInfo.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.UTCInfo.Size = new System.Drawing.Size(775, 390);
            this.UTCInfo.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.UTCInfo.TabIndex = 19;
            ultraTab2.Key = "BankAccount";
            ultraTab2.TabPage = this.ultraTabPageControl7;
            ultraTab2.Text = "帐单信息(&A)";
            ultraTab3.Key = "Factory";
            ultraTab3.TabPage = this.ultraTabPageControl5;
            ultraTab3.Text = "结算表信息(&F)";
            this.UTCInfo.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(771, 367);
            // 
            // UBExport
            // 
            this.UBExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance46.Image = ((object)(resources.GetObject("appearance46.Image")));
            appearance46.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance46.ImageHAlignAsString = "Left";
            appearance46.ImageVAlignAsString = "Middle";
            this.UBExport.Appearance = appearance46;
            this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBExport.Location = new System.Drawing.Point(484, 8);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(101, 26);
            this.UBExport.TabIndex = 78;
            this.UBExport.Text = "导出结算表";
            this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
            // 
            // UCCustomer
            // 
            this.UCCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn242.Header.VisiblePosition = 0;
            ultraGridColumn242.Hidden = true;
            ultraGridColumn243.Header.Caption = "简称";
            ultraGridColumn243.Header.VisiblePosition = 1;
            ultraGridColumn243.Width = 150;
            ultraGridColumn244.Header.Caption = "中文全称";
            ultraGridColumn244.Header.VisiblePosition = 2;
            ultraGridColumn244.Width = 250;
            ultraGridColumn245.Header.Caption = "名称(英文)";
            ultraGridColumn245.Header.VisiblePosition = 3;
            ultraGridColumn245.Hidden = true;
            ultraGridColumn246.Header.VisiblePosition = 4;
            ultraGridColumn246.Hidden = true;
            ultraGridColumn247.Header.VisiblePosition = 5;
            ultraGridColumn247.Hidden = true;
            ultraGridColumn248.Header.VisiblePosition = 6;
            ultraGridColumn248.Hidden = true;
            ultraGridColumn249.Header.VisiblePosition = 7;
            ultraGridColumn249.Hidden = true;
            ultraGridColumn250.Header.VisiblePosition = 8;
            ultraGridColumn250.Hidden = true;
            ultraGridColumn251.Header.VisiblePosition = 9;
            ultraGridColumn251.Hidden = true;
            ultraGridColumn252.Header.VisiblePosition = 10;
            ultraGridColumn252.Hidden = true;
            ultraGridColumn253.Header.VisiblePosition = 11;
            ultraGridColumn253.Hidden = true;
            ultraGridColumn254.Header.VisiblePosition = 12;
            ultraGridColumn254.Hidden = true;
            ultraGridColumn255.Header.VisiblePosition = 13;
            ultraGridColumn255.Hidden = true;
            ultraGridColumn256.Header.VisiblePosition = 14;
            ultraGridColumn256.Hidden = true;
            ultraGridColumn257.Header.VisiblePosition = 15;
            ultraGridColumn257.Hidden = true;
            ultraGridColumn258.Header.VisiblePosition = 16;
            ultraGridColumn258.Hidden = true;
            ultraGridColumn259.Header.VisiblePosition = 17;
            ultraGridColumn259.Hidden = true;
            ultraGridColumn260.Header.VisiblePosition = 18;
            ultraGridColumn260.Hidden = true;
            ultraGridColumn261.Header.VisiblePosition = 21;
            ultraGridColumn261.Hidden = true;
            ultraGridColumn262.Header.VisiblePosition = 22;
            ultraGridColumn262.Hidden = true;
            ultraGridColumn263.Header.VisiblePosition = 19;
            ultraGridColumn263.Hidden = true;
            ultraGridColumn264.Header.VisiblePosition = 20;
            ultraGridColumn264.Hidden = true;
            ultraGridColumn265.Header.VisiblePosition = 23;
            ultraGridColumn265.Hidden = true;
            ultraGridColumn266.Header.VisiblePosition = 24;
            ultraGridColumn266.Hidden = true;
            ultraGridColumn267.Header.VisiblePosition = 25;
            ultraGridColumn267.Hidden = true;
            ultraGridColumn268.Header.VisiblePosition = 26;
            ultraGridColumn268.Hidden = true;
            ultraGridColumn269.Header.VisiblePosition = 27;
            ultraGridColumn269.Hidden = true;
            ultraGridColumn270.Header.VisiblePosition = 28;
            ultraGridColumn270.Hidden = true;
            ultraGridColumn271.Header.VisiblePosition = 29;
            ultraGridColumn271.Hidden = true;
            ultraGridColumn272.Header.VisiblePosition = 30;
            ultraGridColumn272.Hidden = true;
            ultraGridColumn273.Header.VisiblePosition = 31;
            ultraGridColumn273.Hidden = true;
            ultraGridColumn274.Header.VisiblePosition = 32;
            ultraGridColumn274.Hidden = true;
            ultraGridColumn275.Header.VisiblePosition = 33;
            ultraGridColumn275.Hidden = true;
            ultraGridColumn276.Header.VisiblePosition = 34;
            ultraGridColumn276.Hidden = true;
            ultraGridColumn277.Header.VisiblePosition = 36;
            ultraGridColumn277.Hidden = true;
            ultraGridColumn278.Header.VisiblePosition = 38;
            ultraGridColumn278.Hidden = true;
            ultraGridColumn279.Header.VisiblePosition = 35;
            ultraGridColumn279.Hidden = true;
            ultraGridColumn280.Header.VisiblePosition = 37;
            ultraGridColumn280.Hidden = true;
            ultraGridColumn281.Header.VisiblePosition = 39;
            ultraGridColumn281.Hidden = true;
            ultraGridColumn282.Header.VisiblePosition = 40;
            ultraGridColumn282.Hidden = true;
            ultraGridColumn283.Header.VisiblePosition = 41;
            ultraGridColumn283.Hidden = true;
            ultraGridColumn284.Header.VisiblePosition = 42;
            ultraGridColumn284.Hidden = true;
            ultraGridColumn285.Header.VisiblePosition = 43;
            ultraGridColumn285.Hidden = true;
            ultraGridColumn286.Header.VisiblePosition = 44;
            ultraGridColumn286.Hidden = true;
            ultraGridColumn287.Header.VisiblePosition = 45;
            ultraGridColumn287.Hidden = true;
            ultraGridColumn288.Header.VisiblePosition = 46;
            ultraGridColumn288.Hidden = true;
            ultraGridColumn289.Header.VisiblePosition = 47;
            ultraGridColumn289.Hidden = true;
            ultraGridColumn290.Header.VisiblePosition = 48;
            ultraGridColumn290.Hidden = true;
            ultraGridColumn291.Header.VisiblePosition = 49;
            ultraGridColumn291.Hidden = true;
            ultraGridColumn292.Header.VisiblePosition = 50;
            ultraGridColumn292.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn256,
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259,
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
            ultraGridColumn264,
            ultraGridColumn265,
            ultraGridColumn266,
            ultraGridColumn267,
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272,
            ultraGridColumn273,
            ultraGridColumn274,
            ultraGridColumn275,
            ultraGridColumn276,
            ultraGridColumn277,
            ultraGridColumn278,
            ultraGridColumn279,
            ultraGridColumn280,
            ultraGridColumn281,
            ultraGridColumn282,
            ultraGridColumn283,
            ultraGridColumn284,
            ultraGridColumn285,
            ultraGridColumn286,
            ultraGridColumn287,
            ultraGridColumn288,
            ultraGridColumn289,
            ultraGridColumn290,
            ultraGridColumn291,
            ultraGridColumn292});
            ultraGridBand5.SummaryFooterCaption = "Grand Summaries";
            ultraGridColumn293.Header.VisiblePosition = 0;
            ultraGridColumn293.Hidden = true;
            ultraGridColumn294.Header.Caption = "简称";
            ultraGridColumn294.Header.VisiblePosition = 1;
            ultraGridColumn294.Width = 150;
            ultraGridColumn295.Header.Caption = "中文全称";
            ultraGridColumn295.Header.VisiblePosition = 2;
            ultraGridColumn295.Width = 250;
            ultraGridColumn296.Header.Caption = "名称(英文)";
            ultraGridColumn296.Header.VisiblePosition = 3;
            ultraGridColumn296.Hidden = true;
            ultraGridColumn297.Header.VisiblePosition = 4;
            ultraGridColumn297.Hidden = true;
            ultraGridColumn298.Header.VisiblePosition = 5;
            ultraGridColumn298.Hidden = true;
            ultraGridColumn299.Header.VisiblePosition = 6;
            ultraGridColumn299.Hidden = true;
            ultraGridColumn300.Header.VisiblePosition = 7;
            ultraGridColumn300.Hidden = true;
            ultraGridColumn301.Header.VisiblePosition = 8;
            ultraGridColumn301.Hidden = true;
            ultraGridColumn302.Header.VisiblePosition = 9;
            ultraGridColumn302.Hidden = true;
            ultraGridColumn303.Header.VisiblePosition = 10;
            ultraGridColumn303.Hidden = true;
            ultraGridColumn304.Header.VisiblePosition = 11;
            ultraGridColumn304.Hidden = true;
            ultraGridColumn305.Header.VisiblePosition = 12;
            ultraGridColumn305.Hidden = true;
            ultraGridColumn306.Header.VisiblePosition = 13;
            ultraGridColumn306.Hidden = true;
            ultraGridColumn307.Header.VisiblePosition = 14;
            ultraGridColumn307.Hidden = true;
            ultraGridColumn308.Header.VisiblePosition = 15;
            ultraGridColumn308.Hidden = true;
            ultraGridColumn309.Header.VisiblePosition = 16;
            ultraGridColumn309.Hidden = true;
            ultraGridColumn310.Header.VisiblePosition = 17;
            ultraGridColumn310.Hidden = true;
            ultraGridColumn311.Header.VisiblePosition = 18;
            ultraGridColumn311.Hidden = true;
            ultraGridColumn312.Header.VisiblePosition = 21;
            ultraGridColumn312.Hidden = true;
            ultraGridColumn313.Header.VisiblePosition = 22;
            ultraGridColumn313.Hidden = true;
            ultraGridColumn314.Header.VisiblePosition = 19;
            ultraGridColumn314.Hidden = true;
            ultraGridColumn315.Header.VisiblePosition = 20;
            ultraGridColumn315.Hidden = true;
            ultraGridColumn316.Header.VisiblePosition = 23;
            ultraGridColumn316.Hidden = true;
            ultraGridColumn317.Header.VisiblePosition = 24;
            ultraGridColumn317.Hidden = true;
            ultraGridColumn318.Header.VisiblePosition = 25;
            ultraGridColumn318.Hidden = true;
            ultraGridColumn319.Header.VisiblePosition = 26;
            ultraGridColumn319.Hidden = true;
            ultraGridColumn320.Header.VisiblePosition = 27;
            ultraGridColumn320.Hidden = true;
            ultraGridColumn321.Header.VisiblePosition = 28;
            ultraGridColumn321.Hidden = true;
            ultraGridColumn322.Header.VisiblePosition = 29;
            ultraGridColumn322.Hidden = true;
            ultraGridColumn323.Header.VisiblePosition = 30;
            ultraGridColumn323.Hidden = true;
            ultraGridColumn324.Header.VisiblePosition = 31;
            ultraGridColumn324.Hidden = true;
            ultraGridColumn325.Header.VisiblePosition = 32;
            ultraGridColumn325.Hidden = true;
            ultraGridColumn326.Header.VisiblePosition = 33;
            ultraGridColumn326.Hidden = true;
            ultraGridColumn327.Header.VisiblePosition = 34;
            ultraGridColumn327.Hidden = true;
            ultraGridColumn328.Header.VisiblePosition = 36;
            ultraGridColumn328.Hidden = true;
            ultraGridColumn329.Header.VisiblePosition = 38;
            ultraGridColumn329.Hidden = true;
            ultraGridColumn330.Header.VisiblePosition = 35;
            ultraGridColumn330.Hidden = true;
            ultraGridColumn331.Header.VisiblePosition = 37;
            ultraGridColumn331.Hidden = true;
            ultraGridColumn332.Header.VisiblePosition = 39;
            ultraGridColumn332.Hidden = true;
            ultraGridColumn333.Header.VisiblePosition = 40;
            ultraGridColumn333.Hidden = true;
            ultraGridColumn334.Header.VisiblePosition = 41;
            ultraGridColumn334.Hidden = true;
            ultraGridColumn335.Header.VisiblePosition = 42;
            ultraGridColumn335.Hidden = true;
            ultraGridColumn336.Header.VisiblePosition = 43;
            ultraGridColumn336.Hidden = true;
            ultraGridColumn337.Header.VisiblePosition = 44;
            ultraGridColumn337.Hidden = true;
            ultraGridColumn338.Header.VisiblePosition = 45;
            ultraGridColumn338.Hidden = true;
            ultraGridColumn339.Header.VisiblePosition = 46;
            ultraGridColumn339.Hidden = true;
            ultraGridColumn340.Header.VisiblePosition = 47;
            ultraGridColumn340.Hidden = true;
            ultraGridColumn341.Header.VisiblePosition = 48;
            ultraGridColumn341.Hidden = true;
            ultraGridColumn342.Header.VisiblePosition = 49;
            ultraGridColumn342.Hidden = true;
            ultraGridColumn343.Header.VisiblePosition = 50;
            ultraGridColumn343.Hidden = true;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn293,
            ultraGridColumn294,
            ultraGridColumn295,
            ultraGridColumn296,
            ultraGridColumn297,
            ultraGridColumn298,
            ultraGridColumn299,
            ultraGridColumn300,
            ultraGridColumn301,
            ultraGridColumn302,
            ultraGridColumn303,
            ultraGridColumn304,
            ultraGridColumn305,
            ultraGridColumn306,
            ultraGridColumn307,
            ultraGridColumn308,
            ultraGridColumn309,
            ultraGridColumn310,
            ultraGridColumn311,
            ultraGridColumn312,
            ultraGridColumn313,
            ultraGridColumn314,
            ultraGridColumn315,
            ultraGridColumn316,
            ultraGridColumn317,
            ultraGridColumn318,
            ultraGridColumn319,
            ultraGridColumn320,
            ultraGridColumn321,
            ultraGridColumn322,
            ultraGridColumn323,
            ultraGridColumn324,
            ultraGridColumn325,
            ultraGridColumn326,
            ultraGridColumn327,
            ultraGridColumn328,
            ultraGridColumn329,
            ultraGridColumn330,
            ultraGridColumn331,
            ultraGridColumn332,
            ultraGridColumn333,
            ultraGridColumn334,
            ultraGridColumn335,
            ultraGridColumn336,
            ultraGridColumn337,
            ultraGridColumn338,
            ultraGridColumn339,
            ultraGridColumn340,
            ultraGridColumn341,
            ultraGridColumn342,
            ultraGridColumn343});
            ultraGridBand6.SummaryFooterCaption = "Grand Summaries";
            ultraGridColumn344.Header.VisiblePosition = 0;
            ultraGridColumn344.Hidden = true;
            ultraGridColumn345.Header.Caption = "简称";
            ultraGridColumn345.Header.VisiblePosition = 1;
            ultraGridColumn345.Width = 150;
            ultraGridColumn346.Header.Caption = "中文全称";
            ultraGridColumn346.Header.VisiblePosition = 2;
            ultraGridColumn346.Width = 250;
            ultraGridColumn347.Header.Caption = "名称(英文)";
            ultraGridColumn347.Header.VisiblePosition = 3;
            ultraGridColumn347.Hidden = true;
            ultraGridColumn348.Header.VisiblePosition = 4;
            ultraGridColumn348.Hidden = true;
            ultraGridColumn349.Header.VisiblePosition = 5;
            ultraGridColumn349.Hidden = true;
            ultraGridColumn350.Header.VisiblePosition = 6;
            ultraGridColumn350.Hidden = true;
            ultraGridColumn351.Header.VisiblePosition = 7;
            ultraGridColumn351.Hidden = true;
            ultraGridColumn352.Header.VisiblePosition = 8;
            ultraGridColumn352.Hidden = true;
            ultraGridColumn353.Header.VisiblePosition = 9;
            ultraGridColumn353.Hidden = true;
            ultraGridColumn354.Header.VisiblePosition = 10;
            ultraGridColumn354.Hidden = true;
            ultraGridColumn355.Header.VisiblePosition = 11;
            ultraGridColumn355.Hidden = true;
            ultraGridColumn356.Header.VisiblePosition = 12;
            ultraGridColumn356.Hidden = true;
            ultraGridColumn357.Header.VisiblePosition = 13;
            ultraGridColumn357.Hidden = true;
            ultraGridColumn358.Header.VisiblePosition = 14;
            ultraGridColumn358.Hidden = true;
            ultraGridColumn359.Header.VisiblePosition = 15;
            ultraGridColumn359.Hidden = true;
            ultraGridColumn360.Header.VisiblePosition = 16;
            ultraGridColumn360.Hidden = true;
            ultraGridColumn361.Header.VisiblePosition = 17;
            ultraGridColumn361.Hidden = true;
            ultraGridColumn362.Header.VisiblePosition = 18;
            ultraGridColumn362.Hidden = true;
            ultraGridColumn363.Header.VisiblePosition = 21;
            ultraGridColumn363.Hidden = true;
            ultraGridColumn364.Header.VisiblePosition = 22;
            ultraGridColumn364.Hidden = true;
            ultraGridColumn365.Header.VisiblePosition = 19;
            ultraGridColumn365.Hidden = true;
            ultraGridColumn366.Header.VisiblePosition = 20;
            ultraGridColumn366.Hidden = true;
            ultraGridColumn367.Header.VisiblePosition = 23;
            ultraGridColumn367.Hidden = true;
            ultraGridColumn368.Header.VisiblePosition = 24;
            ultraGridColumn368.Hidden = true;
            ultraGridColumn369.Header.VisiblePosition = 25;
            ultraGridColumn369.Hidden = true;
            ultraGridColumn370.Header.VisiblePosition = 26;
            ultraGridColumn370.Hidden = true;
            ultraGridColumn371.Header.VisiblePosition = 27;
            ultraGridColumn371.Hidden = true;
            ultraGridColumn372.Header.VisiblePosition = 28;
            ultraGridColumn372.Hidden = true;
            ultraGridColumn373.Header.VisiblePosition = 29;
            ultraGridColumn373.Hidden = true;
            ultraGridColumn374.Header.VisiblePosition = 30;
            ultraGridColumn374.Hidden = true;
            ultraGridColumn375.Header.VisiblePosition = 31;
            ultraGridColumn375.Hidden = true;
            ultraGridColumn376.Header.VisiblePosition = 32;
            ultraGridColumn376.Hidden = true;
            ultraGridColumn377.Header.VisiblePosition = 33;
            ultraGridColumn377.Hidden = true;
            ultraGridColumn378.Header.VisiblePosition = 34;
            ultraGridColumn378.Hidden = true;
            ultraGridColumn379.Header.VisiblePosition = 36;
            ultraGridColumn379.Hidden = true;
            ultraGridColumn380.Header.VisiblePosition = 38;
            ultraGridColumn380.Hidden = true;
            ultraGridColumn381.Header.VisiblePosition = 35;
            ultraGridColumn381.Hidden = true;
            ultraGridColumn382.Header.VisiblePosition = 37;
            ultraGridColumn382.Hidden = true;
            ultraGridColumn383.Header.VisiblePosition = 39;
            ultraGridColumn383.Hidden = true;
            ultraGridColumn384.Header.VisiblePosition = 40;
            ultraGridColumn384.Hidden = true;
            ultraGridColumn385.Header.VisiblePosition = 41;
            ultraGridColumn385.Hidden = true;
            ultraGridColumn386.Header.VisiblePosition = 42;
            ultraGridColumn386.Hidden = true;
            ultraGridColumn387.Header.VisiblePosition = 43;
            ultraGridColumn387.Hidden = true;
            ultraGridColumn388.Header.VisiblePosition = 44;
            ultraGridColumn388.Hidden = true;
            ultraGridColumn389.Header.VisiblePosition = 45;
            ultraGridColumn389.Hidden = true;
            ultraGridColumn390.Header.VisiblePosition = 46;
            ultraGridColumn390.Hidden = true;
            ultraGridColumn391.Header.VisiblePosition = 47;
            ultraGridColumn391.Hidden = true;
            ultraGridColumn392.Header.VisiblePosition = 48;
            ultraGridColumn392.Hidden = true;
            ultraGridColumn393.Header.VisiblePosition = 49;
            ultraGridColumn393.Hidden = true;
            ultraGridColumn394.Header.VisiblePosition = 50;
            ultraGridColumn394.Hidden = true;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn344,
            ultraGridColumn345,
            ultraGridColumn346,
            ultraGridColumn347,
            ultraGridColumn348,
            ultraGridColumn349,
            ultraGridColumn350,
            ultraGridColumn351,
            ultraGridColumn352,
            ultraGridColumn353,
            ultraGridColumn354,
            ultraGridColumn355,
            ultraGridColumn356,
            ultraGridColumn357,
            ultraGridColumn358,
            ultraGridColumn359,
            ultraGridColumn360,
            ultraGridColumn361,
            ultraGridColumn362,
            ultraGridColumn363,
            ultraGridColumn364,
            ultraGridColumn365,
            ultraGridColumn366,
            ultraGridColumn367,
            ultraGridColumn368,
            ultraGridColumn369,
            ultraGridColumn370,
            ultraGridColumn371,
            ultraGridColumn372,
            ultraGridColumn373,
            ultraGridColumn374,
            ultraGridColumn375,
            ultraGridColumn376,
            ultraGridColumn377,
            ultraGridColumn378,
            ultraGridColumn379,
            ultraGridColumn380,
            ultraGridColumn381,
            ultraGridColumn382,
            ultraGridColumn383,
            ultraGridColumn384,
            ultraGridColumn385,
            ultraGridColumn386,
            ultraGridColumn387,
            ultraGridColumn388,
            ultraGridColumn389,
            ultraGridColumn390,
            ultraGridColumn391,
            ultraGridColumn392,
            ultraGridColumn393,
            ultraGridColumn394});
            ultraGridBand7.SummaryFooterCaption = "Grand Summaries";
            ultraGridColumn395.Header.VisiblePosition = 0;
            ultraGridColumn395.Hidden = true;
            ultraGridColumn396.Header.Caption = "简称";
            ultraGridColumn396.Header.VisiblePosition = 1;
            ultraGridColumn396.Width = 150;
            ultraGridColumn397.Header.Caption = "中文全称";
            ultraGridColumn397.Header.VisiblePosition = 2;
            ultraGridColumn397.Width = 250;
            ultraGridColumn398.Header.Caption = "名称(英文)";
            ultraGridColumn398.Header.VisiblePosition = 3;
            ultraGridColumn398.Hidden = true;
            ultraGridColumn399.Header.VisiblePosition = 4;
            ultraGridColumn399.Hidden = true;
            ultraGridColumn400.Header.VisiblePosition = 5;
            ultraGridColumn400.Hidden = true;
            ultraGridColumn401.Header.VisiblePosition = 6;
            ultraGridColumn401.Hidden = true;
            ultraGridColumn402.Header.VisiblePosition = 7;
            ultraGridColumn402.Hidden = true;
            ultraGridColumn403.Header.VisiblePosition = 8;
            ultraGridColumn403.Hidden = true;
            ultraGridColumn404.Header.VisiblePosition = 9;
            ultraGridColumn404.Hidden = true;
            ultraGridColumn405.Header.VisiblePosition = 10;
            ultraGridColumn405.Hidden = true;
            ultraGridColumn406.Header.VisiblePosition = 11;
            ultraGridColumn406.Hidden = true;
            ultraGridColumn407.Header.VisiblePosition = 12;
            ultraGridColumn407.Hidden = true;
            ultraGridColumn408.Header.VisiblePosition = 13;
            ultraGridColumn408.Hidden = true;
            ultraGridColumn409.Header.VisiblePosition = 14;
            ultraGridColumn409.Hidden = true;
            ultraGridColumn410.Header.VisiblePosition = 15;
            ultraGridColumn410.Hidden = true;
            ultraGridColumn411.Header.VisiblePosition = 16;
            ultraGridColumn411.Hidden = true;
            ultraGridColumn412.Header.VisiblePosition = 17;
            ultraGridColumn412.Hidden = true;
            ultraGridColumn413.Header.VisiblePosition = 18;
            ultraGridColumn413.Hidden = true;
            ultraGridColumn414.Header.VisiblePosition = 21;
            ultraGridColumn414.Hidden = true;
            ultraGridColumn415.Header.VisiblePosition = 22;
            ultraGridColumn415.Hidden = true;
            ultraGridColumn416.Header.VisiblePosition = 19;
            ultraGridColumn416.Hidden = true;
            ultraGridColumn417.Header.VisiblePosition = 20;
            ultraGridColumn417.Hidden = true;
            ultraGridColumn418.Header.VisiblePosition = 23;
            ultraGridColumn418.Hidden = true;
            ultraGridColumn419.Header.VisiblePosition = 24;
            ultraGridColumn419.Hidden = true;
            ultraGridColumn420.Header.VisiblePosition = 25;
            ultraGridColumn420.Hidden = true;
            ultraGridColumn421.Header.VisiblePosition = 26;
            ultraGridColumn421.Hidden = true;
            ultraGridColumn422.Header.VisiblePosition = 27;
            ultraGridColumn422.Hidden = true;
            ultraGridColumn423.Header.VisiblePosition = 28;
            ultraGridColumn423.Hidden = true;
            ultraGridColumn424.Header.VisiblePosition = 29;
            ultraGridColumn424.Hidden = true;
            ultraGridColumn425.Header.VisiblePosition = 30;
            ultraGridColumn425.Hidden = true;
            ultraGridColumn426.Header.VisiblePosition = 31;
            ultraGridColumn426.Hidden = true;
            ultraGridColumn427.Header.VisiblePosition = 32;
            ultraGridColumn427.Hidden = true;
            ultraGridColumn428.Header.VisiblePosition = 33;
            ultraGridColumn428.Hidden = true;
            ultraGridColumn429.Header.VisiblePosition = 34;
            ultraGridColumn429.Hidden = true;
            ultraGridColumn430.Header.VisiblePosition = 36;
            ultraGridColumn430.Hidden = true;
            ultraGridColumn431.Header.VisiblePosition = 38;
            ultraGridColumn431.Hidden = true;
            ultraGridColumn432.Header.VisiblePosition = 35;
            ultraGridColumn432.Hidden = true;
            ultraGridColumn433.Header.VisiblePosition = 37;
            ultraGridColumn433.Hidden = true;
            ultraGridColumn434.Header.VisiblePosition = 39;
            ultraGridColumn434.Hidden = true;
            ultraGridColumn435.Header.VisiblePosition = 40;
            ultraGridColumn435.Hidden = true;
            ultraGridColumn436.Header.VisiblePosition = 41;
            ultraGridColumn436.Hidden = true;
            ultraGridColumn437.Header.VisiblePosition = 42;
            ultraGridColumn437.Hidden = true;
            ultraGridColumn438.Header.VisiblePosition = 43;
            ultraGridColumn438.Hidden = true;
            ultraGridColumn439.Header.VisiblePosition = 44;
            ultraGridColumn439.Hidden = true;
            ultraGridColumn440.Header.VisiblePosition = 45;
            ultraGridColumn440.Hidden = true;
            ultraGridColumn441.Header.VisiblePosition = 46;
            ultraGridColumn441.Hidden = true;
            ultraGridColumn442.Header.VisiblePosition = 47;
            ultraGridColumn442.Hidden = true;
            ultraGridColumn443.Header.VisiblePosition = 48;
            ultraGridColumn443.Hidden = true;
            ultraGridColumn444.Header.VisiblePosition = 49;
            ultraGridColumn444.Hidden = true;
            ultraGridColumn445.Header.VisiblePosition = 50;
            ultraGridColumn445.Hidden = true;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn395,
            ultraGridColumn396,
            ultraGridColumn397,
            ultraGridColumn398,
            ultraGridColumn399,
            ultraGridColumn400,
            ultraGridColumn401,
            ultraGridColumn402,
            ultraGridColumn403,
            ultraGridColumn404,
            ultraGridColumn405,
            ultraGridColumn406,
            ultraGridColumn407,
            ultraGridColumn408,
            ultraGridColumn409,
            ultraGridColumn410,
            ultraGridColumn411,
            ultraGridColumn412,
            ultraGridColumn413,
            ultraGridColumn414,
            ultraGridColumn415,
            ultraGridColumn416,
            ultraGridColumn417,
            ultraGridColumn418,
            ultraGridColumn419,
            ultraGridColumn420,
            ultraGridColumn421,
            ultraGridColumn422,
            ultraGridColumn423,
            ultraGridColumn424,
            ultraGridColumn425,
            ultraGridColumn426,
            ultraGridColumn427,
            ultraGridColumn428,
            ultraGridColumn429,
            ultraGridColumn430,
            ultraGridColumn431,
            ultraGridColumn432,
            ultraGridColumn433,
            ultraGridColumn434,
            ultraGridColumn435,
            ultraGridColumn436,
            ultraGridColumn437,
            ultraGridColumn438,
            ultraGridColumn439,
            ultraGridColumn440,
            ultraGridColumn441,
            ultraGridColumn442,
            ultraGridColumn443,
            ultraGridColumn444,
            ultraGridColumn445});
            ultraGridBand8.SummaryFooterCaption = "Grand Summaries";
            ultraGridColumn446.Header.VisiblePosition = 0;
            ultraGridColumn446.Hidden = true;
            ultraGridColumn447.Header.Caption = "简称";
            ultraGridColumn447.Header.VisiblePosition = 1;
            ultraGridColumn447.Width = 150;
            ultraGridColumn448.Header.Caption = "中文全称";
            ultraGridColumn448.Header.VisiblePosition = 2;
            ultraGridColumn448.Width = 250;
            ultraGridColumn449.Header.Caption = "名称(英文)";
            ultraGridColumn449.Header.VisiblePosition = 3;
            ultraGridColumn449.Hidden = true;
            ultraGridColumn450.Header.VisiblePosition = 4;
            ultraGridColumn450.Hidden = true;
            ultraGridColumn451.Header.VisiblePosition = 5;
            ultraGridColumn451.Hidden = true;
            ultraGridColumn452.Header.VisiblePosition = 6;
            ultraGridColumn452.Hidden = true;
            ultraGridColumn453.Header.VisiblePosition = 7;
            ultraGridColumn453.Hidden = true;
            ultraGridColumn454.Header.VisiblePosition = 8;
            ultraGridColumn454.Hidden = true;
            ultraGridColumn455.Header.VisiblePosition = 9;
            ultraGridColumn455.Hidden = true;
            ultraGridColumn456.Header.VisiblePosition = 10;
            ultraGridColumn456.Hidden = true;
            ultraGridColumn457.Header.VisiblePosition = 11;
            ultraGridColumn457.Hidden = true;
            ultraGridColumn458.Header.VisiblePosition = 12;
            ultraGridColumn458.Hidden = true;
            ultraGridColumn459.Header.VisiblePosition = 13;
            ultraGridColumn459.Hidden = true;
            ultraGridColumn460.Header.VisiblePosition = 14;
            ultraGridColumn460.Hidden = true;
            ultraGridColumn461.Header.VisiblePosition = 15;
            ultraGridColumn461.Hidden = true;
            ultraGridColumn462.Header.VisiblePosition = 16;
            ultraGridColumn462.Hidden = true;
            ultraGridColumn463.Header.VisiblePosition = 17;
            ultraGridColumn463.Hidden = true;
            ultraGridColumn464.Header.VisiblePosition = 18;
            ultraGridColumn464.Hidden = true;
            ultraGridColumn465.Header.VisiblePosition = 21;
            ultraGridColumn465.Hidden = true;
            ultraGridColumn466.Header.VisiblePosition = 22;
            ultraGridColumn466.Hidden = true;
            ultraGridColumn467.Header.VisiblePosition = 19;
            ultraGridColumn467.Hidden = true;
            ultraGridColumn468.Header.VisiblePosition = 20;
            ultraGridColumn468.Hidden = true;
            ultraGridColumn469.Header.VisiblePosition = 23;
            ultraGridColumn469.Hidden = true;
            ultraGridColumn470.Header.VisiblePosition = 24;
            ultraGridColumn470.Hidden = true;
            ultraGridColumn471.Header.VisiblePosition = 25;
            ultraGridColumn471.Hidden = true;
            ultraGridColumn472.Header.VisiblePosition = 26;
            ultraGridColumn472.Hidden = true;
            ultraGridColumn473.Header.VisiblePosition = 27;
            ultraGridColumn473.Hidden = true;
            ultraGridColumn474.Header.VisiblePosition = 28;
            ultraGridColumn474.Hidden = true;
            ultraGridColumn475.Header.VisiblePosition = 29;
            ultraGridColumn475.Hidden = true;
            ultraGridColumn476.Header.VisiblePosition = 30;
            ultraGridColumn476.Hidden = true;
            ultraGridColumn477.Header.VisiblePosition = 31;
            ultraGridColumn477.Hidden = true;
            ultraGridColumn478.Header.VisiblePosition = 32;
            ultraGridColumn478.Hidden = true;
            ultraGridColumn479.Header.VisiblePosition = 33;
            ultraGridColumn479.Hidden = true;
            ultraGridColumn480.Header.VisiblePosition = 34;
            ultraGridColumn480.Hidden = true;
            ultraGridColumn481.Header.VisiblePosition = 36;
            ultraGridColumn481.Hidden = true;
            ultraGridColumn482.Header.VisiblePosition = 38;
            ultraGridColumn482.Hidden = true;
            ultraGridColumn483.Header.VisiblePosition = 35;
            ultraGridColumn483.Hidden = true;
            ultraGridColumn484.Header.VisiblePosition = 37;
            ultraGridColumn484.Hidden = true;
            ultraGridColumn485.Header.VisiblePosition = 39;
            ultraGridColumn485.Hidden = true;
            ultraGridColumn486.Header.VisiblePosition = 40;
            ultraGridColumn486.Hidden = true;
            ultraGridColumn487.Header.VisiblePosition = 41;
            ultraGridColumn487.Hidden = true;
            ultraGridColumn488.Header.VisiblePosition = 42;
            ultraGridColumn488.Hidden = true;
            ultraGridColumn489.Header.VisiblePosition = 43;
            ultraGridColumn489.Hidden = true;
            ultraGridColumn490.Header.VisiblePosition = 44;
            ultraGridColumn490.Hidden = true;
            ultraGridColumn491.Header.VisiblePosition = 45;
            ultraGridColumn491.Hidden = true;
            ultraGridColumn492.Header.VisiblePosition = 46;
            ultraGridColumn492.Hidden = true;
            ultraGridColumn493.Header.VisiblePosition = 47;
            ultraGridColumn493.Hidden = true;
            ultraGridColumn494.Header.VisiblePosition = 48;
            ultraGridColumn494.Hidden = true;
            ultraGridColumn495.Header.VisiblePosition = 49;
            ultraGridColumn495.Hidden = true;
            ultraGridColumn496.Header.VisiblePosition = 50;
            ultraGridColumn496.Hidden = true;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn446,
            ultraGridColumn447,
            ultraGridColumn448,
            ultraGridColumn449,
            ultraGridColumn450,
            ultraGridColumn451,
            ultraGridColumn452,
            ultraGridColumn453,
            ultraGridColumn454,
            ultraGridColumn455,
            ultraGridColumn456,
            ultraGridColumn457,
            ultraGridColumn458,
            ultraGridColumn459,
            ultraGridColumn460,
            ultraGridColumn461,
            ultraGridColumn462,
            ultraGridColumn463,
            ultraGridColumn464,
            ultraGridColumn465,
            ultraGridColumn466,
            ultraGridColumn467,
            ultraGridColumn468,
            ultraGridColumn469,
            ultraGridColumn470,
            ultraGridColumn471,
            ultraGridColumn472,
            ultraGridColumn473,
            ultraGridColumn474,
            ultraGridColumn475,
            ultraGridColumn476,
            ultraGridColumn477,
            ultraGridColumn478,
            ultraGridColumn479,
            ultraGridColumn480,
            ultraGridColumn481,
            ultraGridColumn482,
            ultraGridColumn483,
            ultraGridColumn484,
            ultraGridColumn485,
            ultraGridColumn486,
            ultraGridColumn487,
            ultraGridColumn488,
            ultraGridColumn489,
            ultraGridColumn490,
            ultraGridColumn491,
            ultraGridColumn492,
            ultraGridColumn493,
            ultraGridColumn494,
            ultraGridColumn495,
            ultraGridColumn496});
            ultraGridBand9.SummaryFooterCaption = "Grand Summaries";
            this.UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.UCCustomer.DisplayMember = "";
            this.UCCustomer.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCCustomer.Location = new System.Drawing.Point(256, 21);
            this.UCCustomer.Name = "UCCustomer";
            this.UCCustomer.Size = new System.Drawing.Size(192, 21);
            this.UCCustomer.TabIndex = 2;
            this.UCCustomer.ValueMember = "";
            // 
            // frmJobFeeDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(794, 500);
            this.Controls.Add(this.UBExport);
            this.Controls.Add(this.UTCInfo);
            this.Controls.Add(this.UDDBBalance);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Bottom);
            this.Name = "frmJobFeeDetail";
            this.Text = "作业费用明细";
            this.Load += new System.EventHandler(this.frmJobFeeDetail_Load);
            this.Controls.SetChildIndex(this._frmBaseMng_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frmBaseMng_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frmBaseMng_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this._frmBaseMng_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.UDDBBalance, 0);
            this.Controls.SetChildIndex(this.UTCInfo, 0);
            this.Controls.SetChildIndex(this.UBExport, 0);
            this.ultraTabPageControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGJobBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UNEGrossProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCJobStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCInfo)).EndInit();
            this.UTCInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
