/*
 * Holds the settlement side of the fund form, which matches a coagent's open accounts against one
 * received or paid amount. A search loads the accounts into the UGAccount grid over the shared
 * accountFundData and resets the htRate exchange rate cache. AutoFill then fills a row's settle
 * amount or clears it, drawing on the available amount and caching any rates edited in the adjust
 * dialog. Value-changed handlers keep the available, prepaid and actual amounts in step with the
 * amount, commission, bank, currency and balance direction, using the isLoading flag to skip
 * recalculation. Other handlers confirm or void the fund, send arrival notices for the active job,
 * open the voucher form and build the dataset used for printing.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using DormeVan.WinMain;
using DormeVan.Common;

namespace DormeVan.WinFinance
{
	public partial class frmFundMng : DormeVan.WinMain.frmBasePrint2
	{
		/// <summary>
		/// Turns the value into a string with GetDBString and doubles single quotes for use inside
		/// a quoted SQL literal; for example, O'Neil becomes O''Neil.
		/// </summary>
		private static string SqlQuote(object value)
		{
			return GHelper.GetDBString(value).Replace("'", "''");
		}

		/// <summary>
		/// Outside "M" mode, entering the grid first checks the combos needed for filling: the
		/// currency for "Income", and the fund type and then the currency for "Payout". A missing
		/// value shows a message and moves focus to that combo. Other directions are not checked.
		/// </summary>
		private void UGAccount_Enter(object sender, System.EventArgs e)
		{
			try
			{
                if (mode != "M")
                {
                    if (UOSBalanceDirection.Value.ToString() == "Income")
                    {
                        if (UCMoneyType.Value == null || UCMoneyType.ActiveRow == null)
                        {
                            Helper.MsgInformation("请选择收付币种");
                            UCMoneyType.Select();
                            return;
                        }
                    }
                    else if (UOSBalanceDirection.Value.ToString() == "Payout")
                    {
                        if (UCFundType.Value == null || UCFundType.ActiveRow == null)
                        {
                            Helper.MsgInformation("请选择资金收付方式");
                            UCFundType.Select();
                            return;
                        }

                        if (UCMoneyType.Value == null || UCMoneyType.ActiveRow == null)
                        {
                            Helper.MsgInformation("请选择收付币种");
                            UCMoneyType.Select();
                            return;
                        }


                    }

                }
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// Works as a toggle on one grid row: a row with no settle amount gets one filled in, and a
		/// row that has one is cleared and its fund amount is returned to the available balance.
		/// </summary>
		private void AutoFill(UltraGridRow row)
		{
			try
			{
				// A null or DBNull settle amount counts as 0, so an untouched row takes the fill
				// branch.
				decimal settleAmount = (row.Cells["SettleAmount"].Value != null && row.Cells["SettleAmount"].Value != System.DBNull.Value) ? Convert.ToDecimal(row.Cells["SettleAmount"].Value) : 0;
				string balanceDirectionID = row.Cells["BalanceDirectionID"].Value.ToString();

				if (settleAmount == 0)
				{
					// The available amount is read as 0 when the editor holds DBNull, and nothing
					// is filled unless it is positive.
					decimal availableAmount = Helper.GetControlValue(UNEAvailableAmount) == System.DBNull.Value ? 0 : Convert.ToDecimal(UNEAvailableAmount.Value);
					if (availableAmount <= 0)
					{
						Helper.MsgInformation("没有可用余额！");
						return;
					}

					string accountMoneyTypeID = row.Cells["AccountMoneyTypeID"].Value.ToString();
					decimal accountAmount = (row.Cells["AccountAmount"].Value != null && row.Cells["AccountAmount"].Value != System.DBNull.Value) ? Convert.ToDecimal(row.Cells["AccountAmount"].Value) : 0;
					if (accountMoneyTypeID == UCMoneyType.Value.ToString())
					{
						// When the currencies match, a row in the fund's own direction is capped
						// at the available amount: an account of 500 against 300 available fills
						// 300, and one of 200 fills 200. A row in the opposite direction takes its
						// full account amount with no cap.
						if (balanceDirectionID == UOSBalanceDirection.Value.ToString())
						{
							if (accountAmount <= Convert.ToDecimal(UNEAvailableAmount.Value))
							{
								row.Cells["SettleAmount"].Value = accountAmount;
								row.Cells["FundAmount"].Value = accountAmount;
							}
							else
							{
								row.Cells["SettleAmount"].Value = UNEAvailableAmount.Value;
								row.Cells["FundAmount"].Value = UNEAvailableAmount.Value;
							}
						}
						else
						{
							row.Cells["SettleAmount"].Value = accountAmount;
							row.Cells["FundAmount"].Value = accountAmount;
						}
					}
					else
					{
						// When the currencies differ, each rate comes from htRate if that money
						// type is already cached, and otherwise from Helper.GetExchangeRate
						// against "ED0001". The adjust dialog is prefilled with both rates, and
						// the money type IDs are stored in the rate tags so the edited rates can
						// be cached by ID afterward.
						string accountMtID = row.Cells["AccountMoneyTypeID"].Value.ToString();
						string fundMtID = UCMoneyType.Value.ToString();
						decimal accountRate = 0;
						decimal fundRate = 0;
						if (!htRate.ContainsKey(accountMtID))
							accountRate = Helper.GetExchangeRate(accountMtID, "ED0001");
						else
							accountRate = Convert.ToDecimal(htRate[accountMtID]);

						if (!htRate.ContainsKey(fundMtID))
							fundRate = Helper.GetExchangeRate(fundMtID, "ED0001");
						else
							fundRate = Convert.ToDecimal(htRate[fundMtID]);

						frmFundMngAdjust f = new frmFundMngAdjust();
						f.availableAmount = Convert.ToDecimal(UNEAvailableAmount.Value);
						f.UTEAccountMoneyType.Text = row.Cells["AccountMoneyTypeID"].Text;
						f.UTEFundMoneyType.Text = UCMoneyType.Text;
						f.UNEAccountAmount.Value = accountAmount;
						f.ULFundRate.Text=f.UTEFundMoneyType.Text;
						f.ULAccountRate.Text=f.UTEAccountMoneyType.Text;
						f.UNEAccountRate.Value = accountRate;
						f.UNEAccountRate.Tag = accountMtID;
						f.UNEFundRate.Value = fundRate;
						f.UNEFundRate.Tag = fundMtID;
						f.parm1 = UOSBalanceDirection.Value;
						f.parm2 = balanceDirectionID;
						// The row changes only when the dialog returns OK. Both rates, possibly
						// edited, are then written into htRate, so later rows in these currencies
						// reuse them until the next search resets the cache.
						if (DialogResult.OK == f.ShowDialog())
						{
							row.Cells["SettleAmount"].Value = f.UNESettleAmount.Value;
							row.Cells["FundAmount"].Value = f.UNEFundAmount.Value;

							string key = f.UNEAccountRate.Tag.ToString();
							if (htRate.ContainsKey(key))
								htRate[key] = f.UNEAccountRate.Value;
							else
								htRate.Add(key, f.UNEAccountRate.Value);

							key = f.UNEFundRate.Tag.ToString();
							if (htRate.ContainsKey(key))
								htRate[key] = f.UNEFundRate.Value;
							else
								htRate.Add(key, f.UNEFundRate.Value);
						}
						f.Dispose();
					}
				}
				else
				{
					// Clearing returns the fund amount to the available balance: it is added back
					// for the fund's own direction and subtracted for the opposite one. For
					// example, 100 available and 300 cleared in the same direction gives 400.
					// Nulling the cells also drops the row from the "IS NOT NULL" selections in
					// BuildFileData and GetJobIDInfo.
					decimal fundAmount = (row.Cells["FundAmount"].Value != null && row.Cells["FundAmount"].Value != System.DBNull.Value) ? Convert.ToDecimal(row.Cells["FundAmount"].Value) : 0;
					if (balanceDirectionID == UOSBalanceDirection.Value.ToString())
						UNEAvailableAmount.Value = Convert.ToDecimal(UNEAvailableAmount.Value) + fundAmount;
					else
						UNEAvailableAmount.Value = Convert.ToDecimal(UNEAvailableAmount.Value) - fundAmount;
					row.Cells["SettleAmount"].Value = System.DBNull.Value;
					row.Cells["FundAmount"].Value = System.DBNull.Value;
					row.Cells["FundMoneyTypeID"].Value = System.DBNull.Value;

				}

			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}


		}


		private void UCBranchBank_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Binds the BankMoneyType column to the "MoneyType" value list so the combo rows show
			// list entries instead of raw codes.
			e.Layout.Bands[0].Columns["BankMoneyType"].ValueList = e.Layout.ValueLists["MoneyType"];
		}

		private void UGAccount_AfterRowActivate(object sender, System.EventArgs e)
		{
			try
			{
                if (UGAccount.ActiveRow != null)
                {
                    // Keeps UTEActiveJobID on the JobID of the active row; UBSendNotice_Click
                    // reads it.
                    UTEActiveJobID.Text = UGAccount.ActiveRow.Cells["JobID"].Text;
                    
                }
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}

		}

		private void UBDisable_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Voiding works only on an existing record in "M" mode and after confirmation. The
				// form closes only when DisableFund reports success; a false result leaves it open
				// without a message.
				if (mode == "M")
				{
                    if (DialogResult.Yes == Helper.MsgConfirm("确定要作废该收付记录吗？"))
                    {
                        if (WebServicesLayer.DisableFund(id))
                        {
                            Helper.MsgInformation("作废成功！");
                            this.Close();
                        }

                    }
				}

			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}

		}

		private void BTNVoucher_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Opens the voucher form modally in "WF" mode for the current fund id and disposes
				// of it once it closes.
				frmVoucher frm = new frmVoucher();
				frm.mode="WF";
				frm.id = id;
				frm.ShowDialog();
				frm.Dispose();
                
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}


		private void UBSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
                // Searching is allowed only in "N" or "NP" mode and needs a coagent. Operators
                // without the "MB20NC02" authorization see only "Normal" accounts in their own
                // account branch; others see "Normal" accounts in every branch.
                if ("N" == mode || "NP" == mode)
                {
                    if (UCCoagent.SelectedRow != null)
                    {
                        string whereClause = "";
                        if (!Helper.IsAuthorizedByID("MB20NC02"))
                            whereClause = string.Format(" WHERE {0}='{1}' AND {2}='{3}' AND {4}='{5}'", "CoagentID", SqlQuote(Helper.GetControlValue(UCCoagent)), "AccountStatusID", "Normal", "AccountBranchID", SqlQuote(frmMain.accountBranchID));
                        else
                            whereClause = string.Format(" WHERE {0}='{1}' AND {2}='{3}'", "CoagentID", SqlQuote(Helper.GetControlValue(UCCoagent)), "AccountStatusID", "Normal");

                        accountFundData = WebServicesLayer.GetAccountFundInfoByCondition(whereClause);
                        UGAccount.DataSource = accountFundData.Tables["AccountFundInfo"].DefaultView;
                        UGAccount.DataBind();

                        // Picks a fund currency from the results: if every row has the same money
                        // type, that type is used; as soon as two rows differ, the value becomes
                        // "RMB". For example, USD and USD gives USD, while USD and EUR gives RMB.
                        // The common type is assigned only when the combo has no selected row, and
                        // with no results it is the empty string.
                        string mt = "";
                        foreach (DataRow row in accountFundData.Tables["AccountFundInfo"].Rows)
                        {
                            string mt2 = GHelper.GetDBString(row["AccountMoneyTypeID"]);
                            if (mt != "")
                            {
                                if (mt != mt2)
                                {
                                    UCMoneyType.Value = "RMB";
                                    break;
                                }
                            }
                            else
                                mt = mt2;

                        }
                        if (UCMoneyType.SelectedRow == null)
                            UCMoneyType.Value = mt;

                    }
                    else
                        Helper.MsgInformation("请选择单位名称！");

                }

                // The rate cache is reset on every click, even when no search runs, so rates
                // edited for one search are not reused in the next.
                htRate = new  System.Collections.Hashtable();

			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		private void UBSendNotice_Click(object sender, System.EventArgs e)
		{
			try
			{
                // A notice needs an active job, chosen by activating a grid row, and a
                // confirmation. Nothing is shown if the job cannot be loaded.
                if (UTEActiveJobID.Text != "")
                {
                    if (DialogResult.Yes == Helper.MsgConfirm("确定要发送到款通知吗？"))
                    {
                        DataSet dsJob = WebServicesLayer.GetJobByJobID(UTEActiveJobID.Text);
                        if (dsJob != null)
                        {
                            if (dsJob.Tables["Job"].Rows.Count > 0)
                            {
                                System.Data.DataRow rowJob = dsJob.Tables["Job"].Rows[0];
                                
                                string principal= GHelper.GetDBString(rowJob["Principal"]);
                                
                                // The main principal is notified first. The co-principals are
                                // notified only if that call succeeds, and the success message
                                // appears whatever their results are.
                                if (WebServicesLayer.NewNotice(principal
                                    , ""
                                    , "Normal"
                                    , "到款通知"
                                    , "作业：" + UTEActiveJobID.Text + " 已经到款了！"
                                    , ""
                                    , ""
                                    , ""
                                    , ""
                                    , false
                                    , frmMain.operatorID))
                                {

                                    DataSet dsCoPrincipal = WebServicesLayer.GetJobCoPrincipalByCondition(string.Format(" WHERE JobID='{0}'",SqlQuote(UTEActiveJobID.Value)));
                                    foreach(DataRow row in dsCoPrincipal.Tables[0].Rows)
                                    {
                                        // Rows marked Deleted are skipped, because reading their
                                        // fields would throw.
                                        if (row.RowState != DataRowState.Deleted)
                                        {
                                            string coPrincipal = GHelper.GetDBString(row["CoPrincipalID"]);
                                            WebServicesLayer.NewNotice(coPrincipal
                                                , ""
                                                , "Normal"
                                                , "到款通知"
                                                , "作业：" + UTEActiveJobID.Text + " 已经到款了！"
                                                , ""
                                                , ""
                                                , ""
                                                , ""
                                                , false
                                                , frmMain.operatorID);
                                        }

                                    }

                                    Helper.MsgInformation("发送成功！");
                                }
                            }

                        }
                    }
                }
                else
                    Helper.MsgInformation("请先选择帐单！");
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}

		}

        private void UNEBankCommision_Click(object sender, System.EventArgs e)
        {
            // Selecting all the text on click and on entry lets typing replace the whole
            // commission.
            UNEBankCommision.SelectAll();
        }

		private void UNEBankCommision_Enter(object sender, System.EventArgs e)
		{
			UNEBankCommision.SelectAll();
		}

		private void UNEBankCommision_Leave(object sender, System.EventArgs e)
		{
		}

		private void UOSBalanceDirection_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
                // Recalculates the actual amount for the new direction: commission is deducted for
                // "Income" and added otherwise. For example, 1000 with a commission of 20 gives
                // 980 and 1020. Prepayment can be edited only for "Income".
                if (UOSBalanceDirection.Value.ToString() == "Income")
				{
                    UNEFactAmount.Value = Convert.ToDecimal(UNEAmount.Value) - Convert.ToDecimal(UNEBankCommision.Value);
                    UNEPrePayAmount.Enabled = true;
				}
				else
				{
                    UNEFactAmount.Value = Convert.ToDecimal(UNEAmount.Value) + Convert.ToDecimal(UNEBankCommision.Value);
					UNEPrePayAmount.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}

		}

		private void UNEPrePayAmount_Enter(object sender, System.EventArgs e)
		{
			UNEPrePayAmount.SelectAll();
		}

		private void UNEPrePayAmount_Click(object sender, System.EventArgs e)
		{
			UNEPrePayAmount.SelectAll();
		}

		private void UNEPrePayAmount_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			try
			{
				// Fetches the coagent's prepaid balance in the chosen currency and stores it
				// negated, so a balance of 500 shows as -500. It returns early when Helper.IsEmpty
				// reports that no currency is chosen.
				if ("GetPrePayAmount" == e.Button.Key)
				{
					if (Helper.IsEmpty(UCMoneyType,"请先选择币种！"))
						return;
					decimal amount = WebServicesLayer.GetCoagentPrepayAmount(GHelper.GetDBString(UCCoagent.Value),GHelper.GetDBString(UCMoneyType.Value));
					UNEPrePayAmount.Value = -1 * amount;

				}

			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}


		}

		/// <summary>
		/// Builds the print dataset with one "File" row per account row that has a fund amount.
		/// Each row repeats the fund header, branch, operator and print date fields, and with no
		/// settled rows the table is empty.
		/// </summary>
		public override void BuildFileData()
		{
			try
			{
				dsFile = new DormeVan.Common.Data.FileFundMngData();

				// UpdateData commits any cell still being edited to accountFundData, so the Select
				// below sees the latest fund amounts.
				UGAccount.UpdateData();
				System.Data.DataRow[] rows = accountFundData.Tables["AccountFundInfo"].Select("FundAmount IS NOT NULL");
				foreach(System.Data.DataRow row in rows)
				{
					System.Data.DataRow newRow = dsFile.Tables["File"].NewRow();
					dsFile.Tables["File"].Rows.Add(newRow);

					newRow["AcctAccountAmount"] = row["AccountAmount"];
					// Branch, money type and code table IDs are turned into display names through
					// the Helper lookups before printing.
					newRow["AcctAccountBranchID"] = Helper.GetBranchName(GHelper.GetDBString(row["AccountBranchID"]));
					newRow["AcctAccountMoneyType"] = Helper.GetMoneyTypeDefCN(GHelper.GetDBString(row["AccountMoneyTypeID"]));
					newRow["AcctBalanceDirection"] = Helper.GetCodeTableDefCN("BalanceDirection",GHelper.GetDBString(row["BalanceDirectionID"]));
					newRow["AcctBranch"] = Helper.GetBranchName(GHelper.GetDBString(row["BranchID"]));
					newRow["AcctFundAmount"] = row["FundAmount"];
					newRow["AcctFundMoneyType"] = Helper.GetMoneyTypeDefCN(GHelper.GetDBString(row["FundMoneyTypeID"]));
					newRow["AcctInvoiceAmount"] = row["InvoiceAmount"];
					newRow["AcctInvoiceHeader"] = row["InvoiceHeader"];
					newRow["AcctInvoiceNo"] = row["InvoiceNo"];
					newRow["AcctInvoiceType"] = Helper.GetCodeTableDefCN("InvoiceType", GHelper.GetDBString(row["InvoiceTypeID"]));
					newRow["AcctJobID"] = row["JobID"];
					newRow["AcctMemo"] = row["Memo"];
					newRow["AcctOtherNo"] = row["OtherNo"];
					newRow["BalanceDirection"] = Helper.GetCodeTableDefCN("BalanceDirection",GHelper.GetDBString(UOSBalanceDirection.Value));
					newRow["BankCommision"] = UNEBankCommision.Value;
					newRow["BranchBank"] = UCBranchBank.Text;
					newRow["CheckNo"] = UTECheckNo.Text;
					newRow["Coagent"] = UCCoagent.Text;
					newRow["FactAmount"] = UNEFactAmount.Value;
					newRow["FundAmount"] = UNEAmount.Value;
					newRow["FundDate"] = UDTEFundDate.DateTime.ToString("yyyy-MM-dd");
					newRow["FundID"] = UTEFundID.Text;
					newRow["FundMemo"] = UTEMemo.Text;
					newRow["FundMoneyType"] = UCMoneyType.Text;
					newRow["FundType"] = UCFundType.Text;
					newRow["PrePayAmount"] = UNEPrePayAmount.Value;

					newRow["CompanyName"] = frmMain.companyName;
					newRow["BranchShort"] = frmMain.rowBranch["BranchShort"];
					newRow["BranchName"] = frmMain.rowBranch["BranchName"];
					newRow["BranchNameEN"] = frmMain.rowBranch["BranchNameEN"];
					newRow["BranchAddress"] = frmMain.rowBranch["Address"];
					newRow["BranchAddressEN"] = frmMain.rowBranch["AddressEN"];
					newRow["BranchManager"] = frmMain.rowBranch["BranchManager"];
					newRow["BranchTel"] = frmMain.rowBranch["TEL"];
					newRow["BranchFax"] = frmMain.rowBranch["FAX"];
					newRow["BranchMobile"] = frmMain.rowBranch["Mobile"];
					newRow["BranchEmail"] = frmMain.rowBranch["Email"];
					
					newRow["OperatorID"] = frmMain.rowOperator["OperatorID"];
					newRow["OperatorName"] = frmMain.rowOperator["OperatorName"];
					newRow["OperatorTel"] = frmMain.rowOperator["Phone"];
					newRow["OperatorFax"] = frmMain.rowOperator["Fax"];
					newRow["OperatorMobile"] = frmMain.rowOperator["Mobile"];
					newRow["OperatorEmail"] = frmMain.rowOperator["EMail"];
					newRow["OperatorMsn"] = frmMain.rowOperator["Msn"];

					newRow["PrintDate"] = Helper.GetSysTime().ToString("yyyy-MM-dd");
				}

			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}

		}

		private void UNEAvailableAmount_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			try
			{
				if ("ToPrePay"==e.Button.Key)
				{
					if (DialogResult.Yes == Helper.MsgConfirm("确定要将剩余可支余额转为预收金额吗?"))
					{
						// Moves the whole remaining available amount into prepayment: a prepayment
						// of 100 with 50 available becomes 150 and 0. Available is zeroed after
						// prepayment is set, so the zero wins over any value the prepayment change
						// handler computes.
						UNEPrePayAmount.Value = GHelper.GetDBDecimal(UNEPrePayAmount.Value) + GHelper.GetDBDecimal(UNEAvailableAmount.Value);
                        UNEAvailableAmount.Value = 0;
					}
				}
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}

		}

        private void UNEPrePayAmount_ValueChanged(object sender, EventArgs e)
        {
            try
            {

                // Only new records recompute the balance, and only for "Income": available equals
                // amount minus prepayment, so 1000 and 200 gives 800.
                if (mode == "N" || mode == "NP")
                {
                    if (UOSBalanceDirection.Value.ToString() == "Income") UNEAvailableAmount.Value = 
						GHelper.GetDBDecimal(UNEAmount.Value) - GHelper.GetDBDecimal(UNEPrePayAmount.Value);
                }

            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UNEAmount_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // In new records, available equals amount minus prepayment whatever the direction.
                // The actual amount then always applies the commission by direction, without the
                // bank and currency match that SetFactAmount requires.
                if (mode == "N" || mode == "NP")
					UNEAvailableAmount.Value=
						GHelper.GetDBDecimal(UNEAmount.Value) - GHelper.GetDBDecimal(UNEPrePayAmount.Value);

                if (UOSBalanceDirection.Value.ToString() == "Income")
					UNEFactAmount.Value =
						GHelper.GetDBDecimal(UNEAmount.Value) - GHelper.GetDBDecimal(UNEBankCommision.Value);
				else
					UNEFactAmount.Value =
						GHelper.GetDBDecimal(UNEAmount.Value) + GHelper.GetDBDecimal(UNEBankCommision.Value);
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UNEBankCommision_ValueChanged(object sender, EventArgs e)
        {
            // Changes to the commission, its bank or its currency all recalculate the actual
            // amount through SetFactAmount.
            SetFactAmount();
        }

        private void UCCommisionBank_ValueChanged(object sender, EventArgs e)
        {
            SetFactAmount();
        }

        private void UCCommisionMoneyType_ValueChanged(object sender, EventArgs e)
        {
            SetFactAmount();
        }

        private void SetFactAmount()
        {
            try
            {
                // Does nothing while isLoading is set, so values loaded for a record are left as
                // they are.
                if (!isLoading)
                {
                    // The commission counts only when the commission bank and currency are both
                    // selected and the commission is non-zero; otherwise the actual amount equals
                    // the amount.
                    if (UCCommisionBank.SelectedRow == null || UCCommisionMoneyType.SelectedRow == null || GHelper.GetDBDecimal(UNEBankCommision.Value) == 0)
                    {
                        UNEFactAmount.Value = UNEAmount.Value;
                        return;
                    }

                    // The commission also applies only when it is charged by the fund's own bank
                    // in the fund's own currency. For example, an amount of 1000 with a commission
                    // of 15 gives 985 for "Income" and 1015 for a payout, and 1000 when either the
                    // bank or the currency differs.
                    if (
                        GHelper.GetDBString(UCCommisionBank.Value) == GHelper.GetDBString(UCBranchBank.Value)
                        && GHelper.GetDBString(UCCommisionMoneyType.Value) == GHelper.GetDBString(UCMoneyType.Value)
                        )
                    {
                        if (UOSBalanceDirection.Value.ToString() == "Income")
                            UNEFactAmount.Value =
                                GHelper.GetDBDecimal(UNEAmount.Value) - GHelper.GetDBDecimal(UNEBankCommision.Value);
                        else
                            UNEFactAmount.Value =
                                GHelper.GetDBDecimal(UNEAmount.Value) + GHelper.GetDBDecimal(UNEBankCommision.Value);
                    }
                    else
                        UNEFactAmount.Value = UNEAmount.Value;
                }


            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }


        private void UCEIsDisplayTaxNo_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Shows the TaxInvoiceNo column only while the box is checked.
                if (UCEIsDisplayTaxNo.Checked)
                    UGAccount.DisplayLayout.Bands[0].Columns["TaxInvoiceNo"].Hidden = false;
                else
                    UGAccount.DisplayLayout.Bands[0].Columns["TaxInvoiceNo"].Hidden = true;

            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UCEIsConfirmed_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Checking stamps the current operator and the system time as the confirmer and
                // date, and unchecking clears both to DBNull.
                if (UCEIsConfirmed.Checked)
                {
                    UCConfirmOp.Value = frmMain.operatorID;
                    UDTEConfirmDate.Value = Helper.GetSysTime();
                }
                else
                {
                    UCConfirmOp.Value = System.DBNull.Value;
                    UDTEConfirmDate.Value = System.DBNull.Value;
                }

            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Joins the distinct JobIDs of rows that have a settle amount with commas, in first-seen
        /// order; for example, J1, J2, J1 gives "J1,J2", and no such rows gives "".
        /// </summary>
        private string GetJobIDInfo()
        {
            ArrayList list = new ArrayList();

            DataRow[] rows = accountFundData.Tables["AccountFundInfo"].Select("SettleAmount IS NOT NULL");
            foreach (DataRow row in rows)
            {
                string jobid = GHelper.GetDBString(row["JobID"]);
                if (!list.Contains(jobid))
                    list.Add(jobid);
            }
            string jobids = "";
            foreach (string jobidItem in list)
            {
                if (jobids != "")
                    jobids += ",";
                jobids += jobidItem;
            }
            return jobids;
        }

        private void UCBranchBank_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Outside loading, the commission bank follows the fund's bank, which then
                // recalculates the actual amount through the commission bank's change handler.
                if (!isLoading)
                    UCCommisionBank.Value = UCBranchBank.Value;
            }
            catch (Exception ex)
            {
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UCMoneyType_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The commission currency always follows the fund currency, even while loading;
                // SetFactAmount itself skips work during loading.
                UCCommisionMoneyType.Value = UCMoneyType.Value;
            }
            catch (Exception ex)
            {
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
	}
}
