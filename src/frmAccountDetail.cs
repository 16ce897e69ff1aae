/*
 * Shows one account read-only with its payment details, its job's shipping data and the fee lines
 * booked to it; the user can change only the other party's number, and can print, preview or mail
 * an invoice built from a report template. On Load, InitControl binds the lookup combos and builds
 * the grid's value lists. SetDefaultValue then fetches the account view row by the form's id, the
 * job by that row's JobID and the fee lines by AccountID into the three dataset fields, fills the
 * controls and loads the templates that match the invoice type. The print button reads those same
 * fields through BuildAccountFileData, which flattens job, account, fee, goods, bank and session
 * data into one File row for the report. The toolbar option sets decide between preview, mail and
 * direct print.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;                                                            
using Infragistics.Win.UltraWinGrid;                                               
using DormeVan.WinMain;                                                           
using DormeVan.Common.Data;                                                       
using DormeVan.Common;                                                            
using DataDynamics.ActiveReports;                                                  
using Infragistics.Win.UltraWinToolbars;                                            

namespace DormeVan.WinFinance
{
    /// <summary>
    /// frmAccountDetail 的摘要说明。
    /// </summary>
    public class frmAccountDetail : DormeVan.WinMain.frmBaseMng
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAccountID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEInvoiceNo;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCCoagent;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCInvoiceType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEJobID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFundID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEFundDate;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCBranchBank;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEFundAmount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGAccountDetail;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCBalanceDirection;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEGrossProfit;
        private System.Windows.Forms.GroupBox groupBox3;
        private LHHComLib.ComboBoxHz2Py UCPOL;
        private LHHComLib.ComboBoxHz2Py UCPOD;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEETD;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEETA;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEShippingLine;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEVesselName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContainerVolume;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTESO;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMasterBLNo;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private LHHComLib.ComboBoxHz2Py UCPrincipal;
        private LHHComLib.ComboBoxHz2Py UCSales;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAccountAmount;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCAccountMoneyType;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCFundMoneyType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECheckNo;
        protected Infragistics.Win.Misc.UltraDropDownButton UDDBPrint;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UTM;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Right;
        protected DataDynamics.ActiveReports.Export.Tiff.TiffExport tiffExport1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEOtherNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        /// <summary>
        /// Holds the account view result loaded by SetDefaultValue; printing and saving both read
        /// its row at index 0 again, so this field must keep the set fetched for this.id.
        /// </summary>
        private System.Data.DataSet dsVAccount = new VAccountData();
        /// <summary>
        /// Job record for the account's JobID; its first row feeds both the job group box and
        /// BuildAccountFileData.
        /// </summary>
        private System.Data.DataSet dsJob = new JobData();
        /// <summary>
        /// Fee lines whose AccountID matches this account; bound to UGAccountDetail and filtered
        /// again by AccountID when the numbered report slots are built.
        /// </summary>
        private System.Data.DataSet dsJobBalance = new JobBalanceData();

        /// <summary>
        /// Container that owns the toolbar manager created with it in InitializeComponent; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region 属性设置
        // 是否预览设置
        public bool IsPreview=false;
        /// <summary>
        /// Set by UTM_ToolClick when the Email state button is selected; UDDBPrint_Click mails a
        /// TIFF only when the Preview tool is not selected and this flag is true.
        /// </summary>
        public bool IsEmail=false;
        /// <summary>
        /// Mirrors the FillPrint state button of the OSPrintOption set and is updated in
        /// UTM_ToolClick.
        /// </summary>
        public bool IsFillPrint=false; //是否套打
        #endregion

		/// <summary>
		/// Only builds the controls; data is fetched in the Load handler, which reads the inherited
		/// id, so id must be set before the form is shown.
		/// </summary>
		public frmAccountDetail()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
		}

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit dispose; when disposing is false
            // only the base class cleans up.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobBalanceID", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeTypeID", 2);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 3);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount", 4);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceStatusID", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 8);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 9);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Seq", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 12);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSettled", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNum", 14);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 16);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 17);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 19);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitNumber", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsolBalanceID", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConfirmed", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSuspicion", 24);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Def", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Def", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 28);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 29);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 30);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 31);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 32);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 33);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 5);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 5);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Def", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAccountDetail));
            Infragistics.Win.UltraWinToolbars.OptionSet OSPreview = new Infragistics.Win.UltraWinToolbars.OptionSet("OSPreview");
            Infragistics.Win.UltraWinToolbars.OptionSet OSPrintOption = new Infragistics.Win.UltraWinToolbars.OptionSet("OSPrintOption");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PMPrintOption = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PMPrintOption");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Preview", "OSPreview");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Email", "OSPreview");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FillPrint", "OSPrintOption");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("CBTemplate");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Preview", "OSPreview");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("CBTemplate");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Email", "OSPreview");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FillPrint", "OSPrintOption");
            this.UGAccountDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UTEOtherNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.UCBalanceDirection = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UCAccountMoneyType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UTEAccountID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UCInvoiceType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UNEAccountAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEInvoiceNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UCCoagent = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEJobID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UCSales = new LHHComLib.ComboBoxHz2Py();
            this.UCPrincipal = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.UCPOL = new LHHComLib.ComboBoxHz2Py();
            this.UTEVesselName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEContainerVolume = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTESO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UDTEETD = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UDTEETA = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEShippingLine = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.UCPOD = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEMasterBLNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.UNEGrossProfit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UTECheckNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UCFundMoneyType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEFundID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.UDTEFundDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UCBranchBank = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.UNEFundAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.UDDBPrint = new Infragistics.Win.Misc.UltraDropDownButton();
            this.UTM = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmBaseMng_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBaseMng_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBaseMng_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBaseMng_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.tiffExport1 = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
            ((System.ComponentModel.ISupportInitialize)(this.UGAccountDetail)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEOtherNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBalanceDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCAccountMoneyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAccountID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCInvoiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEVesselName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContainerVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTESO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEETD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEETA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEShippingLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMasterBLNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEGrossProfit)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTECheckNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCFundMoneyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFundID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEFundDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranchBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEFundAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(576, 6);
            this.UBSave.Name = "UBSave";
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(659, 6);
            this.UBClose.Name = "UBClose";
            // 
            // UGAccountDetail
            // 
            this.UGAccountDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn1.CellAppearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 57;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "收款单位";
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 126;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn3.CellAppearance = appearance3;
            ultraGridColumn3.Header.Caption = "费用类型";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 76;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn4.CellAppearance = appearance4;
            ultraGridColumn4.Header.Caption = "收款币种";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 58;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn5.CellAppearance = appearance5;
            ultraGridColumn5.Format = "n";
            ultraGridColumn5.Header.Caption = "收款金额";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 72;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 65;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn9.CellAppearance = appearance6;
            ultraGridColumn9.Header.Caption = "录入人";
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Width = 47;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn10.CellAppearance = appearance7;
            ultraGridColumn10.Header.Caption = "录入时间";
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Width = 87;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.Caption = "备注";
            ultraGridColumn12.Header.VisiblePosition = 18;
            ultraGridColumn12.Width = 62;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn13.CellAppearance = appearance8;
            ultraGridColumn13.Header.Caption = "收支";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.Width = 57;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn15.CellAppearance = appearance9;
            ultraGridColumn15.Header.Caption = "发票号";
            ultraGridColumn15.Header.VisiblePosition = 9;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 82;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn17.CellAppearance = appearance10;
            ultraGridColumn17.Header.Caption = "修改人";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Width = 47;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn18.CellAppearance = appearance11;
            ultraGridColumn18.Header.Caption = "修改时间";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Width = 93;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Header.VisiblePosition = 19;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn20.CellAppearance = appearance12;
            ultraGridColumn20.Header.Caption = "分公司";
            ultraGridColumn20.Header.VisiblePosition = 10;
            ultraGridColumn20.Width = 90;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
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
            ultraGridColumn25});
            ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
            this.UGAccountDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGAccountDetail.Location = new System.Drawing.Point(8, 244);
            this.UGAccountDetail.Name = "UGAccountDetail";
            this.UGAccountDetail.Size = new System.Drawing.Size(720, 244);
            this.UGAccountDetail.TabIndex = 3;
            this.UGAccountDetail.Text = "帐单费用明细";
            this.UGAccountDetail.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGAccountDetail_InitializeLayout);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UTEOtherNo);
            this.groupBox1.Controls.Add(this.ultraLabel27);
            this.groupBox1.Controls.Add(this.UCBalanceDirection);
            this.groupBox1.Controls.Add(this.UCAccountMoneyType);
            this.groupBox1.Controls.Add(this.UTEAccountID);
            this.groupBox1.Controls.Add(this.UCInvoiceType);
            this.groupBox1.Controls.Add(this.UNEAccountAmount);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.UTEInvoiceNo);
            this.groupBox1.Controls.Add(this.UCCoagent);
            this.groupBox1.Controls.Add(this.ultraLabel7);
            this.groupBox1.Controls.Add(this.ultraLabel11);
            this.groupBox1.Controls.Add(this.ultraLabel13);
            this.groupBox1.Controls.Add(this.ultraLabel21);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Location = new System.Drawing.Point(8, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(356, 115);
            this.groupBox1.TabIndex = 75;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "帐单信息";
            // 
            // UTEOtherNo
            // 
            appearance13.FontData.BoldAsString = "False";
            appearance13.FontData.ItalicAsString = "False";
            appearance13.FontData.Name = "Microsoft Sans Serif";
            appearance13.FontData.SizeInPoints = 8F;
            appearance13.FontData.UnderlineAsString = "False";
            this.UTEOtherNo.Appearance = appearance13;
            this.UTEOtherNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTEOtherNo.Location = new System.Drawing.Point(236, 40);
            this.UTEOtherNo.Name = "UTEOtherNo";
            this.UTEOtherNo.Size = new System.Drawing.Size(112, 21);
            this.UTEOtherNo.TabIndex = 3;
            // 
            // ultraLabel27
            // 
            appearance14.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel27.Appearance = appearance14;
            this.ultraLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel27.Location = new System.Drawing.Point(175, 40);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel27.TabIndex = 176;
            this.ultraLabel27.Text = "对方号码：";
            // 
            // UCBalanceDirection
            // 
            this.UCBalanceDirection.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCBalanceDirection.DisplayMember = "";
            this.UCBalanceDirection.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCBalanceDirection.Location = new System.Drawing.Point(236, 16);
            this.UCBalanceDirection.Name = "UCBalanceDirection";
            this.UCBalanceDirection.ReadOnly = true;
            this.UCBalanceDirection.Size = new System.Drawing.Size(112, 21);
            this.UCBalanceDirection.TabIndex = 1;
            this.UCBalanceDirection.ValueMember = "ID";
            // 
            // UCAccountMoneyType
            // 
            this.UCAccountMoneyType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn26.Header.Caption = "标识";
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.Caption = "代码";
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.Caption = "名称";
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn29.Header.Caption = "备注";
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            this.UCAccountMoneyType.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCAccountMoneyType.DisplayMember = "";
            this.UCAccountMoneyType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCAccountMoneyType.Location = new System.Drawing.Point(69, 64);
            this.UCAccountMoneyType.Name = "UCAccountMoneyType";
            this.UCAccountMoneyType.ReadOnly = true;
            this.UCAccountMoneyType.TabIndex = 4;
            this.UCAccountMoneyType.ValueMember = "ID";
            // 
            // UTEAccountID
            // 
            this.UTEAccountID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTEAccountID.Location = new System.Drawing.Point(69, 16);
            this.UTEAccountID.Name = "UTEAccountID";
            this.UTEAccountID.ReadOnly = true;
            this.UTEAccountID.Size = new System.Drawing.Size(100, 21);
            this.UTEAccountID.TabIndex = 0;
            // 
            // UCInvoiceType
            // 
            this.UCInvoiceType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn30.Header.Caption = "标识";
            ultraGridColumn30.Header.VisiblePosition = 0;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.Caption = "代码";
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.Caption = "名称";
            ultraGridColumn32.Header.VisiblePosition = 2;
            ultraGridColumn33.Header.Caption = "备注";
            ultraGridColumn33.Header.VisiblePosition = 3;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            this.UCInvoiceType.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UCInvoiceType.DisplayMember = "";
            this.UCInvoiceType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCInvoiceType.Location = new System.Drawing.Point(69, 88);
            this.UCInvoiceType.Name = "UCInvoiceType";
            this.UCInvoiceType.ReadOnly = true;
            this.UCInvoiceType.TabIndex = 6;
            this.UCInvoiceType.ValueMember = "ID";
            // 
            // UNEAccountAmount
            // 
            this.UNEAccountAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UNEAccountAmount.Location = new System.Drawing.Point(236, 64);
            this.UNEAccountAmount.Name = "UNEAccountAmount";
            this.UNEAccountAmount.Nullable = true;
            this.UNEAccountAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNEAccountAmount.ReadOnly = true;
            this.UNEAccountAmount.Size = new System.Drawing.Size(112, 21);
            this.UNEAccountAmount.TabIndex = 5;
            // 
            // ultraLabel1
            // 
            appearance15.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance15;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(75, 21);
            this.ultraLabel1.TabIndex = 157;
            this.ultraLabel1.Text = "帐 单 号：";
            // 
            // UTEInvoiceNo
            // 
            this.UTEInvoiceNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTEInvoiceNo.Location = new System.Drawing.Point(236, 88);
            this.UTEInvoiceNo.Name = "UTEInvoiceNo";
            this.UTEInvoiceNo.ReadOnly = true;
            this.UTEInvoiceNo.Size = new System.Drawing.Size(112, 21);
            this.UTEInvoiceNo.TabIndex = 7;
            // 
            // UCCoagent
            // 
            appearance16.FontData.Name = "Microsoft Sans Serif";
            this.UCCoagent.Appearance = appearance16;
            this.UCCoagent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn34.Header.VisiblePosition = 0;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.Caption = "简称";
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridColumn35.Width = 150;
            ultraGridColumn36.Header.Caption = "中文全称";
            ultraGridColumn36.Header.VisiblePosition = 2;
            ultraGridColumn36.Width = 250;
            ultraGridColumn37.Header.Caption = "名称(英文)";
            ultraGridColumn37.Header.VisiblePosition = 3;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 4;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 5;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 6;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 7;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 8;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 9;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 10;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 11;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 12;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 13;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 14;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 15;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 16;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 17;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 18;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 19;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 20;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 21;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 22;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 23;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 24;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 25;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 26;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 27;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 28;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 29;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 30;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 31;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 32;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 33;
            ultraGridColumn67.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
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
            ultraGridColumn67});
            ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
            this.UCCoagent.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UCCoagent.DisplayMember = "";
            this.UCCoagent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCCoagent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCCoagent.Location = new System.Drawing.Point(69, 40);
            this.UCCoagent.Name = "UCCoagent";
            this.UCCoagent.ReadOnly = true;
            this.UCCoagent.TabIndex = 2;
            this.UCCoagent.ValueMember = "CoagentID";
            // 
            // ultraLabel7
            // 
            appearance17.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel7.Appearance = appearance17;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 40);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel7.TabIndex = 78;
            this.ultraLabel7.Text = "单位名称：";
            // 
            // ultraLabel11
            // 
            appearance18.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel11.Appearance = appearance18;
            this.ultraLabel11.Location = new System.Drawing.Point(8, 88);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(75, 21);
            this.ultraLabel11.TabIndex = 92;
            this.ultraLabel11.Text = "票据类型：";
            // 
            // ultraLabel13
            // 
            appearance19.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel13.Appearance = appearance19;
            this.ultraLabel13.Location = new System.Drawing.Point(175, 88);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel13.TabIndex = 156;
            this.ultraLabel13.Text = "票 据 号：";
            // 
            // ultraLabel21
            // 
            appearance20.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel21.Appearance = appearance20;
            this.ultraLabel21.Location = new System.Drawing.Point(175, 16);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel21.TabIndex = 92;
            this.ultraLabel21.Text = "收    支：";
            // 
            // ultraLabel3
            // 
            appearance21.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance21;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 64);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(75, 21);
            this.ultraLabel3.TabIndex = 86;
            this.ultraLabel3.Text = "币    种：";
            // 
            // ultraLabel2
            // 
            appearance22.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance22;
            this.ultraLabel2.Location = new System.Drawing.Point(175, 64);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel2.TabIndex = 87;
            this.ultraLabel2.Text = "金    额：";
            // 
            // ultraLabel10
            // 
            appearance23.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel10.Appearance = appearance23;
            this.ultraLabel10.Location = new System.Drawing.Point(184, 12);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(56, 19);
            this.ultraLabel10.TabIndex = 89;
            this.ultraLabel10.Text = "日  期：";
            // 
            // UTEJobID
            // 
            this.UTEJobID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTEJobID.Location = new System.Drawing.Point(64, 16);
            this.UTEJobID.Name = "UTEJobID";
            this.UTEJobID.ReadOnly = true;
            this.UTEJobID.Size = new System.Drawing.Size(112, 21);
            this.UTEJobID.TabIndex = 1;
            // 
            // ultraLabel12
            // 
            appearance24.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel12.Appearance = appearance24;
            this.ultraLabel12.Location = new System.Drawing.Point(12, 16);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel12.TabIndex = 77;
            this.ultraLabel12.Text = "作业号：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UCSales);
            this.groupBox3.Controls.Add(this.UCPrincipal);
            this.groupBox3.Controls.Add(this.ultraLabel4);
            this.groupBox3.Controls.Add(this.ultraLabel26);
            this.groupBox3.Controls.Add(this.UCPOL);
            this.groupBox3.Controls.Add(this.UTEVesselName);
            this.groupBox3.Controls.Add(this.UTEContainerVolume);
            this.groupBox3.Controls.Add(this.UTESO);
            this.groupBox3.Controls.Add(this.UTEJobID);
            this.groupBox3.Controls.Add(this.UDTEETD);
            this.groupBox3.Controls.Add(this.UDTEETA);
            this.groupBox3.Controls.Add(this.ultraLabel22);
            this.groupBox3.Controls.Add(this.UTEShippingLine);
            this.groupBox3.Controls.Add(this.ultraLabel19);
            this.groupBox3.Controls.Add(this.UCPOD);
            this.groupBox3.Controls.Add(this.ultraLabel9);
            this.groupBox3.Controls.Add(this.ultraLabel8);
            this.groupBox3.Controls.Add(this.ultraLabel6);
            this.groupBox3.Controls.Add(this.ultraLabel5);
            this.groupBox3.Controls.Add(this.UTEMasterBLNo);
            this.groupBox3.Controls.Add(this.ultraLabel17);
            this.groupBox3.Controls.Add(this.ultraLabel15);
            this.groupBox3.Controls.Add(this.ultraLabel14);
            this.groupBox3.Controls.Add(this.ultraLabel12);
            this.groupBox3.Controls.Add(this.ultraLabel16);
            this.groupBox3.Controls.Add(this.UNEGrossProfit);
            this.groupBox3.Location = new System.Drawing.Point(368, 32);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(360, 204);
            this.groupBox3.TabIndex = 76;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "作业信息";
            // 
            // UCSales
            // 
            this.UCSales.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCSales.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridColumn68.Header.VisiblePosition = 13;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.Caption = "操作员简码";
            ultraGridColumn69.Header.VisiblePosition = 0;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.Caption = "分公司简码";
            ultraGridColumn70.Header.VisiblePosition = 1;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 2;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 3;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 4;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 5;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.Caption = "操作员姓名";
            ultraGridColumn75.Header.VisiblePosition = 6;
            ultraGridColumn75.Width = 96;
            ultraGridColumn76.Header.VisiblePosition = 7;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 8;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 9;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 10;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 11;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 12;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 14;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 15;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 16;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 17;
            ultraGridColumn85.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn68,
            ultraGridColumn69,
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
            ultraGridColumn85});
            ultraGridBand5.SummaryFooterCaption = "Grand Summaries";
            this.UCSales.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.UCSales.DisplayMember = "";
            this.UCSales.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCSales.Location = new System.Drawing.Point(236, 160);
            this.UCSales.Name = "UCSales";
            this.UCSales.ReadOnly = true;
            this.UCSales.Size = new System.Drawing.Size(112, 21);
            this.UCSales.TabIndex = 169;
            this.UCSales.ValueMember = "";
            // 
            // UCPrincipal
            // 
            this.UCPrincipal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCPrincipal.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridColumn86.Header.VisiblePosition = 13;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.Caption = "操作员简码";
            ultraGridColumn87.Header.VisiblePosition = 0;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.Caption = "分公司简码";
            ultraGridColumn88.Header.VisiblePosition = 1;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 2;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 3;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 4;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 5;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.Caption = "操作员姓名";
            ultraGridColumn93.Header.VisiblePosition = 6;
            ultraGridColumn93.Width = 96;
            ultraGridColumn94.Header.VisiblePosition = 7;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 8;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 9;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 10;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 11;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 12;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 14;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 15;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 16;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 17;
            ultraGridColumn103.Hidden = true;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn86,
            ultraGridColumn87,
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
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103});
            ultraGridBand6.SummaryFooterCaption = "Grand Summaries";
            this.UCPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.UCPrincipal.DisplayMember = "";
            this.UCPrincipal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCPrincipal.Location = new System.Drawing.Point(64, 160);
            this.UCPrincipal.Name = "UCPrincipal";
            this.UCPrincipal.ReadOnly = true;
            this.UCPrincipal.Size = new System.Drawing.Size(112, 21);
            this.UCPrincipal.TabIndex = 168;
            this.UCPrincipal.ValueMember = "";
            // 
            // ultraLabel4
            // 
            appearance25.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance25;
            this.ultraLabel4.Location = new System.Drawing.Point(180, 160);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel4.TabIndex = 167;
            this.ultraLabel4.Text = "业务员：";
            // 
            // ultraLabel26
            // 
            appearance26.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel26.Appearance = appearance26;
            this.ultraLabel26.Location = new System.Drawing.Point(12, 160);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel26.TabIndex = 166;
            this.ultraLabel26.Text = "操  作：";
            // 
            // UCPOL
            // 
            this.UCPOL.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCPOL.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand7.ColHeadersVisible = false;
            ultraGridColumn104.Header.VisiblePosition = 5;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 0;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn105.Width = 120;
            ultraGridColumn106.Header.VisiblePosition = 1;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn106.Width = 120;
            ultraGridColumn107.Header.VisiblePosition = 2;
            ultraGridColumn107.Width = 196;
            ultraGridColumn108.Header.VisiblePosition = 3;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 4;
            ultraGridColumn109.Hidden = true;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109});
            ultraGridBand7.SummaryFooterCaption = "Grand Summaries";
            this.UCPOL.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.UCPOL.DisplayMember = "";
            this.UCPOL.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCPOL.Location = new System.Drawing.Point(64, 88);
            this.UCPOL.Name = "UCPOL";
            this.UCPOL.ReadOnly = true;
            this.UCPOL.Size = new System.Drawing.Size(112, 21);
            this.UCPOL.TabIndex = 160;
            this.UCPOL.ValueMember = "";
            // 
            // UTEVesselName
            // 
            this.UTEVesselName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTEVesselName.Location = new System.Drawing.Point(64, 136);
            this.UTEVesselName.Name = "UTEVesselName";
            this.UTEVesselName.ReadOnly = true;
            this.UTEVesselName.Size = new System.Drawing.Size(112, 21);
            this.UTEVesselName.TabIndex = 95;
            // 
            // UTEContainerVolume
            // 
            this.UTEContainerVolume.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTEContainerVolume.Location = new System.Drawing.Point(64, 64);
            this.UTEContainerVolume.Name = "UTEContainerVolume";
            this.UTEContainerVolume.ReadOnly = true;
            this.UTEContainerVolume.Size = new System.Drawing.Size(284, 21);
            this.UTEContainerVolume.TabIndex = 81;
            // 
            // UTESO
            // 
            this.UTESO.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTESO.Location = new System.Drawing.Point(64, 40);
            this.UTESO.Name = "UTESO";
            this.UTESO.ReadOnly = true;
            this.UTESO.Size = new System.Drawing.Size(112, 21);
            this.UTESO.TabIndex = 79;
            // 
            // UDTEETD
            // 
            this.UDTEETD.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEETD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEETD.Location = new System.Drawing.Point(64, 112);
            this.UDTEETD.Name = "UDTEETD";
            this.UDTEETD.ReadOnly = true;
            this.UDTEETD.Size = new System.Drawing.Size(112, 21);
            this.UDTEETD.TabIndex = 77;
            this.UDTEETD.Value = null;
            // 
            // UDTEETA
            // 
            this.UDTEETA.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEETA.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEETA.Location = new System.Drawing.Point(236, 112);
            this.UDTEETA.Name = "UDTEETA";
            this.UDTEETA.ReadOnly = true;
            this.UDTEETA.Size = new System.Drawing.Size(112, 21);
            this.UDTEETA.TabIndex = 165;
            this.UDTEETA.Value = null;
            // 
            // ultraLabel22
            // 
            appearance27.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel22.Appearance = appearance27;
            this.ultraLabel22.Location = new System.Drawing.Point(180, 112);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel22.TabIndex = 164;
            this.ultraLabel22.Text = "   ETA：";
            // 
            // UTEShippingLine
            // 
            this.UTEShippingLine.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTEShippingLine.Location = new System.Drawing.Point(236, 136);
            this.UTEShippingLine.Name = "UTEShippingLine";
            this.UTEShippingLine.ReadOnly = true;
            this.UTEShippingLine.Size = new System.Drawing.Size(112, 21);
            this.UTEShippingLine.TabIndex = 163;
            // 
            // ultraLabel19
            // 
            appearance28.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel19.Appearance = appearance28;
            this.ultraLabel19.Location = new System.Drawing.Point(180, 136);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel19.TabIndex = 162;
            this.ultraLabel19.Text = "航  次：";
            // 
            // UCPOD
            // 
            this.UCPOD.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCPOD.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand8.ColHeadersVisible = false;
            ultraGridColumn110.Header.VisiblePosition = 5;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 0;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn111.Width = 120;
            ultraGridColumn112.Header.VisiblePosition = 1;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn112.Width = 120;
            ultraGridColumn113.Header.VisiblePosition = 2;
            ultraGridColumn113.Width = 196;
            ultraGridColumn114.Header.VisiblePosition = 3;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.Header.VisiblePosition = 4;
            ultraGridColumn115.Hidden = true;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115});
            ultraGridBand8.SummaryFooterCaption = "Grand Summaries";
            this.UCPOD.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.UCPOD.DisplayMember = "";
            this.UCPOD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCPOD.Location = new System.Drawing.Point(236, 88);
            this.UCPOD.Name = "UCPOD";
            this.UCPOD.ReadOnly = true;
            this.UCPOD.Size = new System.Drawing.Size(112, 21);
            this.UCPOD.TabIndex = 161;
            this.UCPOD.ValueMember = "";
            // 
            // ultraLabel9
            // 
            appearance29.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel9.Appearance = appearance29;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 112);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel9.TabIndex = 96;
            this.ultraLabel9.Text = "   ETD：";
            // 
            // ultraLabel8
            // 
            appearance30.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel8.Appearance = appearance30;
            this.ultraLabel8.Location = new System.Drawing.Point(12, 136);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel8.TabIndex = 94;
            this.ultraLabel8.Text = "船  名：";
            // 
            // ultraLabel6
            // 
            appearance31.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.Appearance = appearance31;
            this.ultraLabel6.Location = new System.Drawing.Point(180, 88);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel6.TabIndex = 91;
            this.ultraLabel6.Text = "卸货港：";
            // 
            // ultraLabel5
            // 
            appearance32.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance32;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 88);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel5.TabIndex = 88;
            this.ultraLabel5.Text = "装货港：";
            // 
            // UTEMasterBLNo
            // 
            this.UTEMasterBLNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTEMasterBLNo.Location = new System.Drawing.Point(236, 40);
            this.UTEMasterBLNo.Name = "UTEMasterBLNo";
            this.UTEMasterBLNo.ReadOnly = true;
            this.UTEMasterBLNo.Size = new System.Drawing.Size(112, 21);
            this.UTEMasterBLNo.TabIndex = 85;
            // 
            // ultraLabel17
            // 
            appearance33.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel17.Appearance = appearance33;
            this.ultraLabel17.Location = new System.Drawing.Point(180, 40);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel17.TabIndex = 84;
            this.ultraLabel17.Text = "提单号：";
            // 
            // ultraLabel15
            // 
            appearance34.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel15.Appearance = appearance34;
            this.ultraLabel15.Location = new System.Drawing.Point(12, 64);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel15.TabIndex = 80;
            this.ultraLabel15.Text = "柜  量：";
            // 
            // ultraLabel14
            // 
            appearance35.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel14.Appearance = appearance35;
            this.ultraLabel14.Location = new System.Drawing.Point(12, 40);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel14.TabIndex = 78;
            this.ultraLabel14.Text = "定舱号：";
            // 
            // ultraLabel16
            // 
            appearance36.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel16.Appearance = appearance36;
            this.ultraLabel16.Location = new System.Drawing.Point(180, 16);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel16.TabIndex = 159;
            this.ultraLabel16.Text = "毛  利：";
            // 
            // UNEGrossProfit
            // 
            appearance37.ForeColor = System.Drawing.Color.Red;
            this.UNEGrossProfit.Appearance = appearance37;
            this.UNEGrossProfit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UNEGrossProfit.Location = new System.Drawing.Point(236, 16);
            this.UNEGrossProfit.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.UNEGrossProfit.Name = "UNEGrossProfit";
            this.UNEGrossProfit.Nullable = true;
            this.UNEGrossProfit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNEGrossProfit.ReadOnly = true;
            this.UNEGrossProfit.Size = new System.Drawing.Size(112, 21);
            this.UNEGrossProfit.TabIndex = 159;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UTECheckNo);
            this.groupBox2.Controls.Add(this.UCFundMoneyType);
            this.groupBox2.Controls.Add(this.ultraLabel25);
            this.groupBox2.Controls.Add(this.UTEFundID);
            this.groupBox2.Controls.Add(this.ultraLabel18);
            this.groupBox2.Controls.Add(this.UDTEFundDate);
            this.groupBox2.Controls.Add(this.UCBranchBank);
            this.groupBox2.Controls.Add(this.ultraLabel20);
            this.groupBox2.Controls.Add(this.ultraLabel10);
            this.groupBox2.Controls.Add(this.ultraLabel23);
            this.groupBox2.Controls.Add(this.UNEFundAmount);
            this.groupBox2.Controls.Add(this.ultraLabel24);
            this.groupBox2.Location = new System.Drawing.Point(8, 148);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(356, 88);
            this.groupBox2.TabIndex = 90;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "收付信息";
            // 
            // UTECheckNo
            // 
            this.UTECheckNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTECheckNo.Location = new System.Drawing.Point(236, 60);
            this.UTECheckNo.Name = "UTECheckNo";
            this.UTECheckNo.ReadOnly = true;
            this.UTECheckNo.Size = new System.Drawing.Size(112, 21);
            this.UTECheckNo.TabIndex = 5;
            // 
            // UCFundMoneyType
            // 
            this.UCFundMoneyType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn116.Header.Caption = "标识";
            ultraGridColumn116.Header.VisiblePosition = 0;
            ultraGridColumn116.Hidden = true;
            ultraGridColumn117.Header.Caption = "代码";
            ultraGridColumn117.Header.VisiblePosition = 1;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.Caption = "名称";
            ultraGridColumn118.Header.VisiblePosition = 2;
            ultraGridColumn119.Header.Caption = "备注";
            ultraGridColumn119.Header.VisiblePosition = 3;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119});
            this.UCFundMoneyType.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.UCFundMoneyType.DisplayMember = "";
            this.UCFundMoneyType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCFundMoneyType.Location = new System.Drawing.Point(69, 36);
            this.UCFundMoneyType.Name = "UCFundMoneyType";
            this.UCFundMoneyType.ReadOnly = true;
            this.UCFundMoneyType.TabIndex = 2;
            this.UCFundMoneyType.ValueMember = "ID";
            // 
            // ultraLabel25
            // 
            appearance38.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel25.Appearance = appearance38;
            this.ultraLabel25.Location = new System.Drawing.Point(184, 60);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel25.TabIndex = 169;
            this.ultraLabel25.Text = "支票号：";
            // 
            // UTEFundID
            // 
            this.UTEFundID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTEFundID.Location = new System.Drawing.Point(69, 12);
            this.UTEFundID.Name = "UTEFundID";
            this.UTEFundID.ReadOnly = true;
            this.UTEFundID.Size = new System.Drawing.Size(100, 21);
            this.UTEFundID.TabIndex = 0;
            // 
            // ultraLabel18
            // 
            appearance39.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel18.Appearance = appearance39;
            this.ultraLabel18.Location = new System.Drawing.Point(8, 12);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(75, 21);
            this.ultraLabel18.TabIndex = 167;
            this.ultraLabel18.Text = "收 付 号：";
            // 
            // UDTEFundDate
            // 
            this.UDTEFundDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEFundDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEFundDate.Location = new System.Drawing.Point(236, 12);
            this.UDTEFundDate.Name = "UDTEFundDate";
            this.UDTEFundDate.ReadOnly = true;
            this.UDTEFundDate.Size = new System.Drawing.Size(112, 21);
            this.UDTEFundDate.TabIndex = 1;
            this.UDTEFundDate.Value = null;
            // 
            // UCBranchBank
            // 
            this.UCBranchBank.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCBranchBank.DisplayMember = "";
            this.UCBranchBank.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCBranchBank.Location = new System.Drawing.Point(69, 60);
            this.UCBranchBank.Name = "UCBranchBank";
            this.UCBranchBank.ReadOnly = true;
            this.UCBranchBank.TabIndex = 4;
            this.UCBranchBank.ValueMember = "ID";
            // 
            // ultraLabel20
            // 
            appearance40.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel20.Appearance = appearance40;
            this.ultraLabel20.Location = new System.Drawing.Point(8, 60);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(75, 21);
            this.ultraLabel20.TabIndex = 91;
            this.ultraLabel20.Text = "银    行：";
            // 
            // ultraLabel23
            // 
            appearance41.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel23.Appearance = appearance41;
            this.ultraLabel23.Location = new System.Drawing.Point(8, 36);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(75, 21);
            this.ultraLabel23.TabIndex = 158;
            this.ultraLabel23.Text = "币    种：";
            // 
            // UNEFundAmount
            // 
            this.UNEFundAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UNEFundAmount.Location = new System.Drawing.Point(236, 36);
            this.UNEFundAmount.Name = "UNEFundAmount";
            this.UNEFundAmount.Nullable = true;
            this.UNEFundAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNEFundAmount.ReadOnly = true;
            this.UNEFundAmount.Size = new System.Drawing.Size(112, 21);
            this.UNEFundAmount.TabIndex = 3;
            // 
            // ultraLabel24
            // 
            appearance42.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel24.Appearance = appearance42;
            this.ultraLabel24.Location = new System.Drawing.Point(184, 36);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel24.TabIndex = 158;
            this.ultraLabel24.Text = "金  额：";
            // 
            // UDDBPrint
            // 
            appearance43.Image = ((object)(resources.GetObject("appearance42.Image")));
            this.UDDBPrint.Appearance = appearance43;
            this.UDDBPrint.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UDDBPrint.Location = new System.Drawing.Point(484, 6);
            this.UDDBPrint.Name = "UDDBPrint";
            this.UDDBPrint.PopupItemKey = "PMPrintOption";
            this.UDDBPrint.PopupItemProvider = this.UTM;
            this.UDDBPrint.Size = new System.Drawing.Size(76, 24);
            this.UDDBPrint.TabIndex = 91;
            this.UDDBPrint.Text = "打印";
            this.UDDBPrint.Click += new System.EventHandler(this.UDDBPrint_Click);
            // 
            // UTM
            // 
            this.UTM.DesignerFlags = 1;
            this.UTM.DockWithinContainer = this;
            this.UTM.OptionSets.Add(OSPreview);
            this.UTM.OptionSets.Add(OSPrintOption);
            this.UTM.ShowFullMenusDelay = 500;
            PMPrintOption.SharedProps.Caption = "PMPrintOption";
            PMPrintOption.SharedProps.CustomizerCaption = "打印选项";
            StateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            StateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            StateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            ComboBoxTool3.InstanceProps.Width = 121;
            PMPrintOption.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            StateButtonTool1,
            StateButtonTool2,
            StateButtonTool3,
            ComboBoxTool3});
            StateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            StateButtonTool4.OptionSetKey = "OSPreview";
            StateButtonTool4.SharedProps.Caption = "预览";
            StateButtonTool4.SharedProps.CustomizerCaption = "预览";
            ComboBoxTool2.SharedProps.Caption = "模板";
            valueList1.DropDownListMinWidth = 0;
            ComboBoxTool2.ValueList = valueList1;
            StateButtonTool5.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            StateButtonTool5.OptionSetKey = "OSPreview";
            StateButtonTool5.SharedProps.Caption = "邮件";
            StateButtonTool6.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            StateButtonTool6.OptionSetKey = "OSPrintOption";
            StateButtonTool6.SharedProps.Caption = "套打";
            this.UTM.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PMPrintOption,
            StateButtonTool4,
            ComboBoxTool2,
            StateButtonTool5,
            StateButtonTool6});
            this.UTM.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UTM_ToolClick);
            // 
            // _frmBaseMng_Toolbars_Dock_Area_Top
            // 
            this._frmBaseMng_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseMng_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseMng_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmBaseMng_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseMng_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Top.Name = "_frmBaseMng_Toolbars_Dock_Area_Top";
            this._frmBaseMng_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(738, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Top.ToolbarsManager = this.UTM;
            // 
            // _frmBaseMng_Toolbars_Dock_Area_Bottom
            // 
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 495);
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.Name = "_frmBaseMng_Toolbars_Dock_Area_Bottom";
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(738, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UTM;
            // 
            // _frmBaseMng_Toolbars_Dock_Area_Left
            // 
            this._frmBaseMng_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseMng_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseMng_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmBaseMng_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseMng_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Left.Name = "_frmBaseMng_Toolbars_Dock_Area_Left";
            this._frmBaseMng_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 495);
            this._frmBaseMng_Toolbars_Dock_Area_Left.ToolbarsManager = this.UTM;
            // 
            // _frmBaseMng_Toolbars_Dock_Area_Right
            // 
            this._frmBaseMng_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseMng_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseMng_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmBaseMng_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseMng_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(738, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Right.Name = "_frmBaseMng_Toolbars_Dock_Area_Right";
            this._frmBaseMng_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 495);
            this._frmBaseMng_Toolbars_Dock_Area_Right.ToolbarsManager = this.UTM;
            // 
            // tiffExport1
            // 
            this.tiffExport1.Dither = false;
            // 
            // frmAccountDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(738, 495);
            this.Controls.Add(this.UDDBPrint);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.UGAccountDetail);
            this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Bottom);
            this.Name = "frmAccountDetail";
            this.Text = "帐单明细";
            this.Load += new System.EventHandler(this.frmAccountDetail_Load);
            this.Controls.SetChildIndex(this._frmBaseMng_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frmBaseMng_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frmBaseMng_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this._frmBaseMng_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this.UGAccountDetail, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.UDDBPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UGAccountDetail)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEOtherNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBalanceDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCAccountMoneyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAccountID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCInvoiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEVesselName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContainerVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTESO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEETD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEETA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEShippingLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMasterBLNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEGrossProfit)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTECheckNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCFundMoneyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFundID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEFundDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranchBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEFundAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Load
        /// <summary>
        /// 加载
        /// </summary>
        private void frmAccountDetail_Load(object sender, System.EventArgs e)
        {
            // isLoading stays true while the controls are bound and filled, so code that checks it
            // can tell these programmatic value changes from user edits.
            isLoading = true;
            // Binding has to come first: SetDefaultValue assigns values to the combos and to
            // CBTemplate, and binds the grid, which needs its value lists already in place.
            InitControl();
            SetDefaultValue();
            isLoading = false;
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {

            // Failures are reported through WebServicesLayer with the operator id prefixed and
            // then rethrown; most methods below follow the same pattern.
            try
            {
                // Grid value lists are created before any data is bound, because
                // UGAccountDetail_InitializeLayout looks them up by key.
                InitUGAccountDetail();
                // Code-table combos are bound by table name; their ValueMember is ID as set in
                // InitializeComponent, so values assigned later must be IDs.
                Helper.BindUCCode(UCBalanceDirection, "BalanceDirection");
                Helper.BindUCCoagent(UCCoagent);
                Helper.BindUCMoneyType(UCAccountMoneyType);
                Helper.BindUCCode(UCInvoiceType, "InvoiceType");
                Helper.BindUCBranchBank(UCBranchBank);
                Helper.BindUCMoneyType(UCFundMoneyType);
                Helper.BindUCPort(UCPOL);
                Helper.BindUCPort(UCPOD);
                Helper.BindUCOperator(UCPrincipal);
                Helper.BindUCOperator(UCSales);
                // The main form stores the preview preference as the string "1" when on.
                // UDDBPrint_Click reads this option set directly, so preselecting Preview makes
                // printing open the preview dialog.
                if (frmMain.isPreviewBeforePrint == "1")
                    UTM.OptionSets["OSPreview"].SelectedTool = (StateButtonTool)UTM.Tools["Preview"];
            }
            catch(Exception exc)
            {
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+exc.ToString());
                throw exc;
            }

        }


        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefaultValue()
        {
            try
            {
                // The condition text is built by hand, so the id is quoted and passed through
                // EscapeSql; for example the id O'B becomes WHERE AccountID='O''B'.
                string strWcl = string.Format("WHERE {0}='{1}'", "AccountID", EscapeSql(this.id));
                // Replaces the field's initial empty typed dataset with the service result.
                dsVAccount = WebServicesLayer.GetVAccountByCondition(strWcl);

                // There is no row check: with no matching account, Rows[0] throws, the catch
                // reports and rethrows, and Load fails.
                DataRow rowVAccount = dsVAccount.Tables["VAccount"].Rows[0];
                string accountID = Helper.GetDBString(rowVAccount["AccountID"]);
                // The job ID from the account row drives the job lookup, and the account ID read
                // back here builds the fee-line condition.
                string jobID = Helper.GetDBString(rowVAccount["JobID"]);

                string strWcl2 = string.Format("WHERE {0}='{1}'", "AccountID", EscapeSql(accountID));
                // GetJobByJobID takes the raw ID, while the fee lines are fetched with a
                // hand-built WHERE clause on AccountID.
                dsJob = WebServicesLayer.GetJobByJobID(jobID);
                dsJobBalance = WebServicesLayer.GetJobBalanceByCondition(strWcl2);

                // Same single-row assumption as for the account: a job that is not found makes
                // Rows[0] throw.
                DataRow rowJob = dsJob.Tables["Job"].Rows[0];


                this.UTEAccountID.Text = Helper.GetDBString(rowVAccount["AccountID"]);
                this.UCBalanceDirection.Value = Helper.GetDBString(rowVAccount["BalanceDirectionID"]);
                UCCoagent.Value = Helper.GetDBString(rowVAccount["CoagentID"]);
                this.UCAccountMoneyType.Value = Helper.GetDBString(rowVAccount["AccountMoneyTypeID"]);
                // Amounts are converted with GetDBDecimal before they go into the numeric editors,
                // which use NumericType Double and are Nullable.
                this.UNEAccountAmount.Value = Helper.GetDBDecimal(rowVAccount["AccountAmount"]);
                this.UTEOtherNo.Text = Helper.GetDBString(rowVAccount["OtherNo"]);
                this.UCInvoiceType.Value = Helper.GetDBString(rowVAccount["InvoiceTypeID"]);
                this.UTEInvoiceNo.Text = Helper.GetDBString(rowVAccount["InvoiceNo"]);

                this.UTEFundID.Text = Helper.GetDBString(rowVAccount["FundID"]);
                UDTEFundDate.Value = Helper.GetDBDateTime(rowVAccount["FundDate"]);
                this.UCFundMoneyType.Value = Helper.GetDBString(rowVAccount["FundMoneyTypeID"]);
                this.UNEFundAmount.Value = Helper.GetDBString(rowVAccount["FundAmount"]);
                this.UCBranchBank.Value = Helper.GetDBString(rowVAccount["BranchBankID"]);
                this.UTECheckNo.Text = Helper.GetDBString(rowVAccount["CheckNo"]);

                // The job ID shown comes from the account row rather than the job row;
                // BuildAccountFileData and GetCavNumber later read it back from this text box.
                this.UTEJobID.Text = jobID;
                // Gross profit is read from the job row; its editor shows it in red with a signed
                // mask.
                this.UNEGrossProfit.Value = Helper.GetDBDecimal(rowJob["GrossProfit"]);
                this.UTESO.Text = Helper.GetDBString(rowJob["SO"]);
                this.UTEMasterBLNo.Text = Helper.GetDBString(rowJob["MasterBLNo"]);
                this.UTEContainerVolume.Text = Helper.GetDBString(rowJob["ContainerVolume"]);
                this.UCPOL.Value = Helper.GetDBString(rowJob["POL"]);
                this.UCPOD.Value = Helper.GetDBString(rowJob["POD"]);
                this.UDTEETD.Value = Helper.GetDBDateTime(rowJob["ETD"]);
                this.UDTEETA.Value = Helper.GetDBDateTime(rowJob["ETA"]);
                this.UTEVesselName.Text = Helper.GetDBString(rowJob["VesselName"]);
                this.UTEShippingLine.Text = Helper.GetDBString(rowJob["ShippingLine"]);
                this.UCPrincipal.Value = Helper.GetDBString(rowJob["Principal"]);
                this.UCSales.Value = Helper.GetDBString(rowJob["SalesID"]);

                // Invoice types map to template types: Invoice stays Invoice, CreditNo becomes
                // CreditNote and DebitNo becomes DebitNote; any other type leaves templateTypeID
                // empty. The three checks compare one string, so at most one of them matches.
                string invoiceTypeID = Helper.GetDBString(rowVAccount["InvoiceTypeID"]);
                string templateTypeID = string.Empty;
                if (invoiceTypeID == "Invoice")
                    templateTypeID = "Invoice";
                if (invoiceTypeID == "CreditNo")
                    templateTypeID = "CreditNote";
                if (invoiceTypeID == "DebitNo")
                    templateTypeID = "DebitNote";
                // Fresh value list for the CBTemplate tool, keyed by TemplateID with TemplateDesc
                // as the display text.
                Infragistics.Win.ValueList itemsValueList = new Infragistics.Win.ValueList();
                DataView dv = new DataView();
                // Templates come from the cached memoryDB held by the main form, not from a
                // service call.
                dv.Table = frmMain.memoryDB.Tables["Template"];
                // templateTypeID is one of the fixed literals above or empty, so it goes into the
                // filter without escaping.
                dv.RowFilter = "TemplateTypeID='" + templateTypeID + "'";
                string templateID = string.Empty;
                // When several templates are flagged IsDefault, the last one in view order wins;
                // with none flagged, templateID stays empty. IsDefault must hold a boolean,
                // because Convert.ToBoolean throws on DBNull.
                foreach (DataRowView row in dv)
                {
                    itemsValueList.ValueListItems.Add(row["TemplateID"].ToString(), row["TemplateDesc"].ToString());
                    if (Convert.ToBoolean(row["IsDefault"]))
                        templateID = Helper.GetDBString(row["TemplateID"]);
                }
                ((ComboBoxTool)UTM.Tools["CBTemplate"]).ValueList = itemsValueList;
                ((ComboBoxTool)UTM.Tools["CBTemplate"]).Value = templateID;

                // Fee lines are bound last, after dsJobBalance has been replaced by the fetched
                // set; binding earlier would show the empty initial dataset.
                LoadUGAccountDetail();

            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }

        }

        /// <summary>
        /// 初始化UGAccountDetail
        /// </summary>
        private void InitUGAccountDetail()
        {
            try
            {
                // The grid is initialised with its caption before the lists are added, and the
                // lists go into the same DisplayLayout that InitializeLayout reads.
                Helper.InitUltraGridFixed(this.UGAccountDetail, "帐单费用明细");
                // Each list maps a stored ID to its display text so that code columns show names;
                // the keys added here must match the keys used in
                // UGAccountDetail_InitializeLayout.
                ValueListsCollection valueLists = this.UGAccountDetail.DisplayLayout.ValueLists;

                ValueList itemsValueListBalanceDirection = valueLists.Add("BalanceDirection");
                // Code tables use the ID column as the value and the Chinese definition DefCN as
                // the text; both are turned into strings with ToString.
                foreach (DataRow row in frmMain.memoryDB.Tables["BalanceDirection"].Rows)
                    itemsValueListBalanceDirection.ValueListItems.Add(row["ID"].ToString(), row["DefCN"].ToString());

                ValueList itemsValueListFeeType = valueLists.Add("FeeType");
                foreach (DataRow row in frmMain.memoryDB.Tables["FeeType"].Rows)
                    itemsValueListFeeType.ValueListItems.Add(row["ID"].ToString(), row["DefCN"].ToString());

                // Coagent and MoneyType use their own ID and name columns rather than the ID/DefCN
                // pair of the code tables.
                ValueList itemsValueListCoagent = valueLists.Add("Coagent");
                foreach (DataRow row in frmMain.memoryDB.Tables["Coagent"].Rows)
                    itemsValueListCoagent.ValueListItems.Add(row["CoagentID"].ToString(), row["CoagentShort"].ToString());

                ValueList itemsValueListMoneyType = valueLists.Add("MoneyType");
                foreach (DataRow row in frmMain.memoryDB.Tables["MoneyType"].Rows)
                    itemsValueListMoneyType.ValueListItems.Add(row["MoneyTypeID"].ToString(), row["MoneyTypeDefCN"].ToString());

                // A single Operator list serves both the CreateID and the UpdateID column.
                ValueList itemsValueListOperator = valueLists.Add("Operator");
                foreach (DataRow row in frmMain.memoryDB.Tables["Operator"].Rows)
                    itemsValueListOperator.ValueListItems.Add(row["OperatorID"].ToString(), row["OperatorName"].ToString());

                // Branch IDs show the branch short name.
                ValueList itemsValueListBranch = valueLists.Add("Branch");
                foreach (DataRow row in frmMain.memoryDB.Tables["Branch"].Rows)
                    itemsValueListBranch.ValueListItems.Add(row["BranchID"].ToString(), row["BranchShort"].ToString());
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }

        }

        /// <summary>
        /// 载入UGAccountDetail
        /// </summary>
        private void LoadUGAccountDetail()
        {
            try
            {
                // Binds the JobBalance table directly, so the grid shows every fee line returned
                // for this account in the dataset's own order.
                UGAccountDetail.DataSource = dsJobBalance.Tables["JobBalance"];
                // Once bound, the grid's InitializeLayout handler attaches the value lists built
                // in InitUGAccountDetail to the code columns.
                UGAccountDetail.DataBind();
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }

        }

        #endregion

        #region 帐单表格事件
        // 帐单表格设置下拉框
        private void UGAccountDetail_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Each column still stores the ID; the value list only changes the text shown. Column
            // keys must match the JobBalance column names.
            e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList = e.Layout.ValueLists["BalanceDirection"];
            e.Layout.Bands[0].Columns["FeeTypeID"].ValueList = e.Layout.ValueLists["FeeType"];
            e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["MoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
            // Creator and last editor share the Operator list.
            e.Layout.Bands[0].Columns["CreateID"].ValueList = e.Layout.ValueLists["Operator"];
            e.Layout.Bands[0].Columns["UpdateID"].ValueList = e.Layout.ValueLists["Operator"];
            e.Layout.Bands[0].Columns["BranchID"].ValueList = e.Layout.ValueLists["Branch"];
        }
        #endregion

        #region 打印电文
        /// <summary>
        /// 打印
        /// </summary>
        private void UDDBPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Uses the account row loaded at Load; the invoice number acts as the gate,
                // because an account without one has no invoice document to print.
                DataRow row = dsVAccount.Tables["VAccount"].Rows[0];
                string invoiceNo = GHelper.GetDBString(row["InvoiceNo"]);
                // An empty invoice number stops printing with an information message.
                if (invoiceNo == "")
                {
                    Helper.MsgInformation("该帐单没有对应票据，不能打印！");
                    return;
                }
                // mailTo stays empty and subject and body are fixed text; the file name is the job
                // ID followed by -Invoice, so job J123 gives J123-Invoice.
                string mailTo = string.Empty;
                string subject = "Invoice";
                string body = "Invoice";
                string fileName = GHelper.GetDBString(row["JobID"]) + "-Invoice";
                ComboBoxTool cbTool = (ComboBoxTool)this.UTM.Tools["CBTemplate"];
                string accountID = GHelper.GetDBString(row["AccountID"]);

                // A null template value falls through to the else branch, which asks the user to
                // choose a template.
                if (cbTool.Value != null)
                {
                    // Report data is built fresh on each click, so goods, income accounts and bank
                    // accounts reflect the service data at that moment.
                    DataSet dsF = BuildAccountFileData(accountID);
                    // dsF holds the single File row built by BuildAccountFileData; its invoice
                    // number is set to the value checked above.
                    dsF.Tables["File"].Rows[0]["InvoiceNo"] = invoiceNo;
                    // The template path is the Templates folder under the startup path plus the
                    // template ID and .rpx; for example TemplateID INV01 resolves to
                    // Templates\INV01.rpx.
                    string templatefile = System.IO.Path.Combine(System.IO.Path.Combine(frmMain.startupPath, "Templates"), cbTool.Value.ToString() + ".rpx");

                    // The layout is loaded before the output mode is chosen, so a missing template
                    // file fails in the same way for preview, mail and print.
                    ActiveReport rep = new ActiveReport();
                    rep.LoadLayout(templatefile);

                    // Preview is decided by the option set's selected tool itself, not by
                    // IsPreview, and takes priority over mail.
                    if (this.UTM.OptionSets["OSPreview"].SelectedTool != null && this.UTM.OptionSets["OSPreview"].SelectedTool.Key == "Preview")
                    {
                        //预览
                        frmRPTFile frm = new frmRPTFile();
                        // The preview form receives the report unrun together with its data and
                        // the mail parameters, and is disposed once the modal dialog closes.
                        frm.SetReport(rep, dsF);
                        frm.SetEmail(mailTo, subject, body, fileName);
                        frm.ShowDialog(this);
                        frm.Dispose();
                    }
                    else if (IsEmail)
                    {
                        //邮件
                        string temfilePath = System.IO.Path.Combine(frmMain.startupPath, "temp");
                        // The temp folder under the startup path is deleted with all its contents
                        // and created again, so each mail starts from an empty folder that holds
                        // only this TIFF.
                        if (System.IO.Directory.Exists(temfilePath))
                            System.IO.Directory.Delete(temfilePath, true);
                        System.IO.Directory.CreateDirectory(temfilePath);

                        // The extension is appended to the file name, for example
                        // J123-Invoice.tiff.
                        string newfileName = fileName + ".tiff";
                        string attachmentFile = System.IO.Path.Combine(temfilePath, newfileName);

                        // DataMember File points the report at the single row in dsF's File table;
                        // Run must finish before Document can be exported.
                        rep.DataSource = dsF;
                        rep.DataMember = "File";
                        rep.Run();
                        tiffExport1.Export(rep.Document, attachmentFile);

                        // The TIFF written to disk is passed to SendEmail as the attachment, with
                        // the empty recipient set above.
                        Helper.SendEmail(mailTo, subject, body, attachmentFile);
                    }
                    else
                    {
                        //直接打印
                        rep.DataSource = dsF;
                        // Same data setup and run as for mail; the rendered document then goes
                        // straight to the printer.
                        rep.DataMember = "File";
                        rep.Run();
                        rep.Document.Print();
                    }
                }
                else
                    Helper.MsgInformation("请选择模版！");
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
        }

        /// <summary>
        /// Flattens everything the invoice templates bind to into one row of a FileInvoiceData File
        /// table: job fields, party names in Chinese and English, profit figures, goods totals, the
        /// account's own fields, numbered fee slots, the party's bank accounts, and the session's
        /// branch and operator. It relies on dsJob, dsVAccount and dsJobBalance already loaded by
        /// SetDefaultValue and on UTEJobID holding the job ID, and it calls services for income
        /// accounts, goods, document tracks and bank accounts.
        /// </summary>
        public DataSet BuildAccountFileData(string accountID)
        {
            try
            {
                // Only the first job row is used.
                DataRow rowJob = dsJob.Tables["Job"].Rows[0];
                DataSet dsF = new FileInvoiceData();
                // NewRow only creates a detached row; it is added to the table at the end, after
                // every column has been filled.
                DataRow rowF = dsF.Tables["File"].NewRow();

                rowF["JobID"] = rowJob["JobID"];
                rowF["SO"] = rowJob["SO"];
                rowF["HBLNO"] = rowJob["HouseBLNo"];
                rowF["MBLNO"] = rowJob["MasterBLNo"];
                // Port IDs are turned into port names through Helper.GetPortName.
                rowF["POL"] = Helper.GetPortName(GHelper.GetDBString(rowJob["POL"]));
                rowF["POD"] = Helper.GetPortName(GHelper.GetDBString(rowJob["POD"]));
                rowF["ETD"] = rowJob["ETD"];
                rowF["ETA"] = rowJob["ETA"];
                rowF["VesselName"] = rowJob["VesselName"];
                rowF["ShippingLine"] = rowJob["ShippingLine"];
                rowF["ClosingDate"] = rowJob["ClosingDate"];
                rowF["ClearanceDate"] = rowJob["ClearanceDate"];
                // Document numbers come from the doc-track service, keyed by the job ID shown in
                // UTEJobID.
                rowF["CavNumber"] = GetCavNumber(UTEJobID.Text);
                rowF["FinalDestination"] = rowJob["FinalDestination"];
                rowF["ContainerInfo"] = rowJob["ContainerInfo"];
                rowF["ContainerVolume"] = rowJob["ContainerVolume"];
                rowF["GrossProfit"] = rowJob["GrossProfit"];
                // Party IDs resolve to Chinese names here and to English names further down, so
                // templates in either language can bind them.
                rowF["Customer"] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJob["CustomerID"]));
                rowF["Agent"] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJob["AgentID"]));
                rowF["Shipper"] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJob["ShipperID"]));
                rowF["Consignee"] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJob["ConsigneeID"]));
                rowF["Cargo"] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJob["CargoID"]));
                rowF["Carrier"] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJob["CarrierID"]));
                rowF["CustomsBroker"] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJob["CustomsBrokerID"]));
                // Vessel joins the vessel name and the shipping line with two spaces, so NAME and
                // 012E give "NAME  012E".
                rowF["Vessel"] = GHelper.GetDBString(rowJob["VesselName"]) + "  " + GHelper.GetDBString(rowJob["ShippingLine"]);
                string jobBLTypeID = GHelper.GetDBString(rowJob["JobBLTypeID"]);
                // BLNo takes the house B/L number when the job's BL type is CargoBL and the master
                // number otherwise; it copies from HBLNO and MBLNO set above, so those must be
                // filled first.
                if (jobBLTypeID == "CargoBL") rowF["BLNo"] = rowF["HBLNO"];
                else rowF["BLNo"] = rowF["MBLNO"];

                rowF["CustomerEn"] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJob["CustomerID"]));
                rowF["AgentEn"] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJob["AgentID"]));
                rowF["ShipperEn"] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJob["ShipperID"]));
                rowF["ConsigneeEn"] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJob["ConsigneeID"]));
                rowF["CargoEn"] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJob["CargoID"]));
                rowF["CarrierEn"] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJob["CarrierID"]));
                rowF["CustomsBrokerEn"] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJob["CustomsBrokerID"]));
                rowF["NotifyParty"] = rowJob["NotifyPartyInfo"];
                rowF["SettleFlagDate"] = rowJob["SettleFlagDate"];
                // Branch and operator names are looked up in the memory cache by table, ID column
                // and name column.
                rowF["Branch"] = Helper.GetMemoryDBValueByID(GHelper.GetDBString(rowJob["BranchID"]), "BranchID", "BranchName", "Branch");
                rowF["Principal"] = Helper.GetMemoryDBValueByID(GHelper.GetDBString(rowJob["Principal"]), "OperatorID", "OperatorName", "Operator");
                rowF["Sales"] = Helper.GetMemoryDBValueByID(GHelper.GetDBString(rowJob["SalesID"]), "OperatorID", "OperatorName", "Operator");
                rowF["ReferenceNo"] = rowJob["ReferenceNo"];
                rowF["JobMemo"] = rowJob["Memo"];

                // The settle-flag date picks the exchange rates, so the USD profit and the income
                // total use the same day's rates. GrossProfitUSD divides gross profit by the
                // Dollar-to-RMB rate and rounds to 2 places, e.g. 7000 at rate 7 gives 1000.00; a
                // rate of zero makes this division throw.
                DateTime settleFlagDate = GHelper.GetDBDateTime(rowJob["SettleFlagDate"]);

                // 根据汇率计算美元毛利润
                rowF["GrossProfitUSD"] = GHelper.Round(GHelper.GetDBDecimal(rowJob["GrossProfit"]) / Helper.GetExchangeRateToRMB("Dollar", settleFlagDate), 2);

                //根据汇率计算总收入
                DataSet dsAccountTemp = WebServicesLayer.GetAccountByCondition(" WHERE JobID='" + EscapeSql(UTEJobID.Text) + "' AND AccountStatusID<>'Disabled' AND BalanceDirectionID='Income'");

                // Income accounts of the job that are not Disabled are converted to RMB and
                // summed; for example USD 100 at rate 7 plus RMB 300 gives 1000.
                decimal decSumPrice = 0;
                foreach (DataRow rowTemp in dsAccountTemp.Tables["Account"].Rows)
                {
                    decimal decTempAmount = GHelper.GetDBDecimal(rowTemp["AccountAmount"]);
                    string strTempMoneyType = GHelper.GetDBString(rowTemp["AccountMoneyTypeID"]);
                    decTempAmount = decTempAmount * Helper.GetExchangeRateToRMB(strTempMoneyType, settleFlagDate);

                    decSumPrice += decTempAmount;
                }
                // With no income counted, the rate defaults to 1 instead of dividing by zero;
                // otherwise it is gross profit over income rounded to 3 places, e.g. 250 / 1000
                // gives 0.250.
                if (decSumPrice == 0)
                    rowF["ProfitRate"] = 1;
                else
                {
                    decimal decGrossProfit = GHelper.GetDBDecimal(rowJob["GrossProfit"]);
                    rowF["ProfitRate"] = GHelper.Round(decGrossProfit / decSumPrice, 3);
                }

                DataSet dsJobGoods = WebServicesLayer.GetJobGoodsByCondition(" WHERE JobID='" + EscapeSql(UTEJobID.Text) + "'");
                // Goods figures become text: weight and volume sums with KGS and CBM units, pieces
                // grouped by pack type, and memos joined with slashes.
                rowF["GrossWeight"] = GetGoodsWeight(dsJobGoods);
                rowF["Measurement"] = GetGoodsMeasurement(dsJobGoods);
                rowF["Pieces"] = GetGoodsPiece(dsJobGoods);
                rowF["GoodsMemo"] = GetGoodsMemo(dsJobGoods);

                // The account row is found again by ID in dsVAccount; the accountID passed in must
                // be present there, or rowAs[0] throws.
                DataRow[] rowAs = dsVAccount.Tables["VAccount"].Select("AccountID='" + accountID + "'");
                decimal accountAmount = GHelper.GetDBDecimal(rowAs[0]["AccountAmount"]);
                string strMoneyTypeID = GHelper.GetDBString(rowAs[0]["AccountMoneyTypeID"]);
                string coagentID = GHelper.GetDBString(rowAs[0]["CoagentID"]);
                rowF["OtherNo"] = rowAs[0]["OtherNo"];
                rowF["AccountID"] = GHelper.GetDBString(rowAs[0]["AccountID"]);
                rowF["AccountAmount"] = GHelper.GetDBDecimal(rowAs[0]["AccountAmount"]);
                rowF["AccountMoneyType"] = GHelper.GetDBString(rowAs[0]["AccountMoneyTypeID"]);
                rowF["Creator"] = GHelper.GetDBString(rowAs[0]["Creator"]);
                // SumAmount and SumLower hold the same text: the English currency name, a space,
                // then the amount as produced by Convert.ToString. SumUpper pairs the Chinese
                // currency name with Helper.ToUpper of the amount.
                rowF["SumAmount"] = Helper.GetMoneyTypeDefEN(strMoneyTypeID) + " " + Convert.ToString(accountAmount);
                rowF["InvoiceNo"] = rowAs[0]["InvoiceNo"];
                rowF["InvoiceHeader"] = rowAs[0]["InvoiceHeader"];
                // CreateTime falls back to the system time from Helper.GetSysTime when the account
                // has none; either way it is formatted yyyy-MM-dd.
                rowF["CreateTime"] = rowAs[0]["CreateTime"] == DBNull.Value ? Helper.GetSysTime().ToString("yyyy-MM-dd") : GHelper.GetDBDateTimeString(rowAs[0]["CreateTime"], "yyyy-MM-dd");
                rowF["SumLower"] = Helper.GetMoneyTypeDefEN(strMoneyTypeID) + " " + Convert.ToString(accountAmount);
                rowF["SumUpper"] = Helper.GetMoneyTypeDefCN(strMoneyTypeID) + " " + Helper.ToUpper(accountAmount);
                rowF["CoagentNameCN"] = Helper.GetCoagentNameCN(coagentID);
                rowF["CoagentNameEN"] = Helper.GetCoagentNameEN(coagentID);
                rowF["CoagentAddressCN"] = Helper.GetCoagentAddressCN(coagentID);
                rowF["CoagentAddressEN"] = Helper.GetCoagentAddressEN(coagentID);
                rowF["PayDate"] = GHelper.GetDBDateTime(rowAs[0]["PayDate"]);
                rowF["PayApplyDesc"] = rowAs[0]["PayApplyDesc"];

                // Fee slots are numbered from 1 in the order of the view sorted by
                // BalanceDirectionID, so lines with the same direction sit together. The File
                // table needs FeeTypeCN/EN, MoneyTypeCN/EN and Amount columns numbered up to the
                // line count, because assigning a missing column throws.
                int index = 0;
                string strTempInvoiceTypeID = GHelper.GetDBString(rowAs[0]["InvoiceTypeID"]);

                DataView dvJobBalance = new DataView();
                dvJobBalance.Table = dsJobBalance.Tables["JobBalance"];
                // Only this account's fee lines are used, even though dsJobBalance was already
                // fetched by AccountID.
                dvJobBalance.RowFilter = "AccountID='" + accountID + "'";

                dvJobBalance.Sort = "BalanceDirectionID";
                foreach (DataRowView rowTemp in dvJobBalance)
                {
                    index++;
                    string feeTypeID = Helper.GetDBString(rowTemp["FeeTypeID"]);
                    string balanceDirectionID = Helper.GetDBString(rowTemp["BalanceDirectionID"]);
                    decimal dcAmount = Helper.GetDBDecimal(rowTemp["Amount"]);
                    string feeTypeDefEN = Helper.GetCodeTableDefEN("FeeType", feeTypeID);
                    string feeTypeDefCN = Helper.GetCodeTableDefCN("FeeType", feeTypeID);
                    // Currency text comes from the account's money type, not from the fee line's
                    // own MoneyTypeID, so every slot shows the account currency.
                    string moneyTypeDefEN = Helper.GetMoneyTypeDefEN(strMoneyTypeID);
                    string moneyTypeDefCN = Helper.GetMoneyTypeDefCN(strMoneyTypeID);
                    string feeTypeEN = "FeeTypeEN" + index.ToString();
                    string feeTypeCN = "FeeTypeCN" + index.ToString();
                    string moneyTypeEN = "MoneyTypeEN" + index.ToString();
                    string moneyTypeCN = "MoneyTypeCN" + index.ToString();
                    string amount = "Amount" + index.ToString();

                    // Sign rule: on a CreditNo the Income lines are negated, and on any other
                    // invoice type the Payout lines are. An invoice with Income 100 and Payout 30
                    // gives slots 100 and -30, and a credit note with the same lines gives -100
                    // and 30.
                    if ((strTempInvoiceTypeID == "CreditNo" && balanceDirectionID == "Income")
                        || (strTempInvoiceTypeID != "CreditNo" && balanceDirectionID == "Payout"))
                    {
                        dcAmount = 0 - dcAmount;
                    }

                    // Unit text is four spaces, the unit price, " X " only when both price and
                    // count are present, the count, then the memo in parentheses; price 50, count
                    // 2 and memo 20GP give "    50 X 2    (20GP)", which is appended to the fee
                    // name.
                    string unitInfo = "    " + GHelper.GetDBString(rowTemp["UnitPrice"]);
                    if (GHelper.GetDBString(rowTemp["UnitPrice"]) != ""
                        && GHelper.GetDBString(rowTemp["UnitNumber"]) != "") unitInfo += " X ";
                    unitInfo += GHelper.GetDBString(rowTemp["UnitNumber"]);
                    if (GHelper.GetDBString(rowTemp["Memo"]) != "")
                        unitInfo = unitInfo + "    (" + GHelper.GetDBString(rowTemp["Memo"]) + ")";
                    rowF[feeTypeCN] = feeTypeDefCN + unitInfo;
                    rowF[feeTypeEN] = feeTypeDefEN + unitInfo;
                    rowF[moneyTypeCN] = moneyTypeDefCN;
                    rowF[moneyTypeEN] = moneyTypeDefEN;
                    rowF[amount] = dcAmount;
                }

                // Bank accounts of the billed party fill the RMB, Dollar and HKDollar slots; other
                // currencies are ignored, and a later account in the same currency overwrites an
                // earlier one.
                DataSet dsCoagentBankAccount = WebServicesLayer.GetCoagentBankAccountByCondition(" WHERE CoagentID='" + EscapeSql(coagentID) + "'");
                foreach (DataRow rowCBA in dsCoagentBankAccount.Tables["CoagentBankAccount"].Rows)
                {
                    if (GHelper.GetDBString(rowCBA["BankAccountMoneyTypeID"]) == "RMB")
                    {
                        rowF["BankAccountBankRMB"] = rowCBA["BankAccountBank"];
                        rowF["BankAccountNoRMB"] = rowCBA["BankAccountNo"];
                        rowF["BankAccountNameRMB"] = rowCBA["BankAccountName"];
                    }
                    else if (GHelper.GetDBString(rowCBA["BankAccountMoneyTypeID"]) == "Dollar")
                    {
                        rowF["BankAccountBankUSD"] = rowCBA["BankAccountBank"];
                        rowF["BankAccountNoUSD"] = rowCBA["BankAccountNo"];
                        rowF["BankAccountNameUSD"] = rowCBA["BankAccountName"];
                    }
                    else if (GHelper.GetDBString(rowCBA["BankAccountMoneyTypeID"]) == "HKDollar")
                    {
                        rowF["BankAccountBankHKD"] = rowCBA["BankAccountBank"];
                        rowF["BankAccountNoHKD"] = rowCBA["BankAccountNo"];
                        rowF["BankAccountNameHKD"] = rowCBA["BankAccountName"];
                    }
                }

                // Company, branch and operator details come from the logged-in session held by
                // frmMain, not from the job.
                rowF["CompanyName"] = frmMain.companyName;

                rowF["BranchShort"] = frmMain.rowBranch["BranchShort"];
                rowF["BranchName"] = frmMain.rowBranch["BranchName"];
                rowF["BranchNameEN"] = frmMain.rowBranch["BranchNameEN"];
                rowF["BranchAddress"] = frmMain.rowBranch["Address"];
                rowF["BranchAddressEN"] = frmMain.rowBranch["AddressEN"];
                rowF["BranchManager"] = frmMain.rowBranch["BranchManager"];
                rowF["BranchTel"] = frmMain.rowBranch["TEL"];
                rowF["BranchFax"] = frmMain.rowBranch["FAX"];
                rowF["BranchMobile"] = frmMain.rowBranch["Mobile"];
                rowF["BranchEmail"] = frmMain.rowBranch["Email"];

                rowF["OperatorID"] = frmMain.rowOperator["OperatorID"];
                rowF["OperatorName"] = frmMain.rowOperator["OperatorName"];
                rowF["OperatorTel"] = frmMain.rowOperator["Phone"];
                rowF["OperatorFax"] = frmMain.rowOperator["Fax"];
                rowF["OperatorMobile"] = frmMain.rowOperator["Mobile"];
                rowF["OperatorEmail"] = frmMain.rowOperator["EMail"];
                rowF["OperatorMsn"] = frmMain.rowOperator["Msn"];
                rowF["PrintDate"] = Helper.GetSysTime().ToString("yyyy-MM-dd");

                // The row is attached only now, once it is complete; UDDBPrint_Click reads it back
                // as Rows[0].
                dsF.Tables["File"].Rows.Add(rowF);
                return dsF;
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
        }

        /// <summary>
        /// Joins the JobDocNo of the job's doc-track rows of type JDT001 with commas, so A1 and B2
        /// give "A1,B2"; no rows give an empty string.
        /// </summary>
        private  string GetCavNumber(string jobID)
        {
            try
            {
                DataSet dsJobDocTrack = WSLayer.GetJobDocTrackByCondition(string.Format(" WHERE JobID='{0}' AND JobDocTypeID='JDT001'", EscapeSql(jobID)));
                string cavNumber = "";
                foreach (DataRow rowJobDocTrack in dsJobDocTrack.Tables[0].Rows)
                {
                    if (cavNumber != "") cavNumber += ",";
                    cavNumber += GHelper.GetDBString(rowJobDocTrack["JobDocNo"]);
                }
                return cavNumber;
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }

        }

        // 条件字符串中的单引号转义
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value can sit inside quotes in a condition string,
            // e.g. it's becomes it''s; null gives an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        #endregion

        #region 工具栏
        /// <summary>
        /// Keeps IsPreview, IsEmail and IsFillPrint in step with the state buttons after each
        /// click. Preview and Email share the OSPreview option set, so selecting one clears the
        /// other's flag; if the clicked tool is no longer the selected one, only its own flag is
        /// cleared.
        /// </summary>
        private void UTM_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            try
            {
                switch (e.Tool.Key)
                {
                    case "Preview": //选择预览
                        if (this.UTM.OptionSets["OSPreview"].SelectedTool != null && this.UTM.OptionSets["OSPreview"].SelectedTool.Key == "Preview")
                        {
                            this.IsPreview = true;
                            this.IsEmail = false;
                        }
                        else
                            this.IsPreview = false;
                        break;
                    case "Email":    //选择邮件
                        if (this.UTM.OptionSets["OSPreview"].SelectedTool != null && this.UTM.OptionSets["OSPreview"].SelectedTool.Key == "Email")
                        {
                            this.IsPreview = false;
                            this.IsEmail = true;
                        }
                        else
                            this.IsEmail = false;
                        break;

                    case "FillPrint":  //选择套打
                        // FillPrint is in its own option set, so it does not touch the preview and
                        // mail flags.
                        if (this.UTM.OptionSets["OSPrintOption"].SelectedTool != null && this.UTM.OptionSets["OSPrintOption"].SelectedTool.Key == "FillPrint")
                            this.IsFillPrint = true;
                        else
                            this.IsFillPrint = false;
                        break;

                }
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }

        }
        #endregion

        /// <summary>
        /// Saves only the other-party number: it reloads the Account record through the service,
        /// copies UTEOtherNo into it and calls SaveAccountSimple, so the record's other fields are
        /// sent back exactly as they were fetched.
        /// </summary>
        private void UBSave_Click(object sender, System.EventArgs e)
        {
            // Nothing happens when no account row was loaded.
            if (dsVAccount.Tables["VAccount"].Rows.Count > 0)
            {
                string accountID = GHelper.GetDBString(dsVAccount.Tables["VAccount"].Rows[0]["AccountID"]);
                DataSet dsAccount = WebServicesLayer.GetAccountByAccountID(accountID);
                dsAccount.Tables["Account"].Rows[0]["OtherNo"] = this.UTEOtherNo.Text;
                // Only a true result shows a message; a false result gives no feedback.
                if (WebServicesLayer.SaveAccountSimple(dsAccount)) Helper.MsgInformation("保存成功！");
            }
        }

        #region 与打印模板相关付数据
        /// <summary>
        /// Sums GrossWeight over goods rows not marked Deleted and appends KGS, so 1200.5 and 300
        /// give "1500.5 KGS"; no rows give "0 KGS".
        /// </summary>
        public string GetGoodsWeight(DataSet dsJobGoods)
        {
            try
            {
                decimal weight = 0;
                foreach (DataRow row in dsJobGoods.Tables["JobGoods"].Rows)
                    if (row.RowState != DataRowState.Deleted) weight += GHelper.GetDBDecimal(row["GrossWeight"]);
                return weight.ToString() + " KGS";
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }

        }

        /// <summary>
        /// Sums Measurement over rows not marked Deleted and appends CBM, so 2.5 and 1.5 give "4.0
        /// CBM".
        /// </summary>
        public string GetGoodsMeasurement(DataSet dsJobGoods)
        {
            try
            {
                decimal m = 0;
                foreach (DataRow row in dsJobGoods.Tables["JobGoods"].Rows)
                    if (row.RowState != DataRowState.Deleted) m += GHelper.GetDBDecimal(row["Measurement"]);
                return m.ToString() + " CBM";
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }

        }

        /// <summary>
        /// Totals pieces per pack type, keyed by the type's Chinese name, and joins "count name"
        /// pairs with slashes; rows (A,10), (A,5) and (B,2) give 15 A and 2 B. The pairs follow the
        /// Hashtable's key order, which is not the row order.
        /// </summary>
        public string GetGoodsPiece(DataSet dsJobGoods)
        {
            try
            {
                string piece = "";
                Hashtable ht = new Hashtable();
                foreach (DataRow row in dsJobGoods.Tables["JobGoods"].Rows)
                {
                    string p = GHelper.GetDBString(row["PackTypeID"]);
                    decimal pn = GHelper.GetDBDecimal(row["Piece"]);
                    p = Helper.GetCodeTableDefCN("PackType", p);
                    // A new pack type starts its own total; an existing total is replaced by
                    // removing the key and adding it back with the sum.
                    if (!ht.ContainsKey(p)) ht.Add(p, pn);
                    else
                    {
                        decimal v = Convert.ToDecimal(ht[p]);
                        v += pn;
                        ht.Remove(p);
                        ht.Add(p, v);
                    }
                }
                foreach (string s in ht.Keys)
                {
                    if (piece != "") piece += "/";
                    piece += ht[s].ToString() + " " + s;
                }
                return piece;
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
        }

        /// <summary>
        /// Joins each row's memo with slashes; the separator is added only when the text built so
        /// far is non-empty, so a leading empty memo adds none.
        /// </summary>
        public string GetGoodsMemo(DataSet dsJobGoods)
        {
            try
            {
                string str = "";
                foreach (DataRow row in dsJobGoods.Tables["JobGoods"].Rows)
                {
                    if (str != "") str += "/";
                    str += GHelper.GetDBString(row["Memo"]);
                }
                return str;
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
        }

        #endregion

    }
}
