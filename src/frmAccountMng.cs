/*
 * Lets a user filter bills through option sets, combo boxes, a date range and a number search,
 * turn those choices into an SQL WHERE clause, and load the matching rows from the
 * "GetFAccountMng" stored procedure into the UGVAccount grid. The grid gets four per-currency
 * summary totals and per-row colouring. Rows ticked in the "Checked" column are gathered into dsID
 * by ProcessUltraGridRow and handed to the tax invoice or pay apply forms. The active row opens
 * the detail, fund or auditing forms, and most of those actions re-run the query when the dialog
 * closes. Load sets isLoading while it initializes, so the time-manner handler ignores events
 * raised during setup; the grid layout is restored in InitializeLayout and saved when the grid
 * loses focus.
 */
using System;
using System.Resources;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win;
using Infragistics.Excel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using DataDynamics.ActiveReports.Toc;
using DataDynamics.ActiveReports.Export.Tiff;
using LHHComLib;
using DormeVan.Common.Data;
using DormeVan.Common;
using DormeVan.WinMain;

namespace DormeVan.WinFinance
{
	/// <summary>
	/// frmAccountMng 的摘要说明。
	/// </summary>
	public class frmAccountMng : DormeVan.WinMain.frmBase
	{
		protected Infragistics.Win.Misc.UltraButton UBClose;
		private System.Windows.Forms.GroupBox groupBox2;
		private LHHComLib.OptionSet UOSAccountStatus;
		private LHHComLib.OptionSet UOSBalanceDirection;
		private System.Windows.Forms.GroupBox groupBox7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private System.Windows.Forms.GroupBox groupBox1;
		protected Infragistics.Win.Misc.UltraButton UBQuery;
		private LHHComLib.DateTimeEditor UDTEBeginDate;
		private LHHComLib.OptionSet UOSTimeManner;
		private LHHComLib.DateTimeEditor UDTEEndDate;
		private LHHComLib.ComboBoxHz2Py UCBranch;
		private LHHComLib.OptionSet UOSNumberManner;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Replaced by every query. Tables[0] feeds the grid, and UBTaxInvoice_Click searches it by
		/// AccountID for amounts and currency.
		/// </summary>
		private DataSet dsVAccount=new VAccountData();
		/// <summary>
		/// Its "ID" table holds the AccountIDs of ticked rows. Handlers assign a fresh IDData
		/// before collecting, so the instance already passed to another form is not refilled by
		/// later clicks here.
		/// </summary>
		private DataSet dsID =new IDData();

		protected string email = string.Empty;
		protected string subject = string.Empty;
		protected string body = string.Empty;
		protected string exportFileName = String.Empty;
		public bool IsPreview = false;
		public bool IsEmail  = false;
		public bool IsFillPrint = false;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGVAccount;
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExport;
		private System.Windows.Forms.SaveFileDialog SFDExportFile;
        protected UltraButton UBExport;

        protected Infragistics.Win.Misc.UltraButton UBTaxInvoice;
        protected Infragistics.Win.Misc.UltraButton UBAccountDetail;
        private Infragistics.Win.Misc.UltraButton UBSet;
		private LHHComLib.OptionSet UOSIsTaxInvoice;
		protected DataDynamics.ActiveReports.Export.Tiff.TiffExport tiffExport1;
		private LHHComLib.OptionSet UOSJobStatus;
		public string mode;
		public string id;
		protected Infragistics.Win.Misc.UltraButton UBFund;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEInclueDisable;
		private LHHComLib.OptionSet UOSPayApply;
		protected Infragistics.Win.Misc.UltraButton UBHandlePayApply;
        protected Infragistics.Win.Misc.UltraButton UBFeeAuditing;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private LHHComLib.ComboBoxHz2Py UCPayCondition;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCESelectAll;
        private UltraTextEditor UTENumber;
        private LHHComLib.OptionSet UOSIsAuditing;
		public LHHComLib.ComboBoxHz2Py UCCoagent;
        private GroupBox groupBox3;
		
