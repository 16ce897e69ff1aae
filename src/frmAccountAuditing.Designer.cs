using System;
using Infragistics.Win.UltraWinGrid;
using DormeVan.WinMain;
using DormeVan.SystemFrameworks;

namespace DormeVan.WinFinance
{
	public partial class frmAccountAuditing:DormeVan.WinMain.frmBaseMng
	{
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
		private System.Windows.Forms.Panel PNLGrossProfitAccount;
		private PELNENOComLib.ComboBoxHz2Py UCBranchProfitAccount;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEProfitAccount;
		private PELNENOComLib.ComboBoxHz2Py UCProfitMoneyTypeAccount;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCESelectAll;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGAccount;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGJobBalance;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl UTCInfo;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private System.Windows.Forms.GroupBox groupBox1;
        private PELNENOComLib.ComboBoxHz2Py UCSales;
		private Infragistics.Win.Misc.UltraLabel ultraLabel71;
		private PELNENOComLib.ComboBoxHz2Py UCBranch;
		private Infragistics.Win.Misc.UltraLabel ultraLabel59;
		private PELNENOComLib.ComboBoxHz2Py UCCarrier;
		private PELNENOComLib.ComboBoxHz2Py UCPOL;
		private PELNENOComLib.ComboBoxHz2Py UCFinalDestination;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEETD;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEETA;
		private PELNENOComLib.ComboBoxHz2Py UCPOD;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ULFinalDestination;
		private Infragistics.Win.Misc.UltraLabel ultraLabel21;
		private Infragistics.Win.Misc.UltraLabel ultraLabel110;
		private Infragistics.Win.Misc.UltraLabel ultraLabel97;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContainerInfo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEGrossProfit;
		private PELNENOComLib.ComboBoxHz2Py UCJobStatus;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private PELNENOComLib.ComboBoxHz2Py UCCustomer;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEJobID;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
      private DataDynamics.ActiveReports.Export.Tiff.TiffExport tiffExport1;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Top;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Bottom;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Left;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Right;
      private Infragistics.Win.Misc.UltraButton UBExport;
      private Infragistics.Win.Misc.UltraDropDownButton UDDBBalance;
      private Infragistics.Win.Misc.UltraButton UBNext;
      private Infragistics.Win.Misc.UltraButton UBPrev;
      private System.ComponentModel.IContainer components;

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 2);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 3);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 4);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 5);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 6);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 7);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 8);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 9);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 10);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
         Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Symbol", 1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocaleID", 2);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSettle", 3);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeCode", 4);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeDefCN", 5);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeDefEN", 6);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeDefBIG", 7);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExchangeRate", 8);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 9);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 10);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 11);
         Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 0);
         Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 2);
         Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 3);
         Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountMoneyTypeID", 4);
         Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmount", 5);
         Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceTypeID", 6);
         Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNo", 7);
         Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceAmount", 8);
         Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountStatusID", 9);
         Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 10);
         Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 11);
         Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 12);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 13);
         Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceNo", 14);
         Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceAccountID", 15);
         Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 16);
         Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 17);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAuditing", 18);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceID", 19);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OtherNo", 20);
         Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusiTypeID", 21);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountDesc", 22);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDispart", 23);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayApply", 24);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayDate", 25);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyDesc", 26);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyResultID", 27);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyResultDesc", 28);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyHandler", 29);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyHandleDate", 30);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VoucherNumber", 31);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditingHandler", 32);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditingDate", 33);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTaxInvoice", 34);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateID", 35);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 36);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsolID", 37);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsNotForSettle", 38);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attn", 39);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tel", 40);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountConfirmStatusID", 41);
         Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
         Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 2);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 3);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 4);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 5);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 6);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 7);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 8);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 9);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 10);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
         Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 13);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 14);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 15);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 16);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 18);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 19);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 20);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 21);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 22);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 23);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 24);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 25);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 26);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 27);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 28);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 29);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 30);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 31);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 32);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 33);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 34);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 35);
         Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 2);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 5);
         Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 2);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 3);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
         Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 2);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 3);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
         Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 2);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 5);
         Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 2);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 3);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 4);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 5);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 6);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 7);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 8);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 9);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 10);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 11);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 12);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 13);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 14);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 15);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 16);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 18);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 19);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 20);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 21);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 22);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 23);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 24);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 25);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 26);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 27);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 28);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 29);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 30);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 31);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 32);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo", 33);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractCreditDays", 34);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractExpDate", 35);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCommission", 36);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDriver", 37);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentTel", 38);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentFax", 39);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentMobile", 40);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTruck", 41);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayConditionID", 42);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleDays", 43);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleNoticeDays", 44);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInsure", 45);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTrade", 46);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsForeignTrader", 47);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBank", 48);
         Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("OSPreview");
         Infragistics.Win.UltraWinToolbars.OptionSet optionSet2 = new Infragistics.Win.UltraWinToolbars.OptionSet("OSGlobal");
         Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PMPrint");
         Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Preview", "OSPreview");
         Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Email", "OSPreview");
         Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Global", "OSGlobal");
         Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("CBTemplate");
         Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("CBTemplate");
         Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
         Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Preview", "OSPreview");
         Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Email", "OSPreview");
         Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Global", "OSGlobal");
         Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAccountAuditing));
         Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
         this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.PNLGrossProfitAccount = new System.Windows.Forms.Panel();
         this.UCBranchProfitAccount = new PELNENOComLib.ComboBoxHz2Py();
         this.UTEProfitAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.UCProfitMoneyTypeAccount = new PELNENOComLib.ComboBoxHz2Py();
         this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
         this.UCESelectAll = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
         this.UGAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
         this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.UGJobBalance = new Infragistics.Win.UltraWinGrid.UltraGrid();
         this.UTCInfo = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
         this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.UCSales = new PELNENOComLib.ComboBoxHz2Py();
         this.ultraLabel71 = new Infragistics.Win.Misc.UltraLabel();
         this.UCBranch = new PELNENOComLib.ComboBoxHz2Py();
         this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
         this.UCCarrier = new PELNENOComLib.ComboBoxHz2Py();
         this.UCPOL = new PELNENOComLib.ComboBoxHz2Py();
         this.UCFinalDestination = new PELNENOComLib.ComboBoxHz2Py();
         this.UDTEETD = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.UDTEETA = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.UCPOD = new PELNENOComLib.ComboBoxHz2Py();
         this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
         this.ULFinalDestination = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel110 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel97 = new Infragistics.Win.Misc.UltraLabel();
         this.UTEContainerInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
         this.UNEGrossProfit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.UCJobStatus = new PELNENOComLib.ComboBoxHz2Py();
         this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
         this.UCCustomer = new PELNENOComLib.ComboBoxHz2Py();
         this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
         this.UTEJobID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
         this.tiffExport1 = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
         this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
         this._frmBaseMng_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
         this._frmBaseMng_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
         this._frmBaseMng_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
         this._frmBaseMng_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
         this.UBExport = new Infragistics.Win.Misc.UltraButton();
         this.UDDBBalance = new Infragistics.Win.Misc.UltraDropDownButton();
         this.UBNext = new Infragistics.Win.Misc.UltraButton();
         this.UBPrev = new Infragistics.Win.Misc.UltraButton();
         this.ultraTabPageControl7.SuspendLayout();
         this.PNLGrossProfitAccount.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.UCBranchProfitAccount)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UTEProfitAccount)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCProfitMoneyTypeAccount)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UGAccount)).BeginInit();
         this.ultraTabPageControl5.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.UGJobBalance)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UTCInfo)).BeginInit();
         this.UTCInfo.SuspendLayout();
         this.groupBox1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.UCSales)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCCarrier)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCPOL)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCFinalDestination)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UDTEETD)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UDTEETA)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCPOD)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UTEContainerInfo)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UNEGrossProfit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCJobStatus)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
         this.SuspendLayout();
         // 
         // UBSave
         // 
         this.UBSave.Enabled = false;
         this.UBSave.Location = new System.Drawing.Point(620, 3);
         this.UBSave.Name = "UBSave";
         this.UBSave.Size = new System.Drawing.Size(84, 25);
         this.UBSave.TabIndex = 6;
         this.UBSave.Text = "保存审核";
         this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
         // 
         // UBClose
         // 
         this.UBClose.Location = new System.Drawing.Point(718, 3);
         this.UBClose.Name = "UBClose";
         this.UBClose.Size = new System.Drawing.Size(67, 25);
         this.UBClose.TabIndex = 7;
         this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
         // 
         // ultraTabPageControl7
         // 
         this.ultraTabPageControl7.Controls.Add(this.PNLGrossProfitAccount);
         this.ultraTabPageControl7.Controls.Add(this.UCESelectAll);
         this.ultraTabPageControl7.Controls.Add(this.UGAccount);
         this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
         this.ultraTabPageControl7.Name = "ultraTabPageControl7";
         this.ultraTabPageControl7.Size = new System.Drawing.Size(778, 357);
         // 
         // PNLGrossProfitAccount
         // 
         this.PNLGrossProfitAccount.Controls.Add(this.UCBranchProfitAccount);
         this.PNLGrossProfitAccount.Controls.Add(this.UTEProfitAccount);
         this.PNLGrossProfitAccount.Controls.Add(this.UCProfitMoneyTypeAccount);
         this.PNLGrossProfitAccount.Controls.Add(this.ultraLabel7);
         this.PNLGrossProfitAccount.Location = new System.Drawing.Point(104, 9);
         this.PNLGrossProfitAccount.Name = "PNLGrossProfitAccount";
         this.PNLGrossProfitAccount.Size = new System.Drawing.Size(300, 28);
         this.PNLGrossProfitAccount.TabIndex = 221;
         // 
         // UCBranchProfitAccount
         // 
         appearance1.FontData.Name = "Microsoft Sans Serif";
         this.UCBranchProfitAccount.Appearance = appearance1;
         this.UCBranchProfitAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         ultraGridBand1.ColHeadersVisible = false;
         ultraGridColumn1.Header.VisiblePosition = 0;
         ultraGridColumn1.Hidden = true;
         ultraGridColumn2.Header.VisiblePosition = 9;
         ultraGridColumn2.Width = 192;
         ultraGridColumn3.Header.VisiblePosition = 1;
         ultraGridColumn3.Hidden = true;
         ultraGridColumn3.Width = 208;
         ultraGridColumn4.Header.VisiblePosition = 2;
         ultraGridColumn4.Hidden = true;
         ultraGridColumn5.Header.VisiblePosition = 3;
         ultraGridColumn5.Hidden = true;
         ultraGridColumn6.Header.VisiblePosition = 4;
         ultraGridColumn6.Hidden = true;
         ultraGridColumn7.Header.VisiblePosition = 5;
         ultraGridColumn7.Hidden = true;
         ultraGridColumn8.Header.VisiblePosition = 6;
         ultraGridColumn8.Hidden = true;
         ultraGridColumn9.Header.VisiblePosition = 7;
         ultraGridColumn9.Hidden = true;
         ultraGridColumn10.Header.VisiblePosition = 8;
         ultraGridColumn10.Hidden = true;
         ultraGridColumn11.Header.VisiblePosition = 12;
         ultraGridColumn11.Hidden = true;
         ultraGridColumn12.Header.VisiblePosition = 10;
         ultraGridColumn12.Hidden = true;
         ultraGridColumn13.Header.VisiblePosition = 11;
         ultraGridColumn13.Hidden = true;
         ultraGridColumn14.Header.VisiblePosition = 13;
         ultraGridColumn14.Hidden = true;
         ultraGridColumn15.Header.VisiblePosition = 14;
         ultraGridColumn15.Hidden = true;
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
                                                         ultraGridColumn15});
         ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
         this.UCBranchProfitAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
         this.UCBranchProfitAccount.DisplayMember = "";
         this.UCBranchProfitAccount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UCBranchProfitAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.UCBranchProfitAccount.Location = new System.Drawing.Point(68, 4);
         this.UCBranchProfitAccount.Name = "UCBranchProfitAccount";
         this.UCBranchProfitAccount.Size = new System.Drawing.Size(87, 21);
         this.UCBranchProfitAccount.TabIndex = 52;
         this.UCBranchProfitAccount.ValueMember = "BranchID";
         this.UCBranchProfitAccount.ValueChanged += new System.EventHandler(this.UCBranchProfitAccount_ValueChanged);
         // 
         // UTEProfitAccount
         // 
         appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
         this.UTEProfitAccount.Appearance = appearance2;
         this.UTEProfitAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.UTEProfitAccount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UTEProfitAccount.Location = new System.Drawing.Point(217, 4);
         this.UTEProfitAccount.Name = "UTEProfitAccount";
         this.UTEProfitAccount.ReadOnly = true;
         this.UTEProfitAccount.Size = new System.Drawing.Size(68, 21);
         this.UTEProfitAccount.TabIndex = 51;
         this.UTEProfitAccount.TabStop = false;
         // 
         // UCProfitMoneyTypeAccount
         // 
         this.UCProfitMoneyTypeAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         ultraGridColumn16.Header.VisiblePosition = 0;
         ultraGridColumn16.Hidden = true;
         ultraGridColumn17.Header.VisiblePosition = 1;
         ultraGridColumn17.Hidden = true;
         ultraGridColumn18.Header.VisiblePosition = 2;
         ultraGridColumn18.Hidden = true;
         ultraGridColumn19.Header.VisiblePosition = 3;
         ultraGridColumn19.Hidden = true;
         ultraGridColumn20.Header.VisiblePosition = 4;
         ultraGridColumn20.Hidden = true;
         ultraGridColumn21.Header.VisiblePosition = 5;
         ultraGridColumn21.Width = 112;
         ultraGridColumn22.Header.VisiblePosition = 6;
         ultraGridColumn22.Hidden = true;
         ultraGridColumn22.Width = 112;
         ultraGridColumn23.Header.VisiblePosition = 7;
         ultraGridColumn23.Hidden = true;
         ultraGridColumn23.Width = 112;
         ultraGridColumn24.Header.VisiblePosition = 8;
         ultraGridColumn24.Hidden = true;
         ultraGridColumn25.Header.VisiblePosition = 9;
         ultraGridColumn25.Hidden = true;
         ultraGridColumn26.Header.VisiblePosition = 10;
         ultraGridColumn26.Hidden = true;
         ultraGridColumn27.Header.VisiblePosition = 11;
         ultraGridColumn27.Hidden = true;
         ultraGridBand2.Columns.AddRange(new object[] {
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
                                                         ultraGridColumn27});
         ultraGridBand2.ColHeadersVisible = false;
         ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
         this.UCProfitMoneyTypeAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
         this.UCProfitMoneyTypeAccount.DisplayMember = "";
         this.UCProfitMoneyTypeAccount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UCProfitMoneyTypeAccount.Location = new System.Drawing.Point(156, 4);
         this.UCProfitMoneyTypeAccount.Name = "UCProfitMoneyTypeAccount";
         this.UCProfitMoneyTypeAccount.Size = new System.Drawing.Size(60, 21);
         this.UCProfitMoneyTypeAccount.TabIndex = 50;
         this.UCProfitMoneyTypeAccount.ValueMember = "";
         this.UCProfitMoneyTypeAccount.ValueChanged += new System.EventHandler(this.UCProfitMoneyTypeAccount_ValueChanged);
         // 
         // ultraLabel7
         // 
         appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
         appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
         this.ultraLabel7.Appearance = appearance3;
         this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.ultraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ultraLabel7.Location = new System.Drawing.Point(8, 4);
         this.ultraLabel7.Name = "ultraLabel7";
         this.ultraLabel7.Size = new System.Drawing.Size(64, 23);
         this.ultraLabel7.TabIndex = 44;
         this.ultraLabel7.Text = "利润合计：";
         // 
         // UCESelectAll
         // 
         this.UCESelectAll.Location = new System.Drawing.Point(6, 16);
         this.UCESelectAll.Name = "UCESelectAll";
         this.UCESelectAll.Size = new System.Drawing.Size(84, 14);
         this.UCESelectAll.TabIndex = 220;
         this.UCESelectAll.Text = "选定全部";
         this.UCESelectAll.CheckedChanged += new System.EventHandler(this.UCESelectAll_CheckedChanged);
         // 
         // UGAccount
         // 
         this.UGAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance4.TextHAlign = Infragistics.Win.HAlign.Center;
         ultraGridColumn28.CellAppearance = appearance4;
         ultraGridColumn28.Header.Caption = "帐单号";
         ultraGridColumn28.Header.VisiblePosition = 1;
         ultraGridColumn28.Hidden = true;
         ultraGridColumn28.Width = 79;
         ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         ultraGridColumn29.Header.Caption = "单位名称";
         ultraGridColumn29.Header.VisiblePosition = 2;
         ultraGridColumn29.Width = 83;
         ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance5.TextHAlign = Infragistics.Win.HAlign.Center;
         ultraGridColumn30.CellAppearance = appearance5;
         ultraGridColumn30.Header.Caption = "作业号";
         ultraGridColumn30.Header.VisiblePosition = 3;
         ultraGridColumn30.Width = 95;
         ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance6.TextHAlign = Infragistics.Win.HAlign.Center;
         ultraGridColumn31.CellAppearance = appearance6;
         ultraGridColumn31.Header.Caption = "收支";
         ultraGridColumn31.Header.VisiblePosition = 4;
         ultraGridColumn31.Width = 46;
         ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance7.TextHAlign = Infragistics.Win.HAlign.Center;
         ultraGridColumn32.CellAppearance = appearance7;
         ultraGridColumn32.Header.Caption = "帐单币种";
         ultraGridColumn32.Header.VisiblePosition = 6;
         ultraGridColumn32.Width = 68;
         ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance8.TextHAlign = Infragistics.Win.HAlign.Right;
         ultraGridColumn33.CellAppearance = appearance8;
         ultraGridColumn33.Format = "###,###,##0.00";
         ultraGridColumn33.Header.Caption = "帐单金额";
         ultraGridColumn33.Header.VisiblePosition = 5;
         ultraGridColumn33.Width = 72;
         ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
         ultraGridColumn34.CellAppearance = appearance9;
         ultraGridColumn34.Header.Caption = "票据类型";
         ultraGridColumn34.Header.VisiblePosition = 7;
         ultraGridColumn34.Hidden = true;
         ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
         ultraGridColumn35.CellAppearance = appearance10;
         ultraGridColumn35.Header.Caption = "票据号";
         ultraGridColumn35.Header.VisiblePosition = 8;
         ultraGridColumn35.Width = 79;
         ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance11.TextHAlign = Infragistics.Win.HAlign.Right;
         ultraGridColumn36.CellAppearance = appearance11;
         ultraGridColumn36.Format = "###,###,##0.00";
         ultraGridColumn36.Header.Caption = "票据金额";
         ultraGridColumn36.Header.VisiblePosition = 9;
         ultraGridColumn36.Hidden = true;
         ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance12.TextHAlign = Infragistics.Win.HAlign.Center;
         ultraGridColumn37.CellAppearance = appearance12;
         ultraGridColumn37.Header.Caption = "帐单状态";
         ultraGridColumn37.Header.VisiblePosition = 19;
         ultraGridColumn37.Hidden = true;
         ultraGridColumn37.Width = 55;
         ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
         ultraGridColumn38.CellAppearance = appearance13;
         ultraGridColumn38.Header.Caption = "创建人";
         ultraGridColumn38.Header.VisiblePosition = 15;
         ultraGridColumn38.Hidden = true;
         ultraGridColumn38.Width = 67;
         ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
         ultraGridColumn39.CellAppearance = appearance14;
         ultraGridColumn39.Header.Caption = "创建时间";
         ultraGridColumn39.Header.VisiblePosition = 16;
         ultraGridColumn39.Hidden = true;
         ultraGridColumn39.Width = 69;
         ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         ultraGridColumn40.Header.Caption = "备注";
         ultraGridColumn40.Header.VisiblePosition = 20;
         ultraGridColumn40.Hidden = true;
         appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
         ultraGridColumn41.CellAppearance = appearance15;
         ultraGridColumn41.Header.Caption = "分公司";
         ultraGridColumn41.Header.VisiblePosition = 17;
         ultraGridColumn41.Width = 87;
         ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
         ultraGridColumn42.CellAppearance = appearance16;
         ultraGridColumn42.Header.Caption = "税票号";
         ultraGridColumn42.Header.VisiblePosition = 12;
         ultraGridColumn42.Hidden = true;
         ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance17.TextHAlign = Infragistics.Win.HAlign.Center;
         ultraGridColumn43.CellAppearance = appearance17;
         ultraGridColumn43.Header.Caption = "源帐单号";
         ultraGridColumn43.Header.VisiblePosition = 13;
         ultraGridColumn43.Hidden = true;
         ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance18.TextHAlign = Infragistics.Win.HAlign.Center;
         ultraGridColumn44.CellAppearance = appearance18;
         ultraGridColumn44.Header.Caption = "财务归属分公司";
         ultraGridColumn44.Header.VisiblePosition = 18;
         ultraGridColumn44.Hidden = true;
         ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         ultraGridColumn45.Header.Caption = "税票抬头";
         ultraGridColumn45.Header.VisiblePosition = 11;
         ultraGridColumn45.Hidden = true;
         ultraGridColumn46.DataType = typeof(bool);
         ultraGridColumn46.Header.Caption = "审核";
         ultraGridColumn46.Header.VisiblePosition = 0;
         ultraGridColumn46.Width = 38;
         ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         ultraGridColumn47.Header.VisiblePosition = 14;
         ultraGridColumn47.Hidden = true;
         ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance19.TextHAlign = Infragistics.Win.HAlign.Center;
         ultraGridColumn48.CellAppearance = appearance19;
         ultraGridColumn48.Header.Caption = "对方号码";
         ultraGridColumn48.Header.VisiblePosition = 10;
         ultraGridColumn48.Hidden = true;
         ultraGridColumn49.Header.VisiblePosition = 21;
         ultraGridColumn49.Hidden = true;
         ultraGridColumn50.Header.VisiblePosition = 22;
         ultraGridColumn50.Hidden = true;
         ultraGridColumn51.Header.VisiblePosition = 23;
         ultraGridColumn51.Hidden = true;
         ultraGridColumn52.Header.VisiblePosition = 24;
         ultraGridColumn52.Hidden = true;
         ultraGridColumn53.Header.VisiblePosition = 25;
         ultraGridColumn53.Hidden = true;
         ultraGridColumn54.Header.VisiblePosition = 26;
         ultraGridColumn54.Hidden = true;
         ultraGridColumn55.Header.VisiblePosition = 27;
         ultraGridColumn55.Hidden = true;
         ultraGridColumn56.Header.VisiblePosition = 28;
         ultraGridColumn56.Hidden = true;
         ultraGridColumn57.Header.VisiblePosition = 29;
         ultraGridColumn57.Hidden = true;
         ultraGridColumn58.Header.VisiblePosition = 30;
         ultraGridColumn58.Hidden = true;
         ultraGridColumn59.Header.VisiblePosition = 31;
         ultraGridColumn59.Hidden = true;
         ultraGridColumn60.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         ultraGridColumn60.Header.Caption = "审核人";
         ultraGridColumn60.Header.VisiblePosition = 32;
         ultraGridColumn60.Width = 63;
         ultraGridColumn61.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         ultraGridColumn61.Header.Caption = "审核时间";
         ultraGridColumn61.Header.VisiblePosition = 33;
         ultraGridColumn61.Width = 78;
         ultraGridColumn62.Header.VisiblePosition = 34;
         ultraGridColumn62.Hidden = true;
         ultraGridColumn63.Header.VisiblePosition = 35;
         ultraGridColumn63.Hidden = true;
         ultraGridColumn64.Header.VisiblePosition = 37;
         ultraGridColumn64.Hidden = true;
         ultraGridColumn65.Header.VisiblePosition = 38;
         ultraGridColumn65.Hidden = true;
         ultraGridColumn66.Header.VisiblePosition = 39;
         ultraGridColumn66.Hidden = true;
         ultraGridColumn67.Header.VisiblePosition = 40;
         ultraGridColumn67.Hidden = true;
         ultraGridColumn68.Header.VisiblePosition = 41;
         ultraGridColumn68.Hidden = true;
         ultraGridColumn69.Header.VisiblePosition = 36;
         ultraGridColumn69.Hidden = true;
         ultraGridBand3.Columns.AddRange(new object[] {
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
                                                         ultraGridColumn69});
         this.UGAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
         this.UGAccount.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
         this.UGAccount.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
         this.UGAccount.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
         this.UGAccount.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
         this.UGAccount.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
         appearance20.BackColor = System.Drawing.Color.LightYellow;
         appearance20.ForeColor = System.Drawing.Color.Blue;
         this.UGAccount.DisplayLayout.Override.FixedCellAppearance = appearance20;
         this.UGAccount.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
         appearance21.BackColor = System.Drawing.Color.LightYellow;
         appearance21.ForeColor = System.Drawing.Color.Blue;
         this.UGAccount.DisplayLayout.Override.FixedHeaderAppearance = appearance21;
         this.UGAccount.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
         appearance22.BackColor = System.Drawing.Color.LightCyan;
         this.UGAccount.DisplayLayout.Override.RowAlternateAppearance = appearance22;
         this.UGAccount.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
         appearance23.TextHAlign = Infragistics.Win.HAlign.Right;
         this.UGAccount.DisplayLayout.Override.SummaryValueAppearance = appearance23;
         this.UGAccount.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.UGAccount.DisplayLayout.UseFixedHeaders = true;
         this.UGAccount.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
         this.UGAccount.Location = new System.Drawing.Point(6, 41);
         this.UGAccount.Name = "UGAccount";
         this.UGAccount.Size = new System.Drawing.Size(764, 311);
         this.UGAccount.TabIndex = 0;
         this.UGAccount.Text = "作业相关帐单列表";
         this.UGAccount.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGAccount_AfterCellUpdate);
         this.UGAccount.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGAccount_InitializeLayout);
         this.UGAccount.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGAccount_InitializeRow);
         // 
         // ultraTabPageControl5
         // 
         this.ultraTabPageControl5.Controls.Add(this.UGJobBalance);
         this.ultraTabPageControl5.Location = new System.Drawing.Point(2, 21);
         this.ultraTabPageControl5.Name = "ultraTabPageControl5";
         this.ultraTabPageControl5.Size = new System.Drawing.Size(778, 357);
         // 
         // UGJobBalance
         // 
         this.UGJobBalance.Cursor = System.Windows.Forms.Cursors.Default;
         this.UGJobBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.UGJobBalance.Location = new System.Drawing.Point(7, 8);
         this.UGJobBalance.Name = "UGJobBalance";
         this.UGJobBalance.Size = new System.Drawing.Size(763, 344);
         this.UGJobBalance.TabIndex = 0;
         this.UGJobBalance.Text = "结算表";
         this.UGJobBalance.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGJobBalance_InitializeLayout);
         this.UGJobBalance.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGJobBalance_InitializeRow);
         // 
         // UTCInfo
         // 
         this.UTCInfo.Controls.Add(this.ultraTabSharedControlsPage1);
         this.UTCInfo.Controls.Add(this.ultraTabPageControl5);
         this.UTCInfo.Controls.Add(this.ultraTabPageControl7);
         this.UTCInfo.Location = new System.Drawing.Point(7, 115);
         this.UTCInfo.Name = "UTCInfo";
         this.UTCInfo.SharedControlsPage = this.ultraTabSharedControlsPage1;
         this.UTCInfo.Size = new System.Drawing.Size(782, 380);
         this.UTCInfo.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;

         this.UTCInfo.TabIndex = 1;
         ultraTab1.Key = "BankAccount";
         ultraTab1.TabPage = this.ultraTabPageControl7;
         ultraTab1.Text = "帐单信息(&A)";
         ultraTab2.Key = "Factory";
         ultraTab2.TabPage = this.ultraTabPageControl5;
         ultraTab2.Text = "结算表信息(&F)";
         this.UTCInfo.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
                                                                                          ultraTab1,
                                                                                          ultraTab2});
         // 
         // ultraTabSharedControlsPage1
         // 
         this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
         this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
         this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(778, 357);
         // 
         // groupBox1
         // 
         this.groupBox1.Controls.Add(this.UCSales);
         this.groupBox1.Controls.Add(this.ultraLabel71);
         this.groupBox1.Controls.Add(this.UCBranch);
         this.groupBox1.Controls.Add(this.ultraLabel59);
         this.groupBox1.Controls.Add(this.UCCarrier);
         this.groupBox1.Controls.Add(this.UCPOL);
         this.groupBox1.Controls.Add(this.UCFinalDestination);
         this.groupBox1.Controls.Add(this.UDTEETD);
         this.groupBox1.Controls.Add(this.UDTEETA);
         this.groupBox1.Controls.Add(this.UCPOD);
         this.groupBox1.Controls.Add(this.ultraLabel3);
         this.groupBox1.Controls.Add(this.ULFinalDestination);
         this.groupBox1.Controls.Add(this.ultraLabel21);
         this.groupBox1.Controls.Add(this.ultraLabel110);
         this.groupBox1.Controls.Add(this.ultraLabel97);
         this.groupBox1.Controls.Add(this.UTEContainerInfo);
         this.groupBox1.Controls.Add(this.ultraLabel2);
         this.groupBox1.Controls.Add(this.UNEGrossProfit);
         this.groupBox1.Controls.Add(this.UCJobStatus);
         this.groupBox1.Controls.Add(this.ultraLabel5);
         this.groupBox1.Controls.Add(this.UCCustomer);
         this.groupBox1.Controls.Add(this.ultraLabel4);
         this.groupBox1.Controls.Add(this.UTEJobID);
         this.groupBox1.Controls.Add(this.ultraLabel9);
         this.groupBox1.Controls.Add(this.ultraLabel1);
         this.groupBox1.Controls.Add(this.ultraLabel12);
         this.groupBox1.Location = new System.Drawing.Point(12, 28);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(775, 84);
         this.groupBox1.TabIndex = 0;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "作业概况";
         // 
         // UCSales
         // 
         appearance24.FontData.Name = "Microsoft Sans Serif";
         this.UCSales.Appearance = appearance24;
         this.UCSales.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         ultraGridColumn70.Header.Caption = "操作员简码";
         ultraGridColumn70.Header.VisiblePosition = 0;
         ultraGridColumn70.Hidden = true;
         ultraGridColumn71.Header.Caption = "分公司简码";
         ultraGridColumn71.Header.VisiblePosition = 1;
         ultraGridColumn71.Hidden = true;
         ultraGridColumn72.Header.VisiblePosition = 2;
         ultraGridColumn72.Hidden = true;
         ultraGridColumn73.Header.VisiblePosition = 3;
         ultraGridColumn73.Hidden = true;
         ultraGridColumn74.Header.VisiblePosition = 4;
         ultraGridColumn74.Hidden = true;
         ultraGridColumn75.Header.VisiblePosition = 5;
         ultraGridColumn75.Hidden = true;
         ultraGridColumn76.Header.Caption = "操作员姓名";
         ultraGridColumn76.Header.VisiblePosition = 6;
         ultraGridColumn76.Width = 116;
         ultraGridColumn77.Header.VisiblePosition = 7;
         ultraGridColumn77.Hidden = true;
         ultraGridColumn78.Header.VisiblePosition = 8;
         ultraGridColumn78.Hidden = true;
         ultraGridColumn79.Header.VisiblePosition = 9;
         ultraGridColumn79.Hidden = true;
         ultraGridColumn80.Header.VisiblePosition = 10;
         ultraGridColumn80.Hidden = true;
         ultraGridColumn81.Header.VisiblePosition = 11;
         ultraGridColumn81.Hidden = true;
         ultraGridColumn82.Header.VisiblePosition = 12;
         ultraGridColumn82.Hidden = true;
         ultraGridColumn83.Header.VisiblePosition = 13;
         ultraGridColumn83.Hidden = true;
         ultraGridColumn84.Header.VisiblePosition = 14;
         ultraGridColumn84.Hidden = true;
         ultraGridColumn85.Header.VisiblePosition = 15;
         ultraGridColumn85.Hidden = true;
         ultraGridColumn86.Header.VisiblePosition = 16;
         ultraGridColumn86.Hidden = true;
         ultraGridColumn87.Header.VisiblePosition = 17;
         ultraGridColumn87.Hidden = true;
         ultraGridBand4.Columns.AddRange(new object[] {
                                                         ultraGridColumn70,
                                                         ultraGridColumn71,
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
                                                         ultraGridColumn87});
         ultraGridBand4.ColHeadersVisible = false;
         ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
         this.UCSales.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
         this.UCSales.DisplayMember = "";
         this.UCSales.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UCSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.UCSales.Location = new System.Drawing.Point(572, 37);
         this.UCSales.Name = "UCSales";
         this.UCSales.ReadOnly = true;
         this.UCSales.Size = new System.Drawing.Size(196, 21);
         this.UCSales.TabIndex = 11;
         this.UCSales.ValueMember = "OperatorID";
         // 
         // ultraLabel71
         // 
         appearance25.TextHAlign = Infragistics.Win.HAlign.Center;
         appearance25.TextVAlign = Infragistics.Win.VAlign.Middle;
         this.ultraLabel71.Appearance = appearance25;
         this.ultraLabel71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.ultraLabel71.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ultraLabel71.Location = new System.Drawing.Point(527, 35);
         this.ultraLabel71.Name = "ultraLabel71";
         this.ultraLabel71.Size = new System.Drawing.Size(52, 25);
         this.ultraLabel71.TabIndex = 287;
         this.ultraLabel71.Text = "业务员：";
         // 
         // UCBranch
         // 
         appearance26.FontData.Name = "Microsoft Sans Serif";
         this.UCBranch.Appearance = appearance26;
         this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         ultraGridColumn88.Header.Caption = "简码";
         ultraGridColumn88.Header.VisiblePosition = 0;
         ultraGridColumn88.Hidden = true;
         ultraGridColumn89.Header.Caption = "名称";
         ultraGridColumn89.Header.VisiblePosition = 1;
         ultraGridColumn89.Width = 230;
         ultraGridColumn90.Header.VisiblePosition = 2;
         ultraGridColumn90.Hidden = true;
         ultraGridColumn91.Header.VisiblePosition = 3;
         ultraGridColumn91.Hidden = true;
         ultraGridColumn92.Header.VisiblePosition = 4;
         ultraGridColumn92.Hidden = true;
         ultraGridColumn93.Header.VisiblePosition = 5;
         ultraGridColumn93.Hidden = true;
         ultraGridColumn94.Header.VisiblePosition = 6;
         ultraGridColumn94.Hidden = true;
         ultraGridColumn95.Header.VisiblePosition = 7;
         ultraGridColumn95.Hidden = true;
         ultraGridColumn96.Header.VisiblePosition = 8;
         ultraGridColumn96.Hidden = true;
         ultraGridColumn97.Header.VisiblePosition = 9;
         ultraGridColumn97.Hidden = true;
         ultraGridColumn98.Header.VisiblePosition = 10;
         ultraGridColumn98.Hidden = true;
         ultraGridColumn99.Header.VisiblePosition = 11;
         ultraGridColumn99.Hidden = true;
         ultraGridColumn100.Header.VisiblePosition = 12;
         ultraGridColumn100.Hidden = true;
         ultraGridColumn101.Header.VisiblePosition = 13;
         ultraGridColumn101.Hidden = true;
         ultraGridBand5.Columns.AddRange(new object[] {
                                                         ultraGridColumn88,
                                                         ultraGridColumn89,
                                                         ultraGridColumn90,
                                                         ultraGridColumn91,
                                                         ultraGridColumn92,
                                                         ultraGridColumn93,
                                                         ultraGridColumn94,
                                                         ultraGridColumn95,
                                                         ultraGridColumn96,
                                                         ultraGridColumn97,
                                                         ultraGridColumn98,
                                                         ultraGridColumn99,
                                                         ultraGridColumn100,
                                                         ultraGridColumn101});
         ultraGridBand5.ColHeadersVisible = false;
         ultraGridBand5.SummaryFooterCaption = "Grand Summaries";
         this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
         this.UCBranch.DisplayMember = "";
         this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UCBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.UCBranch.Location = new System.Drawing.Point(572, 60);
         this.UCBranch.Name = "UCBranch";
         this.UCBranch.ReadOnly = true;
         this.UCBranch.Size = new System.Drawing.Size(196, 21);
         this.UCBranch.TabIndex = 12;
         this.UCBranch.ValueMember = "BranchID";
         // 
         // ultraLabel59
         // 
         appearance27.TextHAlign = Infragistics.Win.HAlign.Center;
         appearance27.TextVAlign = Infragistics.Win.VAlign.Middle;
         this.ultraLabel59.Appearance = appearance27;
         this.ultraLabel59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.ultraLabel59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ultraLabel59.Location = new System.Drawing.Point(527, 60);
         this.ultraLabel59.Name = "ultraLabel59";
         this.ultraLabel59.Size = new System.Drawing.Size(52, 25);
         this.ultraLabel59.TabIndex = 285;
         this.ultraLabel59.Text = "分公司：";
         // 
         // UCCarrier
         // 
         appearance28.FontData.Name = "Microsoft Sans Serif";
         this.UCCarrier.Appearance = appearance28;
         this.UCCarrier.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         ultraGridColumn102.Header.VisiblePosition = 0;
         ultraGridColumn102.Hidden = true;
         ultraGridColumn103.Header.Caption = "简称";
         ultraGridColumn103.Header.VisiblePosition = 1;
         ultraGridColumn103.Width = 150;
         ultraGridColumn104.Header.Caption = "中文全称";
         ultraGridColumn104.Header.VisiblePosition = 2;
         ultraGridColumn104.Width = 250;
         ultraGridColumn105.Header.Caption = "名称(英文)";
         ultraGridColumn105.Header.VisiblePosition = 3;
         ultraGridColumn105.Hidden = true;
         ultraGridColumn106.Header.VisiblePosition = 4;
         ultraGridColumn106.Hidden = true;
         ultraGridColumn107.Header.VisiblePosition = 5;
         ultraGridColumn107.Hidden = true;
         ultraGridColumn108.Header.VisiblePosition = 6;
         ultraGridColumn108.Hidden = true;
         ultraGridColumn109.Header.VisiblePosition = 7;
         ultraGridColumn109.Hidden = true;
         ultraGridColumn110.Header.VisiblePosition = 8;
         ultraGridColumn110.Hidden = true;
         ultraGridColumn111.Header.VisiblePosition = 9;
         ultraGridColumn111.Hidden = true;
         ultraGridColumn112.Header.VisiblePosition = 10;
         ultraGridColumn112.Hidden = true;
         ultraGridColumn113.Header.VisiblePosition = 11;
         ultraGridColumn113.Hidden = true;
         ultraGridColumn114.Header.VisiblePosition = 12;
         ultraGridColumn114.Hidden = true;
         ultraGridColumn115.Header.VisiblePosition = 13;
         ultraGridColumn115.Hidden = true;
         ultraGridColumn116.Header.VisiblePosition = 14;
         ultraGridColumn116.Hidden = true;
         ultraGridColumn117.Header.VisiblePosition = 15;
         ultraGridColumn117.Hidden = true;
         ultraGridColumn118.Header.VisiblePosition = 16;
         ultraGridColumn118.Hidden = true;
         ultraGridColumn119.Header.VisiblePosition = 17;
         ultraGridColumn119.Hidden = true;
         ultraGridColumn120.Header.VisiblePosition = 18;
         ultraGridColumn120.Hidden = true;
         ultraGridColumn121.Header.VisiblePosition = 19;
         ultraGridColumn121.Hidden = true;
         ultraGridColumn122.Header.VisiblePosition = 20;
         ultraGridColumn122.Hidden = true;
         ultraGridColumn123.Header.VisiblePosition = 21;
         ultraGridColumn123.Hidden = true;
         ultraGridColumn124.Header.VisiblePosition = 22;
         ultraGridColumn124.Hidden = true;
         ultraGridColumn125.Header.VisiblePosition = 23;
         ultraGridColumn125.Hidden = true;
         ultraGridColumn126.Header.VisiblePosition = 24;
         ultraGridColumn126.Hidden = true;
         ultraGridColumn127.Header.VisiblePosition = 25;
         ultraGridColumn127.Hidden = true;
         ultraGridColumn128.Header.VisiblePosition = 26;
         ultraGridColumn128.Hidden = true;
         ultraGridColumn129.Header.VisiblePosition = 27;
         ultraGridColumn129.Hidden = true;
         ultraGridColumn130.Header.VisiblePosition = 28;
         ultraGridColumn130.Hidden = true;
         ultraGridColumn131.Header.VisiblePosition = 29;
         ultraGridColumn131.Hidden = true;
         ultraGridColumn132.Header.VisiblePosition = 30;
         ultraGridColumn132.Hidden = true;
         ultraGridColumn133.Header.VisiblePosition = 31;
         ultraGridColumn133.Hidden = true;
         ultraGridColumn134.Header.VisiblePosition = 32;
         ultraGridColumn134.Hidden = true;
         ultraGridColumn135.Header.VisiblePosition = 33;
         ultraGridColumn135.Hidden = true;
         ultraGridColumn136.Header.VisiblePosition = 34;
         ultraGridColumn136.Hidden = true;
         ultraGridColumn137.Header.VisiblePosition = 35;
         ultraGridColumn137.Hidden = true;
         ultraGridBand6.Columns.AddRange(new object[] {
                                                         ultraGridColumn102,
                                                         ultraGridColumn103,
                                                         ultraGridColumn104,
                                                         ultraGridColumn105,
                                                         ultraGridColumn106,
                                                         ultraGridColumn107,
                                                         ultraGridColumn108,
                                                         ultraGridColumn109,
                                                         ultraGridColumn110,
                                                         ultraGridColumn111,
                                                         ultraGridColumn112,
                                                         ultraGridColumn113,
                                                         ultraGridColumn114,
                                                         ultraGridColumn115,
                                                         ultraGridColumn116,
                                                         ultraGridColumn117,
                                                         ultraGridColumn118,
                                                         ultraGridColumn119,
                                                         ultraGridColumn120,
                                                         ultraGridColumn121,
                                                         ultraGridColumn122,
                                                         ultraGridColumn123,
                                                         ultraGridColumn124,
                                                         ultraGridColumn125,
                                                         ultraGridColumn126,
                                                         ultraGridColumn127,
                                                         ultraGridColumn128,
                                                         ultraGridColumn129,
                                                         ultraGridColumn130,
                                                         ultraGridColumn131,
                                                         ultraGridColumn132,
                                                         ultraGridColumn133,
                                                         ultraGridColumn134,
                                                         ultraGridColumn135,
                                                         ultraGridColumn136,
                                                         ultraGridColumn137});
         ultraGridBand6.SummaryFooterCaption = "Grand Summaries";
         this.UCCarrier.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
         this.UCCarrier.DisplayMember = "";
         this.UCCarrier.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UCCarrier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.UCCarrier.Location = new System.Drawing.Point(192, 60);
         this.UCCarrier.Name = "UCCarrier";
         this.UCCarrier.ReadOnly = true;
         this.UCCarrier.Size = new System.Drawing.Size(132, 21);
         this.UCCarrier.TabIndex = 8;
         this.UCCarrier.ValueMember = "CoagentID";
         // 
         // UCPOL
         // 
         appearance29.FontData.Name = "Microsoft Sans Serif";
         this.UCPOL.Appearance = appearance29;
         this.UCPOL.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         ultraGridColumn138.Header.VisiblePosition = 0;
         ultraGridColumn138.Hidden = true;
         ultraGridColumn139.Header.Caption = "名称";
         ultraGridColumn139.Header.VisiblePosition = 1;
         ultraGridColumn139.Width = 96;
         ultraGridColumn140.Header.Caption = "国家";
         ultraGridColumn140.Header.VisiblePosition = 2;
         ultraGridColumn140.Hidden = true;
         ultraGridColumn141.Header.VisiblePosition = 3;
         ultraGridColumn141.Hidden = true;
         ultraGridColumn142.Header.VisiblePosition = 4;
         ultraGridColumn142.Hidden = true;
         ultraGridColumn143.Header.VisiblePosition = 5;
         ultraGridColumn143.Hidden = true;
         ultraGridBand7.Columns.AddRange(new object[] {
                                                         ultraGridColumn138,
                                                         ultraGridColumn139,
                                                         ultraGridColumn140,
                                                         ultraGridColumn141,
                                                         ultraGridColumn142,
                                                         ultraGridColumn143});
         ultraGridBand7.ColHeadersVisible = false;
         ultraGridBand7.SummaryFooterCaption = "Grand Summaries";
         this.UCPOL.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
         this.UCPOL.DisplayMember = "";
         this.UCPOL.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UCPOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.UCPOL.Location = new System.Drawing.Point(50, 37);
         this.UCPOL.Name = "UCPOL";
         this.UCPOL.ReadOnly = true;
         this.UCPOL.Size = new System.Drawing.Size(96, 21);
         this.UCPOL.TabIndex = 5;
         this.UCPOL.ValueMember = "PortID";
         // 
         // UCFinalDestination
         // 
         appearance30.FontData.Name = "Microsoft Sans Serif";
         this.UCFinalDestination.Appearance = appearance30;
         this.UCFinalDestination.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         ultraGridColumn144.Header.VisiblePosition = 0;
         ultraGridColumn144.Hidden = true;
         ultraGridColumn145.Header.VisiblePosition = 1;
         ultraGridColumn145.Hidden = true;
         ultraGridColumn146.Header.VisiblePosition = 2;
         ultraGridColumn146.Width = 96;
         ultraGridColumn147.Header.VisiblePosition = 3;
         ultraGridColumn147.Hidden = true;
         ultraGridColumn148.Header.VisiblePosition = 4;
         ultraGridColumn148.Hidden = true;
         ultraGridColumn149.Header.VisiblePosition = 5;
         ultraGridColumn149.Hidden = true;
         ultraGridBand8.Columns.AddRange(new object[] {
                                                         ultraGridColumn144,
                                                         ultraGridColumn145,
                                                         ultraGridColumn146,
                                                         ultraGridColumn147,
                                                         ultraGridColumn148,
                                                         ultraGridColumn149});
         ultraGridBand8.ColHeadersVisible = false;
         ultraGridBand8.SummaryFooterCaption = "Grand Summaries";
         this.UCFinalDestination.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
         this.UCFinalDestination.DisplayMember = "";
         this.UCFinalDestination.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UCFinalDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.UCFinalDestination.Location = new System.Drawing.Point(192, 37);
         this.UCFinalDestination.Name = "UCFinalDestination";
         this.UCFinalDestination.ReadOnly = true;
         this.UCFinalDestination.Size = new System.Drawing.Size(132, 21);
         this.UCFinalDestination.TabIndex = 7;
         this.UCFinalDestination.ValueMember = "PortID";
         // 
         // UDTEETD
         // 
         appearance31.FontData.Name = "Microsoft Sans Serif";
         this.UDTEETD.Appearance = appearance31;
         this.UDTEETD.DateTime = new System.DateTime(2004, 1, 16, 0, 0, 0, 0);
         this.UDTEETD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UDTEETD.Location = new System.Drawing.Point(368, 36);
         this.UDTEETD.Name = "UDTEETD";
         this.UDTEETD.ReadOnly = true;
         this.UDTEETD.Size = new System.Drawing.Size(144, 23);
         this.UDTEETD.TabIndex = 9;
         this.UDTEETD.Value = new System.DateTime(2004, 1, 16, 0, 0, 0, 0);
         // 
         // UDTEETA
         // 
         appearance32.FontData.Name = "Microsoft Sans Serif";
         this.UDTEETA.Appearance = appearance32;
         this.UDTEETA.DateTime = new System.DateTime(2004, 1, 16, 0, 0, 0, 0);
         this.UDTEETA.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UDTEETA.Location = new System.Drawing.Point(368, 59);
         this.UDTEETA.Name = "UDTEETA";
         this.UDTEETA.ReadOnly = true;
         this.UDTEETA.Size = new System.Drawing.Size(144, 23);
         this.UDTEETA.TabIndex = 10;
         this.UDTEETA.Value = new System.DateTime(2004, 1, 16, 0, 0, 0, 0);
         // 
         // UCPOD
         // 
         appearance33.FontData.Name = "Microsoft Sans Serif";
         this.UCPOD.Appearance = appearance33;
         this.UCPOD.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         ultraGridColumn150.Header.VisiblePosition = 0;
         ultraGridColumn150.Hidden = true;
         ultraGridColumn151.Header.VisiblePosition = 1;
         ultraGridColumn151.Hidden = true;
         ultraGridColumn152.Header.VisiblePosition = 2;
         ultraGridColumn152.Width = 96;
         ultraGridColumn153.Header.VisiblePosition = 3;
         ultraGridColumn153.Hidden = true;
         ultraGridColumn154.Header.VisiblePosition = 4;
         ultraGridColumn154.Hidden = true;
         ultraGridColumn155.Header.VisiblePosition = 5;
         ultraGridColumn155.Hidden = true;
         ultraGridBand9.Columns.AddRange(new object[] {
                                                         ultraGridColumn150,
                                                         ultraGridColumn151,
                                                         ultraGridColumn152,
                                                         ultraGridColumn153,
                                                         ultraGridColumn154,
                                                         ultraGridColumn155});
         ultraGridBand9.ColHeadersVisible = false;
         ultraGridBand9.SummaryFooterCaption = "Grand Summaries";
         this.UCPOD.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
         this.UCPOD.DisplayMember = "";
         this.UCPOD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UCPOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.UCPOD.Location = new System.Drawing.Point(50, 60);
         this.UCPOD.Name = "UCPOD";
         this.UCPOD.ReadOnly = true;
         this.UCPOD.Size = new System.Drawing.Size(96, 21);
         this.UCPOD.TabIndex = 6;
         this.UCPOD.ValueMember = "PortID";
         // 
         // ultraLabel3
         // 
         appearance34.TextHAlign = Infragistics.Win.HAlign.Center;
         appearance34.TextVAlign = Infragistics.Win.VAlign.Middle;
         this.ultraLabel3.Appearance = appearance34;
         this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ultraLabel3.Location = new System.Drawing.Point(14, 35);
         this.ultraLabel3.Name = "ultraLabel3";
         this.ultraLabel3.Size = new System.Drawing.Size(44, 24);
         this.ultraLabel3.TabIndex = 278;
         this.ultraLabel3.Text = "POL：";
         // 
         // ULFinalDestination
         // 
         appearance35.TextHAlign = Infragistics.Win.HAlign.Center;
         appearance35.TextVAlign = Infragistics.Win.VAlign.Middle;
         this.ULFinalDestination.Appearance = appearance35;
         this.ULFinalDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.ULFinalDestination.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ULFinalDestination.Location = new System.Drawing.Point(147, 36);
         this.ULFinalDestination.Name = "ULFinalDestination";
         this.ULFinalDestination.Size = new System.Drawing.Size(52, 22);
         this.ULFinalDestination.TabIndex = 279;
         this.ULFinalDestination.Text = "目的地：";
         // 
         // ultraLabel21
         // 
         appearance36.TextHAlign = Infragistics.Win.HAlign.Center;
         appearance36.TextVAlign = Infragistics.Win.VAlign.Middle;
         this.ultraLabel21.Appearance = appearance36;
         this.ultraLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.ultraLabel21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ultraLabel21.Location = new System.Drawing.Point(14, 58);
         this.ultraLabel21.Name = "ultraLabel21";
         this.ultraLabel21.Size = new System.Drawing.Size(44, 24);
         this.ultraLabel21.TabIndex = 277;
         this.ultraLabel21.Text = "POD：";
         // 
         // ultraLabel110
         // 
         appearance37.FontData.Name = "Microsoft Sans Serif";
         appearance37.FontData.SizeInPoints = 8F;
         appearance37.TextHAlign = Infragistics.Win.HAlign.Center;
         appearance37.TextVAlign = Infragistics.Win.VAlign.Middle;
         this.ultraLabel110.Appearance = appearance37;
         this.ultraLabel110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.ultraLabel110.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ultraLabel110.Location = new System.Drawing.Point(330, 36);
         this.ultraLabel110.Name = "ultraLabel110";
         this.ultraLabel110.Size = new System.Drawing.Size(54, 22);
         this.ultraLabel110.TabIndex = 280;
         this.ultraLabel110.Text = "ETD：";
         // 
         // ultraLabel97
         // 
         appearance38.FontData.Name = "Microsoft Sans Serif";
         appearance38.FontData.SizeInPoints = 8F;
         appearance38.TextHAlign = Infragistics.Win.HAlign.Center;
         appearance38.TextVAlign = Infragistics.Win.VAlign.Middle;
         this.ultraLabel97.Appearance = appearance38;
         this.ultraLabel97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.ultraLabel97.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ultraLabel97.Location = new System.Drawing.Point(330, 58);
         this.ultraLabel97.Name = "ultraLabel97";
         this.ultraLabel97.Size = new System.Drawing.Size(54, 24);
         this.ultraLabel97.TabIndex = 281;
         this.ultraLabel97.Text = "ETA：";
         // 
         // UTEContainerInfo
         // 
         appearance39.FontData.BoldAsString = "False";
         appearance39.FontData.ItalicAsString = "False";
         appearance39.FontData.Name = "Microsoft Sans Serif";
         appearance39.FontData.StrikeoutAsString = "False";
         appearance39.FontData.UnderlineAsString = "False";
         this.UTEContainerInfo.Appearance = appearance39;
         this.UTEContainerInfo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UTEContainerInfo.Location = new System.Drawing.Point(368, 12);
         this.UTEContainerInfo.Name = "UTEContainerInfo";
         this.UTEContainerInfo.ReadOnly = true;
         this.UTEContainerInfo.Size = new System.Drawing.Size(144, 23);
         this.UTEContainerInfo.TabIndex = 2;
         // 
         // ultraLabel2
         // 
         appearance40.TextVAlign = Infragistics.Win.VAlign.Middle;
         this.ultraLabel2.Appearance = appearance40;
         this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ultraLabel2.Location = new System.Drawing.Point(324, 13);
         this.ultraLabel2.Name = "ultraLabel2";
         this.ultraLabel2.Size = new System.Drawing.Size(52, 21);
         this.ultraLabel2.TabIndex = 101;
         this.ultraLabel2.Text = "柜信息：";
         // 
         // UNEGrossProfit
         // 
         this.UNEGrossProfit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UNEGrossProfit.Location = new System.Drawing.Point(544, 13);
         this.UNEGrossProfit.MaskInput = "{LOC}-nnnnnnnnnn.nn";
         this.UNEGrossProfit.Name = "UNEGrossProfit";
         this.UNEGrossProfit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.UNEGrossProfit.ReadOnly = true;
         this.UNEGrossProfit.Size = new System.Drawing.Size(100, 21);
         this.UNEGrossProfit.TabIndex = 3;
         // 
         // UCJobStatus
         // 
         appearance41.FontData.Name = "Microsoft Sans Serif";
         this.UCJobStatus.Appearance = appearance41;
         this.UCJobStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         ultraGridColumn156.Header.VisiblePosition = 0;
         ultraGridColumn156.Hidden = true;
         ultraGridColumn157.Header.Caption = "名称";
         ultraGridColumn157.Header.VisiblePosition = 1;
         ultraGridColumn157.Width = 96;
         ultraGridColumn158.Header.Caption = "国家";
         ultraGridColumn158.Header.VisiblePosition = 2;
         ultraGridColumn158.Hidden = true;
         ultraGridColumn159.Header.VisiblePosition = 3;
         ultraGridColumn159.Hidden = true;
         ultraGridColumn160.Header.VisiblePosition = 4;
         ultraGridColumn160.Hidden = true;
         ultraGridColumn161.Header.VisiblePosition = 5;
         ultraGridColumn161.Hidden = true;
         ultraGridBand10.Columns.AddRange(new object[] {
                                                         ultraGridColumn156,
                                                         ultraGridColumn157,
                                                         ultraGridColumn158,
                                                         ultraGridColumn159,
                                                         ultraGridColumn160,
                                                         ultraGridColumn161});
         ultraGridBand10.ColHeadersVisible = false;
         ultraGridBand10.SummaryFooterCaption = "Grand Summaries";
         this.UCJobStatus.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
         this.UCJobStatus.DisplayMember = "";
         this.UCJobStatus.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UCJobStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.UCJobStatus.Location = new System.Drawing.Point(700, 13);
         this.UCJobStatus.Name = "UCJobStatus";
         this.UCJobStatus.ReadOnly = true;
         this.UCJobStatus.Size = new System.Drawing.Size(68, 21);
         this.UCJobStatus.TabIndex = 4;
         this.UCJobStatus.ValueMember = "PortID";
         // 
         // ultraLabel5
         // 
         appearance42.TextVAlign = Infragistics.Win.VAlign.Middle;
         this.ultraLabel5.Appearance = appearance42;
         this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ultraLabel5.Location = new System.Drawing.Point(643, 13);
         this.ultraLabel5.Name = "ultraLabel5";
         this.ultraLabel5.Size = new System.Drawing.Size(68, 21);
         this.ultraLabel5.TabIndex = 99;
         this.ultraLabel5.Text = "作业状态：";
         // 
         // UCCustomer
         // 
         appearance43.FontData.Name = "Microsoft Sans Serif";
         this.UCCustomer.Appearance = appearance43;
         this.UCCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         ultraGridColumn162.Header.VisiblePosition = 18;
         ultraGridColumn162.Hidden = true;
         ultraGridColumn163.Header.VisiblePosition = 17;
         ultraGridColumn163.Hidden = true;
         ultraGridColumn164.Header.VisiblePosition = 0;
         ultraGridColumn164.Hidden = true;
         ultraGridColumn165.Header.Caption = "简称";
         ultraGridColumn165.Header.VisiblePosition = 1;
         ultraGridColumn165.Width = 150;
         ultraGridColumn166.Header.Caption = "中文全称";
         ultraGridColumn166.Header.VisiblePosition = 2;
         ultraGridColumn166.Width = 250;
         ultraGridColumn167.Header.Caption = "名称(英文)";
         ultraGridColumn167.Header.VisiblePosition = 3;
         ultraGridColumn167.Hidden = true;
         ultraGridColumn168.Header.VisiblePosition = 4;
         ultraGridColumn168.Hidden = true;
         ultraGridColumn169.Header.VisiblePosition = 5;
         ultraGridColumn169.Hidden = true;
         ultraGridColumn170.Header.VisiblePosition = 6;
         ultraGridColumn170.Hidden = true;
         ultraGridColumn171.Header.VisiblePosition = 7;
         ultraGridColumn171.Hidden = true;
         ultraGridColumn172.Header.VisiblePosition = 8;
         ultraGridColumn172.Hidden = true;
         ultraGridColumn173.Header.VisiblePosition = 9;
         ultraGridColumn173.Hidden = true;
         ultraGridColumn174.Header.VisiblePosition = 10;
         ultraGridColumn174.Hidden = true;
         ultraGridColumn175.Header.VisiblePosition = 11;
         ultraGridColumn175.Hidden = true;
         ultraGridColumn176.Header.VisiblePosition = 12;
         ultraGridColumn176.Hidden = true;
         ultraGridColumn177.Header.VisiblePosition = 13;
         ultraGridColumn177.Hidden = true;
         ultraGridColumn178.Header.VisiblePosition = 14;
         ultraGridColumn178.Hidden = true;
         ultraGridColumn179.Header.VisiblePosition = 15;
         ultraGridColumn179.Hidden = true;
         ultraGridColumn180.Header.VisiblePosition = 16;
         ultraGridColumn180.Hidden = true;
         ultraGridColumn181.Header.VisiblePosition = 21;
         ultraGridColumn181.Hidden = true;
         ultraGridColumn182.Header.VisiblePosition = 22;
         ultraGridColumn182.Hidden = true;
         ultraGridColumn183.Header.VisiblePosition = 19;
         ultraGridColumn183.Hidden = true;
         ultraGridColumn184.Header.VisiblePosition = 20;
         ultraGridColumn184.Hidden = true;
         ultraGridColumn185.Header.VisiblePosition = 23;
         ultraGridColumn185.Hidden = true;
         ultraGridColumn186.Header.VisiblePosition = 24;
         ultraGridColumn186.Hidden = true;
         ultraGridColumn187.Header.VisiblePosition = 25;
         ultraGridColumn187.Hidden = true;
         ultraGridColumn188.Header.VisiblePosition = 26;
         ultraGridColumn188.Hidden = true;
         ultraGridColumn189.Header.VisiblePosition = 27;
         ultraGridColumn189.Hidden = true;
         ultraGridColumn190.Header.VisiblePosition = 28;
         ultraGridColumn190.Hidden = true;
         ultraGridColumn191.Header.VisiblePosition = 29;
         ultraGridColumn191.Hidden = true;
         ultraGridColumn192.Header.VisiblePosition = 30;
         ultraGridColumn192.Hidden = true;
         ultraGridColumn193.Header.VisiblePosition = 31;
         ultraGridColumn193.Hidden = true;
         ultraGridColumn194.Header.VisiblePosition = 32;
         ultraGridColumn194.Hidden = true;
         ultraGridColumn195.Header.VisiblePosition = 33;
         ultraGridColumn195.Hidden = true;
         ultraGridColumn196.Header.VisiblePosition = 34;
         ultraGridColumn196.Hidden = true;
         ultraGridColumn197.Header.VisiblePosition = 36;
         ultraGridColumn197.Hidden = true;
         ultraGridColumn198.Header.VisiblePosition = 38;
         ultraGridColumn198.Hidden = true;
         ultraGridColumn199.Header.VisiblePosition = 35;
         ultraGridColumn199.Hidden = true;
         ultraGridColumn200.Header.VisiblePosition = 37;
         ultraGridColumn200.Hidden = true;
         ultraGridColumn201.Header.VisiblePosition = 39;
         ultraGridColumn201.Hidden = true;
         ultraGridColumn202.Header.VisiblePosition = 40;
         ultraGridColumn202.Hidden = true;
         ultraGridColumn203.Header.VisiblePosition = 41;
         ultraGridColumn203.Hidden = true;
         ultraGridColumn204.Header.VisiblePosition = 42;
         ultraGridColumn204.Hidden = true;
         ultraGridColumn205.Header.VisiblePosition = 43;
         ultraGridColumn205.Hidden = true;
         ultraGridColumn206.Header.VisiblePosition = 44;
         ultraGridColumn206.Hidden = true;
         ultraGridColumn207.Header.VisiblePosition = 45;
         ultraGridColumn207.Hidden = true;
         ultraGridColumn208.Header.VisiblePosition = 46;
         ultraGridColumn208.Hidden = true;
         ultraGridColumn209.Header.VisiblePosition = 47;
         ultraGridColumn209.Hidden = true;
         ultraGridColumn210.Header.VisiblePosition = 48;
         ultraGridColumn210.Hidden = true;
         ultraGridBand11.Columns.AddRange(new object[] {
                                                         ultraGridColumn162,
                                                         ultraGridColumn163,
                                                         ultraGridColumn164,
                                                         ultraGridColumn165,
                                                         ultraGridColumn166,
                                                         ultraGridColumn167,
                                                         ultraGridColumn168,
                                                         ultraGridColumn169,
                                                         ultraGridColumn170,
                                                         ultraGridColumn171,
                                                         ultraGridColumn172,
                                                         ultraGridColumn173,
                                                         ultraGridColumn174,
                                                         ultraGridColumn175,
                                                         ultraGridColumn176,
                                                         ultraGridColumn177,
                                                         ultraGridColumn178,
                                                         ultraGridColumn179,
                                                         ultraGridColumn180,
                                                         ultraGridColumn181,
                                                         ultraGridColumn182,
                                                         ultraGridColumn183,
                                                         ultraGridColumn184,
                                                         ultraGridColumn185,
                                                         ultraGridColumn186,
                                                         ultraGridColumn187,
                                                         ultraGridColumn188,
                                                         ultraGridColumn189,
                                                         ultraGridColumn190,
                                                         ultraGridColumn191,
                                                         ultraGridColumn192,
                                                         ultraGridColumn193,
                                                         ultraGridColumn194,
                                                         ultraGridColumn195,
                                                         ultraGridColumn196,
                                                         ultraGridColumn197,
                                                         ultraGridColumn198,
                                                         ultraGridColumn199,
                                                         ultraGridColumn200,
                                                         ultraGridColumn201,
                                                         ultraGridColumn202,
                                                         ultraGridColumn203,
                                                         ultraGridColumn204,
                                                         ultraGridColumn205,
                                                         ultraGridColumn206,
                                                         ultraGridColumn207,
                                                         ultraGridColumn208,
                                                         ultraGridColumn209,
                                                         ultraGridColumn210});
         ultraGridBand11.SummaryFooterCaption = "Grand Summaries";
         this.UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
         this.UCCustomer.DisplayMember = "";
         this.UCCustomer.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UCCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.UCCustomer.Location = new System.Drawing.Point(192, 13);
         this.UCCustomer.Name = "UCCustomer";
         this.UCCustomer.ReadOnly = true;
         this.UCCustomer.Size = new System.Drawing.Size(132, 21);
         this.UCCustomer.TabIndex = 1;
         this.UCCustomer.ValueMember = "CoagentID";
         // 
         // ultraLabel4
         // 
         appearance44.TextVAlign = Infragistics.Win.VAlign.Middle;
         this.ultraLabel4.Appearance = appearance44;
         this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ultraLabel4.Location = new System.Drawing.Point(512, 13);
         this.ultraLabel4.Name = "ultraLabel4";
         this.ultraLabel4.Size = new System.Drawing.Size(43, 21);
         this.ultraLabel4.TabIndex = 97;
         this.ultraLabel4.Text = "毛利：";
         // 
         // UTEJobID
         // 
         appearance45.FontData.BoldAsString = "False";
         appearance45.FontData.ItalicAsString = "False";
         appearance45.FontData.Name = "Microsoft Sans Serif";
         appearance45.FontData.StrikeoutAsString = "False";
         appearance45.FontData.UnderlineAsString = "False";
         this.UTEJobID.Appearance = appearance45;
         this.UTEJobID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
         this.UTEJobID.Location = new System.Drawing.Point(50, 12);
         this.UTEJobID.Name = "UTEJobID";
         this.UTEJobID.ReadOnly = true;
         this.UTEJobID.Size = new System.Drawing.Size(96, 23);
         this.UTEJobID.TabIndex = 0;
         // 
         // ultraLabel9
         // 
         appearance46.TextVAlign = Infragistics.Win.VAlign.Middle;
         this.ultraLabel9.Appearance = appearance46;
         this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.ultraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ultraLabel9.Location = new System.Drawing.Point(4, 13);
         this.ultraLabel9.Name = "ultraLabel9";
         this.ultraLabel9.Size = new System.Drawing.Size(52, 21);
         this.ultraLabel9.TabIndex = 89;
         this.ultraLabel9.Text = "作业号：";
         // 
         // ultraLabel1
         // 
         appearance47.TextVAlign = Infragistics.Win.VAlign.Middle;
         this.ultraLabel1.Appearance = appearance47;
         this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ultraLabel1.Location = new System.Drawing.Point(150, 13);
         this.ultraLabel1.Name = "ultraLabel1";
         this.ultraLabel1.Size = new System.Drawing.Size(53, 21);
         this.ultraLabel1.TabIndex = 91;
         this.ultraLabel1.Text = "客   户：";
         // 
         // ultraLabel12
         // 
         appearance48.TextHAlign = Infragistics.Win.HAlign.Center;
         appearance48.TextVAlign = Infragistics.Win.VAlign.Middle;
         this.ultraLabel12.Appearance = appearance48;
         this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         this.ultraLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.ultraLabel12.Location = new System.Drawing.Point(147, 56);
         this.ultraLabel12.Name = "ultraLabel12";
         this.ultraLabel12.Size = new System.Drawing.Size(52, 25);
         this.ultraLabel12.TabIndex = 283;
         this.ultraLabel12.Text = "船公司：";
         // 
         // tiffExport1
         // 
         this.tiffExport1.Dither = false;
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
         stateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
         comboBoxTool1.InstanceProps.Width = 110;
         popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                                                                                           stateButtonTool1,
                                                                                           stateButtonTool2,
                                                                                           stateButtonTool3,
                                                                                           comboBoxTool1});
         comboBoxTool2.SharedProps.Caption = "模板";
         comboBoxTool2.SharedProps.CustomizerCaption = "模板";
         valueList1.DropDownListMinWidth = 0;
         comboBoxTool2.ValueList = valueList1;
         stateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
         stateButtonTool4.OptionSetKey = "OSPreview";
         stateButtonTool4.SharedProps.Caption = "预览";
         stateButtonTool4.SharedProps.CustomizerCaption = "预览";
         stateButtonTool5.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
         stateButtonTool5.OptionSetKey = "OSPreview";
         stateButtonTool5.SharedProps.Caption = "邮件";
         stateButtonTool5.SharedProps.CustomizerCaption = "邮件";
         stateButtonTool6.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
         stateButtonTool6.OptionSetKey = "OSGlobal";
         stateButtonTool6.SharedProps.Caption = "全公司";
         stateButtonTool6.SharedProps.CustomizerCaption = "全公司";
         this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                                                                                                       popupMenuTool1,
                                                                                                       comboBoxTool2,
                                                                                                       stateButtonTool4,
                                                                                                       stateButtonTool5,
                                                                                                       stateButtonTool6});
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
         // UBExport
         // 
         this.UBExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         appearance49.Image = ((object)(resources.GetObject("appearance49.Image")));
         appearance49.ImageAlpha = Infragistics.Win.Alpha.Transparent;
         appearance49.ImageHAlign = Infragistics.Win.HAlign.Left;
         appearance49.ImageVAlign = Infragistics.Win.VAlign.Middle;
         this.UBExport.Appearance = appearance49;
         this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
         this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
         this.UBExport.Location = new System.Drawing.Point(390, 3);
         this.UBExport.Name = "UBExport";
         this.UBExport.Size = new System.Drawing.Size(101, 25);
         this.UBExport.TabIndex = 4;
         this.UBExport.Text = "导出结算表";
         this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
         // 
         // UDDBBalance
         // 
         this.UDDBBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.UDDBBalance.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
         this.UDDBBalance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.UDDBBalance.Location = new System.Drawing.Point(505, 3);
         this.UDDBBalance.Name = "UDDBBalance";
         this.UDDBBalance.PopupItemKey = "PMPrint";
         this.UDDBBalance.PopupItemProvider = this.ultraToolbarsManager1;
         this.UDDBBalance.Size = new System.Drawing.Size(101, 25);
         this.UDDBBalance.TabIndex = 5;
         this.UDDBBalance.Text = "打印结算表";
         this.UDDBBalance.Click += new System.EventHandler(this.UDDBBalance_Click);
         // 
         // UBNext
         // 
         this.UBNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         appearance50.Image = ((object)(resources.GetObject("appearance50.Image")));
         appearance50.ImageAlpha = Infragistics.Win.Alpha.Transparent;
         appearance50.ImageHAlign = Infragistics.Win.HAlign.Left;
         appearance50.ImageVAlign = Infragistics.Win.VAlign.Middle;
         this.UBNext.Appearance = appearance50;
         this.UBNext.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
         this.UBNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
         this.UBNext.Location = new System.Drawing.Point(307, 3);
         this.UBNext.Name = "UBNext";
         this.UBNext.Size = new System.Drawing.Size(69, 25);
         this.UBNext.TabIndex = 3;
         this.UBNext.Text = "下一个";
         this.UBNext.Click += new System.EventHandler(this.UBNext_Click);
         // 
         // UBPrev
         // 
         this.UBPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         appearance51.Image = ((object)(resources.GetObject("appearance51.Image")));
         appearance51.ImageAlpha = Infragistics.Win.Alpha.Transparent;
         appearance51.ImageHAlign = Infragistics.Win.HAlign.Left;
         appearance51.ImageVAlign = Infragistics.Win.VAlign.Middle;
         this.UBPrev.Appearance = appearance51;
         this.UBPrev.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
         this.UBPrev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
         this.UBPrev.Location = new System.Drawing.Point(224, 3);
         this.UBPrev.Name = "UBPrev";
         this.UBPrev.Size = new System.Drawing.Size(69, 25);
         this.UBPrev.TabIndex = 2;
         this.UBPrev.Text = "上一个";
         this.UBPrev.Click += new System.EventHandler(this.UBPrev_Click);
         // 
         // frmAccountAuditing
         // 
         this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
         this.ClientSize = new System.Drawing.Size(794, 500);
         this.Controls.Add(this.UBPrev);
         this.Controls.Add(this.UBNext);
         this.Controls.Add(this.UBExport);
         this.Controls.Add(this.UDDBBalance);
         this.Controls.Add(this.groupBox1);
         this.Controls.Add(this.UTCInfo);
         this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Left);
         this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Right);
         this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Top);
         this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Bottom);
         this.Name = "frmAccountAuditing";
         this.Text = "费用审核";
         this.Load += new System.EventHandler(this.frmAccountAuditing_Load);
         this.Controls.SetChildIndex(this._frmBaseMng_Toolbars_Dock_Area_Bottom, 0);
         this.Controls.SetChildIndex(this._frmBaseMng_Toolbars_Dock_Area_Top, 0);
         this.Controls.SetChildIndex(this._frmBaseMng_Toolbars_Dock_Area_Right, 0);
         this.Controls.SetChildIndex(this._frmBaseMng_Toolbars_Dock_Area_Left, 0);
         this.Controls.SetChildIndex(this.UBSave, 0);
         this.Controls.SetChildIndex(this.UBClose, 0);
         this.Controls.SetChildIndex(this.UTCInfo, 0);
         this.Controls.SetChildIndex(this.groupBox1, 0);
         this.Controls.SetChildIndex(this.UDDBBalance, 0);
         this.Controls.SetChildIndex(this.UBExport, 0);
         this.Controls.SetChildIndex(this.UBNext, 0);
         this.Controls.SetChildIndex(this.UBPrev, 0);
         this.ultraTabPageControl7.ResumeLayout(false);
         this.PNLGrossProfitAccount.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.UCBranchProfitAccount)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UTEProfitAccount)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCProfitMoneyTypeAccount)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UGAccount)).EndInit();
         this.ultraTabPageControl5.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.UGJobBalance)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UTCInfo)).EndInit();
         this.UTCInfo.ResumeLayout(false);
         this.groupBox1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.UCSales)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCCarrier)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCPOL)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCFinalDestination)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UDTEETD)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UDTEETA)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCPOD)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UTEContainerInfo)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UNEGrossProfit)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCJobStatus)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
         this.ResumeLayout(false);

      }
	}
}
