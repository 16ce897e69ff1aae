/*
 * A Windows Forms screen for recording one receipt or payment ("fund") against the bills of a
 * chosen counterparty, and for reopening a saved one. On load, InitControl normalises the shared
 * `mode` string and binds the combos and grid value lists; SetDefaultValue then either starts a
 * blank Fund row or fetches the stored fund and its linked bill rows. In the editable modes the
 * user fills per-bill FundAmount cells, and CalAmount turns them into per-currency bill totals.
 * The fund amounts typed per currency must equal those totals before UBSave_Click sends the Fund
 * row and the modified bill rows to the web service. BuildFileData flattens the same rows into a
 * print data set, and `mode` decides which controls stay editable throughout.
 */
#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DormeVan.WinMain;
using DormeVan.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using DormeVan.Common.Data;
#endregion
namespace DormeVan.WinFinance
{
    public class frmFundMng2 : frmBasePrint2
    {
        #region Controls
        private UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFundID;
		private UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSBalanceDirection;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGAccount;
		protected Infragistics.Win.Misc.UltraButton UBSearch;
        private UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEFundDate;
        private UltraLabel ultraLabel5;
		private System.Windows.Forms.GroupBox GBFundInfo;
		private System.Windows.Forms.GroupBox GBQueryCondition;
		private System.Windows.Forms.GroupBox groupBox1;
        private UltraLabel ultraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEActiveJobID;
		protected Infragistics.Win.Misc.UltraButton UBSendNotice;
        #endregion

        private System.ComponentModel.IContainer components;

        #region Members
        /// <summary>
        /// Bill rows shown in the grid; starts as an empty typed set so save and print can read its
        /// tables before any search, and is replaced by every search or load.
        /// </summary>
        private DataSet accountFundData = new AccountFundInfoData();
        /// <summary>
        /// Holds exactly the one Fund row the form edits; always read as Rows[0], so it must be
        /// created (new modes) or fetched (mode "M") before any save.
        /// </summary>
        private DataSet fundData;
        /// <summary>
        /// Reset to a new empty table on every search run.
        /// </summary>
        public Hashtable htRate = new Hashtable();
        /// <summary>
        /// Supplied by the opener for mode "NP"; preselects the counterparty on load and again when
        /// the user continues with another fund after saving.
        /// </summary>
        public string coagentIDP;
        /// <summary>
        /// Direction applied after the "NP" search, both on load and on continuing after a save.
        /// </summary>
        public string balanceDirectionP;
        #endregion

        //是否可以确认收付，工作时间不能确认收付
        private bool CanConfirmFund = false;
        //是否程序更改
        private bool IsModifyByProgram = false;
        public LHHComLib.ComboBoxHz2Py UCFundStatus;
        private UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsDisplayTaxNo;
        private System.Windows.Forms.GroupBox groupBox2;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel8;
        private System.Windows.Forms.GroupBox groupBox3;
        private UltraLabel ultraLabel17;
        private UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEConfirmDate;
        public LHHComLib.ComboBoxHz2Py UCConfirmOp;
        public LHHComLib.ComboBoxHz2Py UCCreator;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTECreateTime;
        public LHHComLib.ComboBoxHz2Py UCCoagent;
        private UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCFundType;
        private System.Windows.Forms.GroupBox groupBox4;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsConfirmed;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAccountAmountHKD;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAccountAmountUSD;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAccountAmountRMB;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEFundAmountHKD;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEFundAmountUSD;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEFundAmountRMB;

