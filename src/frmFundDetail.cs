/*
 * Lets the user filter fund receipt and payment records, view them in a grid with income and
 * payout totals, and act on the rows they tick. On load, the lookup combos are bound and a system
 * parameter is read that picks which detail editor to open. The query button builds one condition
 * per filter control, joins them with AND, and appends the user's security string. It then fetches
 * a DataSet through the web service layer into dsFund, and LoadUGFund binds that, adds the
 * summaries and clears the check column. Confirming walks every row, including rows nested under
 * group-by rows, and collects the ticked FundIDs into dsID before sending them. Viewing a row and
 * a successful confirm both re-run the query, so the grid shows the server's current state.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;

using DormeVan.Common;
using DormeVan.WinMain;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Tokens;

namespace DormeVan.WinFinance
{
	/// <summary>
	/// Inherits UBSave, UBClose, isLoading and id from frmBaseMng, since this class uses them
	/// without declaring them; UBSave is hidden here because this screen does not save.
	/// </summary>
	public class frmFundDetail : DormeVan.WinMain.frmBaseMng
	{
		protected Infragistics.Win.Misc.UltraButton UBExport;
		protected Infragistics.Win.Misc.UltraButton UBQuery;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
		private System.Windows.Forms.SaveFileDialog SFDExportFile;
		private System.Windows.Forms.GroupBox groupBox5;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSBalanceDirection;
		private System.Windows.Forms.GroupBox groupBox7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private System.Windows.Forms.GroupBox groupBox6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private LHHComLib.ComboBoxHz2Py UCBranchBank;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSFundStatus;
		private LHHComLib.ComboBoxHz2Py UCAccountBranch;
		protected Infragistics.Win.UltraWinGrid.UltraGrid UGFund;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEBeginDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEEndDate;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSNumberManner;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTimeManner;
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        protected Infragistics.Win.Misc.UltraButton UBFundDetail;
		private LHHComLib.ComboBoxHz2Py UCFundType;
		private Infragistics.Win.Misc.UltraButton UBSet;
        protected Infragistics.Win.Misc.UltraButton UBCheckAccount;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSConfirmed;
		protected Infragistics.Win.Misc.UltraButton UBConfirm;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSVoucherNumber;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTENumber;
		public LHHComLib.ComboBoxHz2Py UCCoagent;

        /// <summary>
        /// Result of the most recent query. It stays null until the first query, so the
        /// account-check button does nothing before then, and later queries replace it rather than
        /// merge into it.
        /// </summary>
        DataSet dsFund;
        /// <summary>
        /// Rebuilt from empty on every confirm, then filled by ProcessUltraGridRow with one row per
        /// ticked FundID in its "ID" table.
        /// </summary>
        DataSet dsID;
        /// <summary>
        /// InitControl replaces this with the FundTypeMode system parameter when that is non-empty.
        /// UBDetail_Click opens frmFundMng for "0" and frmFundMng2 for any other value.
        /// </summary>
        string fundTypeMode = "0";  //0-一账户一币种；1-账户多币种
		public frmFundDetail()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 0);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmFundDetail));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayName", 3);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountName", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankName", 5);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankMoneyType", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAccount", 7);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPublic", 9);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.UGFund = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UBFundDetail = new Infragistics.Win.Misc.UltraButton();
            this.UBExport = new Infragistics.Win.Misc.UltraButton();
            this.UBQuery = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.SFDExportFile = new System.Windows.Forms.SaveFileDialog();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.UOSVoucherNumber = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UOSConfirmed = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UOSFundStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UOSBalanceDirection = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.UCCoagent = new LHHComLib.ComboBoxHz2Py();
            this.UCBranchBank = new LHHComLib.ComboBoxHz2Py();
            this.UCFundType = new LHHComLib.ComboBoxHz2Py();
            this.UCAccountBranch = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.UTENumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UOSNumberManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.UDTEEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UDTEBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UOSTimeManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UBConfirm = new Infragistics.Win.Misc.UltraButton();
            this.UBCheckAccount = new Infragistics.Win.Misc.UltraButton();
            this.UBSet = new Infragistics.Win.Misc.UltraButton();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.UGFund)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSVoucherNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSConfirmed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSFundStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSBalanceDirection)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranchBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCFundType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCAccountBranch)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTENumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSNumberManner)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(640, 4);
            this.UBSave.Name = "UBSave";
            this.UBSave.Visible = false;
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(720, 4);
            this.UBClose.Name = "UBClose";
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // UGFund
            // 
            this.UGFund.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.UGFund.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn1.DataType = typeof(bool);
            ultraGridColumn1.DefaultCellValue = false;
            ultraGridColumn1.Header.Caption = "选中";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn1.Width = 37;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.UGFund.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGFund.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
            this.UGFund.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.UGFund.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.UGFund.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGFund.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.UGFund.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance1.BackColor = System.Drawing.Color.LightYellow;
            appearance1.ForeColor = System.Drawing.Color.Blue;
            this.UGFund.DisplayLayout.Override.FixedCellAppearance = appearance1;
            this.UGFund.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
            appearance2.BackColor = System.Drawing.Color.LightYellow;
            appearance2.ForeColor = System.Drawing.Color.Blue;
            this.UGFund.DisplayLayout.Override.FixedHeaderAppearance = appearance2;
            this.UGFund.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.ExtendSelect;
            appearance3.BackColor = System.Drawing.Color.LightCyan;
            this.UGFund.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            this.UGFund.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
            this.UGFund.DisplayLayout.Override.SummaryValueAppearance = appearance4;
            this.UGFund.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGFund.DisplayLayout.UseFixedHeaders = true;
            this.UGFund.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UGFund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGFund.Location = new System.Drawing.Point(6, 180);
            this.UGFund.Name = "UGFund";
            this.UGFund.Size = new System.Drawing.Size(783, 312);
            this.UGFund.TabIndex = 5;
            this.UGFund.Text = "ultraGrid1";
            this.UGFund.Leave += new System.EventHandler(this.UGFund_Leave);
            this.UGFund.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGList_InitializeLayout);
            this.UGFund.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGFund_InitializeRow);
            // 
            // UBFundDetail
            // 
            this.UBFundDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance5.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBFundDetail.Appearance = appearance5;
            this.UBFundDetail.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBFundDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBFundDetail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBFundDetail.Location = new System.Drawing.Point(12, 53);
            this.UBFundDetail.Name = "UBFundDetail";
            this.UBFundDetail.Size = new System.Drawing.Size(69, 26);
            this.UBFundDetail.TabIndex = 2;
            this.UBFundDetail.Text = "查看";
            this.UBFundDetail.Click += new System.EventHandler(this.UBDetail_Click);
            // 
            // UBExport
            // 
            this.UBExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance6.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBExport.Appearance = appearance6;
            this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBExport.Location = new System.Drawing.Point(99, 20);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(69, 26);
            this.UBExport.TabIndex = 1;
            this.UBExport.Text = "导出";
            this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
            // 
            // UBQuery
            // 
            this.UBQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            appearance7.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBQuery.Appearance = appearance7;
            this.UBQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBQuery.Location = new System.Drawing.Point(12, 20);
            this.UBQuery.Name = "UBQuery";
            this.UBQuery.Size = new System.Drawing.Size(69, 26);
            this.UBQuery.TabIndex = 0;
            this.UBQuery.Text = "查询";
            this.UBQuery.Click += new System.EventHandler(this.UBQuery_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.UOSVoucherNumber);
            this.groupBox5.Controls.Add(this.UOSConfirmed);
            this.groupBox5.Controls.Add(this.UOSFundStatus);
            this.groupBox5.Controls.Add(this.UOSBalanceDirection);
            this.groupBox5.Location = new System.Drawing.Point(6, 28);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(274, 84);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "查询区";
            // 
            // UOSVoucherNumber
            // 
            this.UOSVoucherNumber.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UOSVoucherNumber.CheckedIndex = 0;
            this.UOSVoucherNumber.ItemAppearance = appearance8;
            valueListItem1.DataValue = "All";
            valueListItem1.DisplayText = "全部";
            valueListItem2.DataValue = "VoucherNumber Is not Null";
            valueListItem2.DisplayText = "凭证号已录";
            valueListItem3.DataValue = "VoucherNumber Is Null";
            valueListItem3.DisplayText = "凭证号未录";
            this.UOSVoucherNumber.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.UOSVoucherNumber.ItemSpacingHorizontal = 11;
            this.UOSVoucherNumber.ItemSpacingVertical = 5;
            this.UOSVoucherNumber.Location = new System.Drawing.Point(191, 17);
            this.UOSVoucherNumber.Name = "UOSVoucherNumber";
            this.UOSVoucherNumber.Size = new System.Drawing.Size(81, 64);
            this.UOSVoucherNumber.TabIndex = 3;
            this.UOSVoucherNumber.Text = "全部";
            // 
            // UOSConfirmed
            // 
            this.UOSConfirmed.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UOSConfirmed.CheckedIndex = 0;
            this.UOSConfirmed.ItemAppearance = appearance9;
            valueListItem4.DataValue = "All";
            valueListItem4.DisplayText = "全部 收付";
            valueListItem5.DataValue = "IsConfirmed<>1 or IsConfirmed is null";
            valueListItem5.DisplayText = "未确认收付";
            valueListItem6.DataValue = "IsConfirmed=1";
            valueListItem6.DisplayText = "已确认收付";
            this.UOSConfirmed.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.UOSConfirmed.ItemSpacingHorizontal = 11;
            this.UOSConfirmed.ItemSpacingVertical = 5;
            this.UOSConfirmed.Location = new System.Drawing.Point(113, 17);
            this.UOSConfirmed.Name = "UOSConfirmed";
            this.UOSConfirmed.Size = new System.Drawing.Size(81, 64);
            this.UOSConfirmed.TabIndex = 2;
            this.UOSConfirmed.Text = "全部 收付";
            // 
            // UOSFundStatus
            // 
            this.UOSFundStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UOSFundStatus.CheckedIndex = 1;
            this.UOSFundStatus.ItemAppearance = appearance10;
            valueListItem7.DataValue = "All";
            valueListItem7.DisplayText = "全部收付";
            valueListItem8.DataValue = "Normal";
            valueListItem8.DisplayText = "正常收付";
            valueListItem9.DataValue = "Disabled";
            valueListItem9.DisplayText = "作废收付";
            this.UOSFundStatus.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.UOSFundStatus.ItemSpacingHorizontal = 11;
            this.UOSFundStatus.ItemSpacingVertical = 5;
            this.UOSFundStatus.Location = new System.Drawing.Point(48, 17);
            this.UOSFundStatus.Name = "UOSFundStatus";
            this.UOSFundStatus.Size = new System.Drawing.Size(72, 64);
            this.UOSFundStatus.TabIndex = 1;
            this.UOSFundStatus.Text = "正常收付";
            // 
            // UOSBalanceDirection
            // 
            this.UOSBalanceDirection.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UOSBalanceDirection.CheckedIndex = 0;
            this.UOSBalanceDirection.ItemAppearance = appearance11;
            valueListItem10.DataValue = "All";
            valueListItem10.DisplayText = "全部";
            valueListItem11.DataValue = "Income";
            valueListItem11.DisplayText = "收入";
            valueListItem12.DataValue = "Payout";
            valueListItem12.DisplayText = "支出";
            this.UOSBalanceDirection.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.UOSBalanceDirection.ItemSpacingHorizontal = 11;
            this.UOSBalanceDirection.ItemSpacingVertical = 5;
            this.UOSBalanceDirection.Location = new System.Drawing.Point(4, 17);
            this.UOSBalanceDirection.Name = "UOSBalanceDirection";
            this.UOSBalanceDirection.Size = new System.Drawing.Size(44, 64);
            this.UOSBalanceDirection.TabIndex = 0;
            this.UOSBalanceDirection.Text = "全部";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.UCCoagent);
            this.groupBox7.Controls.Add(this.UCBranchBank);
            this.groupBox7.Controls.Add(this.UCFundType);
            this.groupBox7.Controls.Add(this.UCAccountBranch);
            this.groupBox7.Controls.Add(this.ultraLabel1);
            this.groupBox7.Controls.Add(this.ultraLabel2);
            this.groupBox7.Controls.Add(this.ultraLabel5);
            this.groupBox7.Controls.Add(this.ultraLabel4);
            this.groupBox7.Location = new System.Drawing.Point(267, 112);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(341, 64);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            // 
            // UCCoagent
            // 
            appearance12.FontData.Name = "Microsoft Sans Serif";
            this.UCCoagent.Appearance = appearance12;
            this.UCCoagent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "简称";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 150;
            ultraGridColumn4.Header.Caption = "全称";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 250;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCCoagent.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCCoagent.DisplayMember = "";
            this.UCCoagent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UCCoagent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCCoagent.Location = new System.Drawing.Point(220, 37);
            this.UCCoagent.Name = "UCCoagent";
            this.UCCoagent.Size = new System.Drawing.Size(116, 21);
            this.UCCoagent.TabIndex = 3;
            this.UCCoagent.ValueMember = "CoagentID";
            // 
            // UCBranchBank
            // 
            this.UCBranchBank.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Hidden = true;
            appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn8.CellAppearance = appearance13;
            ultraGridColumn8.Header.Caption = "显示名称";
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Hidden = true;
            appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn10.CellAppearance = appearance14;
            ultraGridColumn10.Header.Caption = "银行名称";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Hidden = true;
            appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn12.CellAppearance = appearance15;
            ultraGridColumn12.Header.Caption = "银行帐号";
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn13.Header.VisiblePosition = 8;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 9;
            ultraGridColumn14.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
            this.UCBranchBank.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UCBranchBank.DisplayMember = "";
            this.UCBranchBank.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UCBranchBank.Location = new System.Drawing.Point(60, 37);
            this.UCBranchBank.Name = "UCBranchBank";
            this.UCBranchBank.Size = new System.Drawing.Size(104, 21);
            this.UCBranchBank.TabIndex = 1;
            this.UCBranchBank.ValueMember = "";
            // 
            // UCFundType
            // 
            this.UCFundType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCFundType.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 110;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.Width = 110;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 110;
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn19.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
            this.UCFundType.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UCFundType.DisplayMember = "";
            this.UCFundType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UCFundType.Location = new System.Drawing.Point(60, 13);
            this.UCFundType.Name = "UCFundType";
            this.UCFundType.Size = new System.Drawing.Size(104, 21);
            this.UCFundType.TabIndex = 0;
            this.UCFundType.ValueMember = "";
            // 
            // UCAccountBranch
            // 
            this.UCAccountBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridColumn20.Header.VisiblePosition = 12;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 8;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 208;
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 5;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 6;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 7;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 9;
            ultraGridColumn30.Width = 192;
            ultraGridColumn31.Header.VisiblePosition = 10;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 11;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 13;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 14;
            ultraGridColumn34.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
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
            ultraGridColumn34});
            ultraGridBand5.SummaryFooterCaption = "Grand Summaries";
            this.UCAccountBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.UCAccountBranch.DisplayMember = "";
            this.UCAccountBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UCAccountBranch.Location = new System.Drawing.Point(220, 13);
            this.UCAccountBranch.Name = "UCAccountBranch";
            this.UCAccountBranch.Size = new System.Drawing.Size(116, 21);
            this.UCAccountBranch.TabIndex = 2;
            this.UCAccountBranch.ValueMember = "";
            // 
            // ultraLabel1
            // 
            appearance16.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance16;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(4, 37);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel1.TabIndex = 83;
            this.ultraLabel1.Text = "银行帐号：";
            // 
            // ultraLabel2
            // 
            appearance17.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance17;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(4, 13);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel2.TabIndex = 87;
            this.ultraLabel2.Text = "收付方式：";
            // 
            // ultraLabel5
            // 
            appearance18.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance18;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel5.Location = new System.Drawing.Point(164, 13);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel5.TabIndex = 82;
            this.ultraLabel5.Text = "分  公  司：";
            // 
            // ultraLabel4
            // 
            appearance19.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance19;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(164, 37);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel4.TabIndex = 81;
            this.ultraLabel4.Text = "单位名称：";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.UTENumber);
            this.groupBox6.Controls.Add(this.ultraLabel6);
            this.groupBox6.Controls.Add(this.UOSNumberManner);
            this.groupBox6.Location = new System.Drawing.Point(6, 112);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(258, 64);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            // 
            // UTENumber
            // 
            this.UTENumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTENumber.Location = new System.Drawing.Point(92, 38);
            this.UTENumber.Name = "UTENumber";
            this.UTENumber.Size = new System.Drawing.Size(156, 21);
            this.UTENumber.TabIndex = 1;
            // 
            // ultraLabel6
            // 
            appearance20.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance20.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.Appearance = appearance20;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel6.Location = new System.Drawing.Point(16, 38);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel6.TabIndex = 163;
            this.ultraLabel6.Text = "请输入编号：";
            // 
            // UOSNumberManner
            // 
            this.UOSNumberManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UOSNumberManner.CheckedIndex = 0;
            this.UOSNumberManner.ItemAppearance = appearance21;
            valueListItem13.DataValue = "FundID";
            valueListItem13.DisplayText = "收付号";
            valueListItem14.DataValue = "CheckNo";
            valueListItem14.DisplayText = "支票号";
            valueListItem15.DataValue = "JobIDInfo";
            valueListItem15.DisplayText = "作业号";
            valueListItem16.DataValue = "VoucherNumber";
            valueListItem16.DisplayText = "凭证号";
            this.UOSNumberManner.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16});
            this.UOSNumberManner.Location = new System.Drawing.Point(16, 16);
            this.UOSNumberManner.Name = "UOSNumberManner";
            this.UOSNumberManner.Size = new System.Drawing.Size(236, 20);
            this.UOSNumberManner.TabIndex = 0;
            this.UOSNumberManner.Text = "收付号";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.UDTEEndDate);
            this.groupBox8.Controls.Add(this.UDTEBeginDate);
            this.groupBox8.Controls.Add(this.UOSTimeManner);
            this.groupBox8.Controls.Add(this.groupBox9);
            this.groupBox8.Controls.Add(this.ultraLabel8);
            this.groupBox8.Controls.Add(this.ultraLabel9);
            this.groupBox8.Location = new System.Drawing.Point(283, 28);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(325, 84);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            // 
            // UDTEEndDate
            // 
            appearance22.FontData.Name = "Microsoft Sans Serif";
            this.UDTEEndDate.Appearance = appearance22;
            this.UDTEEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UDTEEndDate.Enabled = false;
            this.UDTEEndDate.Location = new System.Drawing.Point(198, 52);
            this.UDTEEndDate.Name = "UDTEEndDate";
            this.UDTEEndDate.Size = new System.Drawing.Size(120, 23);
            this.UDTEEndDate.TabIndex = 3;
            this.UDTEEndDate.Tag = "";
            this.UDTEEndDate.Value = null;
            // 
            // UDTEBeginDate
            // 
            appearance23.FontData.Name = "Microsoft Sans Serif";
            this.UDTEBeginDate.Appearance = appearance23;
            this.UDTEBeginDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEBeginDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UDTEBeginDate.Enabled = false;
            this.UDTEBeginDate.Location = new System.Drawing.Point(39, 52);
            this.UDTEBeginDate.Name = "UDTEBeginDate";
            this.UDTEBeginDate.Size = new System.Drawing.Size(118, 23);
            this.UDTEBeginDate.TabIndex = 2;
            this.UDTEBeginDate.Tag = "";
            this.UDTEBeginDate.Value = null;
            // 
            // UOSTimeManner
            // 
            this.UOSTimeManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UOSTimeManner.CheckedIndex = 0;
            this.UOSTimeManner.ItemAppearance = appearance24;
            valueListItem17.DataValue = "All";
            valueListItem17.DisplayText = "全部时间";
            valueListItem18.DataValue = "Span";
            valueListItem18.DisplayText = "按时间段";
            this.UOSTimeManner.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem17,
            valueListItem18});
            this.UOSTimeManner.ItemSpacingHorizontal = 11;
            this.UOSTimeManner.ItemSpacingVertical = 5;
            this.UOSTimeManner.Location = new System.Drawing.Point(88, 16);
            this.UOSTimeManner.Name = "UOSTimeManner";
            this.UOSTimeManner.Size = new System.Drawing.Size(172, 24);
            this.UOSTimeManner.TabIndex = 1;
            this.UOSTimeManner.Text = "全部时间";
            this.UOSTimeManner.ValueChanged += new System.EventHandler(this.UOSTimeManner_ValueChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Location = new System.Drawing.Point(28, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(276, 44);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            // 
            // ultraLabel8
            // 
            appearance25.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel8.Appearance = appearance25;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel8.Location = new System.Drawing.Point(5, 52);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel8.TabIndex = 4;
            this.ultraLabel8.Text = "开始：";
            // 
            // ultraLabel9
            // 
            appearance26.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel9.Appearance = appearance26;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel9.Location = new System.Drawing.Point(162, 52);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel9.TabIndex = 82;
            this.ultraLabel9.Text = "结束：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UBConfirm);
            this.groupBox2.Controls.Add(this.UBCheckAccount);
            this.groupBox2.Controls.Add(this.UBSet);
            this.groupBox2.Controls.Add(this.UBQuery);
            this.groupBox2.Controls.Add(this.UBExport);
            this.groupBox2.Controls.Add(this.UBFundDetail);
            this.groupBox2.Location = new System.Drawing.Point(610, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(179, 148);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "操作区";
            // 
            // UBConfirm
            // 
            this.UBConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.Image = ((object)(resources.GetObject("appearance27.Image")));
            appearance27.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance27.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBConfirm.Appearance = appearance27;
            this.UBConfirm.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBConfirm.Enabled = false;
            this.UBConfirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBConfirm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBConfirm.Location = new System.Drawing.Point(12, 86);
            this.UBConfirm.Name = "UBConfirm";
            this.UBConfirm.Size = new System.Drawing.Size(156, 26);
            this.UBConfirm.TabIndex = 4;
            this.UBConfirm.Text = "确认收付";
            this.UBConfirm.Click += new System.EventHandler(this.UBConfirm_Click);
            // 
            // UBCheckAccount
            // 
            this.UBCheckAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.Image = ((object)(resources.GetObject("appearance28.Image")));
            appearance28.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance28.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBCheckAccount.Appearance = appearance28;
            this.UBCheckAccount.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBCheckAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBCheckAccount.Location = new System.Drawing.Point(12, 119);
            this.UBCheckAccount.Name = "UBCheckAccount";
            this.UBCheckAccount.Size = new System.Drawing.Size(156, 26);
            this.UBCheckAccount.TabIndex = 5;
            this.UBCheckAccount.Text = "自动对帐";
            this.UBCheckAccount.Visible = false;
            this.UBCheckAccount.Click += new System.EventHandler(this.UBCheckAccount_Click);
            // 
            // UBSet
            // 
            this.UBSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.Image = ((object)(resources.GetObject("appearance29.Image")));
            appearance29.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance29.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance29.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSet.Appearance = appearance29;
            this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSet.Location = new System.Drawing.Point(100, 53);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(68, 26);
            this.UBSet.TabIndex = 3;
            this.UBSet.Text = "设置";
            this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            this.c1SizerLight1.SetAutoResize(this, true);
            // 
            // frmFundDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(794, 500);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.UGFund);
            this.Name = "frmFundDetail";
            this.Text = "收付清单";
            this.Load += new System.EventHandler(this.frmFundDetail_Load);
            this.Controls.SetChildIndex(this.UGFund, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.groupBox8, 0);
            this.Controls.SetChildIndex(this.groupBox6, 0);
            this.Controls.SetChildIndex(this.groupBox7, 0);
            this.Controls.SetChildIndex(this.groupBox5, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UGFund)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSVoucherNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSConfirmed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSFundStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSBalanceDirection)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranchBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCFundType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCAccountBranch)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTENumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSNumberManner)).EndInit();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Sets the inherited isLoading flag only while controls are bound, for code that needs to
        /// tell setup apart from user actions.
        /// </summary>
        private void frmFundDetail_Load(object sender, System.EventArgs e)
        {
            isLoading = true;
            InitControl();
            SetDefaultValue();
            isLoading = false;
        }

        /// <summary>
        /// Any failure is reported with the operator ID and rethrown, so a binding error stops the
        /// form from loading.
        /// </summary>
        private void InitControl()
		{
			try
			{
                InitUGFund();

                // The bank-account combo is bound to a view of the in-memory BranchBank table,
                // sorted by DisplayName, and its value is BranchBankID, which the query filters
                // on.
                DataView dv = new DataView();
                dv.Table = frmMain.memoryDB.Tables["BranchBank"];
                dv.Sort = "DisplayName";
                UCBranchBank.DataSource = dv;
                UCBranchBank.ValueMember = "BranchBankID";
                UCBranchBank.DisplayMember = "DisplayName";
                UCBranchBank.DataBind();
				Helper.BindUCCode(UCFundType,"FundType");
				Helper.BindUCCoagent(UCCoagent);
                Helper.BindUCBranch(UCAccountBranch);

                // The automatic account-check button is shown only when Helper.IsVIPClient returns
                // true.
                if (Helper.IsVIPClient())
                    UBCheckAccount.Visible = true;
                else
                    UBCheckAccount.Visible = false;

                //{ FundTypeMode：一账户一币种 or 账户多币种 }
                string sFundTypeMode = Helper.GetSysParmValue("FundTypeMode");
                // An empty parameter keeps the default "0".
                if (sFundTypeMode != "")
                    fundTypeMode = sFundTypeMode;
			}
			catch (Exception ex)
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

        private void SetDefaultValue()
		{

		}

        private void InitUGFund()
        {
            Helper.InitUltraGridWithEdit(UGFund, "收支清单", false);
        }
        
        private void UBExport_Click(object sender, System.EventArgs e)
        {
            Helper.DoUGExport(UGFund);
        }
        
        private void UBClose_Click(object sender, System.EventArgs e)
		{
            Close();
		}

		/// <summary>
		/// Every filter becomes one parenthesized condition. A filter left at "All" or empty
		/// becomes the always-true 1=1, so all ten conditions can be joined with AND without
		/// special cases.
		/// </summary>
		private void UBQuery_Click(object sender, System.EventArgs e)
		{
			string cndSelect = string.Empty;
			string balanceDirection = string.Empty;
			string fundStatus = string.Empty;
			string timeManner = string.Empty;
			string number = string.Empty;
			string bankBranch = string.Empty;
			string fundType = string.Empty;
			string accountBranch = string.Empty;
			string coagent = string.Empty;
            string isConfirmed = string.Empty;
            string voucherNumber = string.Empty;

			// Option-set values are either the literal "All" or the value compared against the
			// column, e.g. "Income" gives BalanceDirectionID='Income'.
			string directionValue = Convert.ToString(this.UOSBalanceDirection.Value);
			if (directionValue == "All")
				balanceDirection = "1=1";
			else
				balanceDirection = string.Format("{0}='{1}'","BalanceDirectionID",directionValue);

			string fundStatusValue = Convert.ToString(this.UOSFundStatus.Value);
			if(fundStatusValue == "All")
				fundStatus = "1=1";
			else
				fundStatus = string.Format("{0}='{1}'","FundStatusID",fundStatusValue);

			string timeValue = Convert.ToString(this.UOSTimeManner.Value);
			if(timeValue == "All")
				timeManner = "1=1";
			else
			{
				// In the time-span mode, an empty begin or end editor abandons the whole query.
				if(Helper.IsEmpty(this.UDTEBeginDate,"请选择开始时间")
					||Helper.IsEmpty(this.UDTEEndDate,"请选择结束时间"))
					return;

                DateTime tmpBeginDate = Convert.ToDateTime(this.UDTEBeginDate.Value);
                DateTime tmpEndDate = Convert.ToDateTime(this.UDTEEndDate.Value);
				// The upper bound is the day after the end date, with a strict less-than. Choosing
				// the same begin and end date therefore covers that whole day from midnight to the
				// next midnight, including records with a time of day.
				timeManner = string.Format("{0} >= '{1:yyyy-MM-dd}' AND {0} < '{2:yyyy-MM-dd}'","FundDate",tmpBeginDate,tmpEndDate.AddDays(1));
			}

			// The selected option's value is a column name (FundID, CheckNo, JobIDInfo or
			// VoucherNumber). Typed text is matched as a substring anywhere in it, and single
			// quotes are doubled so the text stays inside the literal.
			string numberValue = Convert.ToString(this.UOSNumberManner.Value);
			if (this.UTENumber.Text == string.Empty)
				number = "1=1";
			else
				number = string.Format("{0} LIKE '%{1}%'",numberValue,this.UTENumber.Text.Replace("'", "''"));

			// A combo with nothing chosen reports null or DBNull; either one means no filter on
			// that column.
			if(this.UCBranchBank.Value == System.DBNull.Value || this.UCBranchBank.Value == null)
				bankBranch = "1=1";
			else
				bankBranch = string.Format("{0} = '{1}'","BranchBankID",Convert.ToString(this.UCBranchBank.Value));

			if ( this.UCFundType.Value == System.DBNull.Value || this.UCFundType.Value == null)
				fundType = "1=1";
			else
				fundType = string.Format("{0} = '{1}'","FundTypeID",Convert.ToString(this.UCFundType.Value));
			
			if (this.UCAccountBranch.Value == System.DBNull.Value || this.UCAccountBranch.Value == null)
				accountBranch = "1=1";
			else
				accountBranch = string.Format("{0} = '{1}'","AccountBranchID",Convert.ToString(this.UCAccountBranch.Value));

			if ( this.UCCoagent.Value == System.DBNull.Value || this.UCCoagent.Value == null)
				coagent = "1=1";
			else
				coagent = string.Format("{0} = '{1}'","CoagentID",Convert.ToString(this.UCCoagent.Value));

            // The values of this option set are already full condition text such as
            // "IsConfirmed=1", so anything other than "All" is used as is.
            isConfirmed = GHelper.GetDBString(this.UOSConfirmed.Value);
            if (isConfirmed == "All")
                isConfirmed = "1=1";

            // Like UOSConfirmed, the value is already a condition ("VoucherNumber Is Null" and so
            // on), and the format call passes it through unchanged.
            string voucherNumberValue = Convert.ToString(this.UOSVoucherNumber.Value);
            if (voucherNumberValue == "All")
                voucherNumber = "1=1";
            else
                voucherNumber = string.Format("{0}", voucherNumberValue);


            cndSelect = string.Format("WHERE ({0}) AND ({1}) AND ({2}) AND ({3}) AND ({4}) AND ({5}) AND ({6}) AND ({7}) AND ({8}) AND ({9})",
                                                            balanceDirection, fundStatus, timeManner, number, bankBranch,
                                                            fundType, accountBranch, coagent, isConfirmed, voucherNumber);

			// An empty security string means the role lacks query permission. The user is told so,
			// and no query is sent and the grid is left as it was.
			string sSecu = Helper.GetSecuString(this.Name);
			if(sSecu == "")
			{
				Helper.MsgInformation("没有配置查询权限，请在角色管理中检查是否配置了帐单管理的查询权限！");
			}
			else
			{
				cndSelect = cndSelect + " AND (" + sSecu + ")";

				// Sends the assembled WHERE text to the GetFFundDetail stored procedure through
				// the web service layer.
				dsFund = WebServicesLayer.GetDataSetBySPCondition(cndSelect,"GetFFundDetail");
				LoadUGFund();				
			}
		}

		private void UBClear_Click(object sender, System.EventArgs e)
		{
            dsFund = new DormeVan.Common.Data.FundData();
			LoadUGFund();
		}

		/// <summary>
		/// Rebinds the grid to dsFund's first table, attaches the four totals, and resets the check
		/// column. This runs after every query, so each step has to be repeatable.
		/// </summary>
		private void LoadUGFund()
        {
            UGFund.DataSource = dsFund.Tables[0].DefaultView;
            UGFund.DataBind();

            Hashtable htFilter = new Hashtable();
            htFilter.Add("FundStatusID", "Disabled");

            Hashtable htFilter2 = new Hashtable();
            htFilter2.Add("BalanceDirectionID", "Income");

            // Both summary calculators get the same FundStatusID=Disabled table and the
            // FundMoneyTypeID column; they differ only in the BalanceDirectionID value, Income or
            // Payout.
            CustomSummarySumWithFilter customSummarySumWithFilter1 = new CustomSummarySumWithFilter(htFilter2, htFilter, "FundMoneyTypeID");

            Hashtable htFilter3 = new Hashtable();
            htFilter3.Add("BalanceDirectionID", "Payout");

            CustomSummarySumWithFilter customSummarySumWithFilter2 = new CustomSummarySumWithFilter(htFilter3, htFilter, "FundMoneyTypeID");

            foreach (UltraGridBand Band in UGFund.DisplayLayout.Bands)
            {
                // Summaries are added only to a band that has none yet and that holds FundID. This
                // keeps repeated queries from piling up duplicates, and it means indexes 0 to 3
                // below are the four just added.
                if (Band.Summaries.Count == 0 && Band.Columns.Exists("FundID"))
                {
                    Band.Summaries.Add(SummaryType.Custom, customSummarySumWithFilter1, Band.Columns["FundAmount"], SummaryPosition.UseSummaryPositionColumn, null);
                    Band.Summaries[0].DisplayFormat = "收付金额收入合计:{0:N}";

                    Band.Summaries.Add(SummaryType.Custom, customSummarySumWithFilter2, Band.Columns["FundAmount"], SummaryPosition.UseSummaryPositionColumn, null);
                    Band.Summaries[1].DisplayFormat = "收付金额支出合计:{0:N}";

                    Band.Summaries.Add(SummaryType.Custom, customSummarySumWithFilter1, Band.Columns["FactAmount"], SummaryPosition.Center, null);
                    Band.Summaries[2].DisplayFormat = "银行金额收入合计:{0:N}";

                    Band.Summaries.Add(SummaryType.Custom, customSummarySumWithFilter2, Band.Columns["FactAmount"], SummaryPosition.Center, null);
                    Band.Summaries[3].DisplayFormat = "银行金额支出合计:{0:N}";
                }
            }
            // Clears every data row's tick, including rows inside groups, and commits the values
            // so a new result never carries earlier selections.
            foreach (UltraGridRow row in UGFund.Rows.GetAllNonGroupByRows())
            {
                row.Cells["Checked"].Value = false;
            }
            UGFund.UpdateData();
        }

        /// <summary>
        /// Restores the saved grid layout, then makes every column except Checked activate-only, so
        /// the tick box is the only cell a user can edit.
        /// </summary>
        private void UGList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			try
			{
				Helper.DoUGLayoutLoad(UGFund);
                Helper.InitUGColumnViewMode(UGFund);
                foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
                {
                    if (col.Key != "Checked")
                    {
                        col.CellActivation = Activation.ActivateOnly;
                    }
                }
			}
			catch (Exception ex)
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

        /// <summary>
        /// Needs an active data row, not a group header. The chosen editor opens modally in mode
        /// "M" with that row's FundID, its id is copied back to this form, and the query re-runs to
        /// pick up any edits.
        /// </summary>
        private void UBDetail_Click(object sender, System.EventArgs e)
        {
            if (UGFund.ActiveRow != null && !(UGFund.ActiveRow is UltraGridGroupByRow))
            {
                if (this.fundTypeMode == "0")
                {
                    frmFundMng tmp = new frmFundMng();
                    tmp.mode = "M";
                    tmp.id = UGFund.ActiveRow.Cells["FundID"].Value.ToString();
                    tmp.ShowDialog();
                    this.id = tmp.id;
                    tmp.Dispose();
                }
                else
                {
                    frmFundMng2 tmp = new frmFundMng2();
                    tmp.mode = "M";
                    tmp.id = UGFund.ActiveRow.Cells["FundID"].Value.ToString();
                    tmp.ShowDialog();
                    this.id = tmp.id;
                    tmp.Dispose();
                }

                this.UBQuery_Click(null,null);
            }
            else
                Helper.MsgInformation("请选择收付记录！");
        }
        /// <summary>
        /// The date editors are editable only in the time-span mode; UBQuery_Click ignores them
        /// under "All".
        /// </summary>
        private void UOSTimeManner_ValueChanged(object sender, System.EventArgs e)
        {
            string timeValue = Convert.ToString(this.UOSTimeManner.Value);
            if(timeValue == "All")
            {
                UDTEBeginDate.Enabled = false;
                UDTEEndDate.Enabled = false;
            }
            else
            {
                UDTEBeginDate.Enabled = true;
                UDTEEndDate.Enabled = true;
            }
        }

        /// <summary>
        /// Passes the grid settings helper a legend entry for disabled funds, using the same
        /// DarkGray that UGFund_InitializeRow paints.
        /// </summary>
        private void UBSet_Click(object sender, EventArgs e)
        {
            try
            {
                Hashtable htFilter = new Hashtable();   //过滤选项
                htFilter.Add("作废的收付", System.Drawing.Color.DarkGray);

                Helper.DoUGSet(UGFund, htFilter);
            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Runs for each row the grid initializes and greys out those whose FundStatusID is
        /// "Disabled".
        /// </summary>
        private void UGFund_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            string sFundStatusID = Convert.ToString(e.Row.Cells["FundStatusID"].Value);

            if (sFundStatusID == "Disabled")
                e.Row.Appearance.BackColor = System.Drawing.Color.DarkGray;
        }

        /// <summary>
        /// Acts only when a query has loaded rows into dsFund's "Fund" table. It sends the whole
        /// dataset for checking and writes the returned text to a file the user picks, replacing
        /// any earlier contents.
        /// </summary>
        private void UBCheckAccount_Click(object sender, EventArgs e)
        {
            //{ 验证 }
            if (dsFund != null && dsFund.Tables["Fund"].Rows.Count > 0)
            {
                string retValue = WebServicesLayer.CheckFundAccount(dsFund);

                SaveFileDialog file = new SaveFileDialog();
                file.Filter = "*.log|*.log|*.*|*.*";
                file.FileName = System.IO.Path.Combine(file.InitialDirectory, "FundError1.log");
                if (file.ShowDialog() == DialogResult.OK)
                {
                    string path = file.FileName;

                    using (StreamWriter sw = new StreamWriter(path, false)) 
                    {
                        sw.Write(retValue);//写入
                        sw.Close();
                    }
                }
            }

        }

        /// <summary>
        /// Saves the grid layout each time focus leaves the grid, so the next InitializeLayout can
        /// restore column order and widths.
        /// </summary>
        private void UGFund_Leave(object sender, System.EventArgs e)
        {
            try
            {
                Helper.DoUGLayoutSave(UGFund);
            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Collects the ticked FundIDs into a fresh dsID, asks for confirmation, and sends them. On
        /// success it re-runs the query, which also clears the ticks through LoadUGFund. With
        /// nothing ticked, nothing is sent.
        /// </summary>
        private void UBConfirm_Click(object sender, System.EventArgs e)
        {
            try
            {
                dsID = new DormeVan.Common.Data.IDData();

                foreach (UltraGridRow row in UGFund.Rows)
                    ProcessUltraGridRow(row);

                if (dsID.Tables["ID"].Rows.Count > 0)
                {
                    if (DialogResult.Yes == Helper.MsgConfirm("确定要确认选定的收付吗？"))
                        if (DormeVan.WinMain.WebServicesLayer.ConfirmFund(dsID))
                        {
                            Helper.MsgInformation("确认成功！");
                            UBQuery_Click(null, null);
                        }
                        else
                            Helper.MsgInformation("确认失败！");
                }
                else
                    Helper.MsgInformation("请选中需要确认的收付！");

            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Recurses through group-by rows, because with grouping on the grid's top-level rows are
        /// group headers, not data. Each data row is reached once, and each ticked row adds its
        /// FundID to dsID.
        /// </summary>
        private void ProcessUltraGridRow(UltraGridRow ugr)
        {
            try
            {
                if (ugr.IsGroupByRow)
                {
                    UltraGridGroupByRow groupByRow = (UltraGridGroupByRow)ugr;
                    foreach (UltraGridRow row in groupByRow.Rows)
                        ProcessUltraGridRow(row);
                }
                else
                {
                    if (Convert.ToBoolean(ugr.Cells["Checked"].Value))
                    {
                        DataRow newRow = dsID.Tables["ID"].NewRow();
                        newRow["ID"] = ugr.Cells["FundID"].Value;
                        dsID.Tables["ID"].Rows.Add(newRow);
                    }
                }
            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
	}
}
