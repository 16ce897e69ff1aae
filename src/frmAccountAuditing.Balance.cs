/*
 * Builds the single-row File table of a FileBalanceData set that the balance sheet report prints
 * from. The row holds branch and operator details, fields of the first job row, one numbered group
 * of columns per income or payout line, and totals per currency and in RMB. This part also holds
 * the grid row colouring, next/previous job navigation, the select-all audit toggle and the gross
 * profit recalculation for a chosen currency and branch. The handlers share dsJob, dsAccount and
 * dsJobBalanceView with the loading code, and they skip work while isLoading is set.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;

using DormeVan.Common;
using DormeVan.Common.Data;

using DormeVan.WinMain;
using DormeVan.WinMain.DBUpdate;
using DormeVan.WinMain.DatePicker;

		
namespace DormeVan.WinFinance
{
	public partial class frmAccountAuditing : DormeVan.WinMain.frmBaseMng
	{
		/// <summary>
		/// Needs dsJob to hold at least one Job row, since Rows[0] is read. Each call creates a
		/// fresh dsFileBalance, so repeated prints do not stack File rows. Any exception is
		/// reported together with the operator ID and then rethrown.
		/// </summary>
		private void BuildFileBalanceData()
		{
			try
			{
				dsFileBalance = new FileBalanceData();
				DataRow drFile = dsFileBalance.Tables["File"].NewRow();
				drFile["CompanyName"] = frmMain.companyName;
				drFile["BranchShort"] = frmMain.rowBranch["BranchShort"];
				drFile["BranchName"] = frmMain.rowBranch["BranchName"];
				drFile["BranchNameEN"] = frmMain.rowBranch["BranchNameEN"];
				drFile["BranchAddress"] = frmMain.rowBranch["Address"];
				drFile["BranchAddressEN"] = frmMain.rowBranch["AddressEN"];
				drFile["BranchManager"] = frmMain.rowBranch["BranchManager"];
				drFile["BranchTel"] = frmMain.rowBranch["TEL"];
				drFile["BranchFax"] = frmMain.rowBranch["FAX"];
				drFile["BranchMobile"] = frmMain.rowBranch["Mobile"];
				drFile["BranchEmail"] = frmMain.rowBranch["Email"];
				drFile["OperatorID"] = frmMain.rowOperator["OperatorID"];
				drFile["OperatorName"] = frmMain.rowOperator["OperatorName"];
				drFile["OperatorTel"] = frmMain.rowOperator["Phone"];
				drFile["OperatorFax"] = frmMain.rowOperator["Fax"];
				drFile["OperatorMobile"] = frmMain.rowOperator["Mobile"];
				drFile["OperatorEmail"] = frmMain.rowOperator["EMail"];
				drFile["OperatorMsn"] = frmMain.rowOperator["Msn"];
				// The print date is the system time from Helper.GetSysTime, formatted as
				// yyyy-MM-dd.
				drFile["PrintDate"] = DormeVan.WinMain.Helper.GetSysTime().ToString("yyyy-MM-dd");

				//----取第一个JOB信息----
				DataRow drJob = dsJob.Tables["Job"].Rows[0];
				drFile["JobID"] = drJob["JobID"];
				drFile["SO"] = drJob["SO"];
            drFile["HBLNO"] = GHelper.GetDBString(drJob["HouseBLNo"]);
				drFile["MBLNO"] = drJob["MasterBLNo"];
				drFile["POL"] = WinMain.Helper.GetPortName(GHelper.GetDBString(drJob["POL"]));
				drFile["POD"] = WinMain.Helper.GetPortName(GHelper.GetDBString(drJob["POD"]));
				drFile["ETD"] = drJob["ETD"];
				drFile["ETA"] = drJob["ETA"];
				drFile["VesselName"] = drJob["VesselName"];
				drFile["ShippingLine"] = drJob["ShippingLine"];
				drFile["ClosingDate"] = drJob["ClosingDate"];
				drFile["ClearanceDate"] = drJob["ClearanceDate"];

				// The CAV numbers are the job's document tracking numbers joined by commas; see
				// GetCavNumber.
				drFile["CavNumber"] = GetCavNumber(UTEJobID.Text);
				drFile["FinalDestination"] = drJob["FinalDestination"];
				drFile["ContainerInfo"] = drJob["ContainerInfo"];
				drFile["ContainerVolume"] = drJob["ContainerVolume"];
				drFile["GrossProfit"] = drJob["GrossProfit"];
				drFile["Customer"] = WinMain.Helper.GetCoagentNameCN(GHelper.GetDBString(drJob["CustomerID"]));
				drFile["Agent"] = WinMain.Helper.GetCoagentNameCN(GHelper.GetDBString(drJob["AgentID"]));
				drFile["Shipper"] = WinMain.Helper.GetCoagentNameCN(GHelper.GetDBString(drJob["ShipperID"]));
				drFile["Consignee"] = WinMain.Helper.GetCoagentNameCN(GHelper.GetDBString(drJob["ConsigneeID"]));
				drFile["Cargo"] = WinMain.Helper.GetCoagentNameCN(GHelper.GetDBString(drJob["CargoID"]));	
				drFile["Carrier"] = WinMain.Helper.GetCoagentNameCN(GHelper.GetDBString(drJob["CarrierID"]));
				drFile["CustomsBroker"] = WinMain.Helper.GetCoagentNameCN(GHelper.GetDBString(drJob["CustomsBrokerID"]));

				// For CargoBL jobs the printed BL number is the house BL. Any other type,
				// including an empty one, uses the master BL.
				string jobBLType = GHelper.GetDBString(drJob["JobBLTypeID"]);
				if (jobBLType == "CargoBL") drFile["BLNO"] = drFile["HBLNO"];
				else drFile["BLNO"] = drFile["MBLNO"];

				drFile["CustomerEn"] = WinMain.Helper.GetCoagentNameEN(GHelper.GetDBString(drJob["CustomerID"]));
				drFile["AgentEn"] = WinMain.Helper.GetCoagentNameEN(GHelper.GetDBString(drJob["AgentID"]));
				drFile["ShipperEn"] = WinMain.Helper.GetCoagentNameEN(GHelper.GetDBString(drJob["ShipperID"]));
				drFile["ConsigneeEn"] = WinMain.Helper.GetCoagentNameEN(GHelper.GetDBString(drJob["ConsigneeID"]));
				drFile["CargoEn"] = WinMain.Helper.GetCoagentNameEN(GHelper.GetDBString(drJob["CargoID"]));	
				drFile["CarrierEn"] = WinMain.Helper.GetCoagentNameEN(GHelper.GetDBString(drJob["CarrierID"]));
				drFile["CustomsBrokerEn"] = WinMain.Helper.GetCoagentNameEN(GHelper.GetDBString(drJob["CustomsBrokerID"]));
				
				drFile["SettleFlagDate"] = drJob["SettleFlagDate"];

				// Branch and people names are looked up in the in-memory tables by ID.
				drFile["Branch"] = WinMain.Helper.GetMemoryDBValueByID(DormeVan.Common.GHelper.GetDBString(drJob["BranchID"]),"BranchID","BranchName","Branch");
				drFile["Principal"] = WinMain.Helper.GetMemoryDBValueByID(GHelper.GetDBString(drJob["Principal"]),"OperatorID","OperatorName","Operator");
				drFile["Sales"] = WinMain.Helper.GetMemoryDBValueByID(GHelper.GetDBString(drJob["SalesID"]),"OperatorID","OperatorName","Operator");
				drFile["ReferenceNo"] = drJob["ReferenceNo"];


				// i and j count income and payout lines separately. Each line fills columns whose
				// names end in its number, such as IFeeType1 and IFeeType2. The File table must
				// define enough numbered columns for the job's line count, because assigning to a
				// missing column throws.
				int i = 0;
				string strIFeeType = "IFeeType";
				string strICoagentNameCN = "ICoagentNameCN";
				string strIInvoiceNo = "IInvoiceNo";
				string strIMoneyType = "IMoneyType";
				string strIAmount = "IAmount";
				int j = 0;
				string strPFeeType = "PFeeType";
				string strPCoagentNameCN = "PCoagentNameCN";
				string strPInvoiceNo = "PInvoiceNo";
				string strPMoneyType = "PMoneyType";
				string strPAmount = "PAmount";
				// Every currency conversion below uses the job's SettleFlagDate, not today's rate.
				DateTime settleDate = GHelper.GetDBDateTime(drJob["SettleFlagDate"]);

				// Sums keyed by money type ID: one for income, one for payout, and one for the net
				// amount (income minus payout).
				Hashtable htSumIncomByMoneyType = new Hashtable();
				Hashtable htSumPayoutByMoneyType = new Hashtable();
				Hashtable htSumAllByMoneyType = new Hashtable();
				decimal jobIncomeRMBAmount = 0;
				decimal jobPayoutRMBAmount = 0;
				decimal jobGrossProfit = 0;

				// The job ID is quoted after doubling any single quote, so O'B becomes O''B.
				DataSet dsJBI = WebServicesLayer.GetJobBalanceInfoByCondition(" WHERE JobID='"+EscapeSqlValue(UTEJobID.Text)+"'");
				DataView dvJBI = new DataView();
				dvJBI.Table = dsJBI.Tables["JobBalanceInfo"];
				// Sorting by coagent, currency and fee type fixes which number each line gets.
				// Unless the Global tool is selected in OSGlobal, only rows of the current branch
				// are included.
				dvJBI.Sort = "CoagentID,MoneyTypeID,FeeTypeID";
				if (ultraToolbarsManager1.OptionSets["OSGlobal"].SelectedTool != null && ultraToolbarsManager1.OptionSets["OSGlobal"].SelectedTool.Key == "Global") dvJBI.RowFilter = "";
				else dvJBI.RowFilter = "BranchID='" + frmMain.branchID + "'";

				foreach (DataRowView drvJBI in dvJBI)
				{
					string balanceDirection = Helper.GetDBString(drvJBI["BalanceDirectionID"]);
					string feeType = Helper.GetDBString(drvJBI["FeeTypeID"]);
					string coagent = Helper.GetDBString(drvJBI["CoagentID"]);
					string lcNo = Helper.GetDBString(drvJBI["InvoiceNum"]);
					string moneyType = Helper.GetDBString(drvJBI["MoneyTypeID"]);
					decimal amount = Helper.GetDBDecimal(drvJBI["Amount"]);

					// An income line adds its RMB value to both the income total and the gross
					// profit. For example, 100 USD at a rate of 7 adds 700 to each.
					if (balanceDirection == "Income")
					{
                  
						jobIncomeRMBAmount += amount * WinMain.Helper.GetExchangeRateToRMB(moneyType,settleDate);
						jobGrossProfit += (amount * WinMain.Helper.GetExchangeRateToRMB(moneyType,settleDate));
						
						i++;
						drFile[strIFeeType + i.ToString()] = WinMain.Helper.GetCodeTableDefCN("FeeType", feeType);
						drFile[strICoagentNameCN + i.ToString()] = WinMain.Helper.GetCoagentNameCN(coagent);
						drFile[strIInvoiceNo + i.ToString()] = lcNo;
						drFile[strIMoneyType + i.ToString()] = WinMain.Helper.GetMoneyTypeDefCN(moneyType);
						drFile[strIAmount + i.ToString()] = amount;

						// The first occurrence of a currency inserts its amount, and later
						// occurrences add to it.
						if (htSumIncomByMoneyType.Contains(moneyType)) 
							htSumIncomByMoneyType[moneyType] = Convert.ToDecimal(htSumIncomByMoneyType[moneyType]) + amount;
						else htSumIncomByMoneyType.Add(moneyType, amount);
                  
						if (htSumAllByMoneyType.Contains(moneyType)) 
							htSumAllByMoneyType[moneyType] = Convert.ToDecimal(htSumAllByMoneyType[moneyType]) + amount;
						else htSumAllByMoneyType.Add(moneyType, amount);
					}
					// A payout line subtracts its RMB value from the gross profit. Rows with any
					// other direction are skipped entirely.
					if (balanceDirection == "Payout")
					{
						jobPayoutRMBAmount += amount * WinMain.Helper.GetExchangeRateToRMB(moneyType,settleDate);
						jobGrossProfit -= (amount * WinMain.Helper.GetExchangeRateToRMB(moneyType,settleDate));


						j++;
						drFile[strPFeeType + j.ToString()] = WinMain.Helper.GetCodeTableDefCN("FeeType", feeType);
						drFile[strPCoagentNameCN + j.ToString()] = WinMain.Helper.GetCoagentNameCN(coagent);
						drFile[strPInvoiceNo + j.ToString()] = lcNo;
						drFile[strPMoneyType + j.ToString()] = WinMain.Helper.GetMoneyTypeDefCN(moneyType);
						drFile[strPAmount + j.ToString()] = amount;

						if (htSumPayoutByMoneyType.Contains(moneyType)) 
							htSumPayoutByMoneyType[moneyType] = Convert.ToDecimal(htSumPayoutByMoneyType[moneyType]) + amount;
						else htSumPayoutByMoneyType.Add(moneyType, amount);
                  
						// A currency first seen as a payout enters the net table negated, so a 50
						// EUR payout with no EUR income gives -50.
						if (htSumAllByMoneyType.Contains(moneyType)) 
							htSumAllByMoneyType[moneyType] = Convert.ToDecimal(htSumAllByMoneyType[moneyType]) - amount;
						else htSumAllByMoneyType.Add(moneyType, 0 - amount);
					}	
				}

				// Each total gets two renderings. The plain one separates currencies with blank
				// lines, and the one ending in C keeps them on one line separated by spaces.
				// Hashtable key order is unspecified, so the currency order can vary.
				string sumAll = string.Empty;
				string sumAllC = string.Empty;

				foreach (string key in htSumAllByMoneyType.Keys)
				{
					string moneyType = WinMain.Helper.GetMoneyTypeDefCN(key);
					decimal amount = Convert.ToDecimal(htSumAllByMoneyType[key]);
					sumAll = sumAll + moneyType + " " + amount.ToString() + "\r\n\r\n";
					sumAllC = sumAllC + moneyType + " " + amount.ToString() + " ";
				}

				string sumIncom = string.Empty;
				string sumIncomC = string.Empty;
				foreach (string key in htSumIncomByMoneyType.Keys)
				{
					string moneyType = WinMain.Helper.GetMoneyTypeDefCN(key);
					decimal amount = Convert.ToDecimal(htSumIncomByMoneyType[key]);
					sumIncom = sumIncom + moneyType + " " + amount.ToString() + "\r\n\r\n";
					sumIncomC = sumIncomC + moneyType + " " + amount.ToString() + " ";
				}	


				string sumPayout = string.Empty;
				string sumPayoutC = string.Empty;
				foreach (string key in htSumPayoutByMoneyType.Keys)
				{
					string moneyType = WinMain.Helper.GetMoneyTypeDefCN(key);
					decimal amount = Convert.ToDecimal(htSumPayoutByMoneyType[key]);
					sumPayout = sumPayout + moneyType + " " + amount.ToString() + "\r\n\r\n";
					sumPayoutC = sumPayoutC + moneyType + " " + amount.ToString() + " ";
				}

				
				drFile["ISum"] = sumIncom;
				drFile["PSum"] = sumPayout;
				drFile["Sum"] = sumAll;
				drFile["ISum1"] = sumIncomC;
				drFile["PSum1"] = sumPayoutC;
				drFile["Sum1"] = sumAllC;
				// The N format adds group separators and two decimals, so 12345.6 prints as
				// 12,345.60 under a typical culture.
				drFile["ISumRMB"] = jobIncomeRMBAmount.ToString("N");
				drFile["PSumRMB"] = jobPayoutRMBAmount.ToString("N");
				drFile["SumRMB"] = jobGrossProfit.ToString("N");
				
				// The row is added only after every column is filled, so a failure earlier leaves
				// the File table empty.
				dsFileBalance.Tables["File"].Rows.Add(drFile);
			}
			catch (Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID + e.ToString());
				throw e;
			}
		}

		/// <summary>
		/// Returns the JobDocNo values of the job's tracking rows with document type JDT001, joined
		/// by commas. It returns an empty string when there are none.
		/// </summary>
		private string GetCavNumber(string jobID)
		{
			try
			{
				DataSet dsJobDocTrack = WSLayer.GetJobDocTrackByCondition(string.Format(" WHERE JobID='{0}' AND JobDocTypeID='JDT001'",EscapeSqlValue(jobID)));

				string cavNoList = "";
				foreach (DataRow dr in dsJobDocTrack.Tables[0].Rows)
				{
					if (cavNoList != "") cavNoList += ",";
					cavNoList += GHelper.GetDBString(dr["JobDocNo"]);
				}
				return cavNoList;
			}
			catch (Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID + e.ToString());
				throw e;
			}
		}

		/// <summary>
		/// Doubles single quotes so the value stays inside a quoted SQL literal. A null value
		/// becomes an empty string.
		/// </summary>
		private static string EscapeSqlValue(string value)
		{
			if (value == null) return "";
			return value.Replace("'", "''");
		}

		private void UGAccount_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			try
			{
				// Only top-band rows are coloured. A status other than the three listed keeps the
				// default appearance.
				if (e.Row.Band.Index == 0)
				{
					string accountStatusID = Convert.ToString(e.Row.Cells["AccountStatusID"].Value);
					if (accountStatusID == "Normal") e.Row.Appearance.BackColor = Color.LightCyan;
					else if (accountStatusID == "Disabled") e.Row.Appearance.BackColor = Color.DarkGray;
					else if (accountStatusID == "Settle") e.Row.Appearance.BackColor = Color.LemonChiffon;
				}
			}
			catch (Exception er)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID + er.ToString());
				throw er;
			}
		}

		#region 加载数据
		/// <summary>
		/// Splits jobID at its last non-digit: the characters after it are the number and the
		/// characters up to it are the prefix. For example, AB0099 gives prefix AB, number 0099 and
		/// next ID AB0100. An ID with no non-digit keeps its first character as the prefix. An ID
		/// ending in a non-digit has an empty number part, and Convert.ToInt32 throws on it.
		/// </summary>
		private void UBNext_Click(object sender, System.EventArgs e)
		{
			string curJobID = jobID;
			CharEnumerator ce = curJobID.GetEnumerator();
			int strPointer = 0;
			int i = 0;
			while (ce.MoveNext())
			{
				if (!char.IsDigit(ce.Current))
					strPointer = i;
				i++;
			}
			string numberPart = jobID.Substring(strPointer+1);
			string prefix = jobID.Substring(0,strPointer+1);
			int tempLen = numberPart.Length;
			int tempInt = Convert.ToInt32(numberPart);
			tempInt++;
			
			string fillStr = "";

			for(int j = 0;j<tempLen;j++)
				fillStr += "0";
			// A format string of zeros pads the number to its original width, so 100 with width 4
			// gives 0100. A number that needs more digits, such as 10000, simply grows longer.
			string newJobID = prefix + tempInt.ToString(fillStr);

			DataSet ds = DormeVan.WinMain.WebServicesLayer.GetJobByJobID(newJobID);
			// The form switches only on an exact single match. Otherwise the current job stays
			// loaded and a message is shown.
			if(ds.Tables["Job"].Rows.Count == 1)
			{
				this.jobID = newJobID;
				// dsJob must be replaced before LoadUGAccount runs, because the profit calculation
				// there reads SettleFlagDate from dsJob.
				dsJob = ds;
				this.dsAccount = DormeVan.WinMain.WebServicesLayer.GetAccountByCondition(" WHERE JobID='"+EscapeSqlValue(this.jobID)+"' AND AccountStatusID<>'Disabled'");
                this.dsJobBalanceView = DormeVan.WinMain.WebServicesLayer.GetDataSetBySPCondition(" WHERE JobID='" + EscapeSqlValue(jobID) + "'", "GetFAccountAuditingJobBalance");
                LoadUGAccount();
				LoadUGJobBalance();

				DataRow dr = dsJob.Tables["Job"].Rows[0];

				this.UTEJobID.Text = DormeVan.WinMain.Helper.GetDBString(dr["JobID"]);
				this.UCCustomer.Value = DormeVan.WinMain.Helper.GetDBString(dr["CustomerID"]);
				DateTime d = Convert.ToDateTime(DormeVan.WinMain.Helper.GetDBDateTime(dr["SettleFlagDate"]));
				this.UNEGrossProfit.Value = DormeVan.WinMain.Helper.GetJobGrossProfit(this.dsAccount,d);
				this.UCJobStatus.Value = DormeVan.WinMain.Helper.GetDBString(dr["JobStatusID"]);
				
				return;
			}
			DormeVan.WinMain.Helper.MsgInformation("已是最后一个作业！");
		}

		/// <summary>
		/// Mirrors UBNext_Click but decrements the number, so AB0100 gives AB0099.
		/// </summary>
		private void UBPrev_Click(object sender, System.EventArgs e)
		{
			string curJobID = jobID;
			CharEnumerator ce = curJobID.GetEnumerator();
			int strPointer = 0;
			int i = 0;
			while (ce.MoveNext())
			{
				if (!char.IsDigit(ce.Current))
					strPointer = i;
				i++;
			}
			string numberPart = jobID.Substring(strPointer+1);
			string prefix = jobID.Substring(0,strPointer+1);
			int tempLen = numberPart.Length;
			int tempInt = Convert.ToInt32(numberPart);
			tempInt--;

			string fillStr = "";

			for(int j = 0;j<tempLen;j++)
				fillStr += "0";
			string newJobID = prefix + tempInt.ToString(fillStr);

			DataSet ds = DormeVan.WinMain.WebServicesLayer.GetJobByJobID(newJobID);
			if(ds.Tables["Job"].Rows.Count == 1)
			{
				this.jobID = newJobID;
				dsJob = ds;
				this.dsAccount = DormeVan.WinMain.WebServicesLayer.GetAccountByCondition(" WHERE JobID='"+EscapeSqlValue(this.jobID)+"' AND AccountStatusID<>'Disabled'");
                this.dsJobBalanceView = DormeVan.WinMain.WebServicesLayer.GetDataSetBySPCondition(" WHERE JobID='" + EscapeSqlValue(jobID) + "'", "GetFAccountAuditingJobBalance");
                LoadUGAccount();
				LoadUGJobBalance();

				DataRow dr = dsJob.Tables["Job"].Rows[0];

				this.UTEJobID.Text = DormeVan.WinMain.Helper.GetDBString(dr["JobID"]);
				this.UCCustomer.Value = DormeVan.WinMain.Helper.GetDBString(dr["CustomerID"]);
				DateTime d = Convert.ToDateTime(DormeVan.WinMain.Helper.GetDBDateTime(dr["SettleFlagDate"]));
				this.UNEGrossProfit.Value = DormeVan.WinMain.Helper.GetJobGrossProfit(this.dsAccount,d);
				this.UCJobStatus.Value = DormeVan.WinMain.Helper.GetDBString(dr["JobStatusID"]);
				
				return;
			}
			DormeVan.WinMain.Helper.MsgInformation("已是第一个作业！");
		}

		private void UCESelectAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// Skipped during loading. Otherwise it sets IsAuditing on every non-group row and then
			// commits the grid edits to the bound data.
			if (!isLoading)
			{
				foreach (UltraGridRow row in this.UGAccount.Rows.GetAllNonGroupByRows())
					row.Cells["IsAuditing"].Value = UCESelectAll.Checked;

				UGAccount.UpdateData();
			}
		}

		/// <summary>
		/// Fills UCBranchProfitAccount with each branch that appears in the loaded accounts, listed
		/// once. For example, accounts from B1, B1 and B2 give the filter 'B1','B2'. With no
		/// accounts, the filter 1=2 matches nothing and the list is empty.
		/// </summary>
		private void BindUCBranchProfitAccount()
		{
			ArrayList branchs = new ArrayList();

			foreach (DataRow dr in this.dsAccount.Tables["Account"].Rows)
			{
				string branchID = GHelper.GetDBString(dr["BranchID"]);
				if (!branchs.Contains(branchID)) branchs.Add(branchID);
			}

			string branchIDs = "";
			foreach (string str in branchs)
			{
				if (branchIDs != "") branchIDs += ",";
				branchIDs = branchIDs + "'" + str + "'";
			}

			DataView branchDV = new DataView();
            branchDV.Table = DormeVan.WinMain.frmMain.memoryDB.Tables["Branch"];
			if (branchIDs != "")
				branchDV.RowFilter = "BranchID in ("+branchIDs+")";
			else 
				branchDV.RowFilter = "1=2";

			this.UCBranchProfitAccount.Hz2HeadPyDataBind(branchDV,"BranchID","BranchShort");
		}

		/// <summary>
		/// Recomputes the profit for the newly selected branch. A result of zero or less is shown
		/// in red.
		/// </summary>
		private void UCBranchProfitAccount_ValueChanged(object sender, System.EventArgs e)
		{
            try
            {
                if (!isLoading)
                {
                    decimal grossProfitExAcc = GetGrossProfitExAccount();
                    UTEProfitAccount.Text = grossProfitExAcc.ToString("N");
                    if (grossProfitExAcc <= 0)
                        UTEProfitAccount.Appearance.ForeColor = Color.Red;
                    else
                        UTEProfitAccount.Appearance.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }
		}

		/// <summary>
		/// Same recalculation as for the branch, this time for a change of target currency.
		/// </summary>
		private void UCProfitMoneyTypeAccount_ValueChanged(object sender, System.EventArgs e)
		{
            try
            {
                if (!isLoading)
                {
                    decimal grossProfitExAcc = GetGrossProfitExAccount();
                    UTEProfitAccount.Text = grossProfitExAcc.ToString("N");
                    if (grossProfitExAcc <= 0)
                        UTEProfitAccount.Appearance.ForeColor = Color.Red;
                    else
                        UTEProfitAccount.Appearance.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }
		}

		/// <summary>
		/// Sums income minus payout over the non-disabled accounts, limited to the selected branch
		/// when one is selected, and rounds to 2 places. The rate is 1 for the same currency, the
		/// to-RMB rate when the target is RMB, and a cross rate otherwise. Example: target RMB,
		/// income of 100 USD at rate 7 and payout of 200 RMB give 700 - 200 = 500. Null amounts
		/// count as 0.
		/// </summary>
		private decimal GetGrossProfitExAccount()
		{
            try
            {
                decimal grossProfitExAcc = 0;
                string grossMoneyType = GHelper.GetDBString(UCProfitMoneyTypeAccount.Value);

                DataView dvAccount = new DataView();
                dvAccount.Table = this.dsAccount.Tables["Account"];
                if (this.UCBranchProfitAccount.SelectedRow != null)
                    dvAccount.RowFilter = "BranchID='" + GHelper.GetDBString(UCBranchProfitAccount.Value) + "' AND AccountStatusID<>'Disabled'";
                else
                    dvAccount.RowFilter = "AccountStatusID<>'Disabled'";

                foreach (DataRowView drv in dvAccount)
                {
                    decimal accountAmt = drv["AccountAmount"] == System.DBNull.Value ? 0 : Convert.ToDecimal(drv["AccountAmount"]);
                    string accountMoneyType = GHelper.GetDBString(drv["AccountMoneyTypeID"]);
                    string balanceDirection = GHelper.GetDBString(drv["BalanceDirectionID"]);
                    // Every row is converted at the job's SettleFlagDate.
                    DateTime date = GHelper.GetDBDateTime(this.dsJob.Tables["Job"].Rows[0]["SettleFlagDate"]);

                    decimal exchageRate = 0;
                    if (grossMoneyType == accountMoneyType) exchageRate = 1;
                    else if (grossMoneyType == "RMB") exchageRate = WinMain.Helper.GetExchangeRateToRMB(accountMoneyType, date);
                    else exchageRate = WinMain.Helper.GetExchangeRate(accountMoneyType, grossMoneyType, date);

                    if (balanceDirection == "Income") grossProfitExAcc += accountAmt * exchageRate;
                    else if (balanceDirection == "Payout") grossProfitExAcc -= accountAmt * exchageRate;
                }
                grossProfitExAcc = GHelper.Round(grossProfitExAcc, 2);
                return grossProfitExAcc;
            }
            catch (Exception e)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + e.ToString());
                throw e;
            }
		}


		#endregion

		private void UGJobBalance_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
            try
            {
                // Balance rows that carry an AccountID are highlighted.
                if (e.Row.Cells["AccountID"].Value != DBNull.Value)
                    e.Row.Appearance.BackColor = Color.LemonChiffon;
            }
            catch (Exception er)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + er.ToString());
                throw er;
            }
		}
		
	}
}
