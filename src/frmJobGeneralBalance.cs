/*
 * Shows the balance rows of one job in a grid, with ID columns displayed as readable names. On
 * Load, InitUGJobBalance first builds named value lists from the in-memory lookup tables in
 * frmMain.memoryDB. SetDefaultValue then fetches the job's rows through WebServicesLayer and binds
 * them. Binding raises the grid's InitializeLayout handler, which attaches those lists to the ID
 * columns by name. The lists therefore have to exist before the data is bound.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DormeVan.WinMain;

namespace DormeVan.WinFinance
{
	/// <summary>
	/// frmJobGeneralBalance 的摘要说明。
	/// </summary>
	public class frmJobGeneralBalance : DormeVan.WinMain.frmBaseMng
    {
		/// <summary>
		/// Its column layout is fixed in InitializeComponent, and most visible columns are set to
		/// NoEdit.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid UGJobBalance;
		/// <summary>
		/// Holds the rows fetched for the job; the grid is bound to the DefaultView of its
		/// JobBalanceInfo table.
		/// </summary>
		private System.Data.DataSet dsJobBalanceInfo;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmJobGeneralBalance()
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
			// The designer container is released only on an explicit Dispose, not when called from
			// a finalizer.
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCJobBalanceID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobBalanceID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCCoagentID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCFeeTypeID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeTypeID", 2);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCMoneyTypeID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 3);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCAmount = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount", 4);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCAccountID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCBalanceStatusID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceStatusID", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCJobID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCCreateID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 8);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCCreateTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 9);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCSeq = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Seq", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCMemo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCBalanceDirectionID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 12);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCIsSettled = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSettled", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCInvoiceNum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNum", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCFundID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCUpdateID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 16);
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCUpdateTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 17);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCTimeStamp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn UGCBranchID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 19);
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.UGJobBalance = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.UGJobBalance)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(552, 8);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new System.Drawing.Size(58, 24);
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(624, 8);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(58, 24);
			// 
			// UGJobBalance
			// 
			this.UGJobBalance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			UGCJobBalanceID.Hidden = true;
			UGCJobBalanceID.Width = 57;
			UGCCoagentID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			UGCCoagentID.Header.Caption = "收款单位";
			UGCCoagentID.Header.VisiblePosition = 3;
			UGCCoagentID.Width = 126;
			UGCFeeTypeID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
			UGCFeeTypeID.CellAppearance = appearance5;
			UGCFeeTypeID.Header.Caption = "费用类型";
			UGCFeeTypeID.Width = 69;
			UGCMoneyTypeID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
			UGCMoneyTypeID.CellAppearance = appearance6;
			UGCMoneyTypeID.Header.Caption = "收款币种";
			UGCMoneyTypeID.Header.VisiblePosition = 4;
			UGCMoneyTypeID.Width = 65;
			UGCAmount.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance7.TextHAlign = Infragistics.Win.HAlign.Center;
			UGCAmount.CellAppearance = appearance7;
			UGCAmount.Format = "###,###,##0.00";
			UGCAmount.Header.Caption = "收款金额";
			UGCAmount.Header.VisiblePosition = 5;
			UGCAmount.Width = 77;
			UGCAccountID.Header.VisiblePosition = 6;
			UGCAccountID.Hidden = true;
			UGCAccountID.Width = 65;
			UGCBalanceStatusID.Header.VisiblePosition = 7;
			UGCBalanceStatusID.Hidden = true;
			UGCJobID.Header.VisiblePosition = 8;
			UGCJobID.Hidden = true;
			UGCCreateID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
			UGCCreateID.CellAppearance = appearance2;
			UGCCreateID.Header.Caption = "录入人";
			UGCCreateID.Header.VisiblePosition = 11;
			UGCCreateID.Width = 60;
			UGCCreateTime.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
			UGCCreateTime.CellAppearance = appearance3;
			UGCCreateTime.Header.Caption = "录入时间";
			UGCCreateTime.Header.VisiblePosition = 12;
			UGCCreateTime.Width = 69;
			UGCSeq.Header.VisiblePosition = 13;
			UGCSeq.Hidden = true;
			UGCMemo.Header.Caption = "备注";
			UGCMemo.Header.VisiblePosition = 18;
			UGCBalanceDirectionID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
			UGCBalanceDirectionID.CellAppearance = appearance4;
			UGCBalanceDirectionID.Header.Caption = "收支";
			UGCBalanceDirectionID.Header.VisiblePosition = 1;
			UGCBalanceDirectionID.Width = 33;
			UGCIsSettled.Header.VisiblePosition = 14;
			UGCIsSettled.Hidden = true;
			UGCInvoiceNum.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			UGCInvoiceNum.Header.Caption = "发票号";
			UGCInvoiceNum.Header.VisiblePosition = 9;
			UGCInvoiceNum.Width = 82;
			UGCFundID.Hidden = true;
			UGCUpdateID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
			UGCUpdateID.CellAppearance = appearance9;
			UGCUpdateID.Header.Caption = "修改人";
			UGCUpdateID.Width = 47;
			UGCUpdateTime.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance10.TextHAlign = Infragistics.Win.HAlign.Right;
			UGCUpdateTime.CellAppearance = appearance10;
			UGCUpdateTime.Header.Caption = "修改时间";
			UGCUpdateTime.Width = 77;
			UGCTimeStamp.Header.VisiblePosition = 19;
			UGCTimeStamp.Hidden = true;
			UGCBranchID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance11.TextHAlign = Infragistics.Win.HAlign.Right;
			UGCBranchID.CellAppearance = appearance11;
			UGCBranchID.Header.Caption = "分公司";
			UGCBranchID.Header.VisiblePosition = 10;
			ultraGridBand1.Columns.AddRange(new object[] {
															 UGCJobBalanceID,
															 UGCCoagentID,
															 UGCFeeTypeID,
															 UGCMoneyTypeID,
															 UGCAmount,
															 UGCAccountID,
															 UGCBalanceStatusID,
															 UGCJobID,
															 UGCCreateID,
															 UGCCreateTime,
															 UGCSeq,
															 UGCMemo,
															 UGCBalanceDirectionID,
															 UGCIsSettled,
															 UGCInvoiceNum,
															 UGCFundID,
															 UGCUpdateID,
															 UGCUpdateTime,
															 UGCTimeStamp,
															 UGCBranchID});
			this.UGJobBalance.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UGJobBalance.Location = new System.Drawing.Point(8, 48);
			this.UGJobBalance.Name = "UGJobBalance";
			this.UGJobBalance.Size = new System.Drawing.Size(672, 312);
			this.UGJobBalance.TabIndex = 74;
			this.UGJobBalance.Text = "应收费用列表";
			this.UGJobBalance.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGJobBalance_InitializeLayout);
			// 
			// frmJobGeneralBalance
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(690, 367);
			this.Controls.Add(this.UGJobBalance);
			this.Name = "frmJobGeneralBalance";
			this.Text = "作业结算表";
			this.Load += new System.EventHandler(this.frmJobGeneralBalance_Load);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.Controls.SetChildIndex(this.UGJobBalance, 0);
			((System.ComponentModel.ISupportInitialize)(this.UGJobBalance)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmJobGeneralBalance_Load(object sender, System.EventArgs e)
		{
			// This order is required: the value lists from InitControl must exist before
			// SetDefaultValue binds the data.
			InitControl();
			SetDefaultValue();
		}

		private void InitControl()
		{
			InitUGJobBalance();
		}

		private void InitUGJobBalance()
		{
			try
			{
				// 设置Grid的有关属性
				Helper.InitUltraGridWithEdit(UGJobBalance,"作业结算表列表",false);

#region ValueList
				//BalanceDirection         收支方向
				ValueListsCollection vlcData = UGJobBalance.DisplayLayout.ValueLists;
				// Each list name added here must match the name looked up in
				// UGJobBalance_InitializeLayout, or that lookup finds no list.
				ValueList vlTmp = vlcData.Add("BalanceDirection");
				foreach(DataRow drTmp in frmMain.memoryDB.Tables["BalanceDirection"].Rows)
				{
					// Keys are stored as the ID's string form and shown as the DefCN text, so a
					// cell's code displays as its Chinese description.
					vlTmp.ValueListItems.Add(drTmp["ID"].ToString(), drTmp["DefCN"].ToString());
				}

				//FeeType                  费用类型
				vlTmp = vlcData.Add("FeeType");
				foreach(DataRow drTmp in frmMain.memoryDB.Tables["FeeType"].Rows)
				{
					vlTmp.ValueListItems.Add(drTmp["ID"].ToString(), drTmp["DefCN"].ToString());
				}

				//Coagent                  协力公司
				vlTmp = vlcData.Add("Coagent");
				foreach(DataRow drTmp in frmMain.memoryDB.Tables["Coagent"].Rows)
				{
					vlTmp.ValueListItems.Add(drTmp["CoagentID"].ToString(), drTmp["CoagentShort"].ToString());
				}

				//MoneyType                   币种代码表
				vlTmp = vlcData.Add("MoneyType");
				foreach(DataRow drTmp in frmMain.memoryDB.Tables["MoneyType"].Rows)
				{
					vlTmp.ValueListItems.Add(drTmp["MoneyTypeID"].ToString(), drTmp["MoneyTypeDefCN"].ToString());
				}

				//Branch                      分公司代码表
				vlTmp = vlcData.Add("Branch");
				foreach(DataRow drTmp in frmMain.memoryDB.Tables["Branch"].Rows)
				{
					vlTmp.ValueListItems.Add(drTmp["BranchID"].ToString(), drTmp["BranchShort"].ToString());
				}

				//Operator                     操作员表
				vlTmp = vlcData.Add("Operator");
				foreach(DataRow drTmp in frmMain.memoryDB.Tables["Operator"].Rows)
				{
					vlTmp.ValueListItems.Add(drTmp["OperatorID"].ToString(), drTmp["OperatorName"].ToString());
				}
#endregion
			}
			catch(Exception ex)
			{
                // The operator ID is prefixed to the exception text before reporting, and the
                // exception is then rethrown to the caller.
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		private void SetDefaultValue()
		{			
			try
			{
				// id is not declared in this class; it selects which job's balance rows are
				// loaded.
				dsJobBalanceInfo = WebServicesLayer.GetJobBalanceInfoByJobID(id);				
				UGJobBalance.DataSource = dsJobBalanceInfo.Tables["JobBalanceInfo"].DefaultView;
				UGJobBalance.DataBind();
			}
			catch(Exception ex)
			{
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}

		}

		private void UGJobBalance_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Columns are looked up by name, so renaming a column or a list breaks this mapping.
			// CreateID and UpdateID share the single Operator list.
			e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList = e.Layout.ValueLists["BalanceDirection"];
			e.Layout.Bands[0].Columns["FeeTypeID"].ValueList = e.Layout.ValueLists["FeeType"];
			e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];
			e.Layout.Bands[0].Columns["MoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
			e.Layout.Bands[0].Columns["BranchID"].ValueList = e.Layout.ValueLists["Branch"];
			e.Layout.Bands[0].Columns["CreateID"].ValueList = e.Layout.ValueLists["Operator"];
			e.Layout.Bands[0].Columns["UpdateID"].ValueList = e.Layout.ValueLists["Operator"];
		}
	}
}
