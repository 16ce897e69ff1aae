/*
 * A dialog that lists job balance rows for a set of accounts and lets the user tick which ones
 * belong to a tax invoice. On load it takes the current selection from parm1, the accounts from
 * parm2 and the invoice ID from parm3. It then fetches those accounts' balances, binds them to the
 * grid, hides rows already linked to another invoice, and ticks rows already in the selection. On
 * OK the selection table is rebuilt from the ticked rows and handed back through parm1, with the
 * fetched balances in parm2.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DormeVan.WinMain;
using DormeVan.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;

namespace DormeVan.WinFinance
{
    public class frmTaxInvoiceMngFeeDetail : DormeVan.WinMain.frmBase
	{
		/// <summary>
		/// Bound to dsJobBalance; the Checked column holds the user's tick for each balance row.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid UGJobBalance;
		protected Infragistics.Win.Misc.UltraButton UBCancel;
		protected Infragistics.Win.Misc.UltraButton UBOK;
        private DataSet dsVAccount;
        /// <summary>
        /// The caller's selection set; UBOK_Click clears and refills its first table, so the
        /// caller's object is changed directly.
        /// </summary>
        private DataSet dsTaxInvoiceJobBalance;
        private DataSet dsJobBalance;
        /// <summary>
        /// Null or empty means no invoice exists yet, which changes which existing links hide a row
        /// in SetDefaultValue.
        /// </summary>
        private string taxInvoiceID;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmTaxInvoiceMngFeeDetail()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent() {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobBalanceID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsolBalanceID", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 4);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeTypeID", 6);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 7);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount", 8);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitNumber", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceStatusID", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 19);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTaxInvoiceMngFeeDetail));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.UGJobBalance = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UBCancel = new Infragistics.Win.Misc.UltraButton();
            this.UBOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.UGJobBalance)).BeginInit();
            this.SuspendLayout();
            // 
            // UGJobBalance
            // 
            this.UGJobBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            ultraGridColumn1.DataType = typeof(bool);
            ultraGridColumn1.Header.Caption = "选中";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 37;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn5.CellAppearance = appearance1;
            ultraGridColumn5.Header.Caption = "收支";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn7.CellAppearance = appearance2;
            ultraGridColumn7.Header.Caption = "费用类型";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn8.CellAppearance = appearance3;
            ultraGridColumn8.Header.Caption = "币种";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn9.CellAppearance = appearance4;
            ultraGridColumn9.Format = "N";
            ultraGridColumn9.Header.Caption = "金额";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance5.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn20.CellAppearance = appearance5;
            ultraGridColumn20.Header.Caption = "备注";
            ultraGridColumn20.Header.VisiblePosition = 19;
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
            ultraGridColumn20});
            this.UGJobBalance.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGJobBalance.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
            this.UGJobBalance.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.UGJobBalance.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.UGJobBalance.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGJobBalance.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            appearance6.BackColor = System.Drawing.Color.LightYellow;
            appearance6.ForeColor = System.Drawing.Color.Blue;
            this.UGJobBalance.DisplayLayout.Override.FixedCellAppearance = appearance6;
            this.UGJobBalance.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
            appearance7.BackColor = System.Drawing.Color.LightYellow;
            appearance7.ForeColor = System.Drawing.Color.Blue;
            this.UGJobBalance.DisplayLayout.Override.FixedHeaderAppearance = appearance7;
            this.UGJobBalance.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance8.BackColor = System.Drawing.Color.LightCyan;
            this.UGJobBalance.DisplayLayout.Override.RowAlternateAppearance = appearance8;
            this.UGJobBalance.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
            this.UGJobBalance.DisplayLayout.Override.SummaryValueAppearance = appearance9;
            this.UGJobBalance.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGJobBalance.DisplayLayout.UseFixedHeaders = true;
            this.UGJobBalance.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UGJobBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UGJobBalance.Location = new System.Drawing.Point(5, 40);
            this.UGJobBalance.Name = "UGJobBalance";
            this.UGJobBalance.Size = new System.Drawing.Size(630, 300);
            this.UGJobBalance.TabIndex = 0;
            this.UGJobBalance.Text = "费用明细列表";
            this.UGJobBalance.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(UGJobBalance_InitializeLayout);
            // 
            // UBCancel
            // 
            this.UBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance10.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBCancel.Appearance = appearance10;
            this.UBCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UBCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBCancel.Location = new System.Drawing.Point(551, 7);
            this.UBCancel.Name = "UBCancel";
            this.UBCancel.Size = new System.Drawing.Size(84, 25);
            this.UBCancel.TabIndex = 2;
            this.UBCancel.Text = "取消";
            this.UBCancel.Click += new System.EventHandler(this.UBCancel_Click);
            // 
            // UBOK
            // 
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance11.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBOK.Appearance = appearance11;
            this.UBOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBOK.Location = new System.Drawing.Point(452, 7);
            this.UBOK.Name = "UBOK";
            this.UBOK.Size = new System.Drawing.Size(84, 25);
            this.UBOK.TabIndex = 1;
            this.UBOK.Text = "确定";
            this.UBOK.Click += new System.EventHandler(this.UBOK_Click);
            // 
            // frmTaxInvoiceMngFeeDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(640, 345);
            this.Controls.Add(this.UBOK);
            this.Controls.Add(this.UBCancel);
            this.Controls.Add(this.UGJobBalance);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTaxInvoiceMngFeeDetail";
            this.Text = "开票明细";
            this.Load += new System.EventHandler(this.frmTaxInvoiceMngFeeDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UGJobBalance)).EndInit();
            this.ResumeLayout(false);

		}

        #region 初始化
        private void frmTaxInvoiceMngFeeDetail_Load(object sender, System.EventArgs e) {
            isLoading = true;
            InitControl();
            SetDefaultValue();
            isLoading = false;
        }

        private void InitControl() {
            InitUGJobBalance();
            // Casting with as gives null for a wrong type, and SetDefaultValue then fails when it
            // reads the tables.
            dsTaxInvoiceJobBalance = parm1 as DataSet;
            dsVAccount = parm2 as DataSet;
            taxInvoiceID = parm3 as string;
        }

        /// <summary>
        /// 初始化应收明细列表(带自动编辑功能)
        /// </summary>
        private void InitUGJobBalance()
        {
            try
            {
                // The value lists must exist before binding, because UGJobBalance_InitializeLayout
                // looks them up by key when LoadUGJobBalance binds the grid.
                DormeVan.WinMain.Helper.InitUltraGridWithEdit(UGJobBalance, "应收费用列表", false);

                // 费用类型
                ValueListsCollection VLCs = UGJobBalance.DisplayLayout.ValueLists;
                ValueList vl1 = VLCs.Add("FeeType");
                DataView dv = new DataView();
                dv.Table = DormeVan.WinMain.frmMain.memoryDB.Tables["FeeType"];
                dv.Sort = "DefCN";
                foreach (DataRowView drv in dv)
                    vl1.ValueListItems.Add(drv["ID"].ToString(), drv["DefCN"].ToString());

                // 收支
                ValueList vl2 = VLCs.Add("BalanceDirection");
                foreach (DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["BalanceDirection"].Rows)
                    vl2.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());

                // 币种(只显示收付币种)
                DataView dv3 = new DataView(frmMain.memoryDB.Tables["MoneyType"], " IsSettle = 1 ", "MoneyTypeID", DataViewRowState.CurrentRows);
                ValueList vl3 = VLCs.Add("MoneyType");
                foreach (DataRowView drv3 in dv3)
                  vl3.ValueListItems.Add(drv3["MoneyTypeID"].ToString(), drv3["MoneyTypeDefCN"].ToString());

                // 业务员
                ValueList vl7 = VLCs.Add("Operator");
                foreach (DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["Operator"].Rows)
                    vl7.ValueListItems.Add(dr["OperatorID"].ToString(), dr["OperatorName"].ToString());

                // 分公司
                ValueList vl8 = VLCs.Add("Branch");
                foreach (DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["Branch"].Rows)
                    vl8.ValueListItems.Add(dr["BranchID"].ToString(), dr["BranchShort"].ToString());
            }
            catch (Exception ex)
            {
                // The error is reported with the operator ID and then rethrown, so the load does
                // not continue with a half-built grid.
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 包括：付款明细列表
        /// </summary>
        private void SetDefaultValue()
        {
            // Builds a quoted SQL list with embedded quotes doubled; accounts A1 and O'K give
            // 'A1','O''K'.
            string accountIDList = "";
            foreach (DataRow dr in dsVAccount.Tables[0].Rows)
            {
                if (accountIDList != "") accountIDList += ",";
                accountIDList += "'" + GHelper.GetDBString(dr["AccountID"]).Replace("'", "''") + "'";
            }
            dsJobBalance = DormeVan.WinMain.WebServicesLayer.GetJobBalanceByCondition(
                string.Format(" WHERE {0} IN ({1})", "AccountID", accountIDList));

            LoadUGJobBalance();

            string condition = "";
            // For a new invoice, any existing invoice link hides a balance; for an existing
            // invoice, only links to other invoices hide it, so its own rows stay visible.
            if (GHelper.GetDBString(taxInvoiceID) == "")
                condition = string.Format(" WHERE JobBalanceID IN " +
                    "(SELECT JobBalanceID FROM JobBalance WHERE AccountID IN({0}))", accountIDList);
            else
                condition = string.Format(" WHERE TaxInvoiceID<>'{0}' AND JobBalanceID IN " +
                    "(SELECT JobBalanceID FROM JobBalance WHERE AccountID IN({1}))", GHelper.GetDBString(taxInvoiceID).Replace("'", "''"), accountIDList);
            DataSet dsTax = WSLayer.GetTaxInvoiceJobBalanceByCondition(condition);
            // GetAllNonGroupByRows reaches the data rows even when the user has grouped the grid.
            foreach (UltraGridRow ugr in UGJobBalance.Rows.GetAllNonGroupByRows())
            {
                string balanceID = GHelper.GetDBString(ugr.Cells["JobBalanceID"].Value);
                DataRow[] drs = dsTax.Tables[0].Select(
                    string.Format("{0}='{1}'", "JobBalanceID", balanceID));
                if (drs.Length > 0) ugr.Hidden = true;
            }

            // Ticks rows whose JobBalanceID is already in the caller's selection, so reopening the
            // dialog shows the earlier choice.
            foreach (UltraGridRow ugr in UGJobBalance.Rows.GetAllNonGroupByRows())
            {
                string balanceID = GHelper.GetDBString(ugr.Cells["JobBalanceID"].Value);
                DataRow[] drs = dsTaxInvoiceJobBalance.Tables[0].Select(
                    string.Format("{0}='{1}'", "JobBalanceID", balanceID));
                if (drs.Length > 0) ugr.Cells["Checked"].Value = true;
            }
            // Commits the ticks set in code to the bound source.
            UGJobBalance.UpdateData();
        }

        /// <summary>
        /// 应收明细列表
        /// </summary>
        private void LoadUGJobBalance()
        {
            // Binding fires InitializeLayout, which attaches the value lists built earlier.
            UGJobBalance.DataSource = dsJobBalance.Tables[0].DefaultView;
            UGJobBalance.DataBind();
        }
        #endregion

        #region DataGrid事件
        /// <summary>
        /// Maps the ID columns to their value lists, so fee type, currency and direction show names
        /// rather than IDs.
        /// </summary>
        private void UGJobBalance_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
            UltraGridBand ugb = e.Layout.Bands[0];
            ugb.Columns["FeeTypeID"].ValueList = e.Layout.ValueLists["FeeType"];
            ugb.Columns["MoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
            ugb.Columns["BalanceDirectionID"].ValueList = e.Layout.ValueLists["BalanceDirection"];
        }
        #endregion


        #region 事件处理
        private void UBCancel_Click(object sender, System.EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        private void UBOK_Click(object sender, System.EventArgs e) {
            // Clearing first means an unticked row drops out of the selection rather than
            // lingering from before.
            dsTaxInvoiceJobBalance.Tables[0].Clear();
            // Commits any cell still being edited, so a box clicked just before OK is counted.
            UGJobBalance.UpdateData();
            foreach (UltraGridRow ugr in UGJobBalance.Rows.GetAllNonGroupByRows())
            {
                if(GHelper.GetDBBool(ugr.Cells["Checked"].Value))
                {
                    DataRow dr = dsTaxInvoiceJobBalance.Tables[0].NewRow();
                    // The row is added before JobBalanceID is set, and its other columns keep
                    // their defaults.
                    dsTaxInvoiceJobBalance.Tables[0].Rows.Add(dr);
                    dr["JobBalanceID"] =
                        ugr.Cells["JobBalanceID"].Value;
                }
            }
            // Results go back through the shared parameters, and the caller reads them after
            // DialogResult is OK.
            parm1 = dsTaxInvoiceJobBalance;
            parm2 = dsJobBalance;
            DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
