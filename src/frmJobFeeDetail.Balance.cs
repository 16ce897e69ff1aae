/*
 * Builds the one-row print dataset for a job's fee balance report, and handles display events for
 * the account and balance grids. BuildFileBalanceData fills the header from frmMain's current
 * branch and operator and from the first row of dsJob. It then fetches the job's balance entries
 * through WebServicesLayer, filtered by branch unless the global option is selected. Each income
 * or payout entry goes into numbered detail columns, with per-currency totals and exchange-rate
 * converted totals. The other handlers color account rows by status and ETA, bind value lists to
 * the balance grid's ID columns, and export the balance grid.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using DormeVan.Data;
using DormeVan.Common;
using DormeVan.Common.Data;
using DormeVan.WinMain;
using System.Web.Services.Protocols;

namespace DormeVan.WinFinance
{
	/// <summary>
	/// 金额查询明细报表
	/// </summary>
	public partial class frmJobFeeDetail : frmBaseMng
	{
		#region 业务方法
        /// <summary>
        /// 建立使用一次费用外币合并报表的打印数据集
        /// </summary>
        private void BuildFileBalanceData()
        {
            // Any exception is reported with the operator ID and rethrown; if it happens partway,
            // dsFileBalance is left as a new dataset with no file row.
            try
            {
                // A new dataset replaces the earlier one on every call, so the report holds at
                // most one file row; rowT stays detached until the Add at the end of the method.
                dsFileBalance = new FileBalanceData();
                DataRow rowT = dsFileBalance.Tables[FileBalanceData.tabFile].NewRow();

                // Header fields are read from frmMain's current branch and operator rows, so those
                // must be loaded before this method runs.
                rowT[FileBalanceData.colCompanyName] = frmMain.companyName;
                rowT[FileBalanceData.colBranchShort] = frmMain.rowBranch[TableBranch.colBranchShort];
                rowT[FileBalanceData.colBranchName] = frmMain.rowBranch[TableBranch.colBranchName];
                rowT[FileBalanceData.colBranchNameEN] = frmMain.rowBranch[TableBranch.colBranchNameEn];
                rowT[FileBalanceData.colBranchAddress] = frmMain.rowBranch[TableBranch.colAddress];
                rowT[FileBalanceData.colBranchAddressEN] = frmMain.rowBranch[TableBranch.colAddressEn];
                rowT[FileBalanceData.colBranchManager] = frmMain.rowBranch[TableBranch.colBranchManager];
                rowT[FileBalanceData.colBranchTel] = frmMain.rowBranch[TableBranch.colTel];
                rowT[FileBalanceData.colBranchFax] = frmMain.rowBranch[TableBranch.colFax];
                rowT[FileBalanceData.colBranchMobile] = frmMain.rowBranch[TableBranch.colMobile];
                rowT[FileBalanceData.colBranchEmail] = frmMain.rowBranch[TableBranch.colEmail];

                rowT[FileBalanceData.colOperatorID] = frmMain.rowOperator[TableOperator.colOperatorID];
                rowT[FileBalanceData.colOperatorName] = frmMain.rowOperator[TableOperator.colOperatorName];
                rowT[FileBalanceData.colOperatorTel] = frmMain.rowOperator[TableOperator.colPhone];
                rowT[FileBalanceData.colOperatorFax] = frmMain.rowOperator[TableOperator.colFax];
                rowT[FileBalanceData.colOperatorMobile] = frmMain.rowOperator[TableOperator.colMobile];
                rowT[FileBalanceData.colOperatorEmail] = frmMain.rowOperator[TableOperator.colEMail];
                rowT[FileBalanceData.colOperatorMsn] = frmMain.rowOperator[TableOperator.colMsn];

                // The print date is stored as text in year-month-day form, taken from Helper's
                // system time rather than the local clock.
                rowT[FileBalanceData.colPrintDate] = Helper.GetSysTime().ToString("yyyy-MM-dd");

                // Precondition: dsJob's job table must contain at least one row; an empty table
                // makes Rows[0] throw, which ends in the catch block.
                DataRow rowJ = dsJob.Tables[TableJob.tabJob].Rows[0];
                rowT[FileBalanceData.colJobID] = rowJ[TableJob.colJobID];
                rowT[FileBalanceData.colSO] = rowJ[TableJob.colSO];
                // Only the house BL number, POL and POD pass through GetDBString here; the other
                // job fields are copied as raw values, so DBNull carries through unchanged.
                rowT[FileBalanceData.colHBLNO] = GHelper.GetDBString(rowJ[TableJob.colHouseBLNo]);
                rowT[FileBalanceData.colMBLNO] = rowJ[TableJob.colMasterBLNo];
                rowT[FileBalanceData.colPOL] = Helper.GetPortName(GHelper.GetDBString(rowJ[TableJob.colPOL]));
                rowT[FileBalanceData.colPOD] = Helper.GetPortName(GHelper.GetDBString(rowJ[TableJob.colPOD]));
                rowT[FileBalanceData.colETD] = rowJ[TableJob.colETD];
                rowT[FileBalanceData.colETA] = rowJ[TableJob.colETA];
                rowT[FileBalanceData.colVesselName] = rowJ[TableJob.colVesselName];
                rowT[FileBalanceData.colShippingLine] = rowJ[TableJob.colShippingLine];
                rowT[FileBalanceData.colClosingDate] = rowJ[TableJob.colClosingDate];
                rowT[FileBalanceData.colClearanceDate] = rowJ[TableJob.colClearanceDate];
                rowT[FileBalanceData.colCavNumber] = rowJ[TableJob.colCavNumber];
                rowT[FileBalanceData.colFinalDestination] = rowJ[TableJob.colFinalDestination];
                rowT[FileBalanceData.colContainerInfo] = rowJ[TableJob.colContainerInfo];
                rowT[FileBalanceData.colContainerVolume] = rowJ[TableJob.colContainerVolume];

                rowT[FileBalanceData.colGrossProfit] = rowJ[TableJob.colGrossProfit];
                // Each party ID is resolved to its Chinese name here and to its English name
                // further down, so every ID is looked up twice.
                rowT[FileBalanceData.colCustomer] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJ[TableJob.colCustomerID]));
                rowT[FileBalanceData.colAgent] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJ[TableJob.colAgentID]));
                rowT[FileBalanceData.colShipper] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJ[TableJob.colShipperID]));
                rowT[FileBalanceData.colConsignee] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJ[TableJob.colConsigneeID]));
                rowT[FileBalanceData.colCargo] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJ[TableJob.colCargoID]));
                rowT[FileBalanceData.colCarrier] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJ[TableJob.colCarrierID]));
                rowT[FileBalanceData.colCustomsBroker] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJ[TableJob.colCustomsBrokerID]));
                rowT[FileBalanceData.colExpress] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJ[TableJob.colExpressID]));

                string jobBlTypeId = GHelper.GetDBString(rowJ[TableJob.colJobBLTypeID]);
                // The generic BL number takes the house BL when the job's BL type is "CargoBL" and
                // the master BL otherwise; it copies from rowT, so the house and master BL columns
                // must be filled first.
                if (jobBlTypeId == "CargoBL") rowT[FileBalanceData.colBLNO] = rowT[FileBalanceData.colHBLNO];
                else rowT[FileBalanceData.colBLNO] = rowT[FileBalanceData.colMBLNO];
                rowT[FileBalanceData.colCustomerEn] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJ[TableJob.colCustomerID]));
                rowT[FileBalanceData.colAgentEn] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJ[TableJob.colAgentID]));
                rowT[FileBalanceData.colShipperEn] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJ[TableJob.colShipperID]));
                rowT[FileBalanceData.colConsigneeEn] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJ[TableJob.colConsigneeID]));
                rowT[FileBalanceData.colCargoEn] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJ[TableJob.colCargoID]));
                rowT[FileBalanceData.colCarrierEn] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJ[TableJob.colCarrierID]));
                rowT[FileBalanceData.colCustomsBrokerEn] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJ[TableJob.colCustomsBrokerID]));
                rowT[FileBalanceData.colExpressEn] = Helper.GetCoagentNameEN(GHelper.GetDBString(rowJ[TableJob.colExpressID]));
                rowT[FileBalanceData.colSettleFlagDate] = rowJ[TableJob.colSettleFlagDate];
                // Branch and operator IDs are resolved to names through the in-memory tables, by
                // matching the ID column and returning the name column.
                rowT[FileBalanceData.colBranch] = Helper.GetMemoryDBValueByID(GHelper.GetDBString(rowJ[TableJob.colBranchID]), TableBranch.colBranchID, TableBranch.colBranchName, MemoryDB.tabBranch);
                rowT[FileBalanceData.colPrincipal] = Helper.GetMemoryDBValueByID(GHelper.GetDBString(rowJ[TableJob.colPrincipal]), TableOperator.colOperatorID, TableOperator.colOperatorName, MemoryDB.tabOperator);
                rowT[FileBalanceData.colCoPrincipal] = Helper.GetMemoryDBValueByID(GHelper.GetDBString(rowJ[TableJob.colCoPrincipal]), TableOperator.colOperatorID, TableOperator.colOperatorName, MemoryDB.tabOperator);
                rowT[FileBalanceData.colSales] = Helper.GetMemoryDBValueByID(GHelper.GetDBString(rowJ[TableJob.colSalesID]), TableOperator.colOperatorID, TableOperator.colOperatorName, MemoryDB.tabOperator);
                rowT[FileBalanceData.colReferenceNo] = rowJ[TableJob.colReferenceNo];

                // ircount and pacount number the detail columns: the first income entry writes
                // colIFeeType + "1", the second colIFeeType + "2", and so on. FileBalanceData must
                // define as many numbered columns as the job has entries of each direction.
                int ircount = 0;
                string colIFeeType = FileBalanceData.colIFeeType;
                string colICoagentNameCN = FileBalanceData.colICoagentNameCN;
                string colIInvoiceNo = FileBalanceData.colIInvoiceNo;
                string colIMoneyType = FileBalanceData.colIMoneyType;
                string colIAmount = FileBalanceData.colIAmount;

                int pacount = 0;
                string colPFeeType = FileBalanceData.colPFeeType;
                string colPCoagentNameCN = FileBalanceData.colPCoagentNameCN;
                string colPInvoiceNo = FileBalanceData.colPInvoiceNo;
                string colPMoneyType = FileBalanceData.colPMoneyType;
                string colPAmount = FileBalanceData.colPAmount;

                // Every conversion uses the job's settle flag date as the rate date, not a
                // per-entry date.
                DateTime settleFlagDate = GHelper.GetDBDateTime(rowJ[TableJob.colSettleFlagDate]);
                // Each hashtable holds one sum per money type ID: income, payout, and net (income
                // minus payout).
                Hashtable htblIMoneyTypeSum = new Hashtable();
                Hashtable htblPMoneyTypeSum = new Hashtable();
                Hashtable htblTotalMoneyTypeSum = new Hashtable();

                // These totals are in exchange-rate converted amounts; sumRMB is the converted
                // income minus the converted payout.
                decimal iSumRMB = new decimal(0);
                decimal pSumRMB = new decimal(0);
                decimal sumRMB = new decimal(0);

                // Single quotes in the job ID are doubled before it is placed inside the quoted
                // WHERE value.
                DataSet dsBalanceInfo = WebServicesLayer.GetJobBalanceInfoByCondition(" WHERE JobID='" + UTEJobID.Text.Replace("'", "''") + "'");
                DataView dvTable = new DataView();
                dvTable.Table = dsBalanceInfo.Tables[TableJobBalance.tabJobBalanceInfo];
                // The sort by coagent, money type and fee type fixes the order in which entries
                // are numbered into the report columns.
                dvTable.Sort = TableJobBalance.colCoagentID + "," + TableJobBalance.colMoneyTypeID + "," + TableJobBalance.colFeeTypeID;
                // When the OSGlobal option set has the "Global" tool selected, every branch's
                // entries are shown; when no tool or another tool is selected, only entries for
                // the current branch are shown.
                if (ultraToolbarsManager1.OptionSets["OSGlobal"].SelectedTool != null && ultraToolbarsManager1.OptionSets["OSGlobal"].SelectedTool.Key == "Global") dvTable.RowFilter = "";
                else dvTable.RowFilter = "BranchID='" + frmMain.branchID + "'";

                string balanceDirectionId, feeTypeId, coagentId, invoiceNum, moneyTypeId;
                decimal amount;
                foreach (DataRowView dv in dvTable)             // 循环每一笔帐
                {
                    balanceDirectionId = Helper.GetDBString(dv[TableJobBalance.colBalanceDirectionID]);
                    feeTypeId = Helper.GetDBString(dv[TableJobBalance.colFeeTypeID]);
                    coagentId = Helper.GetDBString(dv[TableJobBalance.colCoagentID]);
                    invoiceNum = Helper.GetDBString(dv[TableJobBalance.colInvoiceNum]);
                    moneyTypeId = Helper.GetDBString(dv[TableJobBalance.colMoneyTypeID]);
                    amount = Helper.GetDBDecimal(dv[TableJobBalance.colAmount]);
                    // Entries whose direction is neither "Income" nor "Payout" match neither
                    // block, so they are neither numbered nor summed.
                    if (balanceDirectionId == "Income")                         // 收帐
                    {
                        // Example: an income of 100 at a rate of 6.5 adds 650 to both iSumRMB and
                        // sumRMB.
                        iSumRMB += amount * Helper.GetExchangeRate(moneyTypeId, settleFlagDate);
                        sumRMB += amount * Helper.GetExchangeRate(moneyTypeId, settleFlagDate);
                        ircount++;
                        // The counter is incremented before use, so numbering starts at 1.
                        rowT[colIFeeType + ircount.ToString()] = Helper.GetCodeTableDefCN("FeeType", feeTypeId);
                        rowT[colICoagentNameCN + ircount.ToString()] = Helper.GetCoagentNameCN(coagentId);
                        rowT[colIInvoiceNo + ircount.ToString()] = invoiceNum;
                        rowT[colIMoneyType + ircount.ToString()] = Helper.GetMoneyTypeDefCN(moneyTypeId);
                        rowT[colIAmount + ircount.ToString()] = amount;
                        // Hashtable values are stored as object, so the running sum is converted
                        // back to decimal before adding; the first entry for a currency adds a new
                        // key.
                        if (htblIMoneyTypeSum.Contains(moneyTypeId))
                            htblIMoneyTypeSum[moneyTypeId] = Convert.ToDecimal(htblIMoneyTypeSum[moneyTypeId]) + amount;
                        else
                            htblIMoneyTypeSum.Add(moneyTypeId, amount);
                        if (htblTotalMoneyTypeSum.Contains(moneyTypeId))
                            htblTotalMoneyTypeSum[moneyTypeId] = Convert.ToDecimal(htblTotalMoneyTypeSum[moneyTypeId]) + amount;
                        else
                            htblTotalMoneyTypeSum.Add(moneyTypeId, amount);
                    }
                    // Payout mirrors income, but it subtracts from sumRMB and from the net table.
                    if (balanceDirectionId == "Payout")                           // 付账
                    {
                        pSumRMB += amount * Helper.GetExchangeRate(moneyTypeId, settleFlagDate);
                        sumRMB -= amount * Helper.GetExchangeRate(moneyTypeId, settleFlagDate);
                        pacount++;
                        rowT[colPFeeType + pacount.ToString()] = Helper.GetCodeTableDefCN("FeeType", feeTypeId);
                        rowT[colPCoagentNameCN + pacount.ToString()] = Helper.GetCoagentNameCN(coagentId);
                        rowT[colPInvoiceNo + pacount.ToString()] = invoiceNum;
                        rowT[colPMoneyType + pacount.ToString()] = Helper.GetMoneyTypeDefCN(moneyTypeId);
                        rowT[colPAmount + pacount.ToString()] = amount;
                        if (htblPMoneyTypeSum.Contains(moneyTypeId))
                            htblPMoneyTypeSum[moneyTypeId] = Convert.ToDecimal(htblPMoneyTypeSum[moneyTypeId]) + amount;
                        else
                            htblPMoneyTypeSum.Add(moneyTypeId, amount);
                        // A currency first seen as a payout starts its net at the negated amount.
                        // Example: a payout of 30 then an income of 100 in the same currency gives
                        // -30, then 70.
                        if (htblTotalMoneyTypeSum.Contains(moneyTypeId))
                            htblTotalMoneyTypeSum[moneyTypeId] = Convert.ToDecimal(htblTotalMoneyTypeSum[moneyTypeId]) - amount;
                        else
                            htblTotalMoneyTypeSum.Add(moneyTypeId, 0 - amount);
                    }
                }
                // Each summary text holds one line per currency: its Chinese name, a space, the
                // amount, then two CRLF pairs. Hashtable key order is not defined, so the currency
                // lines can appear in any order.
                string totalMoneySum = string.Empty;
                foreach (string moneyTypeKey in htblTotalMoneyTypeSum.Keys)
                {
                    string moneyTypeIdCN = Helper.GetMoneyTypeDefCN(moneyTypeKey);
                    decimal moneyTypeSum = Convert.ToDecimal(htblTotalMoneyTypeSum[moneyTypeKey]);
                    totalMoneySum += moneyTypeIdCN + " " + moneyTypeSum.ToString() + "\r\n\r\n";
                }
                string iMoneySum = string.Empty;
                foreach (string moneyTypeKey in htblIMoneyTypeSum.Keys)
                {
                    string moneyTypeIdCN = Helper.GetMoneyTypeDefCN(moneyTypeKey);
                    decimal moneyTypeSum = Convert.ToDecimal(htblIMoneyTypeSum[moneyTypeKey]);
                    iMoneySum += moneyTypeIdCN + " " + moneyTypeSum.ToString() + "\r\n\r\n";
                }
                string pMoneySum = string.Empty;
                foreach (string moneyTypeKey in htblPMoneyTypeSum.Keys)
                {
                    string moneyTypeIdCN = Helper.GetMoneyTypeDefCN(moneyTypeKey);
                    decimal moneyTypeSum = Convert.ToDecimal(htblPMoneyTypeSum[moneyTypeKey]);
                    pMoneySum += moneyTypeIdCN + " " + moneyTypeSum.ToString() + "\r\n\r\n";
                }
                // The per-currency texts fill the income, payout and net sum columns; a direction
                // with no entries gets an empty string.
                rowT[FileBalanceData.colISum] = iMoneySum;
                rowT[FileBalanceData.colPSum] = pMoneySum;
                rowT[FileBalanceData.colSum] = totalMoneySum;
                // The "N" format uses group separators and two decimals in the current culture;
                // for example, 1234.5 becomes "1,234.50".
                rowT[FileBalanceData.colISumRMB] = iSumRMB.ToString("N");
                rowT[FileBalanceData.colPSumRMB] = pSumRMB.ToString("N");
                rowT[FileBalanceData.colSumRMB] = sumRMB.ToString("N");

                // The row is attached only after every column is set, so an exception above leaves
                // the table empty.
                dsFileBalance.Tables[FileBalanceData.tabFile].Rows.Add(rowT);
            }
            catch (Exception ex)
            {
                // The report message joins "Operator:", the operator ID and the exception text
                // with no separator between them.
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
		}

		/// <summary>
		/// 处理列表显示颜色
		/// </summary>
		private void UGVAccount_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
            try
            {
                // Only rows in the top band are colored; child band rows return immediately.
                if (e.Row.Band.Index != 0) return;
                // Convert.ToString turns DBNull into an empty string, so a missing status matches
                // no case and the row keeps its default appearance.
                string accountStatus = Convert.ToString(e.Row.Cells[TableJob.colAccountStatusID].Value);
                if (accountStatus == "Normal") 
                {
                    e.Row.Appearance.BackColor = Color.LightCyan;
                    // Normal rows are light cyan by default and turn blue when the ETA is close; a
                    // null or DBNull ETA skips that check.
                    if (e.Row.Cells[TableJob.colETA].Value != System.DBNull.Value && e.Row.Cells[TableJob.colETA].Value != null)
                    {
                        DateTime dtime = Helper.GetSysTime().Date;
                        DateTime dteta = Convert.ToDateTime(e.Row.Cells[TableJob.colETA].Value).Date;
                        // Both dates are cut to midnight, so t.Days counts whole calendar days. An
                        // ETA of tomorrow gives 1 (blue), today gives 0 (stays light cyan), and 9
                        // days ahead or any past date also stays light cyan.
                        TimeSpan t = dteta.Subtract(dtime);
                        if (t.Days <= 8 && t.Days > 0) e.Row.Appearance.BackColor = Color.Blue;
                    }
                }
                else if (accountStatus == "Disabled") e.Row.Appearance.BackColor = Color.DarkGray;
                else if (accountStatus == "Settle") e.Row.Appearance.BackColor = Color.LemonChiffon;
            }
            catch (Exception ex)
            {
                // Errors are reported with the operator ID and rethrown, as in the report builder.
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            };
		}

		/// <summary>
		/// Binds the balance grid's ID columns in band 0 to the layout's named value lists, so the
		/// grid shows display text for the stored IDs; the create and update columns share the
		/// Operator list.
		/// </summary>
		private void UGJobBalance_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
            e.Layout.Bands[0].Columns[TableJobBalance.colBalanceDirectionID].ValueList = e.Layout.ValueLists["BalanceDirection"];
            e.Layout.Bands[0].Columns[TableJobBalance.colMoneyTypeID].ValueList = e.Layout.ValueLists["MoneyType"];
            e.Layout.Bands[0].Columns[TableJobBalance.colCoagentID].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns[TableJobBalance.colFeeTypeID].ValueList = e.Layout.ValueLists["FeeType"];
            e.Layout.Bands[0].Columns[TableJobBalance.colBranchID].ValueList = e.Layout.ValueLists["Branch"];
            e.Layout.Bands[0].Columns[TableJobBalance.colCreateID].ValueList = e.Layout.ValueLists["Operator"];
            e.Layout.Bands[0].Columns[TableJobBalance.colUpdateID].ValueList = e.Layout.ValueLists["Operator"];
		}

        /// <summary>
        /// 导出文件
        /// </summary>
        private void UBExport_Click(object sender, System.EventArgs e)
        {
            // Exports the balance grid UGJobBalance through Helper.DoUGExport, not the account
            // grid.
            Helper.DoUGExport(UGJobBalance);
        }

        #endregion 业务方法结束

    }
}
