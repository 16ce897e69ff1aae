/*
 * Builds a Windows Forms screen for a payment application list, with a status filter, a
 * whole-time-or-date-range selector, four action buttons and a read-only grid of fund records.
 * InitializeComponent creates and lays out every control and wires the Load and Set click
 * handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DormeVan.WinMain;

namespace DormeVan.WinFinance
{
	/// <summary>
	/// frmPayApplyDetail 的摘要说明。
	/// </summary>
	public class frmPayApplyDetail : frmBaseMng
	{
		private System.Windows.Forms.GroupBox groupBox5;
		/// <summary>
		/// Holds the status filter rather than a direction: all, void, pending approval and
		/// approved, with the first item checked at start.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSBalanceDirection;
		private System.Windows.Forms.GroupBox groupBox8;
		/// <summary>
		/// Both date editors start disabled with a null value.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEEndDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEBeginDate;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTimeManner;
		private System.Windows.Forms.GroupBox groupBox9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.Misc.UltraButton UBSet;
		protected Infragistics.Win.Misc.UltraButton UBQuery;
		protected Infragistics.Win.Misc.UltraButton UBExport;
		protected Infragistics.Win.Misc.UltraButton UBFundDetail;
		/// <summary>
		/// Every one of its twenty columns is set to NoEdit, and a cell click selects the whole
		/// row.
		/// </summary>
		protected Infragistics.Win.UltraWinGrid.UltraGrid UGFund;
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
		private System.Windows.Forms.SaveFileDialog SFDExportFile;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
		private System.ComponentModel.IContainer components;

		public frmPayApplyDetail()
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
			// Runs whether or not disposing is true, so the base form always releases its own
			// resources.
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
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPayApplyDetail));
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 0);
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 1);
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 2);
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 3);
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 4);
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 5);
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundStatusID", 6);
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 10);
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 11);
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundDate", 12);
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExport", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExportID", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 15);
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNo", 16);
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundTypeID", 17);
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FactAmount", 18);
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankCommision", 19);
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.UOSBalanceDirection = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.UDTEEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UDTEBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UOSTimeManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.UBSet = new Infragistics.Win.Misc.UltraButton();
			this.UBQuery = new Infragistics.Win.Misc.UltraButton();
			this.UBExport = new Infragistics.Win.Misc.UltraButton();
			this.UBFundDetail = new Infragistics.Win.Misc.UltraButton();
			this.UGFund = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
			this.SFDExportFile = new System.Windows.Forms.SaveFileDialog();
			this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UOSBalanceDirection)).BeginInit();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UGFund)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(638, 8);
			this.UBSave.Name = "UBSave";
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(718, 8);
			this.UBClose.Name = "UBClose";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.UOSBalanceDirection);
			this.groupBox5.Location = new System.Drawing.Point(8, 40);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(204, 84);
			this.groupBox5.TabIndex = 74;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询区";
			// 
			// UOSBalanceDirection
			// 
			this.UOSBalanceDirection.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSBalanceDirection.CheckedIndex = 0;
			this.UOSBalanceDirection.ItemAppearance = appearance29;
			valueListItem1.DataValue = "All";
			valueListItem1.DisplayText = "全部";
			valueListItem2.DataValue = "ValueListItem3";
			valueListItem2.DisplayText = "作废";
			valueListItem3.DataValue = "Income";
			valueListItem3.DisplayText = "待批";
			valueListItem4.DataValue = "Payout";
			valueListItem4.DisplayText = "批准";
			this.UOSBalanceDirection.Items.Add(valueListItem1);
			this.UOSBalanceDirection.Items.Add(valueListItem2);
			this.UOSBalanceDirection.Items.Add(valueListItem3);
			this.UOSBalanceDirection.Items.Add(valueListItem4);
			this.UOSBalanceDirection.ItemSpacingHorizontal = 11;
			this.UOSBalanceDirection.ItemSpacingVertical = 5;
			this.UOSBalanceDirection.Location = new System.Drawing.Point(32, 24);
			this.UOSBalanceDirection.Name = "UOSBalanceDirection";
			this.UOSBalanceDirection.Size = new System.Drawing.Size(132, 44);
			this.UOSBalanceDirection.TabIndex = 0;
			this.UOSBalanceDirection.Text = "全部";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.UDTEEndDate);
			this.groupBox8.Controls.Add(this.UDTEBeginDate);
			this.groupBox8.Controls.Add(this.UOSTimeManner);
			this.groupBox8.Controls.Add(this.groupBox9);
			this.groupBox8.Controls.Add(this.ultraLabel8);
			this.groupBox8.Controls.Add(this.ultraLabel9);
			this.groupBox8.Location = new System.Drawing.Point(216, 40);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(364, 84);
			this.groupBox8.TabIndex = 75;
			this.groupBox8.TabStop = false;
			// 
			// UDTEEndDate
			// 
			appearance30.FontData.Name = "Microsoft Sans Serif";
			this.UDTEEndDate.Appearance = appearance30;
			this.UDTEEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UDTEEndDate.Enabled = false;
			this.UDTEEndDate.Location = new System.Drawing.Point(220, 52);
			this.UDTEEndDate.Name = "UDTEEndDate";
			this.UDTEEndDate.Size = new System.Drawing.Size(120, 23);
			this.UDTEEndDate.TabIndex = 3;
			this.UDTEEndDate.Tag = "";
			this.UDTEEndDate.Value = null;
			// 
			// UDTEBeginDate
			// 
			appearance31.FontData.Name = "Microsoft Sans Serif";
			this.UDTEBeginDate.Appearance = appearance31;
			this.UDTEBeginDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTEBeginDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UDTEBeginDate.Enabled = false;
			this.UDTEBeginDate.Location = new System.Drawing.Point(52, 52);
			this.UDTEBeginDate.Name = "UDTEBeginDate";
			this.UDTEBeginDate.Size = new System.Drawing.Size(120, 23);
			this.UDTEBeginDate.TabIndex = 2;
			this.UDTEBeginDate.Tag = "";
			this.UDTEBeginDate.Value = null;
			// 
			// UOSTimeManner
			// 
			this.UOSTimeManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSTimeManner.CheckedIndex = 0;
			this.UOSTimeManner.ItemAppearance = appearance34;
			valueListItem5.DataValue = "All";
			valueListItem5.DisplayText = "全部时间";
			valueListItem6.DataValue = "Span";
			valueListItem6.DisplayText = "按时间段";
			this.UOSTimeManner.Items.Add(valueListItem5);
			this.UOSTimeManner.Items.Add(valueListItem6);
			this.UOSTimeManner.ItemSpacingHorizontal = 11;
			this.UOSTimeManner.ItemSpacingVertical = 5;
			this.UOSTimeManner.Location = new System.Drawing.Point(96, 16);
			this.UOSTimeManner.Name = "UOSTimeManner";
			this.UOSTimeManner.Size = new System.Drawing.Size(172, 24);
			this.UOSTimeManner.TabIndex = 1;
			this.UOSTimeManner.Text = "全部时间";
			// 
			// groupBox9
			// 
			this.groupBox9.Location = new System.Drawing.Point(44, 0);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(276, 44);
			this.groupBox9.TabIndex = 0;
			this.groupBox9.TabStop = false;
			// 
			// ultraLabel8
			// 
			appearance35.TextVAlignAsString = "Middle";
			this.ultraLabel8.Appearance = appearance35;
			this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel8.Location = new System.Drawing.Point(16, 52);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(67, 21);
			this.ultraLabel8.TabIndex = 4;
			this.ultraLabel8.Text = "开始：";
			// 
			// ultraLabel9
			// 
			appearance36.TextVAlignAsString = "Middle";
			this.ultraLabel9.Appearance = appearance36;
			this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel9.Location = new System.Drawing.Point(184, 52);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(67, 21);
			this.ultraLabel9.TabIndex = 82;
			this.ultraLabel9.Text = "结束：";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.UBSet);
			this.groupBox2.Controls.Add(this.UBQuery);
			this.groupBox2.Controls.Add(this.UBExport);
			this.groupBox2.Controls.Add(this.UBFundDetail);
			this.groupBox2.Location = new System.Drawing.Point(596, 40);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(188, 84);
			this.groupBox2.TabIndex = 76;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "操作区";
			// 
			// UBSet
			// 
			this.UBSet.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			appearance37.Image = ((object)(resources.GetObject("appearance7.Image")));
			appearance37.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			appearance37.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance37.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBSet.Appearance = appearance37;
			this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UBSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBSet.Location = new System.Drawing.Point(104, 52);
			this.UBSet.Name = "UBSet";
			this.UBSet.Size = new System.Drawing.Size(68, 26);
			this.UBSet.TabIndex = 3;
			this.UBSet.Text = "设置";
			this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
			// 
			// UBQuery
			// 
			this.UBQuery.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			appearance38.Image = ((object)(resources.GetObject("appearance8.Image")));
			appearance38.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			appearance38.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance38.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBQuery.Appearance = appearance38;
			this.UBQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.UBQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.UBQuery.Location = new System.Drawing.Point(16, 20);
			this.UBQuery.Name = "UBQuery";
			this.UBQuery.Size = new System.Drawing.Size(69, 26);
			this.UBQuery.TabIndex = 0;
			this.UBQuery.Text = "查询";
			// 
			// UBExport
			// 
			this.UBExport.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			appearance39.Image = ((object)(resources.GetObject("appearance9.Image")));
			appearance39.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			appearance39.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance39.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBExport.Appearance = appearance39;
			this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UBExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBExport.Location = new System.Drawing.Point(104, 20);
			this.UBExport.Name = "UBExport";
			this.UBExport.Size = new System.Drawing.Size(69, 26);
			this.UBExport.TabIndex = 1;
			this.UBExport.Text = "导出";
			// 
			// UBFundDetail
			// 
			this.UBFundDetail.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			appearance40.Image = ((object)(resources.GetObject("appearance10.Image")));
			appearance40.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			appearance40.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance40.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBFundDetail.Appearance = appearance40;
			this.UBFundDetail.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.UBFundDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UBFundDetail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBFundDetail.Location = new System.Drawing.Point(16, 52);
			this.UBFundDetail.Name = "UBFundDetail";
			this.UBFundDetail.Size = new System.Drawing.Size(69, 26);
			this.UBFundDetail.TabIndex = 2;
			this.UBFundDetail.Text = "查看";
			// 
			// UGFund
			// 
			this.UGFund.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.UGFund.Cursor = System.Windows.Forms.Cursors.Default;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance42.TextHAlignAsString = "Center";
			ultraGridColumn2.CellAppearance = appearance42;
			ultraGridColumn2.Header.Caption = "收付号";
			ultraGridColumn2.Header.VisiblePosition = 0;
			ultraGridColumn2.Width = 67;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance43.TextHAlignAsString = "Center";
			ultraGridColumn3.CellAppearance = appearance43;
			ultraGridColumn3.Header.Caption = "收支";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 46;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance44.TextHAlignAsString = "Center";
			ultraGridColumn4.CellAppearance = appearance44;
			ultraGridColumn4.Header.Caption = "收付币种";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 69;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance45.TextHAlignAsString = "Right";
			ultraGridColumn5.CellAppearance = appearance45;
			ultraGridColumn5.Format = "N";
			ultraGridColumn5.Header.Caption = "收付金额";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Width = 82;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance46.TextHAlignAsString = "Center";
			ultraGridColumn6.CellAppearance = appearance46;
			ultraGridColumn6.Header.Caption = "录入者";
			ultraGridColumn6.Header.VisiblePosition = 13;
			ultraGridColumn6.Width = 68;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance47.TextHAlignAsString = "Center";
			ultraGridColumn7.CellAppearance = appearance47;
			ultraGridColumn7.Header.Caption = "录入时间";
			ultraGridColumn7.Header.VisiblePosition = 14;
			ultraGridColumn7.Width = 96;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance48.TextHAlignAsString = "Center";
			ultraGridColumn8.CellAppearance = appearance48;
			ultraGridColumn8.Header.Caption = "状态";
			ultraGridColumn8.Header.VisiblePosition = 15;
			ultraGridColumn8.Width = 50;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.Header.Caption = "备注";
			ultraGridColumn9.Header.VisiblePosition = 16;
			ultraGridColumn9.Width = 58;
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn10.Header.Caption = "收付单位";
			ultraGridColumn10.Header.VisiblePosition = 1;
			ultraGridColumn10.Width = 89;
			ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn11.Header.VisiblePosition = 17;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance49.TextHAlignAsString = "Center";
			ultraGridColumn12.CellAppearance = appearance49;
			ultraGridColumn12.Header.Caption = "分公司";
			ultraGridColumn12.Header.VisiblePosition = 9;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance50.TextHAlignAsString = "Center";
			ultraGridColumn13.CellAppearance = appearance50;
			ultraGridColumn13.Header.Caption = "银行帐户";
			ultraGridColumn13.Header.VisiblePosition = 10;
			ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance51.TextHAlignAsString = "Center";
			ultraGridColumn14.CellAppearance = appearance51;
			ultraGridColumn14.Header.Caption = "收付时间";
			ultraGridColumn14.Header.VisiblePosition = 7;
			ultraGridColumn14.Width = 78;
			ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn15.Header.VisiblePosition = 18;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn16.Header.VisiblePosition = 19;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance52.TextHAlignAsString = "Center";
			ultraGridColumn17.CellAppearance = appearance52;
			ultraGridColumn17.Header.Caption = "分公司";
			ultraGridColumn17.Header.VisiblePosition = 12;
			ultraGridColumn17.Width = 83;
			ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance53.TextHAlignAsString = "Center";
			ultraGridColumn18.CellAppearance = appearance53;
			ultraGridColumn18.Header.Caption = "支票号";
			ultraGridColumn18.Header.VisiblePosition = 11;
			ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance54.TextHAlignAsString = "Center";
			ultraGridColumn19.CellAppearance = appearance54;
			ultraGridColumn19.Header.Caption = "收付方式";
			ultraGridColumn19.Header.VisiblePosition = 8;
			ultraGridColumn19.Width = 75;
			ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance55.TextHAlignAsString = "Right";
			ultraGridColumn20.CellAppearance = appearance55;
			ultraGridColumn20.Format = "N";
			ultraGridColumn20.Header.Caption = "银行金额";
			ultraGridColumn20.Header.VisiblePosition = 5;
			ultraGridColumn20.Width = 70;
			ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance56.TextHAlignAsString = "Right";
			ultraGridColumn21.CellAppearance = appearance56;
			ultraGridColumn21.Format = "N";
			ultraGridColumn21.Header.Caption = "手续费";
			ultraGridColumn21.Header.VisiblePosition = 6;
			ultraGridColumn21.Width = 58;
			ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn21});
			this.UGFund.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UGFund.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
			this.UGFund.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
			this.UGFund.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.UGFund.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.UGFund.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
			this.UGFund.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			appearance41.BackColor = System.Drawing.Color.LightYellow;
			appearance41.ForeColor = System.Drawing.Color.Blue;
			this.UGFund.DisplayLayout.Override.FixedCellAppearance = appearance41;
			this.UGFund.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
			appearance57.BackColor = System.Drawing.Color.LightYellow;
			appearance57.ForeColor = System.Drawing.Color.Blue;
			this.UGFund.DisplayLayout.Override.FixedHeaderAppearance = appearance57;
			this.UGFund.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance58.BackColor = System.Drawing.Color.LightCyan;
			this.UGFund.DisplayLayout.Override.RowAlternateAppearance = appearance58;
			this.UGFund.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance59.TextHAlignAsString = "Right";
			this.UGFund.DisplayLayout.Override.SummaryValueAppearance = appearance59;
			this.UGFund.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.UGFund.DisplayLayout.UseFixedHeaders = true;
			this.UGFund.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.UGFund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UGFund.Location = new System.Drawing.Point(8, 132);
			this.UGFund.Name = "UGFund";
			this.UGFund.Size = new System.Drawing.Size(776, 360);
			this.UGFund.TabIndex = 77;
			this.UGFund.Text = "ultraGrid1";
			// 
			// c1SizerLight1
			// 
			this.c1SizerLight1.ResizeFonts = false;
			this.c1SizerLight1.SetAutoResize(this, true);
			// 
			// frmPayApplyDetail
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(792, 498);
			this.Controls.Add(this.UGFund);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox8);
			this.Name = "frmPayApplyDetail";
			this.Text = "付款申请列表";
			this.Load += new System.EventHandler(this.frmPayApplyDetail_Load);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.Controls.SetChildIndex(this.groupBox8, 0);
			this.Controls.SetChildIndex(this.groupBox5, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.UGFund, 0);
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UOSBalanceDirection)).EndInit();
			this.groupBox8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UGFund)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		

		#region 自定义事件
		private void frmPayApplyDetail_Load(object sender, System.EventArgs e)
		{
		
		}
		#endregion

		private void UBSet_Click(object sender, System.EventArgs e)
		{
		
		}

	
	}
}
