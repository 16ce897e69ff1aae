/*
 * Shows the account rows for a caller-supplied set of IDs in an editable-layout grid, with Excel
 * export and per-operator layout memory. On Load, InitControl fills the grid's value lists from
 * the shared frmMain.memoryDB tables, then SetDefaultValue fetches rows for dsID through
 * WebServicesLayer and binds them. Binding raises InitializeLayout, which restores a saved layout
 * file and attaches the value lists to ID columns. Leaving the grid writes the layout back to an
 * operator-specific file. Each handler reports failures with the operator ID and rethrows.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;


namespace DormeVan.WinFinance
{
	/// <summary>
	/// Inherits UBSave, UBClose and isLoading from frmBaseMng; this form hides UBSave and only
	/// reads data.
	/// </summary>
	public class frmAccountGroupMng : DormeVan.WinMain.frmBaseMng
	{
		protected Infragistics.Win.Misc.UltraButton UBExport;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGVAccount;
		private System.Windows.Forms.SaveFileDialog SFDExportFile;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExport;
		/// <summary>
		/// Starts as an empty typed dataset and is replaced in SetDefaultValue; UBExport_Click
		/// checks its "VAccount" table for rows.
		/// </summary>
		private System.Data.DataSet dsVAccount = new DormeVan.Common.Data.VAccountData();
		/// <summary>
		/// Passed as-is to GetVAccountByDSID during Load, so the caller needs to assign it before
		/// the form is shown.
		/// </summary>
		public System.Data.DataSet dsID ;

		private Infragistics.Win.Misc.UltraButton UBSet;
		private System.ComponentModel.Container components = null;

		public frmAccountGroupMng()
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
			// Designer components are released only on an explicit dispose; the base class
			// disposes its own parts in both cases.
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAccountGroupMng));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 2);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 3);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountMoneyTypeID", 4);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmount", 5);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 6);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 7);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 8);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceTypeID", 9);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNo", 10);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceAmount", 11);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountGroupID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountStatusID", 13);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 14);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 15);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MasterBLNo", 18);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerInfo", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETD", 20);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POL", 21);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POD", 22);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDestination", 23);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SO", 24);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETA", 25);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VesselName", 26);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShippingLine", 27);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerVolume", 28);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossProfit", 29);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettleFlagDate", 30);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 31);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesID", 32);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceNo", 33);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceAccountID", 34);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesCommisionStatusID", 35);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExport", 36);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExportID", 37);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 38);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobStatusID", 39);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTaxInvoice", 40);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HouseBLNo", 41);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 42);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceID", 43);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundDate", 44);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 45);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNo", 46);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OtherNo", 47);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReferenceNo", 48);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDispart", 49);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayApply", 50);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountPayApplyID", 51);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusiTypeID", 52);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountDesc", 53);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAccountApply", 54);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountApplyOp", 55);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayAuthorized", 56);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuthorizeOp", 57);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayAuthorizedDate", 58);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            this.UBExport = new Infragistics.Win.Misc.UltraButton();
            this.UGVAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SFDExportFile = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.UBSet = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(256, 8);
            this.UBSave.Name = "UBSave";
            this.UBSave.Size = new System.Drawing.Size(58, 24);
            this.UBSave.Visible = false;
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(724, 12);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(58, 24);
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // UBExport
            // 
            this.UBExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBExport.Appearance = appearance1;
            this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Toolbar;
            this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBExport.Location = new System.Drawing.Point(656, 12);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(58, 24);
            this.UBExport.TabIndex = 206;
            this.UBExport.Text = "导出";
            this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
            // 
            // UGVAccount
            // 
            this.UGVAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn1.CellAppearance = appearance2;
            ultraGridColumn1.Header.Caption = "帐单号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 82;
            ultraGridColumn2.Header.Caption = "单位名称";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 79;
            appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn3.CellAppearance = appearance3;
            ultraGridColumn3.Header.Caption = "作业号";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 71;
            appearance4.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn4.CellAppearance = appearance4;
            ultraGridColumn4.Header.Caption = "收支";
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Width = 54;
            appearance5.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn5.CellAppearance = appearance5;
            ultraGridColumn5.Header.Caption = "帐单币种";
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.Width = 72;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn6.CellAppearance = appearance6;
            ultraGridColumn6.Format = "###,###,##0.00";
            ultraGridColumn6.Header.Caption = "帐单金额";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Width = 89;
            appearance7.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn7.CellAppearance = appearance7;
            ultraGridColumn7.Header.Caption = "支付币种";
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 69;
            appearance8.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn8.CellAppearance = appearance8;
            ultraGridColumn8.Format = "###,###,##0.00";
            ultraGridColumn8.Header.Caption = "支付金额";
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 81;
            appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn9.CellAppearance = appearance9;
            ultraGridColumn9.Header.Caption = "支付号";
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Hidden = true;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn10.CellAppearance = appearance10;
            ultraGridColumn10.Header.Caption = "帐单类型";
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Hidden = true;
            appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn11.CellAppearance = appearance11;
            ultraGridColumn11.Header.Caption = "票据号";
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn11.Width = 67;
            appearance12.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn12.CellAppearance = appearance12;
            ultraGridColumn12.Format = "###,###,##0.00";
            ultraGridColumn12.Header.Caption = "发票金额";
            ultraGridColumn12.Header.VisiblePosition = 15;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 16;
            ultraGridColumn13.Hidden = true;
            appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn14.CellAppearance = appearance13;
            ultraGridColumn14.Header.Caption = "状态";
            ultraGridColumn14.Header.VisiblePosition = 32;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 55;
            appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn15.CellAppearance = appearance14;
            ultraGridColumn15.Header.Caption = "创建人";
            ultraGridColumn15.Header.VisiblePosition = 30;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 67;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn16.CellAppearance = appearance15;
            ultraGridColumn16.Header.Caption = "创建时间";
            ultraGridColumn16.Header.VisiblePosition = 31;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 69;
            ultraGridColumn17.Header.Caption = "备注";
            ultraGridColumn17.Header.VisiblePosition = 33;
            ultraGridColumn17.Hidden = true;
            appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn18.CellAppearance = appearance16;
            ultraGridColumn18.Header.Caption = "分公司";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            appearance17.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn19.CellAppearance = appearance17;
            ultraGridColumn19.Header.Caption = "MB/L";
            ultraGridColumn19.Header.VisiblePosition = 21;
            ultraGridColumn19.Width = 46;
            ultraGridColumn20.Header.Caption = "柜号";
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Width = 93;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance18.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn21.CellAppearance = appearance18;
            ultraGridColumn21.Header.VisiblePosition = 25;
            ultraGridColumn21.Width = 93;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance19.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn22.CellAppearance = appearance19;
            ultraGridColumn22.Header.VisiblePosition = 27;
            ultraGridColumn22.Width = 83;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance20.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn23.CellAppearance = appearance20;
            ultraGridColumn23.Header.VisiblePosition = 28;
            ultraGridColumn23.Width = 74;
            appearance21.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn24.CellAppearance = appearance21;
            ultraGridColumn24.Header.Caption = "目的地";
            ultraGridColumn24.Header.VisiblePosition = 29;
            ultraGridColumn24.Width = 76;
            appearance22.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn25.CellAppearance = appearance22;
            ultraGridColumn25.Header.Caption = "定舱号";
            ultraGridColumn25.Header.VisiblePosition = 22;
            ultraGridColumn25.Width = 74;
            appearance23.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn26.CellAppearance = appearance23;
            ultraGridColumn26.Header.VisiblePosition = 26;
            ultraGridColumn26.Width = 87;
            appearance24.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn27.CellAppearance = appearance24;
            ultraGridColumn27.Header.Caption = "船名";
            ultraGridColumn27.Header.VisiblePosition = 24;
            ultraGridColumn27.Width = 77;
            appearance25.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn28.CellAppearance = appearance25;
            ultraGridColumn28.Header.Caption = "航次";
            ultraGridColumn28.Header.VisiblePosition = 23;
            ultraGridColumn28.Width = 76;
            appearance26.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn29.CellAppearance = appearance26;
            ultraGridColumn29.Header.Caption = "柜量";
            ultraGridColumn29.Header.VisiblePosition = 18;
            ultraGridColumn29.Width = 63;
            appearance27.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn30.CellAppearance = appearance27;
            ultraGridColumn30.Format = "###,###,##0.00";
            ultraGridColumn30.Header.Caption = "作业毛利";
            ultraGridColumn30.Header.VisiblePosition = 5;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.Width = 105;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance28.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn31.CellAppearance = appearance28;
            ultraGridColumn31.Header.Caption = "核算时间";
            ultraGridColumn31.Header.VisiblePosition = 34;
            ultraGridColumn31.Hidden = true;
            appearance29.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn32.CellAppearance = appearance29;
            ultraGridColumn32.Header.Caption = "操作";
            ultraGridColumn32.Header.VisiblePosition = 35;
            ultraGridColumn32.Hidden = true;
            appearance30.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn33.CellAppearance = appearance30;
            ultraGridColumn33.Header.Caption = "业务员";
            ultraGridColumn33.Header.VisiblePosition = 36;
            ultraGridColumn33.Hidden = true;
            appearance31.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn34.CellAppearance = appearance31;
            ultraGridColumn34.Header.Caption = "税票号";
            ultraGridColumn34.Header.VisiblePosition = 37;
            ultraGridColumn34.Hidden = true;
            appearance32.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn35.CellAppearance = appearance32;
            ultraGridColumn35.Header.Caption = "源帐单号";
            ultraGridColumn35.Header.VisiblePosition = 38;
            ultraGridColumn35.Hidden = true;
            appearance33.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn36.CellAppearance = appearance33;
            ultraGridColumn36.Header.Caption = "提成状态";
            ultraGridColumn36.Header.VisiblePosition = 39;
            ultraGridColumn36.Hidden = true;
            appearance34.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn37.CellAppearance = appearance34;
            ultraGridColumn37.Header.Caption = "财务导出标志";
            ultraGridColumn37.Header.VisiblePosition = 40;
            ultraGridColumn37.Hidden = true;
            appearance35.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn38.CellAppearance = appearance35;
            ultraGridColumn38.Header.VisiblePosition = 41;
            ultraGridColumn38.Hidden = true;
            appearance36.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn39.CellAppearance = appearance36;
            ultraGridColumn39.Header.Caption = "财务归属分公司";
            ultraGridColumn39.Header.VisiblePosition = 42;
            ultraGridColumn39.Hidden = true;
            appearance37.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn40.CellAppearance = appearance37;
            ultraGridColumn40.Header.Caption = "作业状态";
            ultraGridColumn40.Header.VisiblePosition = 4;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn40.Width = 108;
            ultraGridColumn41.Header.VisiblePosition = 43;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.Caption = "HB/L";
            ultraGridColumn42.Header.VisiblePosition = 20;
            ultraGridColumn43.Header.Caption = "税票抬头";
            ultraGridColumn43.Header.VisiblePosition = 44;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 45;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 46;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 47;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 48;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.Caption = "对方号码";
            ultraGridColumn48.Header.VisiblePosition = 14;
            ultraGridColumn49.Header.Caption = "相关号";
            ultraGridColumn49.Header.VisiblePosition = 3;
            ultraGridColumn50.Header.VisiblePosition = 49;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.Caption = "操作申请付款";
            ultraGridColumn51.Header.VisiblePosition = 50;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.Caption = "付款申请号";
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
            ultraGridColumn59});
            this.UGVAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGVAccount.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.UGVAccount.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.UGVAccount.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.UGVAccount.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.UGVAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UGVAccount.Location = new System.Drawing.Point(8, 48);
            this.UGVAccount.Name = "UGVAccount";
            this.UGVAccount.Size = new System.Drawing.Size(772, 444);
            this.UGVAccount.TabIndex = 210;
            this.UGVAccount.Text = "费用列表";
            this.UGVAccount.Leave += new System.EventHandler(this.UGVAccount_Leave);
            this.UGVAccount.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGVAccount_InitializeLayout);
            // 
            // UBSet
            // 
            this.UBSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance38.Image = ((object)(resources.GetObject("appearance38.Image")));
            appearance38.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance38.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance38.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSet.Appearance = appearance38;
            this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Toolbar;
            this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSet.Location = new System.Drawing.Point(588, 12);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(58, 24);
            this.UBSet.TabIndex = 211;
            this.UBSet.Text = "设置";
            this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
            // 
            // frmAccountGroupMng
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(794, 500);
            this.Controls.Add(this.UBSet);
            this.Controls.Add(this.UGVAccount);
            this.Controls.Add(this.UBExport);
            this.Name = "frmAccountGroupMng";
            this.Text = "对帐管理";
            this.Load += new System.EventHandler(this.frmAccountGroupMng_Load);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.UBExport, 0);
            this.Controls.SetChildIndex(this.UGVAccount, 0);
            this.Controls.SetChildIndex(this.UBSet, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// isLoading is raised for the whole initialization and cleared only after both steps
		/// return.
		/// </summary>
		private void frmAccountGroupMng_Load(object sender, System.EventArgs e)
		{
			//==========初始化==========
			this.isLoading = true ;

			// Must run before SetDefaultValue: binding there raises InitializeLayout, which looks
			// up the value lists by key and would fail if they were not yet added.
			this.InitControl() ;
			this.SetDefaultValue() ;

			this.isLoading = false ;
			//==========初始化==========
		}


		//========================form相关==========================
		private void InitControl()
		{

            this.InitUGVAccount();
		}

		private void InitUGVAccount()
		{
			try
			{
				// Each value list pairs a row's ID (the stored data value) with its display text,
				// so ID columns show names instead of numbers.
				Infragistics.Win.ValueListsCollection oValueLists = this.UGVAccount.DisplayLayout.ValueLists;

				Infragistics.Win.ValueList vlCoagentList = oValueLists.Add("Coagent");
				// Tables come from the shared in-memory cache; if a named table is absent,
				// Tables[...] yields null and reading Rows throws, which the catch reports and
				// rethrows.
				foreach (DataRow drCoagentList in DormeVan.WinMain.frmMain.memoryDB.Tables["Coagent"].Rows)
					vlCoagentList.ValueListItems.Add(drCoagentList["CoagentID"].ToString(), drCoagentList["CoagentShort"].ToString());

				Infragistics.Win.ValueList vlBalanceDirectionList = oValueLists.Add("BalanceDirection");
				foreach (DataRow drBalanceDirectionList in DormeVan.WinMain.frmMain.memoryDB.Tables["BalanceDirection"].Rows)
					vlBalanceDirectionList.ValueListItems.Add(drBalanceDirectionList["ID"].ToString(), drBalanceDirectionList["DefCN"].ToString());

				Infragistics.Win.ValueList vlMoneyTypeList = oValueLists.Add("MoneyType");
				foreach (DataRow drMoneyTypeList in DormeVan.WinMain.frmMain.memoryDB.Tables["MoneyType"].Rows)
					vlMoneyTypeList.ValueListItems.Add(drMoneyTypeList["MoneyTypeID"].ToString(), drMoneyTypeList["MoneyTypeDefCN"].ToString());

                Infragistics.Win.ValueList vlInvoiceTypeList = oValueLists.Add("InvoiceType");
				foreach (DataRow drInvoiceTypeList in DormeVan.WinMain.frmMain.memoryDB.Tables["InvoiceType"].Rows)
					vlInvoiceTypeList.ValueListItems.Add(drInvoiceTypeList["ID"].ToString(), drInvoiceTypeList["DefCN"].ToString());

				// One "Port" list serves both POL and POD, and "Operator" serves Principal,
				// SalesID and Creator, so each list is built once here.
				Infragistics.Win.ValueList vlPortList = oValueLists.Add("Port");
				foreach (DataRow drPortList in DormeVan.WinMain.frmMain.memoryDB.Tables["Port"].Rows)
					vlPortList.ValueListItems.Add(drPortList["PortID"].ToString(), drPortList["PortName"].ToString());

				Infragistics.Win.ValueList vlJobStausList = oValueLists.Add("JobStatus");
				foreach (System.Data.DataRow drJobStatusList in DormeVan.WinMain.frmMain.memoryDB.Tables["JobStatus"].Rows)
					vlJobStausList.ValueListItems.Add(drJobStatusList["ID"].ToString(), drJobStatusList["DefCN"].ToString());

				Infragistics.Win.ValueList vlSalesCommisionStatusList = oValueLists.Add("SalesCommisionStatus");
				foreach (System.Data.DataRow drSalesCommisionStatusList in DormeVan.WinMain.frmMain.memoryDB.Tables["SalesCommisionStatus"].Rows)
					vlSalesCommisionStatusList.ValueListItems.Add(drSalesCommisionStatusList["ID"].ToString(), drSalesCommisionStatusList["DefCN"].ToString());

				Infragistics.Win.ValueList vlBranchList = oValueLists.Add("Branch");
				foreach (System.Data.DataRow drBranchList in DormeVan.WinMain.frmMain.memoryDB.Tables["Branch"].Rows)
					vlBranchList.ValueListItems.Add(drBranchList["BranchID"].ToString(), drBranchList["BranchShort"].ToString());

				Infragistics.Win.ValueList vlOperatorList = oValueLists.Add("Operator");
				foreach (System.Data.DataRow drOperatorList in DormeVan.WinMain.frmMain.memoryDB.Tables["Operator"].Rows)
					vlOperatorList.ValueListItems.Add(drOperatorList["OperatorID"].ToString(), drOperatorList["OperatorName"].ToString());

				Infragistics.Win.ValueList vlAccountStatusList = oValueLists.Add("AccountStatus");
				foreach (System.Data.DataRow drAccountStatusList in DormeVan.WinMain.frmMain.memoryDB.Tables["AccountStatus"].Rows)
					vlAccountStatusList.ValueListItems.Add(drAccountStatusList["ID"].ToString(), drAccountStatusList["DefCN"].ToString());
			}
			catch(Exception ex)
			{
				// The operator ID is prefixed to the full exception text before reporting;
				// rethrowing keeps the failure visible to the caller.
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString()) ;
				throw ex;
			}
		}

		private void SetDefaultValue()
		{
			try
			{
				// Replaces the initial empty dataset with the service result for dsID before
				// binding, so the grid never binds to the placeholder.
				this.dsVAccount = DormeVan.WinMain.WebServicesLayer.GetVAccountByDSID(this.dsID) ;
			    this.LoadUGVAccount() ;
			}
			catch(Exception ex)
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString()) ;
				throw ex;
			}
		}

		private void UBExport_Click(object sender, System.EventArgs e)
		{
			//========导出Excel==================
			try
			{
				// Export is offered only when there is at least one row; an empty table skips the
				// dialog and shows an information message.
				if (this.dsVAccount.Tables["VAccount"].Rows.Count > 0)
				{
					this.SFDExportFile.Filter = "Excel文档(*.xls)|*.xls|所有文件(*.*)|*.*";
					// Default name offered in the dialog; the filter's first entry makes .xls the
					// preselected type.
					this.SFDExportFile.FileName = "对帐单" ;
					if(DialogResult.OK == this.SFDExportFile.ShowDialog(this))
					{
						// Exports from the grid rather than the dataset, so the file follows the
						// grid's current columns, order and hidden state.
						this.ultraGridExcelExport.Export(this.UGVAccount, this.SFDExportFile.FileName);
				    
						DormeVan.WinMain.Helper.MsgInformation("Message.Save.OK");
					}
				}
				else 
				{
					DormeVan.WinMain.Helper.MsgInformation("") ;	
				}
			}
			catch(Exception ex)
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString()) ;
				throw ex;
			}
			//========导出Excel==================		
		}

        //=================控件相关========================

		private void LoadUGVAccount()
		{
			// Binds through the table's DefaultView, so the grid shows the view over the same
			// table the export check reads.
			this.UGVAccount.DataSource = this.dsVAccount.Tables["VAccount"].DefaultView ;
			this.UGVAccount.DataBind();
		}
		//=================控件相关========================

		private void UBSet_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Hands the grid and an empty Hashtable to the shared settings helper; any layout
				// changes it makes are saved when focus next leaves the grid.
				DormeVan.WinMain.Helper.DoUGSet(this.UGVAccount, new Hashtable()) ;
			}
			catch(Exception ex)
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString()) ;
				throw ex;
			}
		}

		private void UBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		//========================form相关==========================

		private void UGVAccount_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			try
			{
				// Layout files live beside the program: a shared "<form name>.Layout" and a
				// per-operator "<form name><operatorID>.Layout", e.g. operator 12 gives
				// "frmAccountGroupMng12.Layout". With no startup path, no layout is loaded but
				// value lists are still attached.
				if (DormeVan.WinMain.frmMain.startupPath != null)
				{
					string fileName = System.IO.Path.Combine(DormeVan.WinMain.frmMain.startupPath, this.Name + ".Layout") ;
					string fileNameOper = System.IO.Path.Combine(DormeVan.WinMain.frmMain.startupPath, this.Name + DormeVan.WinMain.frmMain.operatorID + ".Layout") ;

					if (File.Exists(fileName) && File.Exists(fileNameOper))
					{
						DateTime operDataTime = File.GetCreationTime(fileNameOper) ;
						DateTime fileDataTime = File.GetCreationTime(fileName) ;
						// Compare is positive only when the shared file was created after the
						// operator file; equal times count as not newer.
						int compare = DateTime.Compare(fileDataTime, operDataTime) ;

						// A newer shared layout overrides the operator's own: e.g. shared created
						// 10:05, operator 10:00 gives compare > 0, so the operator file is deleted
						// and the shared one loaded; with 09:55 the operator file is kept and
						// used.
						if (compare > 0)
						{
							File.Delete(fileNameOper) ;

							// Loaded one category at a time from the same file, limited to
							// appearances, bands, groups, sorted and unbound columns.
							this.UGVAccount.DisplayLayout.Load(fileName, Infragistics.Win.UltraWinGrid.PropertyCategories.AppearanceCollection);
							this.UGVAccount.DisplayLayout.Load(fileName, Infragistics.Win.UltraWinGrid.PropertyCategories.Bands);
							this.UGVAccount.DisplayLayout.Load(fileName, Infragistics.Win.UltraWinGrid.PropertyCategories.Groups);
							this.UGVAccount.DisplayLayout.Load(fileName, Infragistics.Win.UltraWinGrid.PropertyCategories.SortedColumns);
							this.UGVAccount.DisplayLayout.Load(fileName, Infragistics.Win.UltraWinGrid.PropertyCategories.UnboundColumns);
						}
						else
						{
							this.UGVAccount.DisplayLayout.Load(fileNameOper, Infragistics.Win.UltraWinGrid.PropertyCategories.AppearanceCollection);
							this.UGVAccount.DisplayLayout.Load(fileNameOper, Infragistics.Win.UltraWinGrid.PropertyCategories.Bands);
							this.UGVAccount.DisplayLayout.Load(fileNameOper, Infragistics.Win.UltraWinGrid.PropertyCategories.Groups);
							this.UGVAccount.DisplayLayout.Load(fileNameOper, Infragistics.Win.UltraWinGrid.PropertyCategories.SortedColumns);
							this.UGVAccount.DisplayLayout.Load(fileNameOper, Infragistics.Win.UltraWinGrid.PropertyCategories.UnboundColumns);
						}
					}
					else if (File.Exists(fileNameOper))
					{
						this.UGVAccount.DisplayLayout.Load(fileNameOper, Infragistics.Win.UltraWinGrid.PropertyCategories.AppearanceCollection);
						this.UGVAccount.DisplayLayout.Load(fileNameOper, Infragistics.Win.UltraWinGrid.PropertyCategories.Bands);
						this.UGVAccount.DisplayLayout.Load(fileNameOper, Infragistics.Win.UltraWinGrid.PropertyCategories.Groups);
						this.UGVAccount.DisplayLayout.Load(fileNameOper, Infragistics.Win.UltraWinGrid.PropertyCategories.SortedColumns);
						this.UGVAccount.DisplayLayout.Load(fileNameOper, Infragistics.Win.UltraWinGrid.PropertyCategories.UnboundColumns);
					}
					else if(File.Exists(fileName))
					{
						this.UGVAccount.DisplayLayout.Load(fileName, Infragistics.Win.UltraWinGrid.PropertyCategories.AppearanceCollection);
						this.UGVAccount.DisplayLayout.Load(fileName, Infragistics.Win.UltraWinGrid.PropertyCategories.Bands);
						this.UGVAccount.DisplayLayout.Load(fileName, Infragistics.Win.UltraWinGrid.PropertyCategories.Groups);
						this.UGVAccount.DisplayLayout.Load(fileName, Infragistics.Win.UltraWinGrid.PropertyCategories.SortedColumns);
						this.UGVAccount.DisplayLayout.Load(fileName, Infragistics.Win.UltraWinGrid.PropertyCategories.UnboundColumns);
					}
				}

				//===========================================Value List ===========================================
				e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];
				// Value lists are attached after any saved layout is loaded, so these assignments
				// come last; MoneyType, Port, Operator and Branch lists are each shared by several
				// columns.
				e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList = e.Layout.ValueLists["BalanceDirection"];
				e.Layout.Bands[0].Columns["AccountMoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
				e.Layout.Bands[0].Columns["FundMoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
				e.Layout.Bands[0].Columns["InvoiceTypeID"].ValueList = e.Layout.ValueLists["InvoiceType"];
				e.Layout.Bands[0].Columns["POL"].ValueList = e.Layout.ValueLists["Port"];
				e.Layout.Bands[0].Columns["POD"].ValueList = e.Layout.ValueLists["Port"];
				e.Layout.Bands[0].Columns["Principal"].ValueList = e.Layout.ValueLists["Operator"];
				e.Layout.Bands[0].Columns["SalesID"].ValueList = e.Layout.ValueLists["Operator"];
				e.Layout.Bands[0].Columns["SalesCommisionStatusID"].ValueList = e.Layout.ValueLists["SalesCommisionStatus"];
				e.Layout.Bands[0].Columns["JobStatusID"].ValueList = e.Layout.ValueLists["JobStatus"];
				e.Layout.Bands[0].Columns["BranchID"].ValueList = e.Layout.ValueLists["Branch"];
				e.Layout.Bands[0].Columns["AccountBranchID"].ValueList = e.Layout.ValueLists["Branch"];
				e.Layout.Bands[0].Columns["Creator"].ValueList = e.Layout.ValueLists["Operator"];
				e.Layout.Bands[0].Columns["AccountStatusID"].ValueList = e.Layout.ValueLists["AccountStatus"];
				//===========================================Value List ===========================================
			}
			catch(Exception ex)
			{
				//========记录错误日志==========
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString()) ;
				throw ex;
			}
		}

		private void UGVAccount_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if (DormeVan.WinMain.frmMain.startupPath != null)
				{
					// Saves every layout category to the operator-specific file each time focus
					// leaves the grid; InitializeLayout reads it back on the next load unless a
					// newer shared file exists.
					string fileName = System.IO.Path.Combine(DormeVan.WinMain.frmMain.startupPath, this.Name + DormeVan.WinMain.frmMain.operatorID + ".Layout") ;
					this.UGVAccount.DisplayLayout.Save(fileName, Infragistics.Win.UltraWinGrid.PropertyCategories.All) ;
				}
			}
			catch(Exception ex)
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString()) ;
				throw ex;
			}
		}
	}
}
