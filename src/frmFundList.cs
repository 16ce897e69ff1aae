/*
 * A receipt-and-payment list screen built on frmBaseList that shows Fund rows in the UGList grid.
 * InitUGList builds named value lists from lookup tables in frmMain.memoryDB, and
 * UGList_InitializeLayout attaches them to ID columns so the cells show names instead of IDs.
 * LoadUGList and QueryByCondition fetch a DataSet from WebServicesLayer and rebind the grid only
 * when its Fund table has rows; LoadUGList also adds footer summaries. The New and View buttons
 * open frmFundMng modally, then RefreshList reruns whichever query matches the scheme combo's
 * state. The handlers report any exception with the operator ID and then rethrow it.
 */
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using DormeVan.WinMain;
using DormeVan.Common.Data;

namespace DormeVan.WinFinance
{
	public class frmFundList : DormeVan.WinMain.frmBaseList
	{
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Holds the rows the grid is bound to. It is replaced only when a query returns at least
		/// one Fund row, so an empty result leaves the earlier rows on screen.
		/// </summary>
		private DataSet fundData = new FundData();

		public frmFundList()
		{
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

		#region 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 0);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundTypeID", 1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 2);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 3);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 4);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 5);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 6);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundStatusID", 7);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNo", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 12);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjCatalogID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjType", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentID", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjKey", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameCN", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjDesc", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute1", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute2", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute3", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute4", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute5", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFirstInGroupOfToolBar", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFirstInGroup", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInToolBar", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortCut", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SN", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameEN", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameBIG", 19);
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCQueryScheme)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(7, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(73, 21);
            // 
            // UGList
            // 
            appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn1.CellAppearance = appearance1;
            ultraGridColumn1.Header.Caption = "收付流水号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 86;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn2.CellAppearance = appearance2;
            ultraGridColumn2.Header.Caption = "付款方式";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 88;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn3.CellAppearance = appearance3;
            ultraGridColumn3.Header.Caption = "收支";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 67;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance4.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn4.CellAppearance = appearance4;
            ultraGridColumn4.Header.Caption = "收付币种";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 74;
            appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn5.CellAppearance = appearance5;
            ultraGridColumn5.Header.Caption = "收付金额";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 82;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn6.CellAppearance = appearance6;
            ultraGridColumn6.Header.Caption = "录入者";
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 77;
            appearance7.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn7.CellAppearance = appearance7;
            ultraGridColumn7.Header.Caption = "录入时间";
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Width = 134;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance8.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn8.CellAppearance = appearance8;
            ultraGridColumn8.Header.Caption = "状态";
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Width = 79;
            ultraGridColumn9.Header.Caption = "备注";
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.Width = 155;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn10.Header.Caption = "收付单位";
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Width = 129;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "分公司";
            ultraGridColumn13.Header.VisiblePosition = 8;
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
            ultraGridColumn13});
            this.UGList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGList.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
            this.UGList.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.UGList.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.UGList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGList.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.UGList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance9.BackColor = System.Drawing.Color.LightYellow;
            appearance9.ForeColor = System.Drawing.Color.Blue;
            this.UGList.DisplayLayout.Override.FixedCellAppearance = appearance9;
            this.UGList.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
            appearance10.BackColor = System.Drawing.Color.LightYellow;
            appearance10.ForeColor = System.Drawing.Color.Blue;
            this.UGList.DisplayLayout.Override.FixedHeaderAppearance = appearance10;
            this.UGList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BackColor = System.Drawing.Color.LightCyan;
            this.UGList.DisplayLayout.Override.RowAlternateAppearance = appearance11;
            this.UGList.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.TextHAlign = Infragistics.Win.HAlign.Right;
            this.UGList.DisplayLayout.Override.SummaryValueAppearance = appearance12;
            this.UGList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGList.DisplayLayout.UseFixedHeaders = true;
            this.UGList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UGList.Location = new System.Drawing.Point(8, 45);
            this.UGList.Name = "UGList";
            this.UGList.Size = new System.Drawing.Size(777, 415);
            this.UGList.Text = "列表";
            this.UGList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGList_InitializeLayout);
            this.UGList.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGList_InitializeRow);
            // 
            // UBSearch
            // 
            this.UBSearch.Location = new System.Drawing.Point(269, 16);
            this.UBSearch.Name = "UBSearch";
            // 
            // UBSet
            // 
            this.UBSet.Location = new System.Drawing.Point(378, 10);
            this.UBSet.Name = "UBSet";
            // 
            // UBExport
            // 
            this.UBExport.Location = new System.Drawing.Point(466, 10);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(70, 26);
            // 
            // UBNew
            // 
            this.UBNew.Location = new System.Drawing.Point(546, 10);
            this.UBNew.Name = "UBNew";
            this.UBNew.Click += new System.EventHandler(this.UBNew_Click);
            // 
            // UBModify
            // 
            this.UBModify.Location = new System.Drawing.Point(634, 10);
            this.UBModify.Name = "UBModify";
            this.UBModify.Size = new System.Drawing.Size(70, 26);
            this.UBModify.Text = "查看";
            this.UBModify.Click += new System.EventHandler(this.UBModify_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(714, 10);
            this.UBClose.Name = "UBClose";
            // 
            // UCQueryScheme
            // 
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.Caption = "方案名称";
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn20.Header.Caption = "方案描述";
            ultraGridColumn20.Header.VisiblePosition = 8;
            ultraGridColumn20.Width = 250;
            ultraGridColumn21.Header.VisiblePosition = 9;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 10;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 11;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 12;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 13;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 14;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 15;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 16;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 17;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 18;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 19;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 6;
            ultraGridColumn33.Header.VisiblePosition = 7;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn33});
            this.UCQueryScheme.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCQueryScheme.DisplayLayout.Override.NullText = "Null";
            this.UCQueryScheme.Location = new System.Drawing.Point(72, 16);
            this.UCQueryScheme.Name = "UCQueryScheme";
            // 
            // frmFundList
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(792, 463);
            this.Name = "frmFundList";
            this.Text = "收付管理";
            this.Load += new System.EventHandler(this.frmFundList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCQueryScheme)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Each value list is added under a fixed key: Coagent, FundType, BalanceDirection,
		/// MoneyType, FundStatus or Operator. UGList_InitializeLayout looks the lists up by these
		/// same keys, so they have to exist before the grid is bound, and renaming a key here means
		/// renaming it there too.
		/// </summary>
		protected override void InitUGList()
		{
            try
            {
                this.UGList.Text = "收付列表";

                ValueListsCollection valueLists = UGList.DisplayLayout.ValueLists;

                ValueList ddCoagent = valueLists.Add("Coagent");

                foreach (DataRow dr in frmMain.memoryDB.Tables["Coagent"].Rows)
                {
                    // Each item maps the stored ID, as a string, to its short display name. For
                    // example, a CoagentID of 5 is shown as that row's CoagentShort text.
                    ddCoagent.ValueListItems.Add(dr["CoagentID"].ToString(), dr["CoagentShort"].ToString());
                }

                ValueList ddFundTypeID = valueLists.Add("FundType");

                foreach (DataRow dr in frmMain.memoryDB.Tables["FundType"].Rows)
                {
                    ddFundTypeID.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                }

                ValueList ddBalanceDirectionID = valueLists.Add("BalanceDirection");

                foreach (DataRow dr in frmMain.memoryDB.Tables["BalanceDirection"].Rows)
                {
                    ddBalanceDirectionID.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                }

                ValueList ddFundMoneyTypeID = valueLists.Add("MoneyType");

                foreach (DataRow dr in frmMain.memoryDB.Tables["MoneyType"].Rows)
                {
                    ddFundMoneyTypeID.ValueListItems.Add(dr["MoneyTypeID"].ToString(), dr["MoneyTypeDefCN"].ToString());
                }

                ValueList ddFundStatusID = valueLists.Add("FundStatus");

                foreach (DataRow dr in frmMain.memoryDB.Tables["FundStatus"].Rows)
                {
                    ddFundStatusID.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
                }

                ValueList ddCreateID = valueLists.Add("Operator");

                foreach (DataRow dr in frmMain.memoryDB.Tables["Operator"].Rows)
                {
                    ddCreateID.ValueListItems.Add(dr["OperatorID"].ToString(), dr["OperatorName"].ToString());
                }
            }
            catch (Exception exc)
            {
                // The report is the operator ID followed by the full exception text. The exception
                // is then thrown again, so the failure still reaches the caller.
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
		}


		/// <summary>
		/// If the query returns no Fund rows, nothing changes and no message is shown. This differs
		/// from QueryByCondition, which tells the user that nothing was found.
		/// </summary>
		protected override void LoadUGList(string queryString)
		{
            try
            {
                DataSet new_data = WebServicesLayer.GetFundByCondition(queryString);

                if (new_data.Tables["Fund"].Rows.Count > 0)
                {
                    fundData = new_data;

                    this.UGList.DataSource = fundData.Tables["Fund"].DefaultView;
                    this.UGList.DataBind();

                    // Each custom summary object is built with a column name and passed as the
                    // calculator for the summaries added below.
                    CustomSummaryCount ltCount = new CustomSummaryCount("BalanceDirectionID");
                    CustomSummarySum ltSum = new CustomSummarySum("FundMoneyTypeID");

                    foreach (UltraGridBand band in this.UGList.DisplayLayout.Bands)
                    {
                        // Summaries are added only to a band that has none yet. Without this
                        // check, every reload would stack another pair of summaries onto the same
                        // band.
                        if (band.Summaries.Count == 0)
                        {
                            // The count summary goes under FundID at the column's summary
                            // position. The amount summary goes under FundAmount and is centred.
                            if (band.Columns.Exists("FundID"))
                                band.Summaries.Add(SummaryType.Custom, ltCount, band.Columns["FundID"], SummaryPosition.UseSummaryPositionColumn, null);
                            if (band.Columns.Exists("FundAmount"))
                                band.Summaries.Add(SummaryType.Custom, ltSum, band.Columns["FundAmount"], SummaryPosition.Center, null);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
		}


		/// <summary>
		/// Opens the editor in mode "N". After the dialog closes, the id it holds is copied into
		/// the inherited id field and the list is reloaded.
		/// </summary>
		private void UBNew_Click(object sender, System.EventArgs e)
		{
            try
            {
                frmFundMng li = new frmFundMng();
                li.mode = "N";
                li.ShowDialog();
                id = li.id;
                li.Dispose();
                this.RefreshList(this.id);
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
		}

		public override void UBModify_Click(object sender, System.EventArgs e)
		{
            try
            {
                // In the OutlookGroupBy view the active row can be a group header with no FundID
                // cell, so only real data rows open the editor.
                if (this.UGList.ActiveRow != null && !this.UGList.ActiveRow.IsGroupByRow)
                {
                    frmFundMng li = new frmFundMng();
                    li.mode = "M";
                    // The selected row's FundID is passed to the editor together with mode "M".
                    li.id = this.UGList.ActiveRow.Cells["FundID"].Value.ToString();
                    li.ShowDialog();
                    id = li.id;
                    li.Dispose();
                    this.RefreshList(this.id);
                }
                else
                {
				    Helper.MsgInformation("请选择收付记录！");
                }
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
		}

        /// <summary>
        /// Sends the query factor together with the inherited secuString. When nothing matches, the
        /// user is told and the grid keeps its previous rows.
        /// </summary>
        protected override void QueryByCondition(string queryFactor)
		{
            try
            {
                DataSet new_data = WebServicesLayer.QueryFund(queryFactor, this.secuString);

                if (new_data.Tables["Fund"].Rows.Count > 0)
                {
                    fundData = new_data;

                    this.UGList.DataSource = fundData.Tables["Fund"].DefaultView;
                    this.UGList.DataBind();
                    return;
                }
                else
                {
                    Helper.MsgInformation("没有查到相关的记录！");
                    return;
                }
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
		}

		/// <summary>
		/// When the scheme combo holds a value, the last scheme query in currentQueryString is run
		/// again through LoadUGList. Otherwise the combo's typed text is treated as a free query
		/// through QueryByCondition.
		/// </summary>
		private void RefreshList(string id)
		{
            try
            {
                if (this.UCQueryScheme.Value != null && this.UCQueryScheme.Value.ToString() != "")
                    this.LoadUGList(this.currentQueryString);
                else
                    this.QueryByCondition(this.UCQueryScheme.Text);
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
		}


		/// <summary>
		/// Only the first band is wired. Each lookup column gets the value list that InitUGList
		/// built under the matching key.
		/// </summary>
		private void UGList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
            e.Layout.Bands[0].Columns["FundTypeID"].ValueList = e.Layout.ValueLists["FundType"];
            e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList = e.Layout.ValueLists["BalanceDirection"];
            e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["FundMoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
            e.Layout.Bands[0].Columns["FundStatusID"].ValueList = e.Layout.ValueLists["FundStatus"];
            e.Layout.Bands[0].Columns["CreateID"].ValueList = e.Layout.ValueLists["Operator"];
		}

		private void frmFundList_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Sets the row colour from the raw FundStatusID value, not from its display text. A null
		/// or DBNull value gives light pink, "Disabled" gives dark grey, "Normal" gives light cyan,
		/// and any other value falls back to light pink.
		/// </summary>
		private void UGList_InitializeRow(object sender, InitializeRowEventArgs e)
		{
            try
            {
                object ltStatus = e.Row.Cells["FundStatusID"].Value;
                if (ltStatus == null || System.DBNull.Value == ltStatus)
                    e.Row.Appearance.BackColor = System.Drawing.Color.LightPink;
                else if ("Disabled" == ltStatus.ToString())
                    e.Row.Appearance.BackColor = System.Drawing.Color.DarkGray;
                else if ("Normal" == ltStatus.ToString())
                    e.Row.Appearance.BackColor = System.Drawing.Color.LightCyan;
                else
                    e.Row.Appearance.BackColor = System.Drawing.Color.LightPink;
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
		}
	}
}