        #region 构造及析构函数
        public frmFundMng2()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        #region dispose
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 5);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 0);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 2);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 3);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountMoneyTypeID", 4);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmount", 5);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 6);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 7);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 8);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceTypeID", 9);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNo", 10);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceAmount", 11);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountGroupID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountStatusID", 13);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 14);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 15);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceID", 18);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceAccountID", 19);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesCommisionStatusID", 20);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExport", 21);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExportID", 22);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 23);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettleAmount", 26);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OtherNo", 27);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceNo", 28);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmFundMng2));
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.GBFundInfo = new System.Windows.Forms.GroupBox();
            this.UCEIsDisplayTaxNo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UDTEFundDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UOSBalanceDirection = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UTEFundID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UCFundType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UCFundStatus = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.UGAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GBQueryCondition = new System.Windows.Forms.GroupBox();
            this.UCCoagent = new LHHComLib.ComboBoxHz2Py();
            this.UBSearch = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UTEActiveJobID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.UBSendNotice = new Infragistics.Win.Misc.UltraButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UCEIsConfirmed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UDTEConfirmDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UCConfirmOp = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UCCreator = new LHHComLib.ComboBoxHz2Py();
            this.UDTECreateTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UNEAccountAmountHKD = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UNEAccountAmountUSD = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UNEAccountAmountRMB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UNEFundAmountHKD = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UNEFundAmountUSD = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UNEFundAmountRMB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).BeginInit();
            this.GBFundInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEFundDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSBalanceDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFundID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCFundType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCFundStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGAccount)).BeginInit();
            this.GBQueryCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEActiveJobID)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEConfirmDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCConfirmOp)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTECreateTime)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmountHKD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmountUSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmountRMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEFundAmountHKD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEFundAmountUSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEFundAmountRMB)).BeginInit();
            this.SuspendLayout();
            // 
            // UDDBPrint
            // 
            this.UDDBPrint.Location = new System.Drawing.Point(568, 5);
            this.UDDBPrint.Name = "UDDBPrint";
            this.UDDBPrint.TabIndex = 6;
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(727, 5);
            this.UBClose.Name = "UBClose";
            this.UBClose.TabIndex = 8;
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(653, 5);
            this.UBSave.Name = "UBSave";
            this.UBSave.TabIndex = 7;
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UTM
            // 
            this.UTM.MenuSettings.ForceSerialization = true;
            this.UTM.ToolbarSettings.ForceSerialization = true;
            // 
            // ultraLabel3
            // 
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 20);
            this.ultraLabel3.TabIndex = 81;
            this.ultraLabel3.Text = "收付备注：";
            // 
            // UTEMemo
            // 
            this.UTEMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEMemo.Location = new System.Drawing.Point(72, 80);
            this.UTEMemo.Name = "UTEMemo";
            this.UTEMemo.Size = new System.Drawing.Size(336, 21);
            this.UTEMemo.TabIndex = 5;
            // 
            // GBFundInfo
            // 
            this.GBFundInfo.Controls.Add(this.UCEIsDisplayTaxNo);
            this.GBFundInfo.Controls.Add(this.UTEMemo);
            this.GBFundInfo.Controls.Add(this.UDTEFundDate);
            this.GBFundInfo.Controls.Add(this.ultraLabel5);
            this.GBFundInfo.Controls.Add(this.UOSBalanceDirection);
            this.GBFundInfo.Controls.Add(this.UTEFundID);
            this.GBFundInfo.Controls.Add(this.UCFundType);
            this.GBFundInfo.Controls.Add(this.ultraLabel3);
            this.GBFundInfo.Controls.Add(this.ultraLabel10);
            this.GBFundInfo.Controls.Add(this.ultraLabel1);
            this.GBFundInfo.Location = new System.Drawing.Point(5, 75);
            this.GBFundInfo.Name = "GBFundInfo";
            this.GBFundInfo.Size = new System.Drawing.Size(455, 113);
            this.GBFundInfo.TabIndex = 3;
            this.GBFundInfo.TabStop = false;
            this.GBFundInfo.Text = "收付信息";
            // 
            // UCEIsDisplayTaxNo
            // 
            this.UCEIsDisplayTaxNo.Location = new System.Drawing.Point(312, 24);
            this.UCEIsDisplayTaxNo.Name = "UCEIsDisplayTaxNo";
            this.UCEIsDisplayTaxNo.Size = new System.Drawing.Size(84, 13);
            this.UCEIsDisplayTaxNo.TabIndex = 2;
            this.UCEIsDisplayTaxNo.Text = "显示税票号";
            this.UCEIsDisplayTaxNo.CheckedChanged += new System.EventHandler(this.UCEIsDisplayTaxNo_CheckedChanged);
            // 
            // UDTEFundDate
            // 
            this.UDTEFundDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEFundDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEFundDate.Location = new System.Drawing.Point(276, 50);
            this.UDTEFundDate.Name = "UDTEFundDate";
            this.UDTEFundDate.Size = new System.Drawing.Size(132, 21);
            this.UDTEFundDate.TabIndex = 4;
            this.UDTEFundDate.Value = null;
            // 
            // ultraLabel5
            // 
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Location = new System.Drawing.Point(220, 50);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(64, 20);
            this.ultraLabel5.TabIndex = 110;
            this.ultraLabel5.Text = "收付日期：";
            // 
            // UOSBalanceDirection
            // 
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.UOSBalanceDirection.Appearance = appearance3;
            this.UOSBalanceDirection.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSBalanceDirection.ItemAppearance = appearance4;
            valueListItem1.DataValue = "Income";
            valueListItem1.DisplayText = "收入";
            valueListItem2.DataValue = "Payout";
            valueListItem2.DisplayText = "支出";
            this.UOSBalanceDirection.Items.Add(valueListItem1);
            this.UOSBalanceDirection.Items.Add(valueListItem2);
            this.UOSBalanceDirection.Location = new System.Drawing.Point(212, 24);
            this.UOSBalanceDirection.Name = "UOSBalanceDirection";
            this.UOSBalanceDirection.Size = new System.Drawing.Size(94, 13);
            this.UOSBalanceDirection.TabIndex = 1;
            this.UOSBalanceDirection.ValueChanged += new System.EventHandler(this.UOSBalanceDirection_ValueChanged);
            // 
            // UTEFundID
            // 
            this.UTEFundID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEFundID.Location = new System.Drawing.Point(72, 20);
            this.UTEFundID.Name = "UTEFundID";
            this.UTEFundID.ReadOnly = true;
            this.UTEFundID.Size = new System.Drawing.Size(136, 21);
            this.UTEFundID.TabIndex = 0;
            // 
            // UCFundType
            // 
            this.UCFundType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.Caption = "标识";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "代码";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "名称";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Caption = "备注";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.UCFundType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCFundType.DisplayMember = "";
            this.UCFundType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCFundType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCFundType.Location = new System.Drawing.Point(72, 50);
            this.UCFundType.Name = "UCFundType";
            this.UCFundType.Size = new System.Drawing.Size(136, 21);
            this.UCFundType.TabIndex = 3;
            this.UCFundType.ValueMember = "ID";
            // 
            // ultraLabel10
            // 
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel10.Appearance = appearance5;
            this.ultraLabel10.Location = new System.Drawing.Point(16, 20);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel10.TabIndex = 75;
            this.ultraLabel10.Text = "收  付  号：";
            // 
            // ultraLabel1
            // 
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.Location = new System.Drawing.Point(16, 49);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(64, 22);
            this.ultraLabel1.TabIndex = 111;
            this.ultraLabel1.Text = "收付方式：";
            // 
            // UCFundStatus
            // 
            appearance7.FontData.Name = "Microsoft Sans Serif";
            appearance7.FontData.SizeInPoints = 8F;
            this.UCFundStatus.Appearance = appearance7;
            this.UCFundStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Width = 72;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 72;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.Width = 72;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCFundStatus.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCFundStatus.DisplayMember = "";
            this.UCFundStatus.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCFundStatus.Enabled = false;
            this.UCFundStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCFundStatus.Location = new System.Drawing.Point(152, 14);
            this.UCFundStatus.Name = "UCFundStatus";
            this.UCFundStatus.Size = new System.Drawing.Size(63, 21);
            this.UCFundStatus.TabIndex = 4;
            this.UCFundStatus.ValueMember = "ID";
            // 
            // ultraLabel15
            // 
            appearance8.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel15.Appearance = appearance8;
            this.ultraLabel15.Location = new System.Drawing.Point(92, 14);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(79, 20);
            this.ultraLabel15.TabIndex = 254;
            this.ultraLabel15.Text = "收付状态：";
            // 
            // UGAccount
            // 
            this.UGAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn12.CellAppearance = appearance9;
            ultraGridColumn12.Header.Caption = "帐单号";
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 79;
            ultraGridColumn13.Header.Caption = "单位名称";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 83;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn14.CellAppearance = appearance10;
            ultraGridColumn14.Header.Caption = "作业号";
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.Width = 95;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn15.CellAppearance = appearance11;
            ultraGridColumn15.Header.Caption = "收支";
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn15.Width = 44;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn16.CellAppearance = appearance12;
            ultraGridColumn16.Header.Caption = "帐单币种";
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridColumn16.Width = 61;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn17.CellAppearance = appearance13;
            ultraGridColumn17.Format = "###,###,##0.00";
            ultraGridColumn17.Header.Caption = "帐单金额";
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridColumn17.Width = 70;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn18.CellAppearance = appearance14;
            ultraGridColumn18.Header.Caption = "收付币种";
            ultraGridColumn18.Header.VisiblePosition = 7;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 57;
            appearance15.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn19.CellAppearance = appearance15;
            ultraGridColumn19.Format = "N";
            ultraGridColumn19.Header.Caption = "收付金额";
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn19.Width = 73;
            appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn20.CellAppearance = appearance16;
            ultraGridColumn20.Header.Caption = "收付号";
            ultraGridColumn20.Header.VisiblePosition = 13;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.Width = 73;
            appearance17.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn21.CellAppearance = appearance17;
            ultraGridColumn21.Header.Caption = "帐单类型";
            ultraGridColumn21.Header.VisiblePosition = 14;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance18.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn22.CellAppearance = appearance18;
            ultraGridColumn22.Header.Caption = "票据号";
            ultraGridColumn22.Header.VisiblePosition = 9;
            ultraGridColumn22.Width = 88;
            appearance19.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn23.CellAppearance = appearance19;
            ultraGridColumn23.Format = "###,###,##0.00";
            ultraGridColumn23.Header.Caption = "发票金额";
            ultraGridColumn23.Header.VisiblePosition = 15;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 16;
            ultraGridColumn24.Hidden = true;
            appearance20.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn25.CellAppearance = appearance20;
            ultraGridColumn25.Header.Caption = "状态";
            ultraGridColumn25.Header.VisiblePosition = 20;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 55;
            appearance21.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn26.CellAppearance = appearance21;
            ultraGridColumn26.Header.Caption = "创建人";
            ultraGridColumn26.Header.VisiblePosition = 18;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 67;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance22.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn27.CellAppearance = appearance22;
            ultraGridColumn27.Header.Caption = "创建时间";
            ultraGridColumn27.Header.VisiblePosition = 19;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.Width = 69;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn28.Header.Caption = "备注";
            ultraGridColumn28.Header.VisiblePosition = 21;
            ultraGridColumn28.Width = 95;
            appearance23.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn29.CellAppearance = appearance23;
            ultraGridColumn29.Header.Caption = "分公司";
            ultraGridColumn29.Header.VisiblePosition = 17;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance24.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn30.CellAppearance = appearance24;
            ultraGridColumn30.Header.VisiblePosition = 11;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.Width = 62;
            appearance25.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn31.CellAppearance = appearance25;
            ultraGridColumn31.Header.Caption = "源帐单号";
            ultraGridColumn31.Header.VisiblePosition = 22;
            ultraGridColumn31.Hidden = true;
            appearance26.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn32.CellAppearance = appearance26;
            ultraGridColumn32.Header.Caption = "提成状态";
            ultraGridColumn32.Header.VisiblePosition = 23;
            ultraGridColumn32.Hidden = true;
            appearance27.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn33.CellAppearance = appearance27;
            ultraGridColumn33.Header.Caption = "财务导出标志";
            ultraGridColumn33.Header.VisiblePosition = 24;
            ultraGridColumn33.Hidden = true;
            appearance28.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn34.CellAppearance = appearance28;
            ultraGridColumn34.Header.VisiblePosition = 25;
            ultraGridColumn34.Hidden = true;
            appearance29.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn35.CellAppearance = appearance29;
            ultraGridColumn35.Header.Caption = "财务归属分公司";
            ultraGridColumn35.Header.VisiblePosition = 26;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 27;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 28;
            ultraGridColumn37.Hidden = true;
            appearance30.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn38.CellAppearance = appearance30;
            ultraGridColumn38.Format = "N";
            ultraGridColumn38.Header.Caption = "核销金额";
            ultraGridColumn38.Header.VisiblePosition = 6;
            ultraGridColumn38.Width = 84;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance31.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn39.CellAppearance = appearance31;
            ultraGridColumn39.Header.Caption = "对方号码";
            ultraGridColumn39.Header.VisiblePosition = 12;
            ultraGridColumn39.Width = 74;
            ultraGridColumn40.Header.Caption = "税票号";
            ultraGridColumn40.Header.VisiblePosition = 10;
            ultraGridColumn40.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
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
            ultraGridColumn40});
            this.UGAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UGAccount.Location = new System.Drawing.Point(5, 192);
            this.UGAccount.Name = "UGAccount";
            this.UGAccount.Size = new System.Drawing.Size(782, 260);
            this.UGAccount.TabIndex = 5;
            this.UGAccount.Text = "帐单列表";
            this.UGAccount.AfterRowActivate += new System.EventHandler(this.UGAccount_AfterRowActivate);
            this.UGAccount.DoubleClick += new System.EventHandler(this.UGAccount_DoubleClick);
            this.UGAccount.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGAccount_InitializeLayout);
            this.UGAccount.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGAccount_AfterCellUpdate);
            // 
            // GBQueryCondition
            // 

            this.GBQueryCondition.Controls.Add(this.UCCoagent);
            this.GBQueryCondition.Controls.Add(this.UBSearch);
            this.GBQueryCondition.Controls.Add(this.ultraLabel6);
            this.GBQueryCondition.Location = new System.Drawing.Point(5, 32);
            this.GBQueryCondition.Name = "GBQueryCondition";
            this.GBQueryCondition.Size = new System.Drawing.Size(259, 44);
            this.GBQueryCondition.TabIndex = 0;
            this.GBQueryCondition.TabStop = false;
            this.GBQueryCondition.Text = "查询区";
            // 
            // UCCoagent
            // 
            appearance32.FontData.Name = "Microsoft Sans Serif";
            this.UCCoagent.Appearance = appearance32;
            this.UCCoagent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn41.Header.VisiblePosition = 0;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.Caption = "简称";
            ultraGridColumn42.Header.VisiblePosition = 1;
            ultraGridColumn42.Width = 150;
            ultraGridColumn43.Header.Caption = "全称";
            ultraGridColumn43.Header.VisiblePosition = 2;
            ultraGridColumn43.Width = 250;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43});
            ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
            this.UCCoagent.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UCCoagent.DisplayMember = "";
            this.UCCoagent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCCoagent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCCoagent.Location = new System.Drawing.Point(73, 15);
            this.UCCoagent.Name = "UCCoagent";
            this.UCCoagent.Size = new System.Drawing.Size(147, 21);
            this.UCCoagent.TabIndex = 83;
            this.UCCoagent.ValueMember = "CoagentID";
            // 
            // UBSearch
            // 
            appearance33.Image = ((object)(resources.GetObject("appearance33.Image")));
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance33.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSearch.Appearance = appearance33;
            this.UBSearch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3DSquare;
            this.UBSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSearch.Location = new System.Drawing.Point(224, 14);
            this.UBSearch.Name = "UBSearch";
            this.UBSearch.Size = new System.Drawing.Size(26, 23);
            this.UBSearch.TabIndex = 2;
            this.UBSearch.Click += new System.EventHandler(this.UBSearch_Click);
            // 
            // ultraLabel6
            // 
            appearance34.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.Appearance = appearance34;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel6.Location = new System.Drawing.Point(12, 16);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(79, 19);
            this.ultraLabel6.TabIndex = 82;
            this.ultraLabel6.Text = "单位名称：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UTEActiveJobID);
            this.groupBox1.Controls.Add(this.ultraLabel11);
            this.groupBox1.Controls.Add(this.UBSendNotice);
            this.groupBox1.Location = new System.Drawing.Point(269, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(288, 44);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // UTEActiveJobID
            // 
            this.UTEActiveJobID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEActiveJobID.Location = new System.Drawing.Point(50, 15);
            this.UTEActiveJobID.Name = "UTEActiveJobID";
            this.UTEActiveJobID.ReadOnly = true;
            this.UTEActiveJobID.Size = new System.Drawing.Size(110, 21);
            this.UTEActiveJobID.TabIndex = 0;
            // 
            // ultraLabel11
            // 
            appearance35.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel11.Appearance = appearance35;
            this.ultraLabel11.Location = new System.Drawing.Point(4, 16);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(60, 19);
            this.ultraLabel11.TabIndex = 110;
            this.ultraLabel11.Text = "作业号：";
            // 
            // UBSendNotice
            // 
            appearance36.Image = ((object)(resources.GetObject("appearance36.Image")));
            appearance36.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance36.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance36.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSendNotice.Appearance = appearance36;
            this.UBSendNotice.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3DSquare;
            this.UBSendNotice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBSendNotice.Location = new System.Drawing.Point(168, 14);
            this.UBSendNotice.Name = "UBSendNotice";
            this.UBSendNotice.Size = new System.Drawing.Size(111, 23);
            this.UBSendNotice.TabIndex = 1;
            this.UBSendNotice.Text = "发送到款通知";
            this.UBSendNotice.Click += new System.EventHandler(this.UBSendNotice_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UCEIsConfirmed);
            this.groupBox2.Controls.Add(this.UCFundStatus);
            this.groupBox2.Controls.Add(this.ultraLabel15);
            this.groupBox2.Location = new System.Drawing.Point(562, 32);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 44);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // UCEIsConfirmed
            // 
            this.UCEIsConfirmed.Location = new System.Drawing.Point(12, 18);
            this.UCEIsConfirmed.Name = "UCEIsConfirmed";
            this.UCEIsConfirmed.Size = new System.Drawing.Size(76, 13);
            this.UCEIsConfirmed.TabIndex = 257;
            this.UCEIsConfirmed.Text = "确认收付";
            this.UCEIsConfirmed.CheckedChanged += new System.EventHandler(this.UCEIsConfirmed_CheckedChanged);
            // 
            // UDTEConfirmDate
            // 
            this.UDTEConfirmDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEConfirmDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEConfirmDate.Location = new System.Drawing.Point(632, 12);
            this.UDTEConfirmDate.Name = "UDTEConfirmDate";
            this.UDTEConfirmDate.ReadOnly = true;
            this.UDTEConfirmDate.Size = new System.Drawing.Size(112, 21);
            this.UDTEConfirmDate.TabIndex = 3;
            this.UDTEConfirmDate.Value = null;
            // 
            // ultraLabel7
            // 
            appearance37.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel7.Appearance = appearance37;
            this.ultraLabel7.Location = new System.Drawing.Point(572, 12);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(79, 20);
            this.ultraLabel7.TabIndex = 258;
            this.ultraLabel7.Text = "确认时间：";
            // 
            // UCConfirmOp
            // 
            appearance38.FontData.Name = "Microsoft Sans Serif";
            this.UCConfirmOp.Appearance = appearance38;
            this.UCConfirmOp.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridColumn44.Header.Caption = "操作员简码";
            ultraGridColumn44.Header.VisiblePosition = 0;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.Caption = "分公司简码";
            ultraGridColumn45.Header.VisiblePosition = 1;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 2;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 3;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 4;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 5;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.Caption = "操作员姓名";
            ultraGridColumn50.Header.VisiblePosition = 6;
            ultraGridColumn50.Width = 86;
            ultraGridColumn51.Header.VisiblePosition = 7;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 8;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 9;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 10;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 11;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 12;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 13;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 14;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 15;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 16;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 17;
            ultraGridColumn61.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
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
            ultraGridColumn61});
            ultraGridBand5.SummaryFooterCaption = "Grand Summaries";
            this.UCConfirmOp.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.UCConfirmOp.DisplayMember = "";
            this.UCConfirmOp.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCConfirmOp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCConfirmOp.Location = new System.Drawing.Point(448, 12);
            this.UCConfirmOp.Name = "UCConfirmOp";
            this.UCConfirmOp.ReadOnly = true;
            this.UCConfirmOp.Size = new System.Drawing.Size(96, 21);
            this.UCConfirmOp.TabIndex = 2;
            this.UCConfirmOp.ValueMember = "OperatorID";
            // 
            // ultraLabel8
            // 
            appearance39.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance39.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel8.Appearance = appearance39;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel8.Location = new System.Drawing.Point(388, 12);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(64, 20);
            this.ultraLabel8.TabIndex = 260;
            this.ultraLabel8.Text = "确  认  人：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UCCreator);
            this.groupBox3.Controls.Add(this.UDTECreateTime);
            this.groupBox3.Controls.Add(this.ultraLabel17);
            this.groupBox3.Controls.Add(this.ultraLabel18);
            this.groupBox3.Controls.Add(this.UCConfirmOp);
            this.groupBox3.Controls.Add(this.UDTEConfirmDate);
            this.groupBox3.Controls.Add(this.ultraLabel7);
            this.groupBox3.Controls.Add(this.ultraLabel8);
            this.groupBox3.Location = new System.Drawing.Point(5, 455);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(782, 40);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            // 
            // UCCreator
            // 
            appearance40.FontData.Name = "Microsoft Sans Serif";
            this.UCCreator.Appearance = appearance40;
            this.UCCreator.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridColumn62.Header.Caption = "操作员简码";
            ultraGridColumn62.Header.VisiblePosition = 0;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.Caption = "分公司简码";
            ultraGridColumn63.Header.VisiblePosition = 1;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 2;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 3;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 4;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 5;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.Caption = "操作员姓名";
            ultraGridColumn68.Header.VisiblePosition = 6;
            ultraGridColumn68.Width = 86;
            ultraGridColumn69.Header.VisiblePosition = 7;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 8;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 9;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 10;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 11;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 12;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 13;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 14;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 15;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 16;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 17;
            ultraGridColumn79.Hidden = true;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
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
            ultraGridColumn79});
            ultraGridBand6.SummaryFooterCaption = "Grand Summaries";
            this.UCCreator.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.UCCreator.DisplayMember = "";
            this.UCCreator.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCCreator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCCreator.Location = new System.Drawing.Point(64, 12);
            this.UCCreator.Name = "UCCreator";
            this.UCCreator.ReadOnly = true;
            this.UCCreator.Size = new System.Drawing.Size(96, 21);
            this.UCCreator.TabIndex = 0;
            this.UCCreator.ValueMember = "OperatorID";
            // 
            // UDTECreateTime
            // 
            this.UDTECreateTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTECreateTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTECreateTime.Location = new System.Drawing.Point(248, 12);
            this.UDTECreateTime.Name = "UDTECreateTime";
            this.UDTECreateTime.ReadOnly = true;
            this.UDTECreateTime.Size = new System.Drawing.Size(112, 21);
            this.UDTECreateTime.TabIndex = 1;
            this.UDTECreateTime.Value = null;
            // 
            // ultraLabel17
            // 
            appearance41.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel17.Appearance = appearance41;
            this.ultraLabel17.Location = new System.Drawing.Point(188, 12);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(79, 20);
            this.ultraLabel17.TabIndex = 262;
            this.ultraLabel17.Text = "核销时间：";
            // 
            // ultraLabel18
            // 
            appearance42.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance42.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel18.Appearance = appearance42;
            this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel18.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(64, 20);
            this.ultraLabel18.TabIndex = 264;
            this.ultraLabel18.Text = "核销人：";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UNEAccountAmountHKD);
            this.groupBox4.Controls.Add(this.UNEAccountAmountUSD);
            this.groupBox4.Controls.Add(this.UNEAccountAmountRMB);
            this.groupBox4.Controls.Add(this.UNEFundAmountHKD);
            this.groupBox4.Controls.Add(this.UNEFundAmountUSD);
            this.groupBox4.Controls.Add(this.UNEFundAmountRMB);
            this.groupBox4.Controls.Add(this.ultraLabel12);
            this.groupBox4.Controls.Add(this.ultraLabel9);
            this.groupBox4.Controls.Add(this.ultraLabel4);
            this.groupBox4.Controls.Add(this.ultraLabel2);
            this.groupBox4.Controls.Add(this.ultraLabel13);
            this.groupBox4.Location = new System.Drawing.Point(465, 75);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(322, 113);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "收付金额";
            // 
            // UNEAccountAmountHKD
            // 
            this.UNEAccountAmountHKD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEAccountAmountHKD.Location = new System.Drawing.Point(196, 84);
            this.UNEAccountAmountHKD.MaskInput = "-nnnnnnnn.nn";
            this.UNEAccountAmountHKD.Name = "UNEAccountAmountHKD";
            this.UNEAccountAmountHKD.Nullable = true;
            this.UNEAccountAmountHKD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNEAccountAmountHKD.ReadOnly = true;
            this.UNEAccountAmountHKD.Size = new System.Drawing.Size(100, 21);
            this.UNEAccountAmountHKD.TabIndex = 5;
            // 
            // UNEAccountAmountUSD
            // 
            this.UNEAccountAmountUSD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEAccountAmountUSD.Location = new System.Drawing.Point(196, 54);
            this.UNEAccountAmountUSD.MaskInput = "-nnnnnnnn.nn";
            this.UNEAccountAmountUSD.Name = "UNEAccountAmountUSD";
            this.UNEAccountAmountUSD.Nullable = true;
            this.UNEAccountAmountUSD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNEAccountAmountUSD.ReadOnly = true;
            this.UNEAccountAmountUSD.Size = new System.Drawing.Size(100, 21);
            this.UNEAccountAmountUSD.TabIndex = 3;
            // 
            // UNEAccountAmountRMB
            // 
            this.UNEAccountAmountRMB.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEAccountAmountRMB.Location = new System.Drawing.Point(196, 24);
            this.UNEAccountAmountRMB.MaskInput = "-nnnnnnnn.nn";
            this.UNEAccountAmountRMB.Name = "UNEAccountAmountRMB";
            this.UNEAccountAmountRMB.Nullable = true;
            this.UNEAccountAmountRMB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNEAccountAmountRMB.ReadOnly = true;
            this.UNEAccountAmountRMB.Size = new System.Drawing.Size(100, 21);
            this.UNEAccountAmountRMB.TabIndex = 1;
            // 
            // UNEFundAmountHKD
            // 
            this.UNEFundAmountHKD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEFundAmountHKD.Location = new System.Drawing.Point(88, 84);
            this.UNEFundAmountHKD.MaskInput = "-nnnnnnnn.nn";
            this.UNEFundAmountHKD.Name = "UNEFundAmountHKD";
            this.UNEFundAmountHKD.Nullable = true;
            this.UNEFundAmountHKD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNEFundAmountHKD.Size = new System.Drawing.Size(100, 21);
            this.UNEFundAmountHKD.TabIndex = 4;
            this.UNEFundAmountHKD.Click += new System.EventHandler(this.UNEFundAmountHKD_Click);
            this.UNEFundAmountHKD.Leave += new System.EventHandler(this.UNEFundAmountHKD_Leave);
            // 
            // UNEFundAmountUSD
            // 
            this.UNEFundAmountUSD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEFundAmountUSD.Location = new System.Drawing.Point(88, 54);
            this.UNEFundAmountUSD.MaskInput = "-nnnnnnnn.nn";
            this.UNEFundAmountUSD.Name = "UNEFundAmountUSD";
            this.UNEFundAmountUSD.Nullable = true;
            this.UNEFundAmountUSD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNEFundAmountUSD.Size = new System.Drawing.Size(100, 21);
            this.UNEFundAmountUSD.TabIndex = 2;
            this.UNEFundAmountUSD.Click += new System.EventHandler(this.UNEFundAmountUSD_Click);
            this.UNEFundAmountUSD.Leave += new System.EventHandler(this.UNEFundAmountUSD_Leave);
            // 
            // UNEFundAmountRMB
            // 
            this.UNEFundAmountRMB.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEFundAmountRMB.Location = new System.Drawing.Point(88, 24);
            this.UNEFundAmountRMB.MaskInput = "-nnnnnnnn.nn";
            this.UNEFundAmountRMB.Name = "UNEFundAmountRMB";
            this.UNEFundAmountRMB.Nullable = true;
            this.UNEFundAmountRMB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNEFundAmountRMB.Size = new System.Drawing.Size(100, 21);
            this.UNEFundAmountRMB.TabIndex = 0;
            this.UNEFundAmountRMB.Click += new System.EventHandler(this.UNEFundAmountRMB_Click);
            this.UNEFundAmountRMB.Leave += new System.EventHandler(this.UNEFundAmountRMB_Leave);
            // 
            // ultraLabel12
            // 
            appearance43.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel12.Appearance = appearance43;
            this.ultraLabel12.Location = new System.Drawing.Point(20, 84);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel12.TabIndex = 91;
            this.ultraLabel12.Text = "HKD：";
            // 
            // ultraLabel9
            // 
            appearance44.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel9.Appearance = appearance44;
            this.ultraLabel9.Location = new System.Drawing.Point(20, 54);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel9.TabIndex = 89;
            this.ultraLabel9.Text = "USD：";
            // 
            // ultraLabel4
            // 
            appearance45.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance45;
            this.ultraLabel4.Location = new System.Drawing.Point(20, 24);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel4.TabIndex = 87;
            this.ultraLabel4.Text = "RMB：";
            // 
            // ultraLabel2
            // 
            appearance46.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance46;
            this.ultraLabel2.Location = new System.Drawing.Point(108, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(64, 20);
            this.ultraLabel2.TabIndex = 111;
            this.ultraLabel2.Text = "收付金额";
            // 
            // ultraLabel13
            // 
            appearance47.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel13.Appearance = appearance47;
            this.ultraLabel13.Location = new System.Drawing.Point(220, 8);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(64, 20);
            this.ultraLabel13.TabIndex = 112;
            this.ultraLabel13.Text = "帐单金额";
            // 
            // frmFundMng2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 498);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GBQueryCondition);
            this.Controls.Add(this.UGAccount);
            this.Controls.Add(this.GBFundInfo);
            this.Name = "frmFundMng2";
            this.Text = "收付管理";
            this.Load += new System.EventHandler(this.frmFundMng_Load);
            this.Controls.SetChildIndex(this.UDDBPrint, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.GBFundInfo, 0);
            this.Controls.SetChildIndex(this.UGAccount, 0);
            this.Controls.SetChildIndex(this.GBQueryCondition, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.groupBox4, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).EndInit();
            this.GBFundInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEFundDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSBalanceDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFundID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCFundType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCFundStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGAccount)).EndInit();
            this.GBQueryCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEActiveJobID)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEConfirmDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCConfirmOp)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTECreateTime)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmountHKD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmountUSD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmountRMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEFundAmountHKD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEFundAmountUSD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEFundAmountRMB)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region InitControl
        /// <summary>
        /// isLoading is raised only around setup; InitControl must run first because it normalises
        /// `mode` and registers the grid value lists that the layout handler looks up when
        /// SetDefaultValue binds data.
        /// </summary>
        private void frmFundMng_Load(object sender, System.EventArgs e)
        {
            isLoading = true;
            this.InitControl();
            this.SetDefaultValue();
            isLoading = false;
        }

        private void InitControl()
        {
            try
            {
                // A null or empty mode is treated as "N", so every later branch sees one of the
                // known codes.
                if (mode == null || mode == "") mode = "N";

				// In "NP" the counterparty comes from coagentIDP, so the combo is locked.
				if (mode == "NP") UCCoagent.Enabled = false;
				this.TemplateType = "FundMng";
                this.InitUGAccount();
                Helper.BindUCCode(UCFundType, "FundType");
                Helper.BindUCCode(UCFundStatus, "FundStatus");
                Helper.BindUCCoagent(UCCoagent);
				Helper.BindUCOperator(UCCreator);
                Helper.BindUCOperator(UCConfirmOp);
				// Read once here; SetDefaultValue and the save path use it to decide whether an
				// already confirmed fund stays editable.
				CanConfirmFund = Helper.IsAuthorized("CanConfirmFund");

				//修改收付状态
				if (Helper.IsAuthorizedByID("MB20IC01")) UCFundStatus.Enabled = true;

				// "V" disables save and notice sending and is then rewritten to "M", so it gets
				// the "M" layout below and later code cannot tell the two apart.
				if ("V" == mode) 
				{
					UBSave.Enabled = false;
					UBSendNotice.Enabled = false;
					mode = "M";
				}

				// Once a fund exists the counterparty, direction and fund amounts are frozen; in
				// the other modes printing stays off until the first successful save turns it on.
				if ("M" == mode)
				{
					GBQueryCondition.Enabled = false;
					UOSBalanceDirection.Enabled = false;
					UNEFundAmountHKD.ReadOnly = true;
					UNEFundAmountRMB.ReadOnly = true;
					UNEFundAmountUSD.ReadOnly = true;
				}
				else
				{
					UDDBPrint.Enabled = false;
				}
            }
            catch (Exception e)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + e.ToString());
                throw e;
            }
        }

        /// <summary>
        /// New modes get an editable grid that allows added rows; other modes get a read-only grid
        /// with SettleAmount hidden. The three value lists map stored IDs to Chinese names from
        /// frmMain.memoryDB and must exist before binding, since UGAccount_InitializeLayout
        /// attaches them by key.
        /// </summary>
        private void InitUGAccount()
        {
            try
            {
                if (mode == "N" || "NP" == mode)
                {
                    Helper.InitUltraGridWithEdit(UGAccount, "费用列表");
                    UGAccount.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
                }
				else
				{
					Helper.InitUltraGrid(UGAccount, "费用列表");
					UGAccount.DisplayLayout.Bands[0].Columns["SettleAmount"].Hidden = true;
				}

                ValueListsCollection vLists = UGAccount.DisplayLayout.ValueLists;
                ValueList mVList = vLists.Add("MoneyType");
                foreach (DataRow row in frmMain.memoryDB.Tables["MoneyType"].Rows)
                    mVList.ValueListItems.Add(row["MoneyTypeID"].ToString(), row["MoneyTypeDefCN"].ToString());

                ValueList bdVList = vLists.Add("BalanceDirection");
                foreach (DataRow row in frmMain.memoryDB.Tables["BalanceDirection"].Rows)
                    bdVList.ValueListItems.Add(row["ID"].ToString(), row["DefCN"].ToString());

                ValueList ituVList = vLists.Add("InvoiceType");
                foreach (DataRow row in frmMain.memoryDB.Tables["InvoiceType"].Rows)
                    ituVList.ValueListItems.Add(row["ID"].ToString(), row["DefCN"].ToString());
            }
            catch (Exception e)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + e.ToString());
                throw e;
            }
        }

        private void SetDefaultValue()
        {
            try
            {
                // A blank Fund row is added now so SetDataSetValue can always write into Rows[0];
                // the fund number is requested from the server per branch.
                if ("N" == mode || "NP" == mode)
                {
                    fundData = new FundData();
                    DataRow dRow = fundData.Tables["Fund"].NewRow();
                    fundData.Tables["Fund"].Rows.Add(dRow);

                    UOSBalanceDirection.Value = "Income";
                    UTEFundID.Text = WebServicesLayer.NewFundID(frmMain.branchID);
                    UDTEFundDate.Value = Helper.GetSysTime();
                    UCFundStatus.Value = "Normal";
                    UCCreator.Value = frmMain.operatorID;
                    UDTECreateTime.Value = Helper.GetSysTime();

                    // Order matters in "NP": the counterparty is set before the search that reads
                    // it, and the direction is applied after the search.
                    if ("NP" == mode)
                    {
                        UCCoagent.Value = coagentIDP;
                        UBSearch_Click(null, null);
                        UOSBalanceDirection.Value = balanceDirectionP;
                    }
                }
                else if ("M" == mode)
                {
                    fundData = WebServicesLayer.GetFundByFundID(id);

                    // Anything other than exactly one row leaves the form unfilled and skips the
                    // summary setup below.
                    if (fundData.Tables["Fund"].Rows.Count != 1) return;

                    SetControlsValue();
                    // Loads every bill linked to this fund through AccountFund; it reads the fund
                    // number from the text box, so SetControlsValue must run first.
                    accountFundData = WebServicesLayer.GetAccountFundInfoByCondition("WHERE AccountID IN (SELECT AccountID FROM AccountFund WHERE FundID='" + EscapeSql(UTEFundID.Text) + "')");
                    UGAccount.DataSource = accountFundData.Tables["AccountFundInfo"].DefaultView;
                    UGAccount.DataBind();

					// A fund with status "Disabled" is shown read-only.
					if ((UCFundStatus.Value != null) && (UCFundStatus.Value.ToString() == "Disabled"))
					{
						GBFundInfo.Enabled = false;
						UBSave.Enabled = false;
					}

					// A confirmed fund can be changed only by users holding the CanConfirmFund
					// permission.
					if (UCEIsConfirmed.Checked && !CanConfirmFund)
					{
						UBSave.Enabled = false;
						UCEIsConfirmed.Enabled = false;
					}
				}

                // Adds a Sum of FundAmount only to bands that have no summaries yet, shown as e.g.
                // "合计:1500".
                foreach (UltraGridBand band in UGAccount.DisplayLayout.Bands)
                {
                    if (band.Summaries.Count == 0 && band.Columns.Exists("FundAmount"))
                    {
                        band.Summaries.Add(SummaryType.Sum, band.Columns["FundAmount"], Infragistics.Win.UltraWinGrid.SummaryPosition.Center);
                        band.Summaries[0].DisplayFormat = "合计:{0}";
                    }
                }
            }
            catch (Exception e)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + e.ToString());
                throw e;
            }
        }

		/// <summary>
		/// Copies the stored Fund row into the controls. Both bill-total and fund-amount editors
		/// load from the same M1FundAmount columns, so they start equal. Order matters: setting
		/// direction and the confirm box fires their change handlers, which negate the bill totals
		/// and stamp operator and time. The totals and the confirm operator and date are assigned
		/// afterwards so the stored values win.
		/// </summary>
		private void SetControlsValue()
		{
			try
			{
				DataRow dRow = fundData.Tables["Fund"].Rows[0];
				UOSBalanceDirection.Value = dRow["BalanceDirectionID"];
				UCCoagent.Value = dRow["CoagentID"];
				UDTEFundDate.Value = dRow["FundDate"];
				UTEFundID.Value = dRow["FundID"];
				UCFundStatus.Value = dRow["FundStatusID"];
				UCFundType.Value = dRow["FundTypeID"];
				UTEMemo.Value = dRow["Memo"];
				UCCreator.Value = dRow["CreateID"];
				UDTECreateTime.Value = dRow["CreateTime"];
				UCEIsConfirmed.Checked = GHelper.GetDBBool(dRow["IsConfirmed"]);
				UCConfirmOp.Value = dRow["ConfirmOp"];
				UDTEConfirmDate.Value = dRow["ConfirmDate"];
				UNEAccountAmountHKD.Value = dRow["M1FundAmountHKD"];
				UNEAccountAmountRMB.Value = dRow["M1FundAmountRMB"];
				UNEAccountAmountUSD.Value = dRow["M1FundAmountUSD"];
				UNEFundAmountHKD.Value = dRow["M1FundAmountHKD"];
				UNEFundAmountRMB.Value = dRow["M1FundAmountRMB"];
				UNEFundAmountUSD.Value = dRow["M1FundAmountUSD"];
			}
			catch (Exception e)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + e.ToString());
				throw e;
			}
		}

		/// <summary>
		/// The reverse of SetControlsValue; only the fund-amount editors are written back to the
		/// M1FundAmount columns, and the bill-total editors are display only.
		/// </summary>
		private void SetDataSetValue()
		{
			try
			{
				DataRow dRow = fundData.Tables["Fund"].Rows[0];
				dRow["BalanceDirectionID"] = Helper.GetControlValue(UOSBalanceDirection);
				dRow["CoagentID"] = Helper.GetControlValue(UCCoagent);
				dRow["FundDate"] = Helper.GetControlValue(UDTEFundDate);
				dRow["FundID"] = Helper.GetControlValue(UTEFundID);
				dRow["FundStatusID"] = Helper.GetControlValue(UCFundStatus);
				dRow["FundTypeID"] = Helper.GetControlValue(UCFundType);
				dRow["Memo"] = Helper.GetControlValue(UTEMemo);
				dRow["CreateID"] = Helper.GetControlValue(UCCreator);
				dRow["CreateTime"] = Helper.GetControlValue(UDTECreateTime);
				dRow["IsConfirmed"] = Helper.GetControlValue(UCEIsConfirmed);
				dRow["ConfirmOp"] = Helper.GetControlValue(UCConfirmOp);
				dRow["ConfirmDate"] = Helper.GetControlValue(UDTEConfirmDate);
				dRow["M1FundAmountHKD"] = Helper.GetControlValue(UNEFundAmountHKD);
				dRow["M1FundAmountRMB"] = Helper.GetControlValue(UNEFundAmountRMB);
				dRow["M1FundAmountUSD"] = Helper.GetControlValue(UNEFundAmountUSD);
			}
			catch (Exception e)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + e.ToString());
				throw e;
			}
		}
        #endregion

		#region 保存按钮事件UBSave_Click
		public override void UBSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Runs first: it commits any pending grid edit and rebuilds the print data from
				// the current rows.
				this.BuildFileData();

				// Disabling an existing fund goes through DisableFund alone and returns without
				// saving any other edited field, whether or not the user confirms.
				if ((mode == "M") && (UCFundStatus.Value != null) && (UCFundStatus.Value.ToString() == "Disabled"))
				{
					if (DialogResult.Yes == Helper.MsgConfirm("确定要作废这笔收付吗？")) 
						if (WebServicesLayer.DisableFund(UTEFundID.Text))
						{
							Helper.MsgInformation("保存成功！");
							GBFundInfo.Enabled = false;
							UBSave.Enabled = false;
						}
						else
							Helper.MsgError("保存失败！");
					return;
				}

				//从界面更新dsFund
				this.SetDataSetValue();

				//判断是否确认收付
				if (UCEIsConfirmed.Checked && (DialogResult.Yes != Helper.MsgConfirm("确认收付将不再能修改手续费等信息，要确认该收付吗?"))) return;

				// Only new funds get branch IDs, the comma list of settled job IDs, and the
				// per-currency match check; a failed check aborts before anything is sent.
				if ("N" == mode || "NP" == mode)
				{
					DataRow dRow =fundData.Tables["Fund"].Rows[0];
					dRow["AccountBranchID"] = frmMain.accountBranchID;
					dRow["BranchID"] = frmMain.branchID;

					dRow["JobIDInfo"] = this.GetJobIDInfo();

					if (!this.CheckData()) 
					{
						Helper.MsgInformation("销帐数据有误，请使用正确流程重新销帐！");
						return;
					}
				}

				// Only Modified rows are sent as detail, so added or unchanged grid rows are left
				// out; with no changes an empty typed set is passed instead of null.
				UGAccount.UpdateData();
				DataSet dsFundDetail = accountFundData.GetChanges(DataRowState.Modified);

				if (dsFundDetail == null) dsFundDetail = new AccountFundInfoData();

				// fundData is passed by ref and the saved fund number is read back from it below,
				// so the server's copy is what the form keeps.
				if (WebServicesLayer.SaveFund(ref fundData, dsFundDetail))
				{
					// Continuing resets the form to a fresh blank fund and reruns the search,
					// staying in the same new mode, exactly as SetDefaultValue does on load.
					if (mode == "N" || mode == "NP")
						if (DialogResult.Yes == Helper.MsgConfirm("要继续核销下一笔吗？"))
						{
							fundData = new FundData();
							DataRow dRow = fundData.Tables["Fund"].NewRow();
							fundData.Tables["Fund"].Rows.Add(dRow);

							UOSBalanceDirection.Value = "Income";
							UTEFundID.Text = WebServicesLayer.NewFundID(frmMain.branchID);
							UDTEFundDate.Value = Helper.GetSysTime();
							UCFundStatus.Value = "Normal";
							UCCreator.Value = frmMain.operatorID;
							UDTECreateTime.Value = Helper.GetSysTime();
							UTEMemo.Text = "";
                            this.UNEAccountAmountHKD.Value = 0;
                            this.UNEAccountAmountRMB.Value = 0;
                            this.UNEAccountAmountUSD.Value = 0;
							this.UNEFundAmountHKD.Value = 0;
							this.UNEFundAmountRMB.Value = 0;
							this.UNEFundAmountUSD.Value = 0;

							if ("NP" == mode)
							{
								UCCoagent.Value = coagentIDP;
								UBSearch_Click(null, null);
								UOSBalanceDirection.Value = balanceDirectionP;
							}
							else
								UBSearch_Click(null, null);

							return;
						}

					// Otherwise the form switches to the "M" layout that InitControl would have
					// set up, and printing becomes available.
					id = GHelper.GetDBString(fundData.Tables["Fund"].Rows[0]["FundID"]);
					UTEFundID.Text = id;
					GBQueryCondition.Enabled = false;
					UOSBalanceDirection.Enabled = false;
					UNEFundAmountHKD.ReadOnly = true;
					UNEFundAmountRMB.ReadOnly = true;
					UNEFundAmountUSD.ReadOnly = true;
					mode = "M";
					UDDBPrint.Enabled = true;

					// Marks the saved rows unchanged so a later save sends only rows modified
					// after this one.
					accountFundData.AcceptChanges();

					// Applies the same confirmed-fund permission rule as loading does.
					if (UCEIsConfirmed.Checked)
						if (CanConfirmFund)
						{
							UBSave.Enabled = true;
							UCEIsConfirmed.Enabled = true;
						}
						else
						{
							UBSave.Enabled = false;
							UCEIsConfirmed.Enabled = false;
						}

					Helper.InitUltraGridFixed(UGAccount, "费用列表");
					Helper.MsgInformation("保存成功！");
				}
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
		#endregion

		#region 收付数据检查CheckData
		/// <summary>
		/// All three fund amounts at zero means nothing was entered. Otherwise each currency must
		/// match exactly, checked RMB, then USD, then HKD, and the first mismatch stops. Example:
		/// bill totals RMB 1000 and USD 50 with fund RMB 1000 and USD 0 fail on USD. The bill
		/// totals come from CalAmount.
		/// </summary>
		private bool CheckData()
		{
			try
			{
				decimal account1 = GHelper.GetDBDecimal(UNEAccountAmountRMB.Value);
				decimal account2 = GHelper.GetDBDecimal(UNEAccountAmountHKD.Value);
				decimal account3 = GHelper.GetDBDecimal(UNEAccountAmountUSD.Value);
				decimal fund1 = GHelper.GetDBDecimal(UNEFundAmountRMB.Value);
				decimal fund2 = GHelper.GetDBDecimal(UNEFundAmountHKD.Value);
				decimal fund3 = GHelper.GetDBDecimal(UNEFundAmountUSD.Value);

				if ((fund1 == 0) && (fund2 == 0) && (fund3 == 0))
				{
					Helper.MsgInformation("请输入收付金额！");
					return false;
				}

				if (account1 != fund1)
				{
					Helper.MsgError("收付RMB金额与帐单RMB金额不等！");
					return false;
				}

				if (account3 != fund3)
				{
					Helper.MsgError("收付USD金额与帐单USD金额不等！");
					return false;
				}

				if (account2 != fund2)
				{
					Helper.MsgError("收付HKD金额与帐单HKD金额不等！");
					return false;
				}

				return true;
			}
			catch (Exception e)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + e.ToString());
				throw e;
			}
		}
		#endregion

		#region AccountList表格事件
		/// <summary>
		/// Attaches the value lists so ID columns display names, and sorts by bill currency and
		/// then job ID, both ascending.
		/// </summary>
		private void UGAccount_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["FundMoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
			e.Layout.Bands[0].Columns["AccountMoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
			e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList = e.Layout.ValueLists["BalanceDirection"];
			e.Layout.Bands[0].Columns["InvoiceTypeID"].ValueList = e.Layout.ValueLists["InvoiceType"];
            e.Layout.Bands[0].SortedColumns.Add("AccountMoneyTypeID", false);
            e.Layout.Bands[0].SortedColumns.Add("JobID", false);
		}

		/// <summary>
		/// Edits are ignored in mode "M". A SettleAmount change copies the bill currency into
		/// FundMoneyTypeID. A user edit of FundAmount on an unsettled row copies the amount into
		/// SettleAmount, which re-enters this handler and sets the currency. On an already settled
		/// row it clears both cells instead, so typing 200 on a fresh row settles it and typing
		/// again clears it. IsModifyByProgram keeps the clearing from being treated as another user
		/// edit, and CalAmount then refreshes the totals.
		/// </summary>
		private void UGAccount_AfterCellUpdate(object sender, CellEventArgs e)
		{
			try
			{
				if (mode == "M") return;

				switch (e.Cell.Column.Key)
				{
					case "SettleAmount":
						e.Cell.Row.Cells["FundMoneyTypeID"].Value = e.Cell.Row.Cells["AccountMoneyTypeID"].Value;
						break;
					case "FundAmount":
						if (!this.IsModifyByProgram)
						{
							decimal dcmSettleAmount = GHelper.GetDBDecimal(e.Cell.Row.Cells["SettleAmount"].Value);
							decimal dcmFundAmount = GHelper.GetDBDecimal(e.Cell.Row.Cells["FundAmount"].Value);

							if (dcmSettleAmount == 0) 
								e.Cell.Row.Cells["SettleAmount"].Value = dcmFundAmount;
							else
							{
								this.IsModifyByProgram = true;
								e.Cell.Row.Cells["SettleAmount"].Value = System.DBNull.Value;
								e.Cell.Row.Cells["FundAmount"].Value = System.DBNull.Value;
								this.IsModifyByProgram = false;
							}

							this.CalAmount();
						}
						break;
				}
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// Double-clicks are ignored in mode "M". The row is found from the last UI element under
		/// the mouse or its row ancestor. A double-click over an adjustable element, one the user
		/// can drag to resize, is ignored so resizing does not toggle a row.
		/// </summary>
		private void UGAccount_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				if (mode == "M") return;

				UltraGrid grid = sender as UltraGrid;
				UIElement element = grid.DisplayLayout.UIElement.LastElementEntered;

				RowUIElement rowElement;

				if (element is RowUIElement)
					rowElement = (RowUIElement)element;
				else
					rowElement = (RowUIElement)element.GetAncestor(typeof(RowUIElement));
				if (rowElement == null) return;

				UltraGridRow currentRow = (UltraGridRow)rowElement.GetContext(typeof(UltraGridRow));
				if (currentRow == null) return;

				Point pt = grid.PointToClient(Control.MousePosition);
				if (element.AdjustableElementFromPoint(pt) != null) return;

				this.AutoFill(currentRow);
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// Toggles a row between settled and unsettled. An unsettled row gets FundAmount and
		/// SettleAmount equal to the absolute bill amount, so a bill of -300 becomes 300 in both. A
		/// settled row has both cleared along with its fund currency. IsModifyByProgram stops the
		/// FundAmount handler from treating these writes as user edits, but the SettleAmount case
		/// still copies the currency.
		/// </summary>
		private void AutoFill(UltraGridRow row)
		{
			try
			{
				this.IsModifyByProgram = true;
				decimal dcmSettleAmount = GHelper.GetDBDecimal(row.Cells["SettleAmount"].Value);
				string balanceDirectionID = GHelper.GetDBString(row.Cells["BalanceDirectionID"].Value);
				decimal dcmAccountAmount = GHelper.GetDBDecimal(row.Cells["AccountAmount"].Value);
				if ((balanceDirectionID != GHelper.GetDBString(this.UOSBalanceDirection.Value) && dcmSettleAmount == 0) ||
					(balanceDirectionID == GHelper.GetDBString(this.UOSBalanceDirection.Value) && dcmSettleAmount != 0)) 
					dcmAccountAmount = -1 * dcmAccountAmount;

				if (dcmSettleAmount == 0)
				{
					row.Cells["FundAmount"].Value = Math.Abs(dcmAccountAmount);
					row.Cells["SettleAmount"].Value = row.Cells["FundAmount"].Value;
				}
				else
				{
					row.Cells["SettleAmount"].Value = System.DBNull.Value;
					row.Cells["FundAmount"].Value = System.DBNull.Value;
					row.Cells["FundMoneyTypeID"].Value = System.DBNull.Value;
				}

				this.CalAmount();
				IsModifyByProgram = false;
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}

		}

		/// <summary>
		/// Rebuilds the three bill totals from every grid row's FundAmount. Rows whose direction
		/// differs from the form's are subtracted, so with direction Income, an Income RMB row of
		/// 500 and a Payout RMB row of 200 give RMB 300. Empty amounts count as zero, and currency
		/// IDs other than "RMB", "Dollar" and "HKDollar" are not counted.
		/// </summary>
		private void CalAmount()
		{
			try
			{
				this.UNEAccountAmountRMB.Value = 0;
				this.UNEAccountAmountUSD.Value = 0;
				this.UNEAccountAmountHKD.Value = 0;

				string UOSValue = GHelper.GetDBString(this.UOSBalanceDirection.Value);

				foreach (UltraGridRow row in this.UGAccount.Rows)
				{
					string balanceDirectionID = GHelper.GetDBString(row.Cells["BalanceDirectionID"].Value);
					decimal dcmFundAmount = GHelper.GetDBDecimal(row.Cells["FundAmount"].Value);
					string moneyType = GHelper.GetDBString(row.Cells["AccountMoneyTypeID"].Value);

					if (UOSValue != balanceDirectionID)
						dcmFundAmount = -1 * dcmFundAmount;

					switch (moneyType)
					{
						case "RMB": 
							this.UNEAccountAmountRMB.Value = GHelper.GetDBDecimal(this.UNEAccountAmountRMB.Value) + dcmFundAmount;
							break;
						case "Dollar":
							this.UNEAccountAmountUSD.Value = GHelper.GetDBDecimal(this.UNEAccountAmountUSD.Value) + dcmFundAmount;
							break;
						case "HKDollar":
							this.UNEAccountAmountHKD.Value = GHelper.GetDBDecimal(this.UNEAccountAmountHKD.Value) + dcmFundAmount;
							break;
					}
				}

			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		private void UGAccount_AfterRowActivate(object sender, System.EventArgs e)
		{
			try
			{
				// The copied job ID is what UBSendNotice_Click notifies about.
				if (UGAccount.ActiveRow != null) UTEActiveJobID.Text = UGAccount.ActiveRow.Cells["JobID"].Text;
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
		#endregion

		#region 查询及发送到款通知按钮事件
		private void UBSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Searches only in the new modes and only with a counterparty chosen, listing
				// Normal-status bills. Without the MB20NC02 permission the search is also limited
				// to the current account branch. Each search replaces accountFundData, dropping
				// any unsaved amounts entered on the previous rows.
				if ("N" == mode || "NP" == mode)
					if (UCCoagent.SelectedRow != null)
					{
						string condition = "";

						//单位帐单仅能查找本公司的帐单，海外协作公司帐单不能查找
						if (!Helper.IsAuthorizedByID("MB20NC02"))
							condition = string.Format(" WHERE {0}='{1}' AND {2}='{3}' AND {4}='{5}'",
								"CoagentID", EscapeSql(Helper.GetControlValue(UCCoagent)),
								"AccountStatusID", "Normal",
								"AccountBranchID", EscapeSql(frmMain.accountBranchID));
						else
							condition = string.Format(" WHERE {0}='{1}' AND {2}='{3}'",
								"CoagentID", EscapeSql(Helper.GetControlValue(UCCoagent)),
								"AccountStatusID", "Normal"); 
						accountFundData = WebServicesLayer.GetAccountFundInfoByCondition(condition);
						UGAccount.DataSource = accountFundData.Tables["AccountFundInfo"].DefaultView;
						UGAccount.DataBind();
					}
					else
						Helper.MsgInformation("请选择单位名称！");
				htRate = new Hashtable();
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// Needs a job ID from the active row and a Yes answer. The job's Principal is notified
		/// first, and only if that succeeds is each non-deleted co-principal notified, with their
		/// results not checked. The success message appears only after the first notice succeeds,
		/// and nothing is shown if the job is not found.
		/// </summary>
		private void UBSendNotice_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (UTEActiveJobID.Text != "")
				{
					if (DialogResult.Yes == Helper.MsgConfirm("确定要发送到款通知吗？"))
					{
						DataSet dsJob = WebServicesLayer.GetJobByJobID(UTEActiveJobID.Text);
						if (dsJob != null && dsJob.Tables["Job"].Rows.Count > 0)
						{
							DataRow dRow = dsJob.Tables["Job"].Rows[0];
							string principleID = GHelper.GetDBString(dRow["Principal"]);

							if (WebServicesLayer.NewNotice(principleID, "", "Normal", "到款通知", "作业：" + UTEActiveJobID.Text + " 已经到款了！", "", "", "", "", false, frmMain.operatorID))
							{
								DataSet dsCoPrincipal = WebServicesLayer.GetJobCoPrincipalByCondition(string.Format(" WHERE JobID='{0}'", EscapeSql(UTEActiveJobID.Value)));
								foreach (DataRow dr in dsCoPrincipal.Tables[0].Rows)
									if (dr.RowState != DataRowState.Deleted)
									{
										string coPrincipalID = GHelper.GetDBString(dr["CoPrincipalID"]);
										WebServicesLayer.NewNotice(coPrincipalID, "", "Normal", "到款通知", "作业：" + UTEActiveJobID.Text + " 已经到款了！", "", "", "", "", false, frmMain.operatorID);
									}

								Helper.MsgInformation("发送成功！");
							}
						}
					}
				}
				else
					Helper.MsgInformation("请先选择帐单！");
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}

		}
		#endregion

		#region 创建文件列表
		/// <summary>
		/// Builds the print data from bill rows with a FundAmount. Bill and fund amounts are summed
		/// per currency, negated when a row's direction differs from the form's. With direction
		/// Income, Income RMB 1000 and Payout RMB 200 give RMB 800 in both sums. Hashtable key
		/// order is not fixed, so the currency order in the summary strings may vary.
		/// </summary>
		public override void BuildFileData()
		{
			try
			{
				this.dsFile = new FileFundMngData();
				this.UGAccount.UpdateData();
				DataRow[] dRows = this.accountFundData.Tables["AccountFundInfo"].Select("FundAmount IS NOT NULL");
				ArrayList alJobID = new ArrayList();
				Hashtable htAccount = new Hashtable();
				Hashtable htFund = new Hashtable();

				foreach (DataRow dr in dRows)
				{
					if (!alJobID.Contains(dr["JobID"])) alJobID.Add(dr["JobID"]);

					string accountMoneyTypeID = GHelper.GetDBString(dr["AccountMoneyTypeID"]);
					decimal dcmAccountAmount = GHelper.GetDBDecimal(dr["AccountAmount"]);
					string fundMoneyTypeID = GHelper.GetDBString(dr["FundMoneyTypeID"]);
					decimal dcmFundAmount = GHelper.GetDBDecimal(dr["FundAmount"]);
					string balanceDirectionID = GHelper.GetDBString(dr["BalanceDirectionID"]);
					string uosBalanceDirection = GHelper.GetDBString(UOSBalanceDirection.Value);

					if ((balanceDirectionID != uosBalanceDirection))
					{
						dcmAccountAmount = -1 * dcmAccountAmount;
						dcmFundAmount = -1 * dcmFundAmount;
					}

					if (htAccount.ContainsKey(accountMoneyTypeID)) htAccount[accountMoneyTypeID] = dcmAccountAmount + GHelper.GetDBDecimal(htAccount[accountMoneyTypeID]);
					else htAccount.Add(accountMoneyTypeID, dcmAccountAmount);

					if (htFund.ContainsKey(fundMoneyTypeID)) htFund[fundMoneyTypeID] = dcmFundAmount + GHelper.GetDBDecimal(htFund[fundMoneyTypeID]);
					else htFund.Add(fundMoneyTypeID, dcmFundAmount);
				}

				string sumAccount = "";
				string sumFund = "";

				foreach (string mt in htAccount.Keys)
					sumAccount += DormeVan.WinMain.Helper.GetMoneyTypeDefEN(mt) + " " + GHelper.GetDBDecimal(htAccount[mt]).ToString("N") + " ";

				foreach (string mt in htFund.Keys)
					sumFund += DormeVan.WinMain.Helper.GetMoneyTypeDefEN(mt) + " " + GHelper.GetDBDecimal(htFund[mt]).ToString("N") + " ";

				// Distinct job IDs are quoted and escaped for an IN list; with none, the job query
				// is skipped and an empty JobData is used.
				string jobIDPara = "";
				foreach (string id in alJobID)
				{
					if (jobIDPara != "") jobIDPara += ",";

					jobIDPara = jobIDPara + "'" + EscapeSql(id) + "'";
				}

				DataSet dsJob = new JobData();

				if (jobIDPara != "") dsJob = WebServicesLayer.GetJobByCondition(string.Format(" WHERE JobID IN({0})", jobIDPara));

				string containerInfo = "";
				string so = "";
				ArrayList alSalesID = new ArrayList();
				string salesNames = "";

				// Container and SO text from every job are joined with two spaces; sales names are
				// added once per distinct sales ID, comma-separated.
				foreach (DataRow dr in dsJob.Tables[0].Rows)
				{
					containerInfo += GHelper.GetDBString(dr["ContainerInfo"]) + "  ";
					so += GHelper.GetDBString(dr["SO"]) + "  ";

					string salesID = GHelper.GetDBString(dr["SalesID"]);
					if (!alSalesID.Contains(salesID))
					{
						alSalesID.Add(salesID);
						if (salesNames != "") salesNames += ",";
						salesNames += Helper.GetOperatorName(salesID);
					}
				}

				// One File row is written per filled bill row, each repeating the fund header,
				// currency sums, job text, and branch and operator details from frmMain; Sales is
				// filled only if the template table has that column.
				foreach (DataRow dr in dRows)
				{
					DataRow dRow = this.dsFile.Tables["File"].NewRow();
					this.dsFile.Tables["File"].Rows.Add(dRow);

					dRow["AcctAccountAmount"] = dr["AccountAmount"];
					dRow["AcctAccountBranchID"] = Helper.GetBranchName(GHelper.GetDBString(dr["AccountBranchID"]));
					dRow["AcctAccountMoneyType"] = Helper.GetMoneyTypeDefCN(GHelper.GetDBString(dr["AccountMoneyTypeID"]));
					dRow["AcctBalanceDirection"] = Helper.GetCodeTableDefCN("BalanceDirection", GHelper.GetDBString(dr["BalanceDirectionID"]));
					dRow["AcctBranch"] = Helper.GetBranchName(GHelper.GetDBString(dr["BranchID"]));
					dRow["AcctFundAmount"] = dr["FundAmount"];
					dRow["AcctFundMoneyType"] = Helper.GetMoneyTypeDefCN(GHelper.GetDBString(dr["FundMoneyTypeID"]));
					dRow["AcctInvoiceAmount"] = dr["InvoiceAmount"];
					dRow["AcctInvoiceHeader"] = dr["InvoiceHeader"];
					dRow["AcctInvoiceNo"] = dr["InvoiceNo"];
					dRow["AcctInvoiceType"] = Helper.GetCodeTableDefCN("InvoiceType", GHelper.GetDBString(dr["InvoiceTypeID"]));
					dRow["AcctJobID"] = dr["JobID"];
					dRow["AcctMemo"] = dr["Memo"];
					dRow["AcctOtherNo"] = dr["OtherNo"];
					dRow["BalanceDirection"] = Helper.GetCodeTableDefCN("BalanceDirection", GHelper.GetDBString(this.UOSBalanceDirection.Value));
					dRow["Coagent"] = this.UCCoagent.Text;
					dRow["FundDate"] = this.UDTEFundDate.DateTime.ToString("yyyy-MM-dd");
					dRow["FundID"] = this.UTEFundID.Text;
					dRow["FundMemo"] = this.UTEMemo.Text;
					dRow["FundType"] = this.UCFundType.Text;
					dRow["ContainerInfo"] = containerInfo;
					dRow["SO"] = so;
					dRow["SUMAccount"] = sumAccount;
					dRow["SUMFund"] = sumFund;
					if (dRow.Table.Columns.Contains("Sales")) dRow["Sales"] = salesNames;
					dRow["CompanyName"] = frmMain.companyName;
					dRow["BranchShort"] = frmMain.rowBranch["BranchShort"];
					dRow["BranchName"] = frmMain.rowBranch["BranchName"];
					dRow["BranchNameEN"] = frmMain.rowBranch["BranchNameEN"];
					dRow["BranchAddress"] = frmMain.rowBranch["Address"];
					dRow["BranchAddressEN"] = frmMain.rowBranch["AddressEN"];
					dRow["BranchManager"] = frmMain.rowBranch["BranchManager"];
					dRow["BranchTel"] = frmMain.rowBranch["TEL"];
					dRow["BranchFax"] = frmMain.rowBranch["FAX"];
					dRow["BranchMobile"] = frmMain.rowBranch["Mobile"];
					dRow["BranchEmail"] = frmMain.rowBranch["Email"];
					dRow["OperatorID"] = frmMain.rowOperator["OperatorID"];
					dRow["OperatorName"] = frmMain.rowOperator["OperatorName"];
					dRow["OperatorTel"] = frmMain.rowOperator["Phone"];
					dRow["OperatorFax"] = frmMain.rowOperator["Fax"];
					dRow["OperatorMobile"] = frmMain.rowOperator["Mobile"];
					dRow["OperatorEmail"] = frmMain.rowOperator["EMail"];
					dRow["OperatorMsn"] = frmMain.rowOperator["Msn"];
					dRow["PrintDate"] = Helper.GetSysTime().ToString("yyyy-MM-dd");
				}
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
		#endregion

		private void UCEIsDisplayTaxNo_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Shows the tax invoice number column only while the box is ticked.
				if (UCEIsDisplayTaxNo.Checked) this.UGAccount.DisplayLayout.Bands[0].Columns["TaxInvoiceNo"].Hidden = false;
				else this.UGAccount.DisplayLayout.Bands[0].Columns["TaxInvoiceNo"].Hidden = true;
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		private void UCEIsConfirmed_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Ticking stamps the current operator and server time, and unticking clears both
				// to DBNull; this also fires when SetControlsValue loads the stored flag.
				if (UCEIsConfirmed.Checked)
				{
					UCConfirmOp.Value = frmMain.operatorID;
					UDTEConfirmDate.Value = Helper.GetSysTime();
				}
				else
				{
					UCConfirmOp.Value = System.DBNull.Value;
					UDTEConfirmDate.Value = System.DBNull.Value;
				}
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// Distinct job IDs of rows with a SettleAmount, comma-joined without quotes, e.g. "J1,J2";
		/// it selects on SettleAmount, while BuildFileData selects on FundAmount.
		/// </summary>
		private string GetJobIDInfo()
		{
			ArrayList alJobID = new ArrayList();
			DataRow[] drs = this.accountFundData.Tables["AccountFundInfo"].Select("SettleAmount IS NOT NULL");

			foreach (DataRow dr in drs)
			{
				string jobID = GHelper.GetDBString(dr["JobID"]);
				if (!alJobID.Contains(jobID)) alJobID.Add(jobID);
			}

			string jobIDPara = "";
			foreach (string id in alJobID)
			{
				if (jobIDPara != "") jobIDPara += ",";
				jobIDPara += id;
			}

			return jobIDPara;
		}

		//条件中的值用单引号转义
		private static string EscapeSql(object value)
		{
			// Convert.ToString turns null into an empty string, and every single quote is doubled,
			// so A'B becomes A''B inside a quoted condition value.
			return Convert.ToString(value).Replace("'", "''");
		}


        /// <summary>
        /// Warns when the RMB fund amount differs from the bill total but does not stop the user
        /// leaving. The text is selected only when non-zero, so an empty field can simply be typed
        /// into. The USD and HKD handlers below do the same for their currencies.
        /// </summary>
        private void UNEFundAmountRMB_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (GHelper.GetDBDecimal(this.UNEAccountAmountRMB.Value) != GHelper.GetDBDecimal(this.UNEFundAmountRMB.Value))
                {
                    Helper.MsgInformation("收付金额与帐单金额不等！");
                    if (GHelper.GetDBDecimal(this.UNEFundAmountRMB.Value) != 0) this.UNEFundAmountRMB.SelectAll();
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UNEFundAmountUSD_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (GHelper.GetDBDecimal(this.UNEAccountAmountUSD.Value) != GHelper.GetDBDecimal(this.UNEFundAmountUSD.Value))
                {
                    Helper.MsgInformation("收付金额与帐单金额不等！");
                    if (GHelper.GetDBDecimal(this.UNEFundAmountUSD.Value) != 0) this.UNEFundAmountUSD.SelectAll();
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UNEFundAmountHKD_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (GHelper.GetDBDecimal(this.UNEAccountAmountHKD.Value) != GHelper.GetDBDecimal(this.UNEFundAmountHKD.Value))
                {
                    Helper.MsgInformation("收付金额与帐单金额不等！");
                    if (GHelper.GetDBDecimal(this.UNEFundAmountHKD.Value) != 0) this.UNEFundAmountHKD.SelectAll();
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Changing direction flips the sign of all three bill totals, matching how CalAmount signs
        /// rows against the selected direction, so RMB 300 becomes -300. The fund amounts are left
        /// as they are and must be re-entered to pass CheckData.
        /// </summary>
        private void UOSBalanceDirection_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.UNEAccountAmountHKD.Value = -1 * GHelper.GetDBDecimal(this.UNEAccountAmountHKD.Value);
                this.UNEAccountAmountUSD.Value = -1 * GHelper.GetDBDecimal(this.UNEAccountAmountUSD.Value);
                this.UNEAccountAmountRMB.Value = -1 * GHelper.GetDBDecimal(this.UNEAccountAmountRMB.Value);
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Clicking any of the three fund-amount editors selects its whole text so a new amount
        /// replaces the old one.
        /// </summary>
        private void UNEFundAmountRMB_Click(object sender, System.EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)sender).SelectAll();
        }

        private void UNEFundAmountUSD_Click(object sender, System.EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)sender).SelectAll();
        }

        private void UNEFundAmountHKD_Click(object sender, System.EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)sender).SelectAll();
        }

    }
}