		public frmAccountMng()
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAccountMng));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 0);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.UBClose = new Infragistics.Win.Misc.UltraButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UOSIsAuditing = new LHHComLib.OptionSet();
            this.UOSPayApply = new LHHComLib.OptionSet();
            this.UOSAccountStatus = new LHHComLib.OptionSet();
            this.UOSBalanceDirection = new LHHComLib.OptionSet();
            this.UOSJobStatus = new LHHComLib.OptionSet();
            this.UOSIsTaxInvoice = new LHHComLib.OptionSet();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.UCCoagent = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UCBranch = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UCPayCondition = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.UTENumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UCEInclueDisable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UOSNumberManner = new LHHComLib.OptionSet();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UDTEEndDate = new LHHComLib.DateTimeEditor();
            this.UDTEBeginDate = new LHHComLib.DateTimeEditor();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.UOSTimeManner = new LHHComLib.OptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UBFeeAuditing = new Infragistics.Win.Misc.UltraButton();
            this.UBHandlePayApply = new Infragistics.Win.Misc.UltraButton();
            this.UBAccountDetail = new Infragistics.Win.Misc.UltraButton();
            this.UBQuery = new Infragistics.Win.Misc.UltraButton();
            this.UBExport = new Infragistics.Win.Misc.UltraButton();
            this.UBTaxInvoice = new Infragistics.Win.Misc.UltraButton();
            this.UBSet = new Infragistics.Win.Misc.UltraButton();
            this.UBFund = new Infragistics.Win.Misc.UltraButton();
            this.UGVAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.ultraGridExcelExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.SFDExportFile = new System.Windows.Forms.SaveFileDialog();
            this.tiffExport1 = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
            this.UCESelectAll = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSIsAuditing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSPayApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSAccountStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSBalanceDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSIsTaxInvoice)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPayCondition)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTENumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSNumberManner)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            this.SuspendLayout();
            // 
            // UBClose
            // 
            this.UBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBClose.Appearance = appearance1;
            this.UBClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UBClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBClose.Location = new System.Drawing.Point(704, 3);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(80, 26);
            this.UBClose.TabIndex = 8;
            this.UBClose.Text = "关闭";
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UOSIsAuditing);
            this.groupBox2.Controls.Add(this.UOSPayApply);
            this.groupBox2.Controls.Add(this.UOSAccountStatus);
            this.groupBox2.Controls.Add(this.UOSBalanceDirection);
            this.groupBox2.Controls.Add(this.UOSJobStatus);
            this.groupBox2.Controls.Add(this.UOSIsTaxInvoice);
            this.groupBox2.Location = new System.Drawing.Point(8, 26);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(376, 86);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询区";
            // 
            // UOSIsAuditing
            // 
            this.UOSIsAuditing.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSIsAuditing.CheckedIndex = 0;
            this.UOSIsAuditing.ItemAppearance = appearance2;
            valueListItem1.DataValue = "All";
            valueListItem1.DisplayText = "全部";
            valueListItem2.DataValue = "Yes";
            valueListItem2.DisplayText = "已审核";
            valueListItem3.DataValue = "No";
            valueListItem3.DisplayText = "未审核";
            this.UOSIsAuditing.Items.Add(valueListItem1);
            this.UOSIsAuditing.Items.Add(valueListItem2);
            this.UOSIsAuditing.Items.Add(valueListItem3);
            this.UOSIsAuditing.ItemSpacingHorizontal = 11;
            this.UOSIsAuditing.ItemSpacingVertical = 5;
            this.UOSIsAuditing.Location = new System.Drawing.Point(251, 16);
            this.UOSIsAuditing.Name = "UOSIsAuditing";
            this.UOSIsAuditing.Size = new System.Drawing.Size(55, 60);
            this.UOSIsAuditing.TabIndex = 4;
            this.UOSIsAuditing.Text = "全部";
            // 
            // UOSPayApply
            // 
            this.UOSPayApply.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSPayApply.CheckedIndex = 0;
            this.UOSPayApply.ItemAppearance = appearance3;
            valueListItem4.DataValue = "All";
            valueListItem4.DisplayText = "全部帐单";
            valueListItem5.DataValue = "Applying";
            valueListItem5.DisplayText = "操作申请";
            valueListItem6.DataValue = "Permit";
            valueListItem6.DisplayText = "批准付款";
            this.UOSPayApply.Items.Add(valueListItem4);
            this.UOSPayApply.Items.Add(valueListItem5);
            this.UOSPayApply.Items.Add(valueListItem6);
            this.UOSPayApply.ItemSpacingHorizontal = 11;
            this.UOSPayApply.ItemSpacingVertical = 5;
            this.UOSPayApply.Location = new System.Drawing.Point(184, 16);
            this.UOSPayApply.Name = "UOSPayApply";
            this.UOSPayApply.Size = new System.Drawing.Size(67, 60);
            this.UOSPayApply.TabIndex = 3;
            this.UOSPayApply.Text = "全部帐单";
            // 
            // UOSAccountStatus
            // 
            this.UOSAccountStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSAccountStatus.CheckedIndex = 1;
            this.UOSAccountStatus.ItemAppearance = appearance4;
            valueListItem7.DataValue = "All";
            valueListItem7.DisplayText = "全部帐单";
            valueListItem8.DataValue = "Normal";
            valueListItem8.DisplayText = "未销帐单";
            valueListItem9.DataValue = "Settle";
            valueListItem9.DisplayText = "已销帐单";
            this.UOSAccountStatus.Items.Add(valueListItem7);
            this.UOSAccountStatus.Items.Add(valueListItem8);
            this.UOSAccountStatus.Items.Add(valueListItem9);
            this.UOSAccountStatus.ItemSpacingHorizontal = 11;
            this.UOSAccountStatus.ItemSpacingVertical = 5;
            this.UOSAccountStatus.Location = new System.Drawing.Point(49, 16);
            this.UOSAccountStatus.Name = "UOSAccountStatus";
            this.UOSAccountStatus.Size = new System.Drawing.Size(67, 60);
            this.UOSAccountStatus.TabIndex = 1;
            this.UOSAccountStatus.Text = "未销帐单";
            this.UOSAccountStatus.ValueChanged += new System.EventHandler(this.UOSAccountStatus_ValueChanged);
            // 
            // UOSBalanceDirection
            // 
            this.UOSBalanceDirection.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSBalanceDirection.CheckedIndex = 0;
            this.UOSBalanceDirection.ItemAppearance = appearance5;
            valueListItem10.DataValue = "All";
            valueListItem10.DisplayText = "全部";
            valueListItem11.DataValue = "Income";
            valueListItem11.DisplayText = "收入";
            valueListItem12.DataValue = "Payout";
            valueListItem12.DisplayText = "支出";
            this.UOSBalanceDirection.Items.Add(valueListItem10);
            this.UOSBalanceDirection.Items.Add(valueListItem11);
            this.UOSBalanceDirection.Items.Add(valueListItem12);
            this.UOSBalanceDirection.ItemSpacingHorizontal = 11;
            this.UOSBalanceDirection.ItemSpacingVertical = 5;
            this.UOSBalanceDirection.Location = new System.Drawing.Point(5, 16);
            this.UOSBalanceDirection.Name = "UOSBalanceDirection";
            this.UOSBalanceDirection.Size = new System.Drawing.Size(44, 60);
            this.UOSBalanceDirection.TabIndex = 0;
            this.UOSBalanceDirection.Text = "全部";
            // 
            // UOSJobStatus
            // 
            this.UOSJobStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSJobStatus.CheckedIndex = 0;
            this.UOSJobStatus.ItemAppearance = appearance6;
            valueListItem13.DataValue = "All";
            valueListItem13.DisplayText = "全部作业";
            valueListItem14.DataValue = "Finish";
            valueListItem14.DisplayText = "完成作业";
            valueListItem15.DataValue = "Normal";
            valueListItem15.DisplayText = "未完作业";
            this.UOSJobStatus.Items.Add(valueListItem13);
            this.UOSJobStatus.Items.Add(valueListItem14);
            this.UOSJobStatus.Items.Add(valueListItem15);
            this.UOSJobStatus.ItemSpacingHorizontal = 11;
            this.UOSJobStatus.ItemSpacingVertical = 5;
            this.UOSJobStatus.Location = new System.Drawing.Point(306, 16);
            this.UOSJobStatus.Name = "UOSJobStatus";
            this.UOSJobStatus.Size = new System.Drawing.Size(67, 60);
            this.UOSJobStatus.TabIndex = 5;
            this.UOSJobStatus.Text = "全部作业";
            // 
            // UOSIsTaxInvoice
            // 
            this.UOSIsTaxInvoice.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSIsTaxInvoice.CheckedIndex = 0;
            this.UOSIsTaxInvoice.ItemAppearance = appearance7;
            valueListItem16.DataValue = "All";
            valueListItem16.DisplayText = "全部帐单";
            valueListItem17.DataValue = "1";
            valueListItem17.DisplayText = "需开税票";
            valueListItem18.DataValue = "0";
            valueListItem18.DisplayText = "不开税票";
            this.UOSIsTaxInvoice.Items.Add(valueListItem16);
            this.UOSIsTaxInvoice.Items.Add(valueListItem17);
            this.UOSIsTaxInvoice.Items.Add(valueListItem18);
            this.UOSIsTaxInvoice.ItemSpacingHorizontal = 11;
            this.UOSIsTaxInvoice.ItemSpacingVertical = 5;
            this.UOSIsTaxInvoice.Location = new System.Drawing.Point(116, 16);
            this.UOSIsTaxInvoice.Name = "UOSIsTaxInvoice";
            this.UOSIsTaxInvoice.Size = new System.Drawing.Size(68, 60);
            this.UOSIsTaxInvoice.TabIndex = 2;
            this.UOSIsTaxInvoice.Text = "全部帐单";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.UCCoagent);
            this.groupBox7.Controls.Add(this.ultraLabel1);
            this.groupBox7.Controls.Add(this.UCBranch);
            this.groupBox7.Controls.Add(this.ultraLabel4);
            this.groupBox7.Controls.Add(this.UCPayCondition);
            this.groupBox7.Controls.Add(this.ultraLabel5);
            this.groupBox7.Location = new System.Drawing.Point(416, 97);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(192, 83);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            // 
            // UCCoagent
            // 
            appearance8.FontData.Name = "Microsoft Sans Serif";
            this.UCCoagent.Appearance = appearance8;
            this.UCCoagent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "简称";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 150;
            ultraGridColumn3.Header.Caption = "全称";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 250;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
            this.UCCoagent.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCCoagent.DisplayMember = "";
            this.UCCoagent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCCoagent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCCoagent.Location = new System.Drawing.Point(63, 34);
            this.UCCoagent.Name = "UCCoagent";
            this.UCCoagent.Size = new System.Drawing.Size(123, 21);
            this.UCCoagent.TabIndex = 1;
            this.UCCoagent.ValueMember = "CoagentID";
            // 
            // ultraLabel1
            // 
            appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 34);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel1.TabIndex = 81;
            this.ultraLabel1.Text = "单位名称：";
            // 
            // UCBranch
            // 
            this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn4.Header.VisiblePosition = 12;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 208;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 9;
            ultraGridColumn14.Width = 192;
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 11;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 13;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 14;
            ultraGridColumn18.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn18});
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCBranch.DisplayMember = "";
            this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCBranch.Location = new System.Drawing.Point(63, 12);
            this.UCBranch.Name = "UCBranch";
            this.UCBranch.Size = new System.Drawing.Size(123, 21);
            this.UCBranch.TabIndex = 0;
            this.UCBranch.ValueMember = "";
            // 
            // ultraLabel4
            // 
            appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance10;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 12);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel4.TabIndex = 82;
            this.ultraLabel4.Text = "分  公  司：";
            // 
            // UCPayCondition
            // 
            this.UCPayCondition.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn20.Width = 200;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn23.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
            this.UCPayCondition.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UCPayCondition.DisplayMember = "";
            this.UCPayCondition.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCPayCondition.Location = new System.Drawing.Point(63, 56);
            this.UCPayCondition.Name = "UCPayCondition";
            this.UCPayCondition.Size = new System.Drawing.Size(123, 21);
            this.UCPayCondition.TabIndex = 2;
            this.UCPayCondition.ValueMember = "";
            // 
            // ultraLabel5
            // 
            appearance11.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance11;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel5.Location = new System.Drawing.Point(3, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel5.TabIndex = 83;
            this.ultraLabel5.Text = "付款条件：";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.UTENumber);
            this.groupBox6.Controls.Add(this.UCEInclueDisable);
            this.groupBox6.Controls.Add(this.UOSNumberManner);
            this.groupBox6.Location = new System.Drawing.Point(8, 116);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(404, 64);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            // 
            // UTENumber
            // 
            this.UTENumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTENumber.Location = new System.Drawing.Point(292, 16);
            this.UTENumber.Name = "UTENumber";
            this.UTENumber.Size = new System.Drawing.Size(104, 21);
            this.UTENumber.TabIndex = 1;
            // 
            // UCEInclueDisable
            // 
            this.UCEInclueDisable.Enabled = false;
            this.UCEInclueDisable.Location = new System.Drawing.Point(292, 36);
            this.UCEInclueDisable.Name = "UCEInclueDisable";
            this.UCEInclueDisable.Size = new System.Drawing.Size(100, 21);
            this.UCEInclueDisable.TabIndex = 2;
            this.UCEInclueDisable.Text = "包含作废帐单";
            // 
            // UOSNumberManner
            // 
            this.UOSNumberManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSNumberManner.CheckedIndex = 0;
            this.UOSNumberManner.ItemAppearance = appearance12;
            valueListItem25.DataValue = "j.JobID";
            valueListItem25.DisplayText = "作业号";
            valueListItem26.DataValue = "j.SO";
            valueListItem26.DisplayText = "订舱号";
            valueListItem27.DataValue = "j.ContainerInfo";
            valueListItem27.DisplayText = "柜号";
            valueListItem28.DataValue = "j.MasterBLNo";
            valueListItem28.DisplayText = "MB/L";
            valueListItem29.DataValue = "j.HouseBLNo";
            valueListItem29.DisplayText = "HB/L";
            valueListItem30.DataValue = "a.InvoiceNo";
            valueListItem30.DisplayText = "票据号";
            valueListItem31.DataValue = "TaxInvoiceNo";
            valueListItem31.DisplayText = "税票号";
            valueListItem32.DataValue = "a.OtherNo";
            valueListItem32.DisplayText = "对方号码";
            valueListItem33.DataValue = "JobDocNo";
            valueListItem33.DisplayText = "文件编号";
            this.UOSNumberManner.Items.Add(valueListItem25);
            this.UOSNumberManner.Items.Add(valueListItem26);
            this.UOSNumberManner.Items.Add(valueListItem27);
            this.UOSNumberManner.Items.Add(valueListItem28);
            this.UOSNumberManner.Items.Add(valueListItem29);
            this.UOSNumberManner.Items.Add(valueListItem30);
            this.UOSNumberManner.Items.Add(valueListItem31);
            this.UOSNumberManner.Items.Add(valueListItem32);
            this.UOSNumberManner.Items.Add(valueListItem33);
            this.UOSNumberManner.ItemSpacingHorizontal = -3;
            this.UOSNumberManner.ItemSpacingVertical = 7;
            this.UOSNumberManner.Location = new System.Drawing.Point(4, 15);
            this.UOSNumberManner.Name = "UOSNumberManner";
            this.UOSNumberManner.Size = new System.Drawing.Size(392, 40);
            this.UOSNumberManner.TabIndex = 0;
            this.UOSNumberManner.Text = "作业号";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UDTEEndDate);
            this.groupBox4.Controls.Add(this.UDTEBeginDate);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.ultraLabel2);
            this.groupBox4.Controls.Add(this.ultraLabel3);
            this.groupBox4.Location = new System.Drawing.Point(385, 26);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(223, 74);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            // 
            // UDTEEndDate
            // 
            appearance13.FontData.Name = "Microsoft Sans Serif";
            this.UDTEEndDate.Appearance = appearance13;
            this.UDTEEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEEndDate.Enabled = false;
            this.UDTEEndDate.Location = new System.Drawing.Point(110, 42);
            this.UDTEEndDate.Name = "UDTEEndDate";
            this.UDTEEndDate.Size = new System.Drawing.Size(108, 21);
            this.UDTEEndDate.TabIndex = 2;
            this.UDTEEndDate.Tag = "";
            this.UDTEEndDate.Value = null;
            // 
            // UDTEBeginDate
            // 
            appearance14.FontData.Name = "Microsoft Sans Serif";
            this.UDTEBeginDate.Appearance = appearance14;
            this.UDTEBeginDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEBeginDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEBeginDate.Enabled = false;
            this.UDTEBeginDate.Location = new System.Drawing.Point(110, 18);
            this.UDTEBeginDate.Name = "UDTEBeginDate";
            this.UDTEBeginDate.Size = new System.Drawing.Size(108, 21);
            this.UDTEBeginDate.TabIndex = 1;
            this.UDTEBeginDate.Tag = "";
            this.UDTEBeginDate.Value = null;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.UOSTimeManner);
            this.groupBox5.Location = new System.Drawing.Point(1, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(72, 74);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            // 
            // UOSTimeManner
            // 
            this.UOSTimeManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSTimeManner.CheckedIndex = 0;
            this.UOSTimeManner.ItemAppearance = appearance15;
            valueListItem34.DataValue = "All";
            valueListItem34.DisplayText = "全部时间";
            valueListItem35.DataValue = "j.SettleFlagDate";
            valueListItem35.DisplayText = "核算时间";
            valueListItem36.DataValue = "j.CreateTime";
            valueListItem36.DisplayText = "作业时间";
            valueListItem37.DataValue = "a.CreateTime";
            valueListItem37.DisplayText = "帐单时间";
            this.UOSTimeManner.Items.Add(valueListItem34);
            this.UOSTimeManner.Items.Add(valueListItem35);
            this.UOSTimeManner.Items.Add(valueListItem36);
            this.UOSTimeManner.Items.Add(valueListItem37);
            this.UOSTimeManner.ItemSpacingHorizontal = 11;
            this.UOSTimeManner.Location = new System.Drawing.Point(2, 14);
            this.UOSTimeManner.Name = "UOSTimeManner";
            this.UOSTimeManner.Size = new System.Drawing.Size(68, 58);
            this.UOSTimeManner.TabIndex = 0;
            this.UOSTimeManner.Text = "全部时间";
            this.UOSTimeManner.ValueChanged += new System.EventHandler(this.UOSTimeManner_ValueChanged);
            // 
            // ultraLabel2
            // 
            appearance16.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance16;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel2.Location = new System.Drawing.Point(76, 18);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "开始：";
            // 
            // ultraLabel3
            // 
            appearance17.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance17;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel3.Location = new System.Drawing.Point(76, 42);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel3.TabIndex = 82;
            this.ultraLabel3.Text = "结束：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UBFeeAuditing);
            this.groupBox1.Controls.Add(this.UBHandlePayApply);
            this.groupBox1.Controls.Add(this.UBAccountDetail);
            this.groupBox1.Controls.Add(this.UBQuery);
            this.groupBox1.Controls.Add(this.UBExport);
            this.groupBox1.Controls.Add(this.UBTaxInvoice);
            this.groupBox1.Controls.Add(this.UBSet);
            this.groupBox1.Controls.Add(this.UBFund);
            this.groupBox1.Location = new System.Drawing.Point(610, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(175, 154);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "操作区";
            // 
            // UBFeeAuditing
            // 
            appearance18.Image = ((object)(resources.GetObject("appearance18.Image")));
            appearance18.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBFeeAuditing.Appearance = appearance18;
            this.UBFeeAuditing.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBFeeAuditing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBFeeAuditing.Location = new System.Drawing.Point(90, 84);
            this.UBFeeAuditing.Name = "UBFeeAuditing";
            this.UBFeeAuditing.Size = new System.Drawing.Size(80, 26);
            this.UBFeeAuditing.TabIndex = 5;
            this.UBFeeAuditing.Text = "费用审核";
            this.UBFeeAuditing.Click += new System.EventHandler(this.UBFeeAuditing_Click);
            // 
            // UBHandlePayApply
            // 
            appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
            appearance19.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBHandlePayApply.Appearance = appearance19;
            this.UBHandlePayApply.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBHandlePayApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBHandlePayApply.Location = new System.Drawing.Point(7, 84);
            this.UBHandlePayApply.Name = "UBHandlePayApply";
            this.UBHandlePayApply.Size = new System.Drawing.Size(80, 26);
            this.UBHandlePayApply.TabIndex = 4;
            this.UBHandlePayApply.Text = "申请处理";
            this.UBHandlePayApply.Click += new System.EventHandler(this.UBHandlePayApply_Click);
            // 
            // UBAccountDetail
            // 
            appearance20.Image = ((object)(resources.GetObject("appearance20.Image")));
            appearance20.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBAccountDetail.Appearance = appearance20;
            this.UBAccountDetail.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBAccountDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBAccountDetail.Location = new System.Drawing.Point(7, 52);
            this.UBAccountDetail.Name = "UBAccountDetail";
            this.UBAccountDetail.Size = new System.Drawing.Size(80, 26);
            this.UBAccountDetail.TabIndex = 2;
            this.UBAccountDetail.Text = "帐单明细";
            this.UBAccountDetail.Click += new System.EventHandler(this.UBAccountDetail_Click);
            // 
            // UBQuery
            // 
            appearance21.Image = ((object)(resources.GetObject("appearance21.Image")));
            appearance21.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBQuery.Appearance = appearance21;
            this.UBQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBQuery.Location = new System.Drawing.Point(7, 20);
            this.UBQuery.Name = "UBQuery";
            this.UBQuery.Size = new System.Drawing.Size(80, 26);
            this.UBQuery.TabIndex = 0;
            this.UBQuery.Text = "查询";
            this.UBQuery.Click += new System.EventHandler(this.UBQuery_Click);
            // 
            // UBExport
            // 
            appearance22.Image = ((object)(resources.GetObject("appearance22.Image")));
            appearance22.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance22.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBExport.Appearance = appearance22;
            this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBExport.Location = new System.Drawing.Point(90, 20);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(80, 26);
            this.UBExport.TabIndex = 1;
            this.UBExport.Text = "导出";
            this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
            // 
            // UBTaxInvoice
            // 
            appearance23.Image = ((object)(resources.GetObject("appearance23.Image")));
            appearance23.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBTaxInvoice.Appearance = appearance23;
            this.UBTaxInvoice.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBTaxInvoice.Enabled = false;
            this.UBTaxInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBTaxInvoice.Location = new System.Drawing.Point(90, 116);
            this.UBTaxInvoice.Name = "UBTaxInvoice";
            this.UBTaxInvoice.Size = new System.Drawing.Size(80, 26);
            this.UBTaxInvoice.TabIndex = 7;
            this.UBTaxInvoice.Text = "税票";
            this.UBTaxInvoice.Click += new System.EventHandler(this.UBTaxInvoice_Click);
            // 
            // UBSet
            // 
            appearance24.Image = ((object)(resources.GetObject("appearance24.Image")));
            appearance24.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSet.Appearance = appearance24;
            this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSet.Location = new System.Drawing.Point(90, 52);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(80, 26);
            this.UBSet.TabIndex = 3;
            this.UBSet.Text = "设置";
            this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
            // 
            // UBFund
            // 
            appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
            appearance25.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBFund.Appearance = appearance25;
            this.UBFund.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBFund.Enabled = false;
            this.UBFund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBFund.Location = new System.Drawing.Point(7, 116);
            this.UBFund.Name = "UBFund";
            this.UBFund.Size = new System.Drawing.Size(80, 26);
            this.UBFund.TabIndex = 6;
            this.UBFund.Text = "帐单核销";
            this.UBFund.Click += new System.EventHandler(this.UBFund_Click);
            // 
            // UGVAccount
            // 
            this.UGVAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ultraGridColumn24.DataType = typeof(bool);
            ultraGridColumn24.Header.Caption = "选中";
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn24.Width = 37;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn24});
            this.UGVAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UGVAccount.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
            this.UGVAccount.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.UGVAccount.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.UGVAccount.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGVAccount.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            appearance26.BackColor = System.Drawing.Color.LightYellow;
            appearance26.ForeColor = System.Drawing.Color.Blue;
            this.UGVAccount.DisplayLayout.Override.FixedCellAppearance = appearance26;
            this.UGVAccount.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
            appearance27.BackColor = System.Drawing.Color.LightYellow;
            appearance27.ForeColor = System.Drawing.Color.Blue;
            this.UGVAccount.DisplayLayout.Override.FixedHeaderAppearance = appearance27;
            this.UGVAccount.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance28.BackColor = System.Drawing.Color.LightCyan;
            this.UGVAccount.DisplayLayout.Override.RowAlternateAppearance = appearance28;
            this.UGVAccount.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance29.TextHAlign = Infragistics.Win.HAlign.Right;
            this.UGVAccount.DisplayLayout.Override.SummaryValueAppearance = appearance29;
            this.UGVAccount.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Deferred;
            this.UGVAccount.DisplayLayout.UseFixedHeaders = true;
            this.UGVAccount.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UGVAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UGVAccount.Location = new System.Drawing.Point(8, 184);
            this.UGVAccount.Name = "UGVAccount";
            this.UGVAccount.Size = new System.Drawing.Size(777, 308);
            this.UGVAccount.TabIndex = 4;
            this.UGVAccount.Text = "帐单列表";
            this.UGVAccount.InitializeLayout += new InitializeLayoutEventHandler(this.UGVAccount_InitializeLayout);
            this.UGVAccount.InitializeRow += new InitializeRowEventHandler(this.UGVAccount_InitializeRow);
            this.UGVAccount.Leave += new System.EventHandler(this.UGVAccount_Leave);
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            // 
            // tiffExport1
            // 
            this.tiffExport1.Dither = false;
            // 
            // UCESelectAll
            // 
            this.UCESelectAll.Location = new System.Drawing.Point(12, 186);
            this.UCESelectAll.Name = "UCESelectAll";
            this.UCESelectAll.Size = new System.Drawing.Size(60, 16);
            this.UCESelectAll.TabIndex = 211;
            this.UCESelectAll.Text = "全选";
            this.UCESelectAll.CheckedChanged += new System.EventHandler(this.UCESelectAll_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBox3.Location = new System.Drawing.Point(388, 98);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(24, 14);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            // 
            // frmAccountMng
            // 
            this.c1SizerLight1.SetAutoResize(this, true);
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(794, 500);
            this.Controls.Add(this.UCESelectAll);
            this.Controls.Add(this.UGVAccount);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.UBClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccountMng";
            this.Text = "帐单管理";
            this.Load += new System.EventHandler(this.frmAccountMng_Load);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSIsAuditing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSPayApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSAccountStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSBalanceDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSJobStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSIsTaxInvoice)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPayCondition)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTENumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSNumberManner)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		
		private void frmAccountMng_Load(object sender, System.EventArgs e)
		{
			// The flag stays on while controls are bound and defaults applied, so
			// UOSTimeManner_ValueChanged does nothing; SetDefaultValue sets the date editors'
			// enabled state itself.
			isLoading=true;
				this.InitControl();
				SetDefaultValue();
			isLoading=false;
		}

		// 设置控件属性
		private void InitControl()
		{
			// Like every handler here, the catch reports the exception text prefixed with the
			// operator ID and then rethrows it.
			try
			{	
				Helper.BindUCCoagent(UCCoagent);
				Helper.BindUCBranch(UCBranch);		
				Helper.BindUCCode(UCPayCondition, "PayCondition");
				this.InitUGVAccount();				
				// An empty parameter leaves fundTypeMode at its "0" default, which decides which
				// fund form UBFund_Click opens.
				string fundType = Helper.GetSysParmValue("FundTypeMode");
				if(fundType != "")
					fundTypeMode = fundType;
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException(("Operator:"+frmMain.operatorID)+ex.ToString());
				throw ex;
			}
		}
		private void InitUGVAccount()
		{
			try
			{
				Helper.InitUltraGridWithEdit(UGVAccount, "帐单列表",false);
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException(("Operator:"+frmMain.operatorID)+ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// The date editors are enabled only when a time column is chosen. With the designer's
		/// CheckedIndex 0 ("All") in effect at load, the first branch runs.
		/// </summary>
		private void SetDefaultValue()
		{
			string dtmanner=Convert.ToString(this.UOSTimeManner.Value);
			if(dtmanner=="All")
			{
				this.UDTEBeginDate.Enabled =false;
                this.UDTEEndDate.Enabled = false;
			}
			else
			{
                this.UDTEBeginDate.Enabled = true;
                this.UDTEEndDate.Enabled = true;
				DateTime dtNow = Helper.GetSysTime();				
                this.UDTEBeginDate.Key = this.Name;
                this.UDTEEndDate.Key = this.Name;

				// The begin date is the first day of the server's current month and the end date
				// is the server's current time, so day 18 of a month gives a range from day 1 to
				// day 18.
				this.UDTEBeginDate.InitDateTime=new System.DateTime(dtNow.Year,dtNow.Month,1);
                this.UDTEEndDate.InitDateTime = dtNow;
			}
		}


		private void UBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Builds eleven conditions and joins them with AND. A filter set to "All" or left blank
		/// becomes "1=1", so the format string always gets a valid clause. The role condition is
		/// then appended, the stored procedure is called, and the grid is reloaded.
		/// </summary>
		private void UBQuery_Click(object sender, System.EventArgs e)
		{
			try
			{
				string wherestr=string.Empty;
				string wherestr0=string.Empty;
                string wherestr1 = string.Empty;
				string wherestr2=string.Empty;
				string wherestr3=string.Empty;
				string wherestr4=string.Empty;
				string wherestr5=string.Empty;
				string wherestr6=string.Empty;
				string wherestr7=string.Empty;
				string wherestr8=string.Empty;
                string wherestr9 = string.Empty;
				string strBalanceDirection =Convert.ToString(this.UOSBalanceDirection.Value);
				if (strBalanceDirection=="All")
				{
					wherestr="1=1"; 
				}
				else
				{
					wherestr=string.Format("a.{0}='{1}'","BalanceDirectionID",strBalanceDirection);
				}

				string strAccountStatus=Convert.ToString(this.UOSAccountStatus.Value);
				// "All" drops disabled bills unless UCEInclueDisable is ticked. That box can only
				// be changed while "All" is selected, because UOSAccountStatus_ValueChanged
				// toggles it.
				if (strAccountStatus=="All")
				{
					if(UCEInclueDisable.Checked)
						wherestr0="1=1"; 
					else
						wherestr0="AccountStatusID<>'Disabled'"; 
				}
				else
				{
					wherestr0=string.Format("a.{0}='{1}'","AccountStatusID",strAccountStatus);
				}
                
                //是否需要开票
                string strIsTaxInvoice = Convert.ToString(this.UOSIsTaxInvoice.Value);
                // The option values "1" and "0" are inserted unquoted. Either choice also requires
                // TaxInvoiceAmount to be below AccountAmount, so for "1" the clause is
                // "((a.IsTaxInvoice= 1) AND TaxInvoiceAmount<a.AccountAmount)" and fully invoiced
                // bills drop out.
                if (strIsTaxInvoice == "All")
                    wherestr1 = "1=1";
                else
                    wherestr1 = string.Format("((a.{0}= {1}) AND {2}<a.{3})", "IsTaxInvoice", strIsTaxInvoice,
                        "TaxInvoiceAmount", "AccountAmount");

				//根据核算时间、作业时间、帐单时间查询
				string strJobStatus=Convert.ToString(this.UOSJobStatus.Value);
				// Even "All" excludes disabled jobs; a specific job status matches it exactly.
				if (strJobStatus=="All")
				{
					wherestr2=string.Format("j.{0}<>'{1}'","JobStatusID","Disabled");
				}
				else
				{
					wherestr2=string.Format("j.{0}='{1}'","JobStatusID",strJobStatus);
				}

                string strTimeManner = Convert.ToString(this.UOSTimeManner.Value);
                if (strTimeManner == "All")
                    wherestr3 = "1=1";
                else
                {
                    // If either date is empty according to Helper.IsEmpty, the query is abandoned
                    // and the grid keeps its previous rows.
                    if (Helper.IsEmpty(this.UDTEBeginDate, "请选择开始时间") || Helper.IsEmpty(this.UDTEEndDate, "请选择结束时间"))
                        return;
                    DateTime begindate = Convert.ToDateTime(this.UDTEBeginDate.Value);
                    DateTime enddate = Convert.ToDateTime(this.UDTEEndDate.Value);
                    // The option value is the column expression itself. The upper bound is the day
                    // after the end date and exclusive, so begin day 1 and end day 10 give ">= day
                    // 1 AND < day 11", which includes times on day 10.
                    wherestr3 = string.Format("{0} >= '{1:yyyy-MM-dd}' AND {0} < '{2:yyyy-MM-dd}'", strTimeManner, begindate, enddate.AddDays(1));
                }
				
				string strNumberManner=Convert.ToString(this.UOSNumberManner.Value);
				// Single quotes are doubled before the text goes inside the LIKE literal, so O'B
				// becomes O''B.
				string number = this.UTENumber.Text.Replace("'", "''");
				// Most option values are column expressions used directly with LIKE. TaxInvoiceNo
				// and JobDocNo instead go through subqueries on TaxInvoiceAccount/TaxInvoice and
				// JobDocTrack.
				if(this.UTENumber.Text==string.Empty)
					wherestr4="1=1";
				else if(strNumberManner!="TaxInvoiceNo" && strNumberManner!="JobDocNo")
					wherestr4=string.Format("{0} LIKE '%{1}%'",strNumberManner,number);	
				else if(strNumberManner=="TaxInvoiceNo")
				    wherestr4= String.Format(" a.AccountID IN (SELECT ta.AccountID FROM TaxInvoiceAccount ta \r\n"
                            + "							LEFT JOIN TaxInvoice t ON ta.TaxInvoiceID=t.TaxInvoiceID WHERE t.TaxInvoiceNo LIKE '%{0}%')", number);	
                else
                    wherestr4 = String.Format(" a.JobID IN (SELECT jdt.JobID FROM JobDocTrack jdt  WHERE jdt.JobDocNo LIKE '%{0}%')", number);	
				
				// Branch is tested through SelectedRow, while coagent below is tested through
				// Value being null or DBNull.
				if(this.UCBranch.SelectedRow == null)
					wherestr5="1=1"; 
				else
					wherestr5=string.Format("a.{0} = '{1}'","BranchID",this.UCBranch.Value);

				if((this.UCCoagent.Value == System.DBNull.Value)||(this.UCCoagent.Value == null))
					wherestr6="1=1"; 
				else
					wherestr6=string.Format("a.{0} = '{1}'","CoagentID",Convert.ToString(this.UCCoagent.Value));
				//处理标志为申请或批准付款
				string status=DormeVan.Common.GHelper.GetDBString(this.UOSPayApply.Value);
				// The value is compared to PayApplyResultID as a quoted string.
				if(status=="All")
					wherestr7="1=1";
				else
					wherestr7=string.Format("(a.{0}='{1}')","PayApplyResultID",status);
                //付款条件
                if (this.UCPayCondition.SelectedRow == null)
                    wherestr8 = "1=1";
                else
                    wherestr8 = String.Format("({0}='{1}')", "PayConditionID", this.UCPayCondition.Value);
                
				//是否审核
				string strisAuditing = DormeVan.Common.GHelper.GetDBString(this.UOSIsAuditing.Value);
				// "Yes" matches IsAuditing=1 and "No" matches IsAuditing<>1.
				if(strisAuditing == "All")
				{
					wherestr9="1=1";
				}
				else if(strisAuditing == "Yes")
				{
					wherestr9=String.Format("a.{0}=1", "IsAuditing");
				}
				else
				{
					wherestr9=String.Format("a.{0}<>1", "IsAuditing");
				}


				// Each condition is wrapped in parentheses, so compound clauses such as the tax
				// invoice or subquery conditions cannot change the precedence of the surrounding
				// ANDs.
				wherestr=String.Format(" WHERE ({0}) AND ({1}) AND ({2}) AND ({3}) AND ({4})"
                    + " AND ({5}) AND ({6}) AND ({7}) AND ({8}) AND ({9}) AND ({10})",
                    wherestr, wherestr0, wherestr1, wherestr2, wherestr3, wherestr4, wherestr5, wherestr6, wherestr7, wherestr8, wherestr9);
                
				// The string returned for this form's name is the role-based restriction. Empty
				// means no query permission is configured, and the query stops with a message.
				string where = DormeVan.WinMain.Helper.GetSecuString(this.Name);
				if(where == "")
				{
					DormeVan.WinMain.Helper.MsgInformation("没有配置查询权限，请在角色管理中检查是否配置了帐单管理的查询权限！");
					return;
				}
				else
				{
					wherestr = wherestr + " AND (" + where + ")";
				}
                // The stored procedure receives the full WHERE text, leading " WHERE" included.
                dsVAccount =WebServicesLayer.GetDataSetBySPCondition(wherestr,"GetFAccountMng");
				this.LoadUGVAccount();
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException(("Operator:"+frmMain.operatorID)+ex.ToString());
				throw ex;
			}
		}


		/// <summary>
		/// Binds the new table's default view and attaches the custom summaries to any band that
		/// has an AccountID column and no summaries yet.
		/// </summary>
		private void LoadUGVAccount()
		{			
			try
			{
				this.UGVAccount.DataSource = dsVAccount.Tables[0].DefaultView;				
				this.UGVAccount.DataBind();
				
				//开始添加行尾合计栏…………………………………………………………………………
				Hashtable htFilter=new Hashtable();
				// Every summary receives this AccountStatusID/Disabled table as its second
				// argument, next to a BalanceDirectionID table and the name of the currency
				// column.
				htFilter.Add("AccountStatusID","Disabled");
				//应收合计
				Hashtable htIncome=new Hashtable();
				htIncome.Add("BalanceDirectionID","Income");
				// AccountAmount totals use the "帐单币种" column, while the FundAmount totals further
				// down use "收付币种".
				CustomSummarySumWithFilter customSummarySumIncome=new 
					CustomSummarySumWithFilter(htIncome,htFilter,"帐单币种");

				//应付合计
				Hashtable htPayout=new Hashtable();
				htPayout.Add("BalanceDirectionID","Payout");
				CustomSummarySumWithFilter customSummarySumPayout=new 
					CustomSummarySumWithFilter(htPayout,htFilter,"帐单币种");

				//收帐合计
				Hashtable htFundIncome=new Hashtable();
				htFundIncome.Add("BalanceDirectionID","Income");
				CustomSummarySumWithFilter customSummarySumFundIncome=new 
					CustomSummarySumWithFilter(htFundIncome,htFilter,"收付币种");

                //付帐合计
              Hashtable htFundPayout=new Hashtable();
                htFundPayout.Add("BalanceDirectionID", "Payout");
                CustomSummarySumWithFilter customSummarySumFundPayout=new 
                    CustomSummarySumWithFilter(htFundPayout, htFilter, "收付币种");


				
				foreach (UltraGridBand ugb in this.UGVAccount.DisplayLayout.Bands)
				{
					// The Count==0 guard keeps a re-query from adding the four summaries a second
					// time. It also ensures the new summaries sit at indexes 0 to 3, which the
					// DisplayFormat lines rely on.
					if(ugb.Summaries.Count==0 && ugb.Columns.Exists("AccountID"))
					{
						//添加列合计功能
						ugb.Summaries.Add(SummaryType.Custom,customSummarySumIncome,ugb.Columns["AccountAmount"],SummaryPosition.Left,null);
						ugb.Summaries[0].DisplayFormat="应收合计:{0:N}";
						ugb.Summaries.Add(SummaryType.Custom,customSummarySumPayout,ugb.Columns["AccountAmount"],SummaryPosition.Left,null);
						ugb.Summaries[1].DisplayFormat="应付合计:{0:N}";

						ugb.Summaries.Add(SummaryType.Custom,customSummarySumFundIncome,ugb.Columns["FundAmount"],SummaryPosition.Center,null);
						ugb.Summaries[2].DisplayFormat="实收合计:{0:N}";
						ugb.Summaries.Add(SummaryType.Custom,customSummarySumFundPayout,ugb.Columns["FundAmount"],SummaryPosition.Center,null);
						ugb.Summaries[3].DisplayFormat="实付合计:{0:N}";
					}
				}
				//结束添加行尾合计栏在　
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException(("Operator:"+frmMain.operatorID)+ex.ToString());
				throw ex;
			}
		}

		private void UBExport_Click(object sender, System.EventArgs e)
		{
			try			
			{
				// The default file name is the grid's Text, "帐单列表".
				SFDExportFile.Filter="Excel文档(*.xls)|*.xls|所有文件(*.*)|*.*";
				SFDExportFile.FileName = this.UGVAccount.Text;
				if (DialogResult.OK == SFDExportFile.ShowDialog(this))
				{
					try
					{
						this.ultraGridExcelExport.Export(UGVAccount,SFDExportFile.FileName);
						Helper.MsgInformation("导出成功！");
					}
					catch (Exception exExport)
					{
						// An export failure is only shown to the user, with the exception message;
						// it is neither reported nor rethrown.
						Helper.MsgInformation("分组之后暂时不支持导出，请取消分组！\r\n" + exExport.Message);
					}
				}
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException(("Operator:"+frmMain.operatorID)+ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// Recurses through group-by rows so ticked data rows are found at any grouping depth. Each
		/// ticked data row adds one ID row holding its AccountID to dsID.
		/// </summary>
		private void ProcessUltraGridRow(UltraGridRow ugr)
		{
			try			
			{
				//Get Rows
				if(ugr.IsGroupByRow)
				{
					UltraGridGroupByRow ugbr = (UltraGridGroupByRow)ugr;

					foreach (UltraGridRow ugrChild in ugbr.Rows)
					{
						ProcessUltraGridRow(ugrChild);
					}
				}
				else if(Convert.ToBoolean(ugr.Cells["Checked"].Value))
				{
					DataRow dr = dsID.Tables["ID"].NewRow();
					dr["ID"] = ugr.Cells["AccountID"].Value;
					
					dsID.Tables["ID"].Rows.Add(dr);
				}
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException(("Operator:"+frmMain.operatorID)+ex.ToString());
				throw ex;
			}
		}

		//开发票
		private void UBTaxInvoice_Click(object sender, System.EventArgs e)
		{
			try			
			{	
				// Starts from an empty ID set, then collects the ticked bills from the top-level
				// rows.
				this.dsID = new IDData();//先清空ID集
				//获得选中的帐单
				foreach (UltraGridRow ugr in this.UGVAccount.Rows)
				{
					ProcessUltraGridRow(ugr);
				}
				
				bool isExchangeToRMB = false;
				
				// With one bill selected, it looks up the tax invoices linked to that bill to
				// decide whether anything is left to invoice.
				if(dsID.Tables["ID"].Rows.Count == 1)
				{
					DataSet dsTaxInvoice = WebServicesLayer.GetTaxInvoiceByCondition(String.Format(" WHERE TaxInvoiceID IN (SELECT TaxInvoiceID FROM TaxInvoiceAccount WHERE AccountID='{0}')", GHelper.GetDBString(dsID.Tables["ID"].Rows[0]["ID"])));
				
					//判断所选帐单是否已经完全开具税票
					if(dsTaxInvoice != null && dsTaxInvoice.Tables["TaxInvoice"].Rows.Count>0)
					{
						// A zero AccountAmount on the first linked invoice stops with the "already
						// fully invoiced" message.
						if(GHelper.GetDBDecimal(dsTaxInvoice.Tables["TaxInvoice"].Rows[0]["AccountAmount"]) == 0)
						{
							Helper.MsgInformation("选择帐单已全数开具税票！");
							return;
						}
						else
						{
							// Otherwise the linked invoices' AccountAmount values are summed and
							// compared with the bill's own AccountAmount. For a 1000 bill, linked
							// amounts of 600 and 400 sum to 1000 and stop the action; 600 alone
							// lets it continue.
							decimal currTaxAmount = GHelper.GetDBDecimal(dsTaxInvoice.Tables["TaxInvoice"].Compute("Sum(AccountAmount)", ""));
							DataRow[] accountRows = dsVAccount.Tables[0].Select("AccountID='" + GHelper.GetDBString(dsID.Tables["ID"].Rows[0]["ID"]) + "'");
							if(accountRows.Length == 1 ) //只有选择一张帐单时适用
							{
								decimal taxInvoiceAmount = GHelper.GetDBDecimal(accountRows[0]["AccountAmount"]);
								if(currTaxAmount >= taxInvoiceAmount)
								{
									Helper.MsgInformation("选择帐单已全数开具税票！");
									return;
								}
							}
						}
					}
				}
				else if(dsID.Tables["ID"].Rows.Count > 1)
				{
					// Holds the currency of the previous bill in the loop, so a change between
					// consecutive bills triggers the confirmation.
					string currTypeID = "";
					//选中多张帐单时
					foreach(DataRow idRow in dsID.Tables["ID"].Rows)
					{	
						//判断是否已有部分帐单已开具税票
						DataSet dsTaxInvoiceAccount = WebServicesLayer.GetTaxInvoiceAccountByCondition(String.Format(" WHERE {0}='{1}'", "AccountID", GHelper.GetDBString(idRow["ID"])));
						// Any selected bill already linked to a tax invoice ends the action. The
						// user may first view the first linked invoice in mode "M".
						if(dsTaxInvoiceAccount.Tables["TaxInvoiceAccount"].Rows.Count>0)
						{
							if(DialogResult.Yes == Helper.MsgConfirm("选择帐单中有部分已经开具税票，要查看吗？"))
							{
								frmTaxInvoiceMng f = new frmTaxInvoiceMng();
								f.mode = "M";
								f.id = GHelper.GetDBString(dsTaxInvoiceAccount.Tables["TaxInvoiceAccount"].Rows[0]["TaxInvoiceID"]);
								f.ShowDialog();
								f.Dispose();
							}
							return;
						}
						else //判断是否有选中不同币种的帐单
						{
							DataRow[] accountRows = dsVAccount.Tables[0].Select("AccountID='" + idRow["ID"].ToString() + "'");
							if(accountRows.Length == 1 ) //只有选择一张帐单时适用
							{
								string newTypeID = GHelper.GetDBString(accountRows[0]["AccountMoneyTypeID"]);
								if(currTypeID != "" && currTypeID != newTypeID)
								{
									// Cancel aborts. OK sets isExchangeToRMB, which is passed to
									// the tax invoice form.
									if(DialogResult.Cancel == MessageBox.Show("选择的帐单涉及多种币种，确定开票吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
										return;
									else
										isExchangeToRMB = true;
								}

								currTypeID = newTypeID;
							}
						}
					}
				}
				
				// Opens the tax invoice form in mode "N" with the collected IDs, then re-runs the
				// query so the grid reflects the result.
				if(dsID.Tables["ID"].Rows.Count >0)
				{
					frmTaxInvoiceMng f = new frmTaxInvoiceMng();
					f.mode = "N";
					f.dsID = dsID;
					f.isExchangeToRMB = isExchangeToRMB;
					f.ShowDialog();
					f.Dispose();
					UBQuery_Click(sender, e);
				}
				else
					Helper.MsgInformation("请选中需要开税票的帐单！");
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException(("Operator:"+frmMain.operatorID)+ex.ToString());
				throw ex;
			}
		}

		//帐单明细
		private void UBAccountDetail_Click(object sender, System.EventArgs e)
		{
            try
            {
                // Needs an active data row; a group-by row or no active row only shows the prompt.
                if (this.UGVAccount.ActiveRow != null && !(this.UGVAccount.ActiveRow is UltraGridGroupByRow))
                {
                    Cursor oldCursor = Cursor.Current;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        frmAccountDetail accountDetail = new frmAccountDetail();
                        accountDetail.mode = "W";
                        accountDetail.id = this.UGVAccount.ActiveRow.Cells["AccountID"].Value.ToString();
                        accountDetail.ShowDialog();
                        accountDetail.Dispose();

                        // Re-queries after the modal detail form closes; the finally block
                        // restores the cursor even if this throws.
                        this.UBQuery_Click(sender, e);
                    }
                    finally
                    {
                        Cursor.Current = oldCursor;
                    }
                }
                else
                {
                    MessageBox.Show(this, "请先选择帐单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
		}
	

		//设置
		private void UBSet_Click(object sender, System.EventArgs e)
		{
			try			
			{
				// Maps legend captions to the same colours UGVAccount_InitializeRow uses. After
				// Helper.DoUGSet the layout is saved through UGVAccount_Leave.
				Hashtable ht=new Hashtable();
                ht.Add("ETA一周以内帐单", System.Drawing.Color.YellowGreen);
                ht.Add("作废帐单", System.Drawing.Color.DarkGray);
                ht.Add("已核销帐单", System.Drawing.Color.LemonChiffon);
                ht.Add("相关作业为亏损状态", System.Drawing.Color.LightSalmon);
                ht.Add("月结/半月结合作伙伴付款提醒", System.Drawing.Color.Thistle);
                ht.Add("初始帐单－仅包含收入", System.Drawing.Color.LightCyan);
                ht.Add("初始帐单－仅包含支出", System.Drawing.Color.LightGreen);
                ht.Add("初始帐单－包含收入和支出", System.Drawing.Color.LightBlue);
				Helper.DoUGSet(UGVAccount, ht);
				UGVAccount_Leave(sender, e);
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException(("Operator:"+frmMain.operatorID)+ex.ToString());
				throw ex;
			}
		}

		private void UOSTimeManner_ValueChanged(object sender, System.EventArgs e)
		{
			try			
			{
				// Events raised during form load are ignored. Unlike SetDefaultValue, this only
				// toggles the editors and does not fill in default dates.
				if(!(isLoading))
				{
					string dtmanner=Convert.ToString(this.UOSTimeManner.Value);
					if(dtmanner=="All")
					{
						this.UDTEBeginDate.Enabled =false;
						this.UDTEEndDate.Enabled = false;
					}
					else
					{
						this.UDTEBeginDate.Enabled =true;
						this.UDTEEndDate.Enabled = true;
					}
				}
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException(("Operator:"+frmMain.operatorID)+ex.ToString());
				throw ex;
			}
		}
		
		#region 帐单背景颜色加标记

		//改变ETA=7天以内帐单背景色 2007-1-3 
		private void UGVAccount_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Colours individual cells for negative job profit and near ETA, then colours the
			// whole row by AccountStatusID. Pay reminders take precedence over the in/out flag
			// colours.
			try			
			{
				//变红：根据相关作业的毛利进行判定

				decimal jobProfit = DormeVan.Common.GHelper.GetDBDecimal(e.Row.Cells["作业毛利"].Value);
				if(jobProfit<0)
				{
					e.Row.Cells["作业毛利"].Appearance.BackColor = System.Drawing.Color.LightSalmon;
				}


				//改变ETA=7天以内帐单背景色
				if(e.Row.Cells["ETA"].Value != DBNull.Value && e.Row.Cells["ETA"].Value != null)
				{
					// Both dates are cut to midnight, so Days counts whole calendar days. An ETA 3
					// days ahead gives 3 and is coloured; an ETA today gives 0 and is not.
					DateTime currDate = Helper.GetSysTime().Date;
					DateTime eta = Convert.ToDateTime(e.Row.Cells["ETA"].Value).Date;
					TimeSpan dspan = eta.Subtract(currDate);
					if(dspan.Days<= 8 && dspan.Days >0)
					{
                        e.Row.Cells["ETA"].Appearance.BackColor = System.Drawing.Color.YellowGreen;
					}
				}

				string accountStatus = System.Convert.ToString(e.Row.Cells["AccountStatusID"].Value);
                
				//表示付款提醒
				bool isNeedPayRemind = false;
				if(accountStatus == "Normal")
				{
                    //月结合作伙伴月结帐单的提醒
					string payConditionID = GHelper.GetDBString(e.Row.Cells["PayConditionID"].Value);
					// dt2 is the first day of the month after SettleFlagDate.
					if(payConditionID == "PC0008")
					{
						DateTime settleFlagDate = GHelper.GetDBDateTime(e.Row.Cells["SettleFlagDate"].Value);
						DateTime dt1 = settleFlagDate.AddMonths(1);
						DateTime dt2 = new DateTime(dt1.Year, dt1.Month, 1);
						DateTime currentDateTime = Helper.GetSysTime();
						//表明满足月结日期
						if(dt2 <= currentDateTime)
						{
							decimal paySettleDays = GHelper.GetDBDecimal(e.Row.Cells["PaySettleDays"].Value);
							decimal paySettleNoticeDays = GHelper.GetDBDecimal(e.Row.Cells["PaySettleNoticeDays"].Value);
							
							DateTime paySettleDate1 = new DateTime(dt2.Year, dt2.Month, 1);
							// The due date is dt2 plus PaySettleDays, with negative values treated
							// as 0. The reminder starts PaySettleNoticeDays earlier. For a settle
							// date on day 20, 10 settle days and 3 notice days, the due date is
							// day 11 of the next month, and the row turns Thistle from day 8
							// onward.
							paySettleDate1 = paySettleDate1.AddDays(Convert.ToInt32(paySettleDays) < 0 ? 0 : Convert.ToInt32(paySettleDays));

                            DateTime paySettleDate2 = paySettleDate1.AddDays(-1 * Convert.ToInt32(paySettleNoticeDays));

							if(paySettleDate2 <= currentDateTime)
							{
								e.Row.Appearance.BackColor = System.Drawing.Color.Thistle;
								isNeedPayRemind = true;
							}
						}
					}
					//表示半月结
					else if(payConditionID == "PC0009")
					{
						DateTime settleFlagDate = GHelper.GetDBDateTime(e.Row.Cells["SettleFlagDate"].Value);
						DateTime dt1 = settleFlagDate.AddMonths(1);
						DateTime dt2;
						// A settle day of 15 or later uses the first day of the next month; an
						// earlier day uses the 15th of the same month. Day 10 gives the 15th, and
						// day 20 gives the 1st of the next month.
						if(settleFlagDate.Day >= 15)
							dt2 = new DateTime(dt1.Year, dt1.Month, 1);
						else
							dt2 = new DateTime(settleFlagDate.Year, settleFlagDate.Month, 15);

						DateTime currentDateTime = Helper.GetSysTime();
						//表明满足月结日期
						if(dt2 <= currentDateTime)
						{
							decimal paySettleDays = GHelper.GetDBDecimal(e.Row.Cells["PaySettleDays"].Value);
							decimal paySettleNoticeDays = GHelper.GetDBDecimal(e.Row.Cells["PaySettleNoticeDays"].Value);
							
							DateTime paySettleDate1 = dt2.Date;
							paySettleDate1 = paySettleDate1.AddDays(Convert.ToInt32(paySettleDays) < 0 ? 0 : Convert.ToInt32(paySettleDays));

							DateTime paySettleDate2 = paySettleDate1.AddDays(-1 * Convert.ToInt32(paySettleNoticeDays));

							if(paySettleDate2 <= currentDateTime)
							{
								e.Row.Appearance.BackColor = System.Drawing.Color.Thistle;
								isNeedPayRemind = true;
							}
						}
					}
                    //满足船公司COD
                    else if (payConditionID == "PC0007" && e.Row.Cells["ETA"].Value != DBNull.Value)
                    {
                        DateTime eta = GHelper.GetDBDateTime(e.Row.Cells["ETA"].Value);
                        DateTime currentDateTime = Helper.GetSysTime();
                        decimal paySettleDays = GHelper.GetDBDecimal(e.Row.Cells["PaySettleDays"].Value);
                        decimal paySettleNoticeDays = GHelper.GetDBDecimal(e.Row.Cells["PaySettleNoticeDays"].Value);

                        // The warning date is ETA minus PaySettleDays plus PaySettleNoticeDays, so
                        // 5 and 2 start the reminder 7 days before ETA. Unlike the two branches
                        // above, negative settle days are not clamped here.
                        DateTime settleWarningDate = eta.AddDays((double)(-1m * (paySettleDays + paySettleNoticeDays)));

                        //表明满足月结日期
                        if (settleWarningDate <= currentDateTime)
                        {
                            e.Row.Appearance.BackColor = System.Drawing.Color.Thistle;
                            isNeedPayRemind = true;
                        }
                    }
					//表示背景色为浅蓝
					//仅包含收入（浅蓝）
					if(!isNeedPayRemind)
					{
						// Used only when no reminder applies. Flag values other than 1, 2 or 3
						// leave the row background unchanged.
						switch(DormeVan.Common.GHelper.GetDBInt(e.Row.Cells["AcctInOutFlag"].Value)) 
						{
							case 1: //收入
								e.Row.Appearance.BackColor = System.Drawing.Color.LightCyan;
								break;
							case 2://支出
								e.Row.Appearance.BackColor = System.Drawing.Color.LightGreen;
								break;
							case 3:	//收入和支出
								e.Row.Appearance.BackColor = System.Drawing.Color.LightBlue;
								break;
						}
					}
				}
				else if(accountStatus == "Disabled")
				{
					e.Row.Appearance.BackColor = System.Drawing.Color.DarkGray ; 
				}
				//核销帐单背景色变成灰黄色 2007-1-7
                else if (accountStatus == "Settle")
                {
                    e.Row.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
                }
			}
			catch (Exception ex)
			{
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
		#endregion


		//初始化列
		private void UGVAccount_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			try			
			{	
				// The saved layout is restored before the view mode is applied.
				Helper.DoUGLayoutLoad(UGVAccount);

				Helper.InitUGColumnViewMode(UGVAccount);
				//除第一列为CheckBox外，其他列不启用激活
				foreach(UltraGridColumn ugc in e.Layout.Bands[0].Columns)
				{
					// Every first-band column except "Checked" is made NoEdit, so the tick box is
					// the only editable cell.
					if(ugc.Key!="Checked")
						ugc.CellActivation = Activation.NoEdit;
				}
			}
			catch (Exception ex)
			{
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		private void UGVAccount_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				Helper.DoUGLayoutSave(UGVAccount);
			}
			catch (Exception ex)
			{
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

        private string fundTypeMode = "0"; //按FundType对象实例类型查询，0-普通型的fund；1-列表型的fund_list

		private void UBFund_Click(object sender, System.EventArgs e)
		{
			try			
			{
				// Does nothing without an active data row. Settled bills open their existing fund
				// record, normal bills open a new one, and any other status is refused.
				if(this.UGVAccount.ActiveRow != null && !(this.UGVAccount.ActiveRow is UltraGridGroupByRow ))
				{
					string accountStatusID = GHelper.GetDBString(this.UGVAccount.ActiveRow.Cells["AccountStatusID"].Value);
					if(accountStatusID == "Settle")
					{
						if(DialogResult.Yes == Helper.MsgConfirm("该帐单已经核销，要打开相应的收付信息吗？"))
						{
							// FundID is read from the cell text, and fundTypeMode chooses
							// frmFundMng ("0") or frmFundMng2 (any other value).
							string fundID = this.UGVAccount.ActiveRow.Cells["FundID"].Text;
                            if (fundTypeMode == "0")
                            {
                                frmFundMng f = new frmFundMng();
                                f.mode = "M";
                                f.id = fundID;
                                f.ShowDialog();
                                f.Dispose();
                            }
                            else
                            {
                                frmFundMng2 f = new frmFundMng2();
                                f.mode = "M";
                                f.id = fundID;
                                f.ShowDialog();
                                f.Dispose();
                            }
						}
					}
					else if(accountStatusID == "Normal")  //正常帐单
					{
                        if (fundTypeMode == "0")
                        {
                            frmFundMng f = new frmFundMng();
                            // Mode "NP" prefills the new fund with the bill's coagent and balance
                            // direction.
                            f.mode = "NP";
                            f.coagentIDP = Convert.ToString(this.UGVAccount.ActiveRow.Cells["CoagentID"].Value);
                            f.balanceDirectionP = Convert.ToString(this.UGVAccount.ActiveRow.Cells["BalanceDirectionID"].Value);
                            f.ShowDialog();
                            f.Dispose();
                        }
                        else
                        {
                            frmFundMng2 f = new frmFundMng2();
                            f.mode = "NP";
                            f.coagentIDP = Convert.ToString(this.UGVAccount.ActiveRow.Cells["CoagentID"].Value);
                            f.balanceDirectionP = Convert.ToString(this.UGVAccount.ActiveRow.Cells["BalanceDirectionID"].Value);
                            f.ShowDialog();
                            f.Dispose();
                        }
					}
					else
					{
						Helper.MsgInformation("该帐单已作废，不能核销！");
					}
				}
			}
			catch (Exception ex)
			{
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		private void UOSAccountStatus_ValueChanged(object sender, System.EventArgs e)
		{
			// The check box keeps its Checked state while disabled, but UBQuery_Click reads it
			// only in the "All" branch.
			if(this.UOSAccountStatus.Value.ToString()=="All")
				this.UCEInclueDisable.Enabled = true;
			else
				this.UCEInclueDisable.Enabled = false;
		}

		private void UBHandlePayApply_Click(object sender, System.EventArgs e)
		{
			try			
			{	
				this.dsID = new IDData();//先清空ID集
				//获得选中的帐单
				foreach (UltraGridRow ugr in this.UGVAccount.Rows)
				{
					ProcessUltraGridRow(ugr);
				}
				
				if(dsID.Tables["ID"].Rows.Count > 0)
				{
					// 打开付款申请管理
					frmPayApply pu = new frmPayApply();
					// The form is shown non-modally as an MDI child of this form's parent, so the
					// grid is not re-queried when it closes.
					pu.parm1=dsID;
					pu.MdiParent = this.MdiParent;
					pu.Show();
					
				}
				else
					Helper.MsgInformation("请选择要处理的申请付款帐单！");
  
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

        //审核费用
        private void UBFeeAuditing_Click(object sender, System.EventArgs e)
        {
            try
            {

                // Opens auditing for the active row's JobID text, which covers the job rather than
                // only that single bill.
                if (this.UGVAccount.ActiveRow != null && !this.UGVAccount.ActiveRow.IsGroupByRow)
                {
                    frmAccountAuditing frm = new frmAccountAuditing();
                    frm.parm1 = this.UGVAccount.ActiveRow.Cells["JobID"].Text;
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    Helper.MsgInformation("请选择要审核的帐单！");
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

		private void UCESelectAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// GetAllNonGroupByRows reaches data rows inside groups as well. UpdateData commits the
			// ticks to the data source, the state ProcessUltraGridRow later reads from the cells.
			foreach (UltraGridRow ugr in this.UGVAccount.Rows.GetAllNonGroupByRows())
			{
				ugr.Cells["Checked"].Value=UCESelectAll.Checked;
			}
			
			UGVAccount.UpdateData();
		}

	}
}
