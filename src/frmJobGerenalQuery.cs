/*
 * Looks up jobs by job number, booking number or container number and shows the matches in a grid,
 * with a second button that opens the balance sheet of the selected job. On Load, lookup lists are
 * built from tables in frmMain.memoryDB and the default query type is set. The search button sends
 * the chosen key type and typed value to WebServicesLayer.QueryJobGeneral and binds the returned
 * table. When the grid lays out, InitializeLayout attaches those lookups to the ID columns so they
 * show names. Every handler that catches an error reports it with the operator ID and rethrows it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using DormeVan.WinMain;

namespace DormeVan.WinFinance
{
	/// <summary>
	/// frmJobGerenalQuery 的摘要说明。
	/// </summary>
	public class frmJobGerenalQuery : DormeVan.WinMain.frmBaseMng
	{
        #region 控件声明
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Searches using the key type chosen in UOSQueryType and the value in UTEQueryNumber.
        /// </summary>
        protected Infragistics.Win.Misc.UltraButton UBSearch;
        /// <summary>
        /// Holds the key type as the string DataValue "JobID", "SO" or "ContainerNumber", which is
        /// passed straight to the query.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSQueryType;
        /// <summary>
        /// Upper-cases its input, so "abcu123" typed here is sent as "ABCU123".
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEQueryNumber;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGJobGeneral;
        /// <summary>
        /// Opens frmJobGeneralBalance for the grid's active row.
        /// </summary>
        protected Infragistics.Win.Misc.UltraButton UBBalance;
        #endregion

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmJobGerenalQuery()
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
			// Only a call with disposing true releases the designer container; base.Dispose runs
			// in both cases.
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmJobGerenalQuery));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 0);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobModeID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SO", 3);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETD", 4);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETA", 5);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VesselName", 6);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShippingLine", 7);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POL", 8);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POD", 9);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDestination", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerSizeID", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerNumber", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SealNumber", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 14);
            Infragistics.Win.Appearance appearance5_1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 15);
            Infragistics.Win.Appearance appearance5_2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesID", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobStatusID", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 18);
            this.UTEQueryNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UBBalance = new Infragistics.Win.Misc.UltraButton();
            this.UBSearch = new Infragistics.Win.Misc.UltraButton();
            this.UOSQueryType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UGJobGeneral = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.UTEQueryNumber)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSQueryType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGJobGeneral)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(548, 12);
            this.UBSave.Name = "UBSave";
            this.UBSave.Size = new System.Drawing.Size(58, 24);
            this.UBSave.TabIndex = 2;
            this.UBSave.Visible = false;
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(620, 12);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(58, 24);
            this.UBClose.TabIndex = 3;
            // 
            // UTEQueryNumber
            // 
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Microsoft Sans Serif";
            appearance1.FontData.SizeInPoints = 8F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            this.UTEQueryNumber.Appearance = appearance1;
            this.UTEQueryNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.UTEQueryNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEQueryNumber.Location = new System.Drawing.Point(196, 20);
            this.UTEQueryNumber.Name = "UTEQueryNumber";
            this.UTEQueryNumber.Size = new System.Drawing.Size(136, 21);
            this.UTEQueryNumber.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UBBalance);
            this.groupBox1.Controls.Add(this.UBSearch);
            this.groupBox1.Controls.Add(this.UTEQueryNumber);
            this.groupBox1.Controls.Add(this.UOSQueryType);
            this.groupBox1.Location = new System.Drawing.Point(8, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(672, 52);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // UBBalance
            // 
            appearance3.Image = resources.GetObject("appearance2.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBBalance.Appearance = appearance3;
            this.UBBalance.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007CommandButton;
            this.UBBalance.Location = new System.Drawing.Point(384, 20);
            this.UBBalance.Name = "UBBalance";
            this.UBBalance.Size = new System.Drawing.Size(27, 21);
            this.UBBalance.TabIndex = 5;
            this.UBBalance.Click += new System.EventHandler(this.UBBalance_Click);
            // 
            // UBSearch
            // 
            appearance2.Image = resources.GetObject("appearance3.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSearch.Appearance = appearance2;
            this.UBSearch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007CommandButton;
            this.UBSearch.Location = new System.Drawing.Point(344, 20);
            this.UBSearch.Name = "UBSearch";
            this.UBSearch.Size = new System.Drawing.Size(27, 21);
            this.UBSearch.TabIndex = 1;
            this.UBSearch.Click += new System.EventHandler(this.UBSearch_Click);
            // 
            // UOSQueryType
            // 
            this.UOSQueryType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSQueryType.ItemAppearance = appearance12;
            valueListItem1.DataValue = "JobID";
            valueListItem1.DisplayText = "作业号";
            valueListItem2.DataValue = "SO";
            valueListItem2.DisplayText = "定舱号";
            valueListItem3.DataValue = "ContainerNumber";
            valueListItem3.DisplayText = "柜号";
            this.UOSQueryType.Items.Add(valueListItem1);
            this.UOSQueryType.Items.Add(valueListItem2);
            this.UOSQueryType.Items.Add(valueListItem3);
            this.UOSQueryType.Location = new System.Drawing.Point(24, 23);
            this.UOSQueryType.Name = "UOSQueryType";
            this.UOSQueryType.Size = new System.Drawing.Size(164, 15);
            this.UOSQueryType.TabIndex = 4;
            // 
            // UGJobGeneral
            // 
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlignAsString = "Center";
            ultraGridColumn1.CellAppearance = appearance11;
            ultraGridColumn1.Header.Caption = "作业号";
            ultraGridColumn1.Width = 77;
            ultraGridColumn2.Header.Caption = "模式";
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "客户";
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Center";
            ultraGridColumn4.CellAppearance = appearance8;
            ultraGridColumn4.Header.Caption = "定舱号";
            ultraGridColumn4.Width = 81;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlignAsString = "Center";
            ultraGridColumn5.CellAppearance = appearance9;
            ultraGridColumn5.Width = 65;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn6.CellAppearance = appearance6;
            ultraGridColumn6.Width = 59;
            appearance7.TextHAlignAsString = "Center";
            ultraGridColumn7.CellAppearance = appearance7;
            ultraGridColumn7.Header.Caption = "船名";
            ultraGridColumn7.Width = 65;
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn8.CellAppearance = appearance10;
            ultraGridColumn8.Header.Caption = "航次";
            ultraGridColumn8.Width = 61;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn9.CellAppearance = appearance4;
            ultraGridColumn9.Header.Caption = "装货港";
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn10.CellAppearance = appearance5;
            ultraGridColumn10.Header.Caption = "卸货港";
            ultraGridColumn10.Width = 79;
            ultraGridColumn11.Header.Caption = "目的地";
            ultraGridColumn12.Header.Caption = "尺寸";
            ultraGridColumn13.Header.Caption = "柜号";
            ultraGridColumn14.Header.Caption = "封号";
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5_1.TextHAlignAsString = "Center";
            ultraGridColumn15.CellAppearance = appearance5_1;
            ultraGridColumn15.Header.Caption = "分公司";
            ultraGridColumn15.Width = 78;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5_2.TextHAlignAsString = "Center";
            ultraGridColumn16.CellAppearance = appearance5_2;
            ultraGridColumn16.Header.Caption = "操作";
            ultraGridColumn16.Width = 57;
            ultraGridColumn17.Header.Caption = "业务员";
            ultraGridColumn18.Header.Caption = "状态";
            ultraGridColumn19.Header.Caption = "备注";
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
            ultraGridColumn19});
            this.UGJobGeneral.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGJobGeneral.Location = new System.Drawing.Point(8, 104);
            this.UGJobGeneral.Name = "UGJobGeneral";
            this.UGJobGeneral.Size = new System.Drawing.Size(672, 316);
            this.UGJobGeneral.TabIndex = 4;
            this.UGJobGeneral.Text = "ultraGrid1";
            this.UGJobGeneral.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGJobGeneral_InitializeLayout);
            // 
            // frmJobGerenalQuery
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(690, 431);
            this.Controls.Add(this.UGJobGeneral);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmJobGerenalQuery";
            this.Text = "frmJobGerenalQuery";
            this.Load += new System.EventHandler(this.frmJobGerenalQuery_Load);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.UGJobGeneral, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UTEQueryNumber)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSQueryType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGJobGeneral)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
        #region 基本事件
        private void frmJobGerenalQuery_Load(object sender, System.EventArgs e)
        {
            // The lookup lists must exist before any search binds data, because InitializeLayout
            // reads them by name.
            InitControl();
            SetDefaultValue();
        }

        private void InitControl()
        {
            InitUGJobGeneral();
            this.Text = "作业概况查询";
        }

        private void InitUGJobGeneral()
        { 
            try
            {
                // Helper.InitUltraGrid is given the caption "查询结果" before the value lists are
                // added to the same layout.
                DormeVan.WinMain.Helper.InitUltraGrid(UGJobGeneral, "查询结果");

                //网格列集合
                Infragistics.Win.ValueListsCollection valueListCollection = UGJobGeneral.DisplayLayout.ValueLists;

                //使用"客户"数据表的CoagentShort, CoagentID
                Infragistics.Win.ValueList cbbCoagent = valueListCollection.Add("Coagent");
                // Each lookup maps the ID stored in a row (the data value) to display text, so a
                // cell holding a branch ID shows that branch's short name.
                System.Data.DataTable dtCoagent = DormeVan.WinMain.frmMain.memoryDB.Tables["Coagent"];
                // A missing table or column raises an exception here, which the catch below
                // reports and rethrows.
                foreach (System.Data.DataRow row in dtCoagent.Rows)
                    cbbCoagent.ValueListItems.Add(row["CoagentID"].ToString(), row["CoagentShort"].ToString());

                //使用"业务模式"数据表的DefCN, ID
                Infragistics.Win.ValueList cbbJobMode = valueListCollection.Add("JobMode");
                System.Data.DataTable dtJobMode = DormeVan.WinMain.frmMain.memoryDB.Tables["JobMode"];
                foreach (System.Data.DataRow row in dtJobMode.Rows)
                    cbbJobMode.ValueListItems.Add(row["ID"].ToString(), row["DefCN"].ToString());

                //使用"港口"数据表的PortName, PortID
                Infragistics.Win.ValueList cbbPort = valueListCollection.Add("Port");
                System.Data.DataTable dtPort = DormeVan.WinMain.frmMain.memoryDB.Tables["Port"];
                foreach (System.Data.DataRow row in dtPort.Rows)
                    cbbPort.ValueListItems.Add(row["PortID"].ToString(), row["PortName"].ToString());

                //使用"柜型"数据表的ContainerSizeDefCN, ContainerSizeID
                Infragistics.Win.ValueList cbbContainerSize = valueListCollection.Add("ContainerSize");
                System.Data.DataTable dtContainerSize = DormeVan.WinMain.frmMain.memoryDB.Tables["ContainerSize"];
                foreach (System.Data.DataRow row in dtContainerSize.Rows)
                    cbbContainerSize.ValueListItems.Add(row["ContainerSizeID"].ToString(), row["ContainerSizeDefCN"].ToString());

                //使用"公司"数据表的BranchShort, BranchID
                Infragistics.Win.ValueList cbbBranch = valueListCollection.Add("Branch");
                System.Data.DataTable dtBranch = DormeVan.WinMain.frmMain.memoryDB.Tables["Branch"];
                foreach (System.Data.DataRow row in dtBranch.Rows)
                    cbbBranch.ValueListItems.Add(row["BranchID"].ToString(), row["BranchShort"].ToString());
               
                //使用"操作员"数据表的OperatorName, OperatorID
                Infragistics.Win.ValueList cbbOperator = valueListCollection.Add("Operator");
                // One "Operator" list serves both the Principal and SalesID columns.
                System.Data.DataTable dtOperator = DormeVan.WinMain.frmMain.memoryDB.Tables["Operator"];
                foreach (System.Data.DataRow row in dtOperator.Rows)
                    cbbOperator.ValueListItems.Add(row["OperatorID"].ToString(), row["OperatorName"].ToString());

                //作业状态
                Infragistics.Win.ValueList cbbJobStatus = valueListCollection.Add("JobStatus");
                System.Data.DataTable dtJobStatus = DormeVan.WinMain.frmMain.memoryDB.Tables["JobStatus"];
                foreach (System.Data.DataRow row in dtJobStatus.Rows)
                    cbbJobStatus.ValueListItems.Add(row["ID"].ToString(), row["DefCN"].ToString());
            }
            catch (System.Exception err)
            {
                // The report text is the prefix, then the operator ID, then the full exception
                // text with no separator.
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + err.ToString());
                throw err;
            }
        }

        private void SetDefaultValue() 
        {
            // Sets the job-number option, so a search without touching the option set queries by
            // JobID.
            UOSQueryType.Value = "JobID";
        }

        private void UBSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // If Helper.IsEmpty returns true for the text box, the handler returns before
                // calling the web service.
                if (DormeVan.WinMain.Helper.IsEmpty(UTEQueryNumber, DormeVan.WinMain.Helper.GetResString("请输入柜号或者定舱号")))
                    return;
                string qt = UOSQueryType.Value.ToString();
                string qn = this.UTEQueryNumber.Text;
                // The option value and the raw text are passed in that order.
                System.Data.DataSet ds = DormeVan.WinMain.WebServicesLayer.QueryJobGeneral(qt, qn);

                // Binds the DefaultView of the table named "JobQeneral". If the returned set has
                // no table by that name, the DefaultView access throws and the catch handles it.
                UGJobGeneral.DataSource = ds.Tables["JobQeneral"].DefaultView;
                UGJobGeneral.DataBind();
            }
            catch (System.Exception err)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + err.ToString());
                throw err;
            }
        }

        /// <summary>
        /// Runs when bound data lays out the grid. It resolves each list by the name it was given
        /// in InitUGJobGeneral, so renaming a list in one place breaks the other.
        /// </summary>
        private void UGJobGeneral_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["JobModeID"].ValueList = e.Layout.ValueLists["JobMode"];
            e.Layout.Bands[0].Columns["CustomerID"].ValueList = e.Layout.ValueLists["Coagent"];
            // POL and POD share one "Port" list, so both show port names from the same table.
            e.Layout.Bands[0].Columns["POL"].ValueList = e.Layout.ValueLists["Port"];
            e.Layout.Bands[0].Columns["POD"].ValueList = e.Layout.ValueLists["Port"];
            e.Layout.Bands[0].Columns["ContainerSizeID"].ValueList = e.Layout.ValueLists["ContainerSize"];
            e.Layout.Bands[0].Columns["BranchID"].ValueList = e.Layout.ValueLists["Branch"];
            e.Layout.Bands[0].Columns["Principal"].ValueList = e.Layout.ValueLists["Operator"];
            e.Layout.Bands[0].Columns["SalesID"].ValueList = e.Layout.ValueLists["Operator"];
            e.Layout.Bands[0].Columns["JobStatusID"].ValueList = e.Layout.ValueLists["JobStatus"];
        }
        #endregion

        private void UBBalance_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A group-by row holds no data cells, so only a real data row can supply a JobID.
                if (this.UGJobGeneral.ActiveRow != null && !(this.UGJobGeneral.ActiveRow is Infragistics.Win.UltraWinGrid.UltraGridGroupByRow))
                {
                    frmJobGeneralBalance fjgb = new frmJobGeneralBalance();
                    // The JobID cell value is passed as a string. A null value would throw here
                    // and end up in the catch.
                    fjgb.id = this.UGJobGeneral.ActiveRow.Cells["JobID"].Value.ToString();
                    fjgb.ShowDialog();
                    // ShowDialog does not dispose the form when it closes, so the form is disposed
                    // here after the dialog returns.
                    fjgb.Dispose();
                }
                else
                    DormeVan.WinMain.Helper.MsgInformation("请选择要察看结算表的作业！");
             }
            catch (System.Exception err)
            {
                // Uses the same report-and-rethrow pattern as the other handlers.
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + err.ToString());
                throw err;
            }
        }

	}
}
