/*
 * Fills a pay-application handling form: it binds the lookup combos, builds the code-to-text value
 * lists for two grids from cached tables in frmMain.memoryDB, then loads one account by this.id
 * and the job it belongs to into the controls. The job ID from the account also filters the
 * VAccount and JobBalance rows shown in the two grids. The fields dsAccount, dsVAccount and
 * dsJobBalance carry the loaded data between methods, and UBSave_Click writes the handling result
 * back into the same account row it read. Initialisation must come before loading, because the
 * grids' layout handlers look up value lists by key when data is bound.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using System.Data;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using DormeVan.Common;
using DormeVan.WinMain;

namespace DormeVan.WinFinance
{
	public partial class frmPayApplyHandle : WinMain.frmBaseMng
	{
		private void frmPayApplyHandle_Load(object sender, EventArgs e)
		{
			// InitControl runs first so the value lists exist before SetDefaultValue binds the
			// grids and sets combo values.
			InitControl();
			SetDefaultValue();
		}

		private void InitControl()
		{
			try
			{
				Helper.BindUCCoagent(this.UCCoagent);
				Helper.BindUCCoagent(this.UCCarrier);
				Helper.BindUCCoagent(this.UCCargo);
				Helper.BindUCBranch(this.UCBranch);
				Helper.BindUCMoneyType(this.UCAccountMoneyType);
				Helper.BindUCOperator(this.UCPayApplyHandler);
				Helper.BindUCOperator(this.UCPrincipal);
				Helper.BindUCOperator(this.UCSales);
				Helper.BindUCOperator(this.UCAuditingHandler);
				Helper.BindUCPort(this.UCPOD);
				Helper.BindUCPort(this.UCPOL);
				Helper.BindUCPort(this.UCFinalDestination);

				InitUGVAccount();
				InitUGJobBalance();
			}
			catch (Exception e)
			{
				// This catch pattern recurs below: the operator ID is prefixed to the exception
				// text for the report, and the exception is rethrown so the caller still sees the
				// failure.
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+e.ToString());
				throw e;
			}
		}

		private void InitUGVAccount()
		{
			try
			{
				Helper.InitUltraGrid(this.UGVAccount,"帐单列表");
				// Each list is added under a key that UGVAccount_InitializeLayout later uses to
				// attach it to a column; items store the ID as a string and show the matching name
				// column of the cached table.
				ValueListsCollection vlsBalance=this.UGVAccount.DisplayLayout.ValueLists;

				ValueList vlInvoiceType=vlsBalance.Add("InvoiceType");
				foreach(DataRow dr in frmMain.memoryDB.Tables["InvoiceType"].Rows)
					vlInvoiceType.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());

				ValueList vlCoagent=vlsBalance.Add("Coagent");
				foreach(DataRow dr in frmMain.memoryDB.Tables["Coagent"].Rows)
					vlCoagent.ValueListItems.Add(dr["CoagentID"].ToString(),dr["CoagentShort"].ToString());

				ValueList vlBalanceDirection=vlsBalance.Add("BalanceDirection");
				foreach(DataRow dr in frmMain.memoryDB.Tables["BalanceDirection"].Rows)
					vlBalanceDirection.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());

				ValueList vlMoneyType=vlsBalance.Add("MoneyType");
				foreach(DataRow dr in frmMain.memoryDB.Tables["MoneyType"].Rows)
					vlMoneyType.ValueListItems.Add(dr["MoneyTypeID"].ToString(),dr["MoneyTypeDefCN"].ToString());

				ValueList vlAccountStatus=vlsBalance.Add("AccountStatus");
				foreach(DataRow dr in frmMain.memoryDB.Tables["AccountStatus"].Rows)
					vlAccountStatus.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());

				ValueList vlOperator=vlsBalance.Add("Operator");
				foreach(DataRow dr in frmMain.memoryDB.Tables["Operator"].Rows)
					vlOperator.ValueListItems.Add(dr["OperatorID"].ToString(),dr["OperatorName"].ToString());	
			}
			catch (Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+e.ToString());
				throw e;
			}
		}

		private void InitUGJobBalance()
		{
			try
			{
				Helper.InitUltraGrid(this.UGJobBalance,"结算表");				
				// Lists belong to each grid's own layout, so Coagent, BalanceDirection, MoneyType
				// and Operator are built again here; Branch and FeeType are needed only by this
				// grid.
				ValueListsCollection vlsJobBalance=this.UGJobBalance.DisplayLayout.ValueLists;

				ValueList vlCoagent=vlsJobBalance.Add("Coagent");
				foreach(DataRow dr in frmMain.memoryDB.Tables["Coagent"].Rows)
					vlCoagent.ValueListItems.Add(dr["CoagentID"].ToString(),dr["CoagentShort"].ToString());

				ValueList vlBalanceDirection=vlsJobBalance.Add("BalanceDirection");
				foreach(DataRow dr in frmMain.memoryDB.Tables["BalanceDirection"].Rows)
					vlBalanceDirection.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());

				ValueList vlMoneyType=vlsJobBalance.Add("MoneyType");
				foreach(DataRow dr in frmMain.memoryDB.Tables["MoneyType"].Rows)
					vlMoneyType.ValueListItems.Add(dr["MoneyTypeID"].ToString(),dr["MoneyTypeDefCN"].ToString());

				ValueList vlBranch=vlsJobBalance.Add("Branch");
				foreach(DataRow dr in frmMain.memoryDB.Tables["Branch"].Rows)
					vlBranch.ValueListItems.Add(dr["BranchID"].ToString(),dr["BranchShort"].ToString());
				
				ValueList vlOperator=vlsJobBalance.Add("Operator");
				foreach(DataRow dr in frmMain.memoryDB.Tables["Operator"].Rows)
					vlOperator.ValueListItems.Add(dr["OperatorID"].ToString(),dr["OperatorName"].ToString());			

				ValueList vlFeeType=vlsJobBalance.Add("FeeType");
				foreach(DataRow dr in frmMain.memoryDB.Tables["FeeType"].Rows)
					vlFeeType.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());
			}
			catch (Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+e.ToString());
				throw e;
			}
		}

		private void SetDefaultValue()
		{
			try
			{
				// The dataset is kept in a field because UBSave_Click edits and saves this same
				// row; Rows[0] needs at least one returned row, otherwise an
				// IndexOutOfRangeException is reported and rethrown.
				dsAccount = WebServicesLayer.GetAccountByAccountID(this.id);
				DataRow drAccount = dsAccount.Tables["Account"].Rows[0];

				UTEPayApplyResultDesc.Value=drAccount["PayApplyResultDesc"];
				UCPayApplyHandler.Value=drAccount["PayApplyHandler"];
				UDTEPayApplyHandleDate.Value=drAccount["PayApplyHandleDate"];
				UCCoagent.Value=drAccount["CoagentID"];
				UCAccountMoneyType.Value=drAccount["AccountMoneyTypeID"];
				UNEAccountAmount.Value=drAccount["AccountAmount"];
				UDTEPayDate.Value=drAccount["PayDate"];
				UTEPayApplyDesc.Value=drAccount["PayApplyDesc"];
				// The bank account is looked up from the coagent value assigned just above, so
				// this must stay after that assignment.
				UTECoagentBankAccount.Value=Helper.GetCoagentBankAccount(GHelper.GetDBString(UCCoagent.Value));
				UOSPayApplyResult.Value=drAccount["PayApplyResultID"];
				UTEInvoiceNo.Value=drAccount["InvoiceNo"];

				UCEIsAuditing.Checked=GHelper.GetDBBool(drAccount["IsAuditing"]);
				UCAuditingHandler.Value=drAccount["AuditingHandler"];
				UDTEAuditingDate.Value=drAccount["AuditingDate"];

				// This job ID drives the rest of the load: the job row, and the filter for both
				// grid queries.
				string strJobID=GHelper.GetDBString(drAccount["JobID"]);				
				DataSet dsJob = WebServicesLayer.GetJobByJobID(strJobID);
				DataRow drJob=dsJob.Tables["Job"].Rows[0];

				UTEJobID.Value=drJob["JobID"];
				UCCargo.Value=drJob["CargoID"];
				UCCarrier.Value=drJob["CarrierID"];
				UCBranch.Value=drJob["BranchID"];
				UCPrincipal.Value=drJob["Principal"];
				UCSales.Value=drJob["SalesID"];
				UCPOD.Value=drJob["POD"];
				UCPOL.Value=drJob["POL"];

				// Unlike the other port combos, the final destination is assigned as text,
				// converted through GetDBString.
				UCFinalDestination.Text=GHelper.GetDBString(drJob["FinalDestination"]);
				UDTECloseDate.Value=drJob["ClosingDate"];
				UDTEETA.Value=drJob["ETA"];
				UDTEETD.Value=drJob["ETD"];

				UNEArrearageAmount.Value=WebServicesLayer.GetCoagentArrearageAmountRMB(GHelper.GetDBString(UCCoagent.Value));
				// The credit limit comes from the coagent combo's selected row, so it relies on
				// the coagent value set earlier having selected a row of the bound data.
				UNECreditAmount.Value=this.UCCoagent.SelectedRow.Cells["CreditAmount"].Value;

				// Appending "" turns a null into an empty string before Replace; single quotes are
				// doubled so the ID stays one SQL literal, e.g. O'K becomes WHERE JobID='O''K'.
				string strJobIDSql=(strJobID+"").Replace("'","''");
				// Each fetch is stored in its field before the matching Load method runs, since
				// those methods bind from the fields.
				this.dsVAccount=WebServicesLayer.GetVAccountByCondition(" WHERE JobID='"+strJobIDSql+"'");
				this.LoadUGVAccount();					

				this.dsJobBalance=WebServicesLayer.GetJobBalanceByCondition(" WHERE JobID='"+strJobIDSql+"'");
				this.LoadUGJobBalance();	
			}
			catch (Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+e.ToString());
				throw e;
			}
		}

		public void UBSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Handler and date are overwritten with the current operator and system time, so
				// the row and the form both record who handled it and when.
				this.UCPayApplyHandler.Value=frmMain.operatorID; 
				this.UDTEPayApplyHandleDate.Value=Helper.GetSysTime(); 

				DataRow drAccount = dsAccount.Tables["Account"].Rows[0];

				drAccount["PayApplyResultID"]=this.UOSPayApplyResult.Value;
				drAccount["PayApplyResultDesc"]=this.UTEPayApplyResultDesc.Value;
				drAccount["PayApplyHandler"]=this.UCPayApplyHandler.Value;
				drAccount["PayApplyHandleDate"]=this.UDTEPayApplyHandleDate.Value;
				
				// Only the result "Normal" clears IsPayApply; any other result leaves the loaded
				// flag unchanged.
				if (GHelper.GetDBString(drAccount["PayApplyResultID"]) == "Normal") 
					drAccount["IsPayApply"] = false;

				// The success message appears only when SaveAccountSimple returns true; a false
				// return shows nothing.
				if(WebServicesLayer.SaveAccountSimple(dsAccount)) 
					Helper.MsgInformation("保存成功！");
			}
			catch (Exception err)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+err.ToString());
				throw err;
			}
		}

		private void LoadUGVAccount()
		{
			try
			{
				// Binding raises UGVAccount_InitializeLayout and InitializeRow, which use the
				// value lists built during initialisation.
				this.UGVAccount.DataSource=this.dsVAccount.Tables["VAccount"].DefaultView;
				this.UGVAccount.DataBind();	
			}
			catch (Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+e.ToString());
				throw e;
			}
		}

		private void LoadUGJobBalance()
		{
			try
			{
				this.UGJobBalance.DataSource=this.dsJobBalance.Tables["JobBalance"].DefaultView;
				this.UGJobBalance.DataBind();	
			}
			catch (Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+e.ToString());
				throw e;
			}
		}

		private void UGVAccount_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Column names must match the VAccount table and list keys must match those added in
			// InitUGVAccount; these handlers have no catch of their own.
			e.Layout.Bands[0].Columns["InvoiceTypeID"].ValueList=e.Layout.ValueLists["InvoiceType"];
			e.Layout.Bands[0].Columns["CoagentID"].ValueList=e.Layout.ValueLists["Coagent"];			
			e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList=e.Layout.ValueLists["BalanceDirection"];
			e.Layout.Bands[0].Columns["AccountMoneyTypeID"].ValueList=e.Layout.ValueLists["MoneyType"];
			e.Layout.Bands[0].Columns["AccountStatusID"].ValueList=e.Layout.ValueLists["AccountStatus"];
			e.Layout.Bands[0].Columns["Creator"].ValueList=e.Layout.ValueLists["Operator"];
		}

		private void UGVAccount_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			try
			{
				// Rows with status "Settle" turn LemonChiffon and "Disabled" rows LightGray; every
				// other status keeps the default appearance.
				string strAccountStatus = e.Row.Cells["AccountStatusID"].Value.ToString();
				if (strAccountStatus=="Settle")
				{
					e.Row.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
				}
					//作废
				else if (strAccountStatus=="Disabled")
				{
					e.Row.Appearance.BackColor=System.Drawing.Color.LightGray;
				}
			}
			catch (Exception err)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+err.ToString());
				throw err;
			}
		}

		private void UGJobBalance_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList=e.Layout.ValueLists["BalanceDirection"];
			e.Layout.Bands[0].Columns["MoneyTypeID"].ValueList=e.Layout.ValueLists["MoneyType"];
			e.Layout.Bands[0].Columns["CoagentID"].ValueList=e.Layout.ValueLists["Coagent"];
			e.Layout.Bands[0].Columns["FeeTypeID"].ValueList=e.Layout.ValueLists["FeeType"];
			e.Layout.Bands[0].Columns["BranchID"].ValueList=e.Layout.ValueLists["Branch"];
			// One Operator list serves both the creator and updater columns.
			e.Layout.Bands[0].Columns["CreateID"].ValueList=e.Layout.ValueLists["Operator"];
			e.Layout.Bands[0].Columns["UpdateID"].ValueList=e.Layout.ValueLists["Operator"];
		}


		/// <summary>
		/// Only the job balance grid is exported; the account grid has no export here.
		/// </summary>
		private void UBExport_Click(object sender, System.EventArgs e)
		{
			//导出Excel
			Helper.DoUGExport(this.UGJobBalance);
		}
	}
}
