/*
 * Runs the fund form: loading a fund, filling its controls, validating it and saving it, with the
 * behaviour chosen by mode ("N", "NP", "V" or "M"). On load, InitControl prepares lists and
 * filters and locks controls for the mode, then SetDefaultValue either builds a fresh one-row
 * FundData or fetches an existing fund by id and binds its linked account rows to UGAccount.
 * SetControlsValue and SetDataSetValue copy the same fields between Fund row 0 and the controls in
 * opposite directions. UBSave_Click validates, writes the controls back, checks settlement for new
 * funds with CheckData and sends fundData plus modified account rows to the server. After a
 * successful save it either starts another new fund or switches the form to "M". While the form is
 * not in "M", the grid handlers keep UNEAvailableAmount in step with FundAmount edits.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Shared;
using System.Data.OleDb;
using DormeVan.Common.Data;
using DormeVan.Common;

namespace DormeVan.WinFinance
{
	/// <summary>
	/// frmFundMng 的摘要说明。
	/// </summary>
	public partial class frmFundMng : DormeVan.WinMain.frmBasePrint2
	{
		/// <summary>
		/// isLoading stays true only while InitControl and then SetDefaultValue run; the order
		/// matters because SetDefaultValue writes into controls that InitControl binds and filters.
		/// </summary>
		private void frmFundMng_Load(object sender, System.EventArgs e)
		{			
			this.isLoading = true;
			InitControl();
			SetDefaultValue();
			this.isLoading = false;
		}

		private void InitControl()
		{
			try
			{
				// A null or empty mode is treated as "N", a new fund.
				if(this.mode==null || this.mode=="")
					this.mode = "N";

				// In "NP" the coagent comes from coagentIDP in SetDefaultValue, so the user cannot
				// change it.
				if (this.mode=="NP")
					UCCoagent.Enabled = false;

				this.TemplateType = "FundMng";				
				// Must run before UGAccount is bound, because UGAccount_InitializeLayout looks up
				// the value lists this adds by name.
				InitUGAccount();
				InitUCBranchBank();

				DormeVan.WinMain.Helper.BindUCCode(this.UCFundType,"FundType");
				DormeVan.WinMain.Helper.BindUCCode(this.UCFundStatus,"FundStatus");
				DormeVan.WinMain.Helper.BindUCMoneyType(this.UCMoneyType);
				DormeVan.WinMain.Helper.BindUCMoneyType(this.UCCommisionMoneyType);

				// Collects the distinct BranchIDs of every branch under the current
				// accountBranchID; the Contains check drops repeats, so rows with BranchIDs A, B,
				// A give the list [A, B].
				System.Data.DataRow[] drs = WinMain.frmMain.memoryDB.Tables["Branch"].Select("AccountBranchID='"+WinMain.frmMain.accountBranchID+"'");
				System.Collections.ArrayList branchIDFilterArray = new System.Collections.ArrayList();
				foreach(DataRow dr in drs)
				{
					string branchID = GHelper.GetDBString(dr["BranchID"]);
					if(!branchIDFilterArray.Contains(branchID))
						branchIDFilterArray.Add(branchID);
				}
				DormeVan.WinMain.Helper.BindUCBranchBank(this.UCBranchBank);
				// Clearing first keeps earlier conditions from piling up, and the Or operator
				// shows a bank row when its BranchID equals any collected branch.
				UCBranchBank.DisplayLayout.Bands[0].ColumnFilters["BranchID"].FilterConditions.Clear();
				foreach(string branchID in branchIDFilterArray)
					UCBranchBank.DisplayLayout.Bands[0].ColumnFilters["BranchID"].FilterConditions.Add(FilterComparisionOperator.Equals,branchID);
				UCBranchBank.DisplayLayout.Bands[0].ColumnFilters["BranchID"].LogicalOperator = FilterLogicalOperator.Or;


				// The commission bank dropdown gets the same branch filter as UCBranchBank.
				DormeVan.WinMain.Helper.BindUCBranchBank(this.UCCommisionBank);
				UCCommisionBank.DisplayLayout.Bands[0].ColumnFilters["BranchID"].FilterConditions.Clear();
				foreach(string branchID in branchIDFilterArray)
					UCCommisionBank.DisplayLayout.Bands[0].ColumnFilters["BranchID"].FilterConditions.Add(FilterComparisionOperator.Equals,branchID);
				UCCommisionBank.DisplayLayout.Bands[0].ColumnFilters["BranchID"].LogicalOperator = FilterLogicalOperator.Or;


				DormeVan.WinMain.Helper.BindUCCoagent(this.UCCoagent);
				DormeVan.WinMain.Helper.BindUCOperator(this.UCCreator);
				DormeVan.WinMain.Helper.BindUCOperator(this.UCConfirmOp);

				// Read once here and checked again in SetDefaultValue and after each save.
				this.CanConfirmFund = DormeVan.WinMain.Helper.IsAuthorized("CanConfirmFund");
				
				this.UTM.OptionSets["OSNextType"].SelectedTool = this.UTM.Tools["FundID"] as StateButtonTool;
		
				// "V" disables saving, sending the notice and the voucher button, then is treated
				// as "M", so the fund is loaded and locked as in edit mode.
				if("V"==mode)
				{
					UBSave.Enabled = false;
					UBSendNotice.Enabled = false;
					BTNVoucher.Enabled = false;
					mode = "M";
				}

				// "M" locks the fields that define the fund's direction, currency, amounts and
				// bank, and shows previous/next navigation; other modes disable printing until a
				// save switches the form to "M".
				if("M"==mode)
				{
					GBQueryCondition.Enabled = false;
					UOSBalanceDirection.Enabled = false;
					UCMoneyType.Enabled = false;
					UNEAmount.Enabled = false;
					UNEPrePayAmount.Enabled = false;
					UCBranchBank.Enabled = false;
					UNEAvailableAmount.Enabled = false;
					UDDBNextFund.Visible = true;
					UDDBPreviousFund.Visible = true;
				}
				else
					UDDBPrint.Enabled = false;
			}
			catch(Exception ex)
			{
				// Each method here reports the exception text prefixed with the operator ID and
				// then rethrows it.
				WinMain.WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}		

		private void InitUGAccount()
		{
			try
			{
				//费用列表
				if(mode=="N" || mode=="NP")
				{
					// New funds get an editable grid that allows adding rows; other modes get a
					// read-only grid with SettleAmount hidden.
					DormeVan.WinMain.Helper.InitUltraGridWithEdit(this.UGAccount,"费用列表");
					this.UGAccount.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
				}
				else
				{
					DormeVan.WinMain.Helper.InitUltraGrid(this.UGAccount,"费用列表");
					this.UGAccount.DisplayLayout.Bands[0].Columns["SettleAmount"].Hidden = true;
				}

				ValueListsCollection UGAccountValueLists = this.UGAccount.DisplayLayout.ValueLists;
				// Each value list maps an ID column to its Chinese display text from the in-memory
				// tables, for the grid columns bound in UGAccount_InitializeLayout.
				ValueList vl = UGAccountValueLists.Add("MoneyType");
				foreach(DataRow dr in WinMain.frmMain.memoryDB.Tables["MoneyType"].Rows)
					vl.ValueListItems.Add(dr["MoneyTypeID"].ToString(),dr["MoneyTypeDefCN"].ToString());
				
				ValueList vl2 = UGAccountValueLists.Add("BalanceDirection");
				foreach(DataRow dr in WinMain.frmMain.memoryDB.Tables["BalanceDirection"].Rows)
					vl2.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());
				
				ValueList vl3 = UGAccountValueLists.Add("InvoiceType");
				foreach(DataRow dr in WinMain.frmMain.memoryDB.Tables["InvoiceType"].Rows)
					vl3.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}

		private void InitUCBranchBank()
		{
			try
			{
				// Adds a MoneyType value list to the branch bank combo, built the same way as the
				// grid's list.
				ValueListsCollection UCBranchBankValueLists = this.UCBranchBank.DisplayLayout.ValueLists;
				ValueList vl = UCBranchBankValueLists.Add("MoneyType");
				foreach(DataRow dr in WinMain.frmMain.memoryDB.Tables["MoneyType"].Rows)
					vl.ValueListItems.Add(dr["MoneyTypeID"].ToString(),dr["MoneyTypeDefCN"].ToString());
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}

		private void SetDefaultValue()
		{
			try
			{
				DataRow dr;
				if("N"==mode || "NP"==mode)
				{
					// New funds start with a fresh FundData holding exactly one blank Fund row,
					// because SetDataSetValue and UBSave_Click always work on Rows[0].
					fundData = new FundData();
					dr = fundData.Tables["Fund"].NewRow();
					fundData.Tables["Fund"].Rows.Add(dr);				 

					UOSBalanceDirection.Value = "Income";
					// The fund ID comes from the server for the current branch.
					this.UTEFundID.Text = WinMain.WebServicesLayer.NewFundID(WinMain.frmMain.branchID);
					this.UDTEFundDate.Value  = WinMain.Helper.GetSysTime();	
					this.UCFundStatus.Value = "Normal"; 
					this.UCCreator.Value = WinMain.frmMain.operatorID;
					this.UDTECreateTime.Value = WinMain.Helper.GetSysTime();
					
					//自动填充客户信息
					if("NP"==mode)
					{
						// The coagent is set before the search runs, and balanceDirectionP is
						// applied after it, replacing the Income default set above.
						this.UCCoagent.Value = coagentIDP;
						UBSearch_Click(null,null);
						UOSBalanceDirection.Value = balanceDirectionP;
					}
				}
				else if("M"==mode)
				{
					// If the fetch does not return exactly one Fund row, the method returns at
					// once, leaving the controls empty and skipping the summary setup below.
					fundData = DormeVan.WinMain.WebServicesLayer.GetFundByFundID(id);
					if(this.fundData.Tables["Fund"].Rows.Count!=1)
						return;

					SetControlsValue();
					// Loads the account rows linked to this FundID through AccountFund; doubling
					// single quotes keeps the ID a valid SQL string literal.
					accountFundData = WinMain.WebServicesLayer.GetAccountFundInfoByCondition("WHERE AccountID IN "+
						"(SELECT AccountID FROM AccountFund WHERE FundID='"+UTEFundID.Text.Replace("'","''")+"')");
					this.UGAccount.DataSource = accountFundData.Tables["AccountFundInfo"].DefaultView;
					this.UGAccount.DataBind();

					// A disabled fund locks the whole info group and the save button.
					if(this.UCFundStatus.Value != null && this.UCFundStatus.Value.ToString()=="Disabled")
					{
						this.GBFundInfo.Enabled = false;
						this.UBSave.Enabled = false;
					}
					// A confirmed fund can be changed only by an operator holding CanConfirmFund.
					if(this.UCEIsConfirmed.Checked && !this.CanConfirmFund)
					{
						this.UBSave.Enabled = false;
						this.UCEIsConfirmed.Enabled = false;
					}
				}
				// Adds a count summary on FundAmount only to bands that have no summaries yet, so
				// Summaries[0] is the one just added and a second pass adds nothing.
				foreach(Infragistics.Win.UltraWinGrid.UltraGridBand band in this.UGAccount.DisplayLayout.Bands)
				{
					if(band.Summaries.Count == 0 && band.Columns.Exists("FundAmount"))												
					{							
						//个数
						band.Summaries.Add(SummaryType.Count,
							band.Columns["FundAmount"],
							SummaryPosition.UseSummaryPositionColumn);
						band.Summaries[0].DisplayFormat = "合计:{0}";
}
				}
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
		
		/// <summary>
		/// Fund row 0 must exist; SetDefaultValue checks the row count before calling this.
		/// IsConfirmed goes through GetDBBool because Checked needs a bool.
		/// </summary>
		private void SetControlsValue()
		{
			try
			{
				//影响SetDataSetValue要一起改
				DataRow dr = fundData.Tables["Fund"].Rows[0];

				UOSBalanceDirection.Value = dr["BalanceDirectionID"];
				UNEBankCommision.Value = dr["BankCommision"];
				UCBranchBank.Value = dr["BranchBankID"];
				UTECheckNo.Value = dr["CheckNo"];
				UCCoagent.Value = dr["CoagentID"];
				UNEFactAmount.Value = dr["FactAmount"];
				UNEAmount.Value = dr["FundAmount"];
				UDTEFundDate.Value = dr["FundDate"];
				UTEFundID.Value = dr["FundID"];			
				UCMoneyType.Value = dr["FundMoneyTypeID"];
				UCFundStatus.Value = dr["FundStatusID"];
				UCFundType.Value = dr["FundTypeID"];				
				UTEMemo.Value = dr["Memo"];
				UNEPrePayAmount.Value = dr["PrePayAmount"];

				UCCreator.Value = dr["CreateID"];
				UDTECreateTime.Value = dr["CreateTime"];
				UCEIsConfirmed.Checked = GHelper.GetDBBool(dr["IsConfirmed"]); 
				UCConfirmOp.Value = dr["ConfirmOp"];
				UDTEConfirmDate.Value = dr["ConfirmDate"];

		
				UCCommisionMoneyType.Value = dr["CommisionMoneyTypeID"];
				UCCommisionBank.Value = dr["CommisionBankID"];
				UTEVoucherNumber.Value = dr["VoucherNumber"];
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// AccountBranchID, BranchID and JobIDInfo are not copied here; UBSave_Click sets them
		/// separately for new funds.
		/// </summary>
		private void SetDataSetValue()
		{
			try
			{
				//影响SetControlsValue要一起改
				DataRow dr = fundData.Tables["Fund"].Rows[0];

				dr["BalanceDirectionID"] = DormeVan.WinMain.Helper.GetControlValue(UOSBalanceDirection);
				dr["BankCommision"] = DormeVan.WinMain.Helper.GetControlValue(UNEBankCommision);
				dr["BranchBankID"] = DormeVan.WinMain.Helper.GetControlValue(UCBranchBank);
				dr["CheckNo"] = DormeVan.WinMain.Helper.GetControlValue(UTECheckNo);
				dr["CoagentID"] = DormeVan.WinMain.Helper.GetControlValue(UCCoagent);
				dr["FactAmount"] = DormeVan.WinMain.Helper.GetControlValue(UNEFactAmount);
				dr["FundAmount"] = DormeVan.WinMain.Helper.GetControlValue(UNEAmount);
				dr["FundDate"] = DormeVan.WinMain.Helper.GetControlValue(UDTEFundDate);
				dr["FundID"] = DormeVan.WinMain.Helper.GetControlValue(UTEFundID);
				dr["FundMoneyTypeID"] = DormeVan.WinMain.Helper.GetControlValue(UCMoneyType);
				dr["FundStatusID"] = DormeVan.WinMain.Helper.GetControlValue(UCFundStatus);
				dr["FundTypeID"] = DormeVan.WinMain.Helper.GetControlValue(UCFundType);
				dr["Memo"] = DormeVan.WinMain.Helper.GetControlValue(UTEMemo);
				dr["PrePayAmount"] = DormeVan.WinMain.Helper.GetControlValue(UNEPrePayAmount);

				dr["CreateID"] = DormeVan.WinMain.Helper.GetControlValue(UCCreator);
				dr["CreateTime"] = DormeVan.WinMain.Helper.GetControlValue(UDTECreateTime);
				dr["IsConfirmed"] = DormeVan.WinMain.Helper.GetControlValue(UCEIsConfirmed);
				dr["ConfirmOp"] = DormeVan.WinMain.Helper.GetControlValue(UCConfirmOp);
				dr["ConfirmDate"] = DormeVan.WinMain.Helper.GetControlValue(UDTEConfirmDate);

				dr["CommisionMoneyTypeID"] = DormeVan.WinMain.Helper.GetControlValue(UCCommisionMoneyType);
				dr["CommisionBankID"] = DormeVan.WinMain.Helper.GetControlValue(UCCommisionBank);
				dr["VoucherNumber"] = DormeVan.WinMain.Helper.GetControlValue(UTEVoucherNumber);
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}

		public override void UBSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// BuildFileData runs first, before any check can return early.
				BuildFileData();

				// Saving a disabled fund in "M" only asks for confirmation and calls DisableFund;
				// no other field is written, and the method returns whether or not the user
				// agreed.
				if(mode=="M" && this.UCFundStatus.Value != null && this.UCFundStatus.Value.ToString()=="Disabled")
				{					
					if(System.Windows.Forms.DialogResult.Yes==WinMain.Helper.MsgConfirm("确定要作废这笔收付吗？"))
					{
						if(DormeVan.WinMain.WebServicesLayer.DisableFund(UTEFundID.Text))
						{
							WinMain.Helper.MsgInformation("保存成功！");
						
							this.GBFundInfo.Enabled = false;
							this.UBSave.Enabled = false;
						}
						else
							WinMain.Helper.MsgError("保存失败！");
					}
					return;
				}

				// An income fund can be saved only when its available amount is exactly zero; with
				// 50 still available the save stops. Payments skip this check.
				if(this.UOSBalanceDirection.Value.ToString()=="Income" && 
					System.Convert.ToDecimal(this.UNEAvailableAmount.Value) != 0)
				{
					WinMain.Helper.MsgInformation("可用余额不为零！");
					return;
				}

				// Stops the save when no bank account is selected.
				if(WinMain.Helper.IsEmpty(this.UCBranchBank,"请选择银行帐户！"))
					return;

				// The controls are copied into the row before the confirmation prompt, so
				// declining leaves the row updated but sends nothing.
				SetDataSetValue();

				if(this.UCEIsConfirmed.Checked && System.Windows.Forms.DialogResult.Yes!=WinMain.Helper.MsgConfirm("确认收付将不再能修改手续费等信息，要确认该收付吗?"))
					return;

				// New funds are stamped with the current account branch, branch and job info, then
				// must pass CheckData before anything is sent.
				if("N"==mode || "NP"==mode)
				{
					DataRow dr;
					dr = fundData.Tables["Fund"].Rows[0];
					dr["AccountBranchID"] = WinMain.frmMain.accountBranchID;
					dr["BranchID"] = WinMain.frmMain.branchID;
					dr["JobIDInfo"] = GetJobIDInfo();
					
					if(!CheckData())
					{
						WinMain.Helper.MsgInformation("销帐数据有误，请使用正确流程重新销帐！");
						return;
					}
				}

				// UpdateData commits a pending grid edit first, so it is counted. Only modified
				// account rows are sent; when there are none, an empty AccountFundInfoData is
				// passed so SaveFund always receives a dataset.
				UGAccount.UpdateData();
				System.Data.DataSet ds = accountFundData.GetChanges(DataRowState.Modified);
				if(ds==null)
					ds = new DormeVan.Common.Data.AccountFundInfoData();

				// fundData is passed by ref, so SaveFund may replace it; the FundID is read back
				// from it below.
				if(DormeVan.WinMain.WebServicesLayer.SaveFund(ref fundData,ds))
				{
					//一笔连续输入
					if(this.mode=="N" || this.mode=="NP")
					{
						// Continuous entry: a new blank row and fund ID, reset amounts and text
						// fields, and a fresh search, leaving the form in its new mode.
						if(System.Windows.Forms.DialogResult.Yes==WinMain.Helper.MsgConfirm("要继续核销下一笔吗？"))
						{
							fundData = new DormeVan.Common.Data.FundData();
							DataRow dr;
							dr = this.fundData.Tables["Fund"].NewRow();
							this.fundData.Tables["Fund"].Rows.Add(dr);

							UOSBalanceDirection.Value = "Income";
							this.UTEFundID.Text = WinMain.WebServicesLayer.NewFundID(WinMain.frmMain.branchID);
							this.UDTEFundDate.Value  = WinMain.Helper.GetSysTime();	
							this.UCFundStatus.Value = "Normal"; 
							this.UCCreator.Value = WinMain.frmMain.operatorID;
							this.UDTECreateTime.Value = WinMain.Helper.GetSysTime();

							//清空FundID主键之外的输出和控制数值
							UNEAmount.Value = 0;
							UNEPrePayAmount.Value = 0;
							
							this.UTECheckNo.Text = "";
							this.UTEVoucherNumber.Text = "";
							this.UTEMemo.Text = "";

							//自动填充客户信息
							if("NP"==mode)
							{
								this.UCCoagent.Value = coagentIDP;
								UBSearch_Click(null,null);
								UOSBalanceDirection.Value = balanceDirectionP;
							}
							else
								UBSearch_Click(null,null);
							
							return;
						}
					}
		
					// Otherwise the form switches to "M" with the saved ID, locking fields the way
					// InitControl does for "M" and enabling printing.
					id = GHelper.GetDBString(fundData.Tables["Fund"].Rows[0]["FundID"]);
					this.UTEFundID.Text = id;
					GBQueryCondition.Enabled = false;
					UOSBalanceDirection.Enabled = false;
					UCMoneyType.Enabled = false;
					UNEAmount.Enabled = false;
					UNEPrePayAmount.Enabled = false;
					UCBranchBank.Enabled = false;
					UNEAvailableAmount.Enabled = false;
					mode = "M";
					UDDBPrint.Enabled = true;
					UDDBNextFund.Visible = true;
					UDDBPreviousFund.Visible = true;
					// Accepting changes marks the saved account rows as unchanged, so a later save
					// does not send them again.
					accountFundData.AcceptChanges(); 
					// After a confirmed save, only operators holding CanConfirmFund can keep
					// editing.
					if(this.UCEIsConfirmed.Checked)
					{
						if(this.CanConfirmFund)
						{
							this.UBSave.Enabled = true;
							this.UCEIsConfirmed.Enabled = true;
						}
						else
						{
							this.UBSave.Enabled = false;
							this.UCEIsConfirmed.Enabled = false;
						}
					}

					// The grid is reinitialized in its fixed form now that the fund is saved.
					WinMain.Helper.InitUltraGridFixed(this.UGAccount,"费用列表");
					WinMain.Helper.MsgInformation("保存成功！");
				}
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
		
		/// <summary>
		/// Returns false when any settled row's currency differs from the form's. Same-direction
		/// FundAmounts are added and others subtracted, and the total must equal Amount minus
		/// PrePay. With Income 1000 and prepay 200 the target is 800; rows of Income 900 and
		/// Payment 100 give 800 and pass. With no settled rows the total is 0, so it passes only
		/// when amount equals prepay.
		/// </summary>
		private bool CheckData()
		{
			try
			{
				this.UGAccount.UpdateData();
				decimal settledTotal = 0;
				System.Data.DataRow[] accountRows = accountFundData.Tables["AccountFundInfo"].Select("SettleAmount IS NOT NULL");
				foreach(DataRow dr in accountRows)
				{	
					if(dr.RowState==DataRowState.Deleted)
						continue;
					
					string fundMoneyTypeID = GHelper.GetDBString(dr["FundMoneyTypeID"]);

					//货币
					if(fundMoneyTypeID != this.UCMoneyType.Value.ToString())
						return false;

					decimal fundAmount = GHelper.GetDBDecimal(dr["FundAmount"]);
					string balanceDirectionID = GHelper.GetDBString(dr["BalanceDirectionID"]);
					
					//借贷
					if(balanceDirectionID == this.UOSBalanceDirection.Value.ToString())
						settledTotal += fundAmount;
					else
						settledTotal -= fundAmount;
				}

				//总金额
				decimal expectedTotal = GHelper.GetDBDecimal(this.UNEAmount.Value) - GHelper.GetDBDecimal(this.UNEPrePayAmount.Value);
				if(settledTotal != expectedTotal)
					return false;

				decimal fundAmount2 = Convert.ToDecimal(this.UNEAmount.Value);
				decimal bankCommision = Convert.ToDecimal(this.UNEBankCommision.Value);
				decimal factAmount = Convert.ToDecimal(this.UNEFactAmount.Value);
				//手续费
				if(this.UOSBalanceDirection.Value.ToString()=="Income")
				{
					if(GHelper.GetDBString(this.UCBranchBank.Value)==GHelper.GetDBString(this.UCCommisionBank.Value) && factAmount != fundAmount2 - bankCommision)
						return false;
				}
				else
				{
					if(GHelper.GetDBString(this.UCBranchBank.Value)==GHelper.GetDBString(this.UCCommisionBank.Value) && factAmount != fundAmount2 + bankCommision)
						return false;
				}

				return true;
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}

		private void UNEAmountFund_Click(object sender, System.EventArgs e)
		{
			// Selecting all on click and on entry lets typed input replace the whole amount.
			this.UNEAmount.SelectAll();
		}

		private void UNEAmountFund_Enter(object sender, System.EventArgs e)
		{
			this.UNEAmount.SelectAll();
		}

		private void UGAccount_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Relies on InitUGAccount having added these value lists; rows are then sorted
			// ascending by AccountMoneyTypeID, then JobID.
			e.Layout.Bands[0].Columns["FundMoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
			e.Layout.Bands[0].Columns["AccountMoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
			e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList = e.Layout.ValueLists["BalanceDirection"];
			e.Layout.Bands[0].Columns["InvoiceTypeID"].ValueList = e.Layout.ValueLists["InvoiceType"];

			e.Layout.Bands[0].SortedColumns.Add("AccountMoneyTypeID",false);	
			e.Layout.Bands[0].SortedColumns.Add("JobID",false);	
		}
		
		private void UGAccount_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			try
			{
				if(mode=="M")
					return; //帐户编辑状态下不在控制 

				switch(e.Cell.Column.Key)
				{
					case "SettleAmount":
						// Stamps the fund's currency on a row once its SettleAmount is edited;
						// CheckData later compares this value with UCMoneyType.
						e.Cell.Row.Cells["FundMoneyTypeID"].Value = UCMoneyType.Value;
						break;
				}				
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
	
		private void UNEAmountFund_Leave(object sender, System.EventArgs e)
		{
		}

		private void UGAccount_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			try
			{
				if(mode=="M")
					return; //帐户编辑状态下不在控制 

				switch(e.Cell.Column.Key)
				{
					// A row with the fund's direction uses up available amount: new = available −
					// new amount + old amount, so 100 available, old 30, new 150 gives −20, and
					// the edit is cancelled. An opposite-direction row adds its change back. A
					// null new value changes nothing.
					case "FundAmount":
						if(e.NewValue!=null && e.NewValue!=System.DBNull.Value)
						{
							decimal newFundAmount = Convert.ToDecimal(e.NewValue);
							decimal preFundAmount = (e.Cell.Value==null || e.Cell.Value==System.DBNull.Value)?0:Convert.ToDecimal(e.Cell.Value); 
							string balanceDirectionID = e.Cell.Row.Cells["BalanceDirectionID"].Value.ToString();
							if(balanceDirectionID==this.UOSBalanceDirection.Value.ToString())
							{
								decimal newAvailableAmount = Convert.ToDecimal(this.UNEAvailableAmount.Value) - newFundAmount + preFundAmount;
								if(newAvailableAmount<0)
								{	
									//overage
									e.Cancel = true;
									WinMain.Helper.MsgInformation("可用余额不足!");
								}
								else
									UNEAvailableAmount.Value = newAvailableAmount;
							}
							else
								UNEAvailableAmount.Value = Convert.ToDecimal(this.UNEAvailableAmount.Value) + newFundAmount - preFundAmount;
						}
						break;
				}

			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}

		private void UGAccount_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				// In "M" double-clicks do nothing; otherwise the row under the last entered
				// element is found, walking up ancestors if needed.
				if(mode=="M")
					return; //帐户编辑状态下不在控制 

				UltraGrid grid = sender as UltraGrid;
				UIElement element = grid.DisplayLayout.UIElement.LastElementEntered;
				Infragistics.Win.UltraWinGrid.RowUIElement rowElement;
				if((element as Infragistics.Win.UltraWinGrid.RowUIElement)!=null)
					rowElement = element as Infragistics.Win.UltraWinGrid.RowUIElement;
				else
					rowElement = element.GetAncestor(typeof (Infragistics.Win.UltraWinGrid.RowUIElement)) as Infragistics.Win.UltraWinGrid.RowUIElement;
				if(rowElement==null)
					return;

				UltraGridRow row = rowElement.GetContext(typeof(UltraGridRow)) as UltraGridRow;
				if(row==null)
					return;

				System.Drawing.Point point = grid.PointToClient(Control.MousePosition);
				// A double-click on an adjustable element, such as a resize border, is ignored
				// rather than filling the row.
				if(element.AdjustableElementFromPoint(point)!=null)
					return;	

				// AutoFill receives the double-clicked grid row.
				AutoFill(row);
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
	}
}
