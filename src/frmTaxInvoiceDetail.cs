/*
 * Lists tax invoices in a filterable grid and lets the user view, export, add or disable them. On
 * load, the coagent and branch combos are bound, and grid value lists are built from the tables in
 * frmMain.memoryDB. The query button builds a WHERE clause from the filter controls, appends the
 * role permission string and fetches rows through WebServicesLayer into dsStatTaxInvoice. It then
 * binds the grid and attaches a custom Amount summary. The view and delete actions act on the
 * active grid row and rerun the query afterwards; the add action opens frmTaxInvoiceMng in mode
 * "N" with isDoFor set. Every handler that catches an exception reports it with the operator ID
 * prefixed and rethrows it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using DormeVan.WinMain;
using DormeVan.Common;

namespace DormeVan.WinFinance
{
	/// <summary>
	/// Summary description for frmTaxInvoiceDetail.
	/// </summary>
	public class frmTaxInvoiceDetail : DormeVan.WinMain.frmBase
	{
        #region WinForm Objects
        private System.Windows.Forms.GroupBox groupBox4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEEndDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEBeginDate;
        /// <summary>
        /// Its DataValue is "All" or "Span". The ValueChanged handler enables the two date editors
        /// only for "Span", and the query adds an IssuedDate range only for "Span".
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTimeManner;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGTaxInvoice;
        #endregion
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The checked item's DataValue is a column name: TaxInvoiceNo, JobIDInfo, InvoiceNoInfo or
        /// Payer. It is inserted unquoted into the LIKE condition, so each DataValue must match a
        /// column of the query's source.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSNumberManner;
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        private System.Windows.Forms.SaveFileDialog SFDExportFile;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExport;
        private Infragistics.Win.Misc.UltraButton UBTaxInvoiceDetail;
        private Infragistics.Win.Misc.UltraButton UBDoFor;
        private LHHComLib.ComboBoxHz2Py UCBranch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// The designer sets CheckedIndex 1 here, so queries default to "Normal" invoices, while
        /// the type filter defaults to "All".
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTaxInvoiceStatus;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTaxInvoiceType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTENumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected Infragistics.Win.Misc.UltraButton UBClose;
        protected Infragistics.Win.Misc.UltraButton UBExport;
        protected Infragistics.Win.Misc.UltraButton UBQuery;
        private Infragistics.Win.Misc.UltraButton UBSet;
        public LHHComLib.ComboBoxHz2Py UCCoagent;

        /// <summary>
        /// Starts as an empty typed dataset and is replaced by each successful query;
        /// LoadUGTaxInvoice reads its "StatTaxInvoice" table.
        /// </summary>
        DataSet dsStatTaxInvoice = new DormeVan.Common.Data.StatTaxInvoiceData();
        private Infragistics.Win.Misc.UltraButton UBDelete;

		public frmTaxInvoiceDetail()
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
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceID", 0);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 2);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount", 3);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobIDInfo", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNoInfo", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceNo", 6);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Payer", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateID", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileContent", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 10);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IssuedDate", 11);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 13);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceStatusID", 14);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceFundStatus", 15);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundSumRMB", 16);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundDate", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceTypeID", 18);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTaxInvoiceDetail));
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UDTEBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UDTEEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UOSTimeManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UTENumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UOSNumberManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UCCoagent = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UCBranch = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UGTaxInvoice = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UBDelete = new Infragistics.Win.Misc.UltraButton();
            this.UBSet = new Infragistics.Win.Misc.UltraButton();
            this.UBQuery = new Infragistics.Win.Misc.UltraButton();
            this.UBExport = new Infragistics.Win.Misc.UltraButton();
            this.UBDoFor = new Infragistics.Win.Misc.UltraButton();
            this.UBTaxInvoiceDetail = new Infragistics.Win.Misc.UltraButton();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.SFDExportFile = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.UOSTaxInvoiceStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UOSTaxInvoiceType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UBClose = new Infragistics.Win.Misc.UltraButton();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTENumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSNumberManner)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGTaxInvoice)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTaxInvoiceStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTaxInvoiceType)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UDTEBeginDate);
            this.groupBox4.Controls.Add(this.UDTEEndDate);
            this.groupBox4.Controls.Add(this.UOSTimeManner);
            this.groupBox4.Controls.Add(this.ultraLabel3);
            this.groupBox4.Controls.Add(this.ultraLabel2);
            this.groupBox4.Location = new System.Drawing.Point(324, 36);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(244, 75);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            // 
            // UDTEBeginDate
            // 
            appearance1.FontData.Name = "Microsoft Sans Serif";
            this.UDTEBeginDate.Appearance = appearance1;
            this.UDTEBeginDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEBeginDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEBeginDate.Enabled = false;
            this.UDTEBeginDate.Location = new System.Drawing.Point(117, 16);
            this.UDTEBeginDate.Name = "UDTEBeginDate";
            this.UDTEBeginDate.Size = new System.Drawing.Size(111, 21);
            this.UDTEBeginDate.TabIndex = 1;
            this.UDTEBeginDate.Tag = "";
            this.UDTEBeginDate.Value = null;
            // 
            // UDTEEndDate
            // 
            appearance2.FontData.Name = "Microsoft Sans Serif";
            this.UDTEEndDate.Appearance = appearance2;
            this.UDTEEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEEndDate.Enabled = false;
            this.UDTEEndDate.Location = new System.Drawing.Point(117, 44);
            this.UDTEEndDate.Name = "UDTEEndDate";
            this.UDTEEndDate.Size = new System.Drawing.Size(111, 21);
            this.UDTEEndDate.TabIndex = 2;
            this.UDTEEndDate.Tag = "";
            this.UDTEEndDate.Value = null;
            // 
            // UOSTimeManner
            // 
            this.UOSTimeManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSTimeManner.CheckedIndex = 0;
            this.UOSTimeManner.ItemAppearance = appearance3;
            valueListItem1.DataValue = "All";
            valueListItem1.DisplayText = "全部时间";
            valueListItem2.DataValue = "Span";
            valueListItem2.DisplayText = "按时间段";
            this.UOSTimeManner.Items.Add(valueListItem1);
            this.UOSTimeManner.Items.Add(valueListItem2);
            this.UOSTimeManner.ItemSpacingHorizontal = 11;
            this.UOSTimeManner.ItemSpacingVertical = 5;
            this.UOSTimeManner.Location = new System.Drawing.Point(8, 20);
            this.UOSTimeManner.Name = "UOSTimeManner";
            this.UOSTimeManner.Size = new System.Drawing.Size(67, 38);
            this.UOSTimeManner.TabIndex = 0;
            this.UOSTimeManner.Text = "全部时间";
            this.UOSTimeManner.ValueChanged += new System.EventHandler(this.UOSTimeManner_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel3.Location = new System.Drawing.Point(80, 44);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel3.TabIndex = 82;
            this.ultraLabel3.Text = "结束：";
            // 
            // ultraLabel2
            // 
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel2.Location = new System.Drawing.Point(80, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(56, 20);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "开始：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UTENumber);
            this.groupBox1.Controls.Add(this.UOSNumberManner);
            this.groupBox1.Controls.Add(this.ultraLabel34);
            this.groupBox1.Location = new System.Drawing.Point(7, 112);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(305, 64);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // UTENumber
            // 
            this.UTENumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTENumber.Location = new System.Drawing.Point(80, 33);
            this.UTENumber.Name = "UTENumber";
            this.UTENumber.Size = new System.Drawing.Size(200, 21);
            this.UTENumber.TabIndex = 1;
            // 
            // UOSNumberManner
            // 
            this.UOSNumberManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSNumberManner.CheckedIndex = 0;
            this.UOSNumberManner.ItemAppearance = appearance6;
            valueListItem3.DataValue = "TaxInvoiceNo";
            valueListItem3.DisplayText = "税票号";
            valueListItem4.DataValue = "JobIDInfo";
            valueListItem4.DisplayText = "作业号";
            valueListItem5.DataValue = "InvoiceNoInfo";
            valueListItem5.DisplayText = "票据号";
            valueListItem6.DataValue = "Payer";
            valueListItem6.DisplayText = "税票抬头";
            this.UOSNumberManner.Items.Add(valueListItem3);
            this.UOSNumberManner.Items.Add(valueListItem4);
            this.UOSNumberManner.Items.Add(valueListItem5);
            this.UOSNumberManner.Items.Add(valueListItem6);
            this.UOSNumberManner.Location = new System.Drawing.Point(39, 16);
            this.UOSNumberManner.Name = "UOSNumberManner";
            this.UOSNumberManner.Size = new System.Drawing.Size(240, 15);
            this.UOSNumberManner.TabIndex = 0;
            this.UOSNumberManner.Text = "税票号";
            // 
            // ultraLabel34
            // 
            appearance7.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel34.Appearance = appearance7;
            this.ultraLabel34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel34.Location = new System.Drawing.Point(4, 33);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel34.TabIndex = 165;
            this.ultraLabel34.Text = "请输入编号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UCCoagent);
            this.groupBox2.Controls.Add(this.ultraLabel5);
            this.groupBox2.Controls.Add(this.UCBranch);
            this.groupBox2.Controls.Add(this.ultraLabel4);
            this.groupBox2.Location = new System.Drawing.Point(324, 112);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(244, 64);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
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
            this.UCCoagent.Location = new System.Drawing.Point(84, 36);
            this.UCCoagent.Name = "UCCoagent";
            this.UCCoagent.Size = new System.Drawing.Size(144, 21);
            this.UCCoagent.TabIndex = 1;
            this.UCCoagent.ValueMember = "CoagentID";
            // 
            // ultraLabel5
            // 
            appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance9;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel5.Location = new System.Drawing.Point(10, 36);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(66, 21);
            this.ultraLabel5.TabIndex = 167;
            this.ultraLabel5.Text = "单位名称：";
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
            this.UCBranch.Location = new System.Drawing.Point(84, 12);
            this.UCBranch.Name = "UCBranch";
            this.UCBranch.Size = new System.Drawing.Size(144, 21);
            this.UCBranch.TabIndex = 0;
            this.UCBranch.ValueMember = "";
            // 
            // ultraLabel4
            // 
            appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance10;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(10, 12);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(66, 21);
            this.ultraLabel4.TabIndex = 84;
            this.ultraLabel4.Text = "分  公  司：";
            // 
            // UGTaxInvoice
            // 
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn19.CellAppearance = appearance11;
            ultraGridColumn19.Header.Caption = "税票标识";
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn20.Header.Caption = "单位名称";
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance12.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn21.CellAppearance = appearance12;
            ultraGridColumn21.Header.Caption = "币种";
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn21.Width = 53;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance13.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn22.CellAppearance = appearance13;
            ultraGridColumn22.Format = "###,###,###.00";
            ultraGridColumn22.Header.Caption = "金额";
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn23.Header.Caption = "相关作业号";
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn24.Header.Caption = "相关票据号";
            ultraGridColumn24.Header.VisiblePosition = 8;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn25.CellAppearance = appearance14;
            ultraGridColumn25.Header.Caption = "税票号";
            ultraGridColumn25.Header.VisiblePosition = 9;
            ultraGridColumn25.Width = 85;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn26.Header.Caption = "税票抬头";
            ultraGridColumn26.Header.VisiblePosition = 10;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn27.Header.VisiblePosition = 11;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn28.Header.VisiblePosition = 12;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn29.CellAppearance = appearance15;
            ultraGridColumn29.Header.Caption = "开票人";
            ultraGridColumn29.Header.VisiblePosition = 14;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn30.CellAppearance = appearance16;
            ultraGridColumn30.Header.Caption = "开票时间";
            ultraGridColumn30.Header.VisiblePosition = 15;
            ultraGridColumn30.Width = 80;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn31.Header.Caption = "备注";
            ultraGridColumn31.Header.VisiblePosition = 17;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance17.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn32.CellAppearance = appearance17;
            ultraGridColumn32.Header.Caption = "分公司";
            ultraGridColumn32.Header.VisiblePosition = 13;
            ultraGridColumn32.Width = 76;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance18.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn33.CellAppearance = appearance18;
            ultraGridColumn33.Header.Caption = "状态";
            ultraGridColumn33.Header.VisiblePosition = 16;
            ultraGridColumn33.Width = 43;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance19.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn34.CellAppearance = appearance19;
            ultraGridColumn34.Header.Caption = "收款情况";
            ultraGridColumn34.Header.VisiblePosition = 4;
            ultraGridColumn34.Width = 78;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance20.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn35.CellAppearance = appearance20;
            ultraGridColumn35.Format = "n";
            ultraGridColumn35.Header.Caption = "已收金额";
            ultraGridColumn35.Header.VisiblePosition = 5;
            ultraGridColumn35.Width = 84;
            ultraGridColumn36.Header.Caption = "收款时间";
            ultraGridColumn36.Header.VisiblePosition = 6;
            ultraGridColumn36.Width = 75;
            ultraGridColumn37.Header.VisiblePosition = 18;
            ultraGridColumn37.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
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
            ultraGridColumn37});
            this.UGTaxInvoice.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UGTaxInvoice.Location = new System.Drawing.Point(7, 180);
            this.UGTaxInvoice.Name = "UGTaxInvoice";
            this.UGTaxInvoice.Size = new System.Drawing.Size(777, 312);
            this.UGTaxInvoice.TabIndex = 5;
            this.UGTaxInvoice.Text = "ultraGrid1";
            this.UGTaxInvoice.Leave += new System.EventHandler(this.UGTaxInvoice_Leave);
            this.UGTaxInvoice.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGTaxInvoice_InitializeLayout);
            this.UGTaxInvoice.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGTaxInvoice_InitializeRow);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UBDelete);
            this.groupBox3.Controls.Add(this.UBSet);
            this.groupBox3.Controls.Add(this.UBQuery);
            this.groupBox3.Controls.Add(this.UBExport);
            this.groupBox3.Controls.Add(this.UBDoFor);
            this.groupBox3.Controls.Add(this.UBTaxInvoiceDetail);
            this.groupBox3.Location = new System.Drawing.Point(580, 36);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(204, 140);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "操作区";
            // 
            // UBDelete
            // 
            appearance21.Image = ((object)(resources.GetObject("appearance21.Image")));
            this.UBDelete.Appearance = appearance21;
            this.UBDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.UBDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBDelete.Location = new System.Drawing.Point(16, 107);
            this.UBDelete.Name = "UBDelete";
            this.UBDelete.Size = new System.Drawing.Size(172, 26);
            this.UBDelete.TabIndex = 5;
            this.UBDelete.Text = "删除代开税票";
            this.UBDelete.Click += new System.EventHandler(this.UBDelete_Click);
            // 
            // UBSet
            // 
            appearance22.Image = ((object)(resources.GetObject("appearance22.Image")));
            appearance22.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance22.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSet.Appearance = appearance22;
            this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSet.Location = new System.Drawing.Point(108, 47);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(80, 26);
            this.UBSet.TabIndex = 3;
            this.UBSet.Text = "设置";
            this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
            // 
            // UBQuery
            // 
            appearance23.Image = ((object)(resources.GetObject("appearance23.Image")));
            appearance23.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBQuery.Appearance = appearance23;
            this.UBQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.UBQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBQuery.Location = new System.Drawing.Point(16, 17);
            this.UBQuery.Name = "UBQuery";
            this.UBQuery.Size = new System.Drawing.Size(80, 26);
            this.UBQuery.TabIndex = 0;
            this.UBQuery.Text = "查询";
            this.UBQuery.Click += new System.EventHandler(this.UBQuery_Click);
            // 
            // UBExport
            // 
            appearance24.Image = ((object)(resources.GetObject("appearance24.Image")));
            appearance24.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBExport.Appearance = appearance24;
            this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBExport.Location = new System.Drawing.Point(108, 17);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(80, 26);
            this.UBExport.TabIndex = 1;
            this.UBExport.Text = "导出";
            this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
            // 
            // UBDoFor
            // 
            appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
            appearance25.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBDoFor.Appearance = appearance25;
            this.UBDoFor.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.UBDoFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBDoFor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBDoFor.Location = new System.Drawing.Point(16, 77);
            this.UBDoFor.Name = "UBDoFor";
            this.UBDoFor.Size = new System.Drawing.Size(172, 26);
            this.UBDoFor.TabIndex = 4;
            this.UBDoFor.Text = "代开税票";
            this.UBDoFor.Click += new System.EventHandler(this.UBDoFor_Click);
            // 
            // UBTaxInvoiceDetail
            // 
            appearance26.Image = ((object)(resources.GetObject("appearance26.Image")));
            appearance26.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance26.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBTaxInvoiceDetail.Appearance = appearance26;
            this.UBTaxInvoiceDetail.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.UBTaxInvoiceDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBTaxInvoiceDetail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBTaxInvoiceDetail.Location = new System.Drawing.Point(16, 47);
            this.UBTaxInvoiceDetail.Name = "UBTaxInvoiceDetail";
            this.UBTaxInvoiceDetail.Size = new System.Drawing.Size(80, 26);
            this.UBTaxInvoiceDetail.TabIndex = 2;
            this.UBTaxInvoiceDetail.Text = "查看";
            this.UBTaxInvoiceDetail.Click += new System.EventHandler(this.UBTaxInvoiceDetail_Click);
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.UOSTaxInvoiceStatus);
            this.groupBox5.Controls.Add(this.UOSTaxInvoiceType);
            this.groupBox5.Location = new System.Drawing.Point(8, 36);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(304, 75);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "查询区";
            // 
            // UOSTaxInvoiceStatus
            // 
            this.UOSTaxInvoiceStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSTaxInvoiceStatus.CheckedIndex = 1;
            this.UOSTaxInvoiceStatus.ItemAppearance = appearance27;
            valueListItem7.DataValue = "All";
            valueListItem7.DisplayText = "全部税票";
            valueListItem8.DataValue = "Normal";
            valueListItem8.DisplayText = "正常税票";
            valueListItem9.DataValue = "Disabled";
            valueListItem9.DisplayText = "作废税票";
            this.UOSTaxInvoiceStatus.Items.Add(valueListItem7);
            this.UOSTaxInvoiceStatus.Items.Add(valueListItem8);
            this.UOSTaxInvoiceStatus.Items.Add(valueListItem9);
            this.UOSTaxInvoiceStatus.ItemSpacingHorizontal = 11;
            this.UOSTaxInvoiceStatus.ItemSpacingVertical = 5;
            this.UOSTaxInvoiceStatus.Location = new System.Drawing.Point(172, 12);
            this.UOSTaxInvoiceStatus.Name = "UOSTaxInvoiceStatus";
            this.UOSTaxInvoiceStatus.Size = new System.Drawing.Size(68, 60);
            this.UOSTaxInvoiceStatus.TabIndex = 5;
            this.UOSTaxInvoiceStatus.Text = "正常税票";
            // 
            // UOSTaxInvoiceType
            // 
            this.UOSTaxInvoiceType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSTaxInvoiceType.CheckedIndex = 0;
            this.UOSTaxInvoiceType.ItemAppearance = appearance28;
            valueListItem10.DataValue = "All";
            valueListItem10.DisplayText = "全部税票";
            valueListItem11.DataValue = "Normal";
            valueListItem11.DisplayText = "业务税票";
            valueListItem12.DataValue = "DoFor";
            valueListItem12.DisplayText = "代开税票";
            this.UOSTaxInvoiceType.Items.Add(valueListItem10);
            this.UOSTaxInvoiceType.Items.Add(valueListItem11);
            this.UOSTaxInvoiceType.Items.Add(valueListItem12);
            this.UOSTaxInvoiceType.ItemSpacingHorizontal = 11;
            this.UOSTaxInvoiceType.ItemSpacingVertical = 5;
            this.UOSTaxInvoiceType.Location = new System.Drawing.Point(44, 12);
            this.UOSTaxInvoiceType.Name = "UOSTaxInvoiceType";
            this.UOSTaxInvoiceType.Size = new System.Drawing.Size(68, 60);
            this.UOSTaxInvoiceType.TabIndex = 4;
            this.UOSTaxInvoiceType.Text = "全部税票";
            // 
            // UBClose
            // 
            this.UBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.Image = ((object)(resources.GetObject("appearance29.Image")));
            appearance29.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance29.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance29.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBClose.Appearance = appearance29;
            this.UBClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.UBClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UBClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBClose.Location = new System.Drawing.Point(708, 6);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(76, 26);
            this.UBClose.TabIndex = 6;
            this.UBClose.Text = "关闭";
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.SetAutoResize(this, true);
            // 
            // frmTaxInvoiceDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 498);
            this.Controls.Add(this.UBClose);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.UGTaxInvoice);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Name = "frmTaxInvoiceDetail";
            this.Text = "税票清单";
            this.Load += new System.EventHandler(this.frmTaxInvoiceDetail_Load);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTENumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSNumberManner)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGTaxInvoice)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSTaxInvoiceStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSTaxInvoiceType)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Event Handler

		/// <summary>
		/// isLoading stays raised while InitControl binds the controls and SetDefaultValue runs,
		/// and is cleared once both return.
		/// </summary>
		private void frmTaxInvoiceDetail_Load(object sender, System.EventArgs e)
		{
            isLoading = true;
            InitControl();
            SetDefaultValue();
            isLoading = false;
		}

        /// <summary>
        /// Binds the two filter combos first, then builds the grid's value lists. The grid's
        /// InitializeLayout handler looks those lists up by name when data is first bound, so they
        /// must exist before any query runs.
        /// </summary>
        private void InitControl()
        {
            try
            {
                Helper.BindUCCoagent(UCCoagent);
                Helper.BindUCBranch(UCBranch);
                InitUGTaxInvoice();
            }
            catch (Exception err)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + err.ToString());
                throw err;
            }
        }
        private void InitUGTaxInvoice()
        {
            try
            {

                // Sets the grid caption and the group-by prompt text through the shared helper
                // before the value lists are added to its layout.
                Helper.InitUltraGrid(UGTaxInvoice, "税票列表", "将列标题拖动到该处以对该列进行分组！");
                ValueListsCollection valueLists = UGTaxInvoice.DisplayLayout.ValueLists;
                // Each list maps an ID string to a short display name. The names "Coagent",
                // "Branch", "MoneyType" and "TaxInvoiceStatus" must match the names used in
                // UGTaxInvoice_InitializeLayout.
                ValueList vlCoagent = valueLists.Add("Coagent");
                foreach (DataRow row in frmMain.memoryDB.Tables["Coagent"].Rows)
                    vlCoagent.ValueListItems.Add(row["CoagentID"].ToString(), row["CoagentShort"].ToString());


                ValueList vlBranch = valueLists.Add("Branch");
                foreach (DataRow row in frmMain.memoryDB.Tables["Branch"].Rows)
                    vlBranch.ValueListItems.Add(row["BranchID"].ToString(), row["BranchShort"].ToString());


                ValueList vlMoneyType = valueLists.Add("MoneyType");
                foreach (DataRow row in frmMain.memoryDB.Tables["MoneyType"].Rows)
                    vlMoneyType.ValueListItems.Add(row["MoneyTypeID"].ToString(), row["MoneyTypeDefCN"].ToString());

                ValueList vlTaxInvoiceStatus = valueLists.Add("TaxInvoiceStatus");
                foreach (DataRow row in frmMain.memoryDB.Tables["TaxInvoiceStatus"].Rows)
                    vlTaxInvoiceStatus.ValueListItems.Add(row["ID"].ToString(), row["DefCN"].ToString());
            }
            catch (Exception err)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + err.ToString());
                throw err;
            }
        }
        private void SetDefaultValue()
        {
        }
		private void UBSave_Click(object sender, System.EventArgs e)
		{
			
		}

		private void UBClose_Click(object sender, System.EventArgs e)
		{
            this.Close();
		}

        /// <summary>
        /// Builds a condition for each filter, using "1=1" when the filter is unset, so that the
        /// six parts joined with AND always form valid SQL. For example, coagent 12, number "A01"
        /// under TaxInvoiceNo, all times, all types, status Normal and no branch give WHERE
        /// (CoagentID = '12') AND (TaxInvoiceNo LIKE '%A01%') AND (1=1) AND (1=1) AND
        /// (TaxInvoiceStatusID = 'Normal') AND (1=1).
        /// </summary>
        private void UBQuery_Click(object sender, EventArgs e)
        {
            try
            {
                string strCondition = string.Empty;
                string strCoagentID = string.Empty;
                string strNumberManner = string.Empty;
                string strTimeManner = string.Empty;
                string strTaxInvoiceTypeID = string.Empty;
                string strTaxInvoiceStatusID = string.Empty;
                string strBranchID = string.Empty;
        
                // Both null and DBNull mean no coagent is chosen. Otherwise single quotes in the
                // value are doubled before it is placed inside the quoted literal.
                if(this.UCCoagent.Value == System.DBNull.Value || this.UCCoagent.Value == null )
                    strCoagentID = "1=1";
                else 
                    strCoagentID = string.Format("{0} = '{1}'","CoagentID",Convert.ToString(this.UCCoagent.Value).Replace("'", "''"));
                string strNumberCol = Convert.ToString(this.UOSNumberManner.Value);
                // An empty text box drops the number filter. Any other text is matched as a
                // substring, with single quotes doubled.
                if (this.UTENumber.Text == string.Empty)
                    strNumberManner ="1=1";
                else
                    strNumberManner =string.Format("{0} LIKE '%{1}%'",strNumberCol,this.UTENumber.Text.Replace("'", "''"));

                string timeMannerOption = Convert.ToString(this.UOSTimeManner.Value);
                if (timeMannerOption == "All")
                    strTimeManner = "1=1";
                else
                {
                    // Returns without querying when either Helper.IsEmpty call reports true, so
                    // the grid keeps its previous rows.
                    if (Helper.IsEmpty(this.UDTEBeginDate,"请选择开始时间") || Helper.IsEmpty(UDTEEndDate,"请选择结束时间"))
                        return;
                    DateTime dtBeginDate = Convert.ToDateTime(this.UDTEBeginDate.Value);
                    DateTime dtEndDate = Convert.ToDateTime(this.UDTEEndDate.Value);

                    // The begin date is widened to midnight and the end date to 23:59:59, so
                    // invoices issued at any time on the end day are included.
                    strTimeManner = string.Format("{0} BETWEEN '{1:yyyy-MM-dd 00:00:00}' AND '{2:yyyy-MM-dd 23:59:59}'", "IssuedDate",
                        dtBeginDate, dtEndDate);
                }

                if (GHelper.GetDBString(UOSTaxInvoiceType.Value) == "All")
                    strTaxInvoiceTypeID = "1=1";
                else
                    strTaxInvoiceTypeID = string.Format("{0} = '{1}'", "TaxInvoiceTypeID", GHelper.GetDBString(UOSTaxInvoiceType.Value));

                if (GHelper.GetDBString(UOSTaxInvoiceStatus.Value) == "All")
                    strTaxInvoiceStatusID = "1=1";
                else
                    strTaxInvoiceStatusID = string.Format("{0} = '{1}'", "TaxInvoiceStatusID", GHelper.GetDBString(UOSTaxInvoiceStatus.Value));

                // Branch is tested through SelectedRow rather than Value, so text typed into the
                // combo without picking a row applies no branch filter.
                if(this.UCBranch.SelectedRow == null)
                    strBranchID = "1=1";
                else 
                    strBranchID = string.Format("{0} = '{1}'", "BranchID", GHelper.GetDBString(UCBranch.Value));

                strCondition = string.Format("WHERE ({0}) AND ({1}) AND ({2}) AND ({3}) AND ({4}) AND ({5})", strCoagentID, strNumberManner, strTimeManner, 
                    strTaxInvoiceTypeID, strTaxInvoiceStatusID, strBranchID);

                // The permission fragment is looked up by this form's Name. If it is empty, the
                // user gets a message and no fetch happens.
                string securityStr = Helper.GetSecuString(this.Name);
                if (securityStr == "")
                {
                    Helper.MsgInformation("没有配置查询权限，请在角色管理中检查是否配置了帐单管理的查询权限！");
                    return;
                }
                // The permission fragment is wrapped in parentheses so any OR inside it cannot
                // escape the preceding AND chain.
                strCondition = strCondition + " AND (" + securityStr + ")";
                dsStatTaxInvoice = WebServicesLayer.GetStatTaxInvoice(strCondition);
                LoadUGTaxInvoice();
            }
            catch (Exception err)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + err.ToString());
                throw err;
            }
        }

        /// <summary>
        /// Binds the grid to the table's DefaultView and then adds the Amount summary. Binding
        /// fires InitializeLayout and InitializeRow, which apply the value lists and the gray
        /// colouring.
        /// </summary>
        private void LoadUGTaxInvoice()
        {
            try
            {
                UGTaxInvoice.DataSource = dsStatTaxInvoice.Tables["StatTaxInvoice"].DefaultView;  
                UGTaxInvoice.DataBind();

                //自定义合计，计算时去掉作废票的金额
                System.Collections.Hashtable htbKeyValues = new Hashtable();
                // The key is a column name and the value is the status to exclude; these are
                // passed with MoneyTypeID to CustomSummarySumWithFilter.
                htbKeyValues.Add("TaxInvoiceStatusID", "Disabled");
               
                Hashtable htbMoneyTypeVid = new Hashtable();
                CustomSummarySumWithFilter css;
                css = new CustomSummarySumWithFilter(htbMoneyTypeVid, htbKeyValues, "MoneyTypeID");

                foreach (UltraGridBand band in this.UGTaxInvoice.DisplayLayout.Bands)
                {
                    // The summary goes only on a band that has a TaxInvoiceID column and no
                    // summaries yet, so repeated queries on the same layout do not stack duplicate
                    // totals.
                    if (band.Summaries.Count == 0 && band.Columns.Exists("TaxInvoiceID"))
                    {
                        band.Summaries.Add(SummaryType.Custom, css, band.Columns["Amount"], SummaryPosition.UseSummaryPositionColumn, null);
                        // Index 0 is the summary added just above, because the band had none
                        // before.
                        band.Summaries[0].DisplayFormat = "开票金额合计:{0:N}";
                    }
                }
            }
            catch (Exception err)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + err.ToString());
                throw err;
            }
        }

        /// <summary>
        /// The date editors start disabled in the designer, matching the initial "All" choice. This
        /// handler keeps them in step whenever the option changes.
        /// </summary>
        private void UOSTimeManner_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                string timeMannerOption = Convert.ToString(this.UOSTimeManner.Value);
                if (timeMannerOption == "All")
                {
                    this.UDTEBeginDate.Enabled = false;
                    this.UDTEEndDate.Enabled = false;
                }
                else
                {
                    this.UDTEBeginDate.Enabled = true;
                    this.UDTEEndDate.Enabled = true;
                }
            }
            catch (Exception err)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + err.ToString());
                throw err;
            }
        }

        private void UGTaxInvoice_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Restores the saved column layout first, then attaches the four value lists so that
            // ID columns show names instead of codes.
            Helper.DoUGLayoutLoad(UGTaxInvoice);
            e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["MoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
            e.Layout.Bands[0].Columns["BranchID"].ValueList = e.Layout.ValueLists["Branch"];
            e.Layout.Bands[0].Columns["TaxInvoiceStatusID"].ValueList = e.Layout.ValueLists["TaxInvoiceStatus"];
        }

        private void UBExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The file name suggested in the dialog defaults to the grid's Text. Export writes
                // the grid as currently shown, including the applied value lists.
                SFDExportFile.Filter = "Excel文档(*.xls)|*.xls|所有文件(*.*)|*.*";
                SFDExportFile.FileName = this.UGTaxInvoice.Text;
                if (DialogResult.OK == SFDExportFile.ShowDialog(this))
                {
                    this.ultraGridExcelExport.Export(this.UGTaxInvoice, SFDExportFile.FileName);
                    Helper.MsgInformation("导出成功！");
                }
            }
            catch (Exception err)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + err.ToString());
                throw err;
            }
        }

        private void UBTaxInvoiceDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a real data row has cells to read. Group-by rows are rejected here, as are
                // clicks with no active row.
                if (this.UGTaxInvoice.ActiveRow != null && !(this.UGTaxInvoice.ActiveRow is UltraGridGroupByRow))
                {
                    Cursor pCursor = Cursor.Current;
                    try
                    {
                        // The previous cursor is saved and restored in finally, so it comes back
                        // even if the detail form throws.
                        Cursor.Current = Cursors.WaitCursor;
                        frmTaxInvoiceMng pfrmTaxInvoiceMng = new frmTaxInvoiceMng();
                        // Mode "M" with the row's TaxInvoiceID opens the existing invoice in
                        // frmTaxInvoiceMng.
                        pfrmTaxInvoiceMng.mode = "M";
                        pfrmTaxInvoiceMng.id = this.UGTaxInvoice.ActiveRow.Cells["TaxInvoiceID"].Value.ToString();
                        pfrmTaxInvoiceMng.ShowDialog();
                        pfrmTaxInvoiceMng.Dispose();
                        // Reruns the query with null arguments once the modal form closes, so
                        // edits show up. UBQuery_Click ignores its sender and args.
                        UBQuery_Click(null, null);
                    }
                    finally
                    {
                        Cursor.Current = pCursor;
                    }
                }
                else
                    Helper.MsgInformation("请先选择税票！");
            }
            catch (Exception err)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + err.ToString());
                throw err;
            }
        }

        private void UBSet_Click(object sender, EventArgs e)
        {
            try
            {
                Hashtable htt = new Hashtable();
                // Hands the shared settings helper a label-to-colour map. DarkGray here matches
                // the background set in UGTaxInvoice_InitializeRow.
                htt.Add("作废的发票", Color.DarkGray);
                Helper.DoUGSet(UGTaxInvoice, htt);
            }
            catch (Exception err)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + err.ToString());
                throw err;
            }
        }

        private void UGTaxInvoice_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            try
            {
                // Convert.ToString turns null or DBNull into an empty string, which leaves the row
                // uncoloured. Only "Disabled" rows turn gray.
                string strStatus = Convert.ToString(e.Row.Cells["TaxInvoiceStatusID"].Value);
                if (strStatus == "Disabled")
                    e.Row.Appearance.BackColor = Color.DarkGray;
            }
            catch (Exception err)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + err.ToString());
                throw err;
            }
        }

        private void UBDoFor_Click(object sender, EventArgs e)
        {
            try
            {
                frmTaxInvoiceMng pfrmTaxInvoiceMng = new frmTaxInvoiceMng();
                // Mode "N" with isDoFor set opens frmTaxInvoiceMng to issue a new invoice of the
                // DoFor kind, with no id assigned.
                pfrmTaxInvoiceMng.mode = "N";
                pfrmTaxInvoiceMng.isDoFor = true;
                pfrmTaxInvoiceMng.ShowDialog();
                pfrmTaxInvoiceMng.Dispose();
            }
            catch (Exception err)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + err.ToString());
                throw err;
            }
        }

        private void UGTaxInvoice_Leave(object sender, EventArgs e)
        {
            // Saves the column layout each time focus leaves the grid. DoUGLayoutLoad restores it
            // in InitializeLayout.
            Helper.DoUGLayoutSave(UGTaxInvoice);
        }

        /// <summary>
        /// Acts only on the active data row and only if its TaxInvoiceTypeID is "DoFor"; other
        /// types get a refusal message. The record is passed to WebServicesLayer.DisableTaxInvoice
        /// rather than removed locally.
        /// </summary>
        private void UBDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.UGTaxInvoice.ActiveRow != null && !(this.UGTaxInvoice.ActiveRow is UltraGridGroupByRow))
                {
                    if (GHelper.GetDBString(this.UGTaxInvoice.ActiveRow.Cells["TaxInvoiceTypeID"].Value) == "DoFor")
                    {
                        string strTaxInvoiceID = GHelper.GetDBString(this.UGTaxInvoice.ActiveRow.Cells["TaxInvoiceID"].Value);
                        // The success message and the re-query run only when the call returns
                        // true. A false result shows nothing and leaves the grid unchanged.
                        if (WebServicesLayer.DisableTaxInvoice(strTaxInvoiceID))
                        {
                            Helper.MsgInformation("删除成功!");
                            UBQuery_Click(null, null);
                        }
                    }
                    else
                    {
                        Helper.MsgInformation("选择的税票不是代开税票,不能删除!");
                    }
                }
                else
                {
                    Helper.MsgInformation("请选择要删除的代开税票!");
                }
            }
            catch (Exception err)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + err.ToString());
                throw err;
            }
        }
        #endregion
    }
}
