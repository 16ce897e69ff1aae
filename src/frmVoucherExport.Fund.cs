/*
 * Turns each fund record into rows of the VoucherKIS table and then calls LoadUGVoucher to show
 * them. Records are read in voucher-number and date order. For each record the method writes its
 * lines in a fixed order: bank, per-currency receivable or payable, prepayment, bank fee, and then
 * a balancing line if the voucher's debits and credits differ. The form fields num and entryID
 * carry state across records: num counts records, and entryID numbers the lines within the current
 * voucher. The account codes, period, group codes and preparer all come from form text boxes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using DormeVan.WinMain;
using DormeVan.Common;

namespace DormeVan.WinFinance
{
	public partial class frmVoucherExport : DormeVan.WinMain.frmBaseMng
	{
		/// <summary>
		/// num is never reset here, so automatic voucher numbers continue from whatever value it
		/// holds when the method is called. A badly typed voucher number makes the method return
		/// early without calling LoadUGVoucher, and rows already added stay in dsVoucherKIS.
		/// </summary>
		private void ProcessFund(DataSet fundData)
		{
			try
			{
				DataView dv=new DataView();
				dv.Table=fundData.Tables["Fund"];
				// Sorting by VoucherNumber keeps records that share a typed number next to each
				// other. The entryID reset below relies on this to number one voucher's lines in a
				// single run.
				dv.Sort="VoucherNumber,FundDate";
				// Holds the last typed voucher number seen, so the loop can tell when a new
				// voucher starts.
				string oldVoucherNumber="";

				foreach(DataRowView drv in dv)
				{
					// Counts every record, including records that share a typed number; it becomes
					// the voucher number only when typed numbers are off.
					num++;

					DataRow dr;

					string fundID=Convert.ToString(drv["FundID"]);
					string coagentID=Convert.ToString(drv["CoagentID"]);
					string balanceDirectionID=Convert.ToString(drv["BalanceDirectionID"]);
					string fundMoneyTypeID=Convert.ToString(drv["FundMoneyTypeID"]);
					decimal fundAmount=Convert.ToDecimal(drv["FundAmount"]);

					decimal bankCommision=GHelper.GetDBDecimal(drv["BankCommision"]);
					string fundBranchBankID=Convert.ToString(drv["BranchBankID"]);
					DateTime fundDate=Convert.ToDateTime(drv["FundDate"]);
					string bankCommisionBankID=Convert.ToString(drv["CommisionBankID"]);
					string commisionMoneyTypeID=Convert.ToString(drv["CommisionMoneyTypeID"]);
					string accountBranchID=GHelper.GetDBString(drv["AccountBranchID"]);


					// When set, isInner puts 内 in every line's FGroup instead of the income or
					// payment group code.
					bool isInner=false;
					int voucherNumber=0;

					// Parses a typed number such as A-0012*. The text after the first hyphen (the
					// whole string if there is no hyphen) is 0012*, its leading digits give 12,
					// and a * right after the digits marks an inner voucher.
					if(UCEIsUseVoucherNoInput.Checked)
					{
						try
						{
							string tempVoucherNumber=Convert.ToString(drv["VoucherNumber"]);
							tempVoucherNumber=tempVoucherNumber.Substring(tempVoucherNumber.IndexOf("-")+1);
							CharEnumerator vce=tempVoucherNumber.GetEnumerator();
							//获取数字的长度
							int voucherNumberLength=0;
							while(vce.MoveNext())
							{
								if(Char.IsDigit(vce.Current))
									voucherNumberLength++;
								else
									break;
							}
							string voucherNumberString=tempVoucherNumber.Substring(0,voucherNumberLength);
							// If the text has no leading digits, the substring is empty and this
							// conversion throws, which lands in the catch below.
							voucherNumber=Convert.ToInt32(voucherNumberString);
							if(tempVoucherNumber.Length>voucherNumberLength)
							{
								// Only the single character right after the digits is checked; any
								// other trailing text is ignored.
								string innerSuffix=tempVoucherNumber.Substring(voucherNumberLength,1);
								if(innerSuffix=="*")
									isInner=true;
							}

							// Lines keep numbering across records that share a typed number. A new
							// number resets entryID to -1, so that voucher's first line gets 0.
							string curVoucherNumber=Convert.ToString(drv["VoucherNumber"]);
							if(oldVoucherNumber==""||
								oldVoucherNumber!=curVoucherNumber)
								entryID=-1;
							oldVoucherNumber=curVoucherNumber;
						}
						catch(Exception err)
						{
							// The first bad number stops the whole export. Rows from earlier
							// records remain in the table, and LoadUGVoucher is not called.
							Helper.MsgError("录入的凭证号有误！"+err.Message);
							return;
						}
					}
					else
					{
						// Without typed numbers, each record is its own voucher, numbered by num,
						// and its lines restart at 0.
						voucherNumber=num;
						entryID=-1;
					}

					// The same memo goes on every line this record writes: 收 for income, 支
					// otherwise, followed by the coagent short name and the fund ID.
					string fundMemoTemp="";
					// Every branch in the method tests only for Income, so any other direction
					// value is handled as a payment.
					if(balanceDirectionID == "Income")
						fundMemoTemp = "收 " + Helper.GetCoagentShort(coagentID) + " 运费 " + fundID;
					else
						fundMemoTemp = "支 " + Helper.GetCoagentShort(coagentID) + " 运费 " + fundID;

					//KIS记账方式:收入
					if(balanceDirectionID == "Income")
					{
						// An income record debits the receiving bank account in the record's own
						// currency.
						entryID++;

						dr=dsVoucherKIS.Tables["VoucherKIS"].NewRow();
						dr["FDate"]=fundDate;
						dr["FPeriod"]=UTEPeriod.Text;
						dr["FGroup"]=isInner?"内":UTEFundIncomeGroupCode.Text;
						dr["FNum"]=voucherNumber; 
						dr["FEntryID"]=entryID;
						dr["FExp"]=fundMemoTemp;
                             
						// The bank account code is looked up from the fund's branch bank; the
						// receivable, prepay and fee lines use text-box codes instead.
						dr["FAcctID"]=Helper.GetBranchBankFSID(fundBranchBankID);
						dr["FCyID"]=Helper.GetMoneyTypeFSID(fundMoneyTypeID);
						dr["FExchRate"]=Helper.GetExchangeRate(fundMoneyTypeID , fundDate);

						dr["FDC"]="D";

						decimal fundAmountTemp=0;
						// When the fee is taken from the same bank account, the bank is debited
						// net of the fee. For example, 1000 received with a fee of 20 gives 980.
						// The 20 is debited separately in the bank-fee section, so the voucher
						// still covers the full 1000.
						if(bankCommision!=0&&fundBranchBankID==bankCommisionBankID)
						{
							fundAmountTemp=fundAmount-bankCommision;
						}
						else
						{
							fundAmountTemp=fundAmount;
						}

						dr["FFCyAmt"]=fundAmountTemp;
						// The local amount is the foreign amount times the rate for the fund date,
						// rounded to 2 places. The balancing section absorbs any rounding gap this
						// leaves.
						dr["FDebit"]=GHelper.Round(fundAmountTemp*Helper.GetExchangeRate(fundMoneyTypeID , fundDate) , 2);
						dr["FCredit"]=0;	
						dr["FPrepare"]=UTEFPrepare.Text;
						
						// With department objects off, the bank line has no auxiliary object. With
						// them on, the coagent goes in slot 2, the department in slot 3, and slot
						// 1 is left unset.
						if(!UCEAddBranchFObj.Checked)
						{
							dr["FClsName1"]=DBNull.Value;
							dr["FObjID1"]=DBNull.Value;
							dr["FObjName1"]=DBNull.Value;
						}
						else
						{
							dr["FClsName2"]="往来单位";
							dr["FObjID2"]=Helper.GetCoagentFSID(coagentID);
							dr["FObjName2"]=Helper.GetCoagentShort(coagentID);
							dr["FClsName3"]="部门";
							dr["FObjID3"]=Helper.GetBranchFSID(accountBranchID);
							dr["FObjName3"]=Helper.GetBranchShort(accountBranchID);
						}

						dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(dr);
					}
					else
					{
						//KIS记账方式:支出
						entryID++;

						dr=dsVoucherKIS.Tables["VoucherKIS"].NewRow();
						dr["FDate"]=fundDate;
						dr["FPeriod"]=UTEPeriod.Text;
						dr["FGroup"]=isInner?"内":UTEFundPaymentGroupCode.Text;
						dr["FNum"]=voucherNumber;
						dr["FEntryID"]=entryID;
						dr["FExp"]=fundMemoTemp;

						dr["FAcctID"]=Helper.GetBranchBankFSID(fundBranchBankID);
						dr["FCyID"]=Helper.GetMoneyTypeFSID(fundMoneyTypeID);
						dr["FExchRate"]=Helper.GetExchangeRate(fundMoneyTypeID, fundDate);

						// A payment credits the bank for the full amount. Any fee goes through the
						// bank-fee section as its own debit and credit pair.
						dr["FDC"]="C";
						dr["FFCyAmt"]=fundAmount;
						dr["FDebit"]=0;
						dr["FCredit"]=GHelper.Round(fundAmount*Helper.GetExchangeRate(fundMoneyTypeID , fundDate), 2);
						dr["FPrepare"]=UTEFPrepare.Text;
						
						if(!UCEAddBranchFObj.Checked)
						{
							dr["FClsName1"]=DBNull.Value;
							dr["FObjID1"]=DBNull.Value;
							dr["FObjName1"]=DBNull.Value;
						}
						else
						{
							dr["FClsName2"]="往来单位";
							dr["FObjID2"]=Helper.GetCoagentFSID(coagentID);
							dr["FObjName2"]=Helper.GetCoagentShort(coagentID);
							dr["FClsName3"]="部门";
							dr["FObjID3"]=Helper.GetBranchFSID(accountBranchID);
							dr["FObjName3"]=Helper.GetBranchShort(accountBranchID);
						}

						dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(dr);
					}

					#region 按币种汇总应收应付金额
					// Apostrophes in the ID are doubled so the value stays one quoted literal in
					// the WHERE text passed to GetVAccountByCondition.
					string whereClauseAccount=string.Format("WHERE {0}='{1}'",
						"FundID" , fundID.Replace("'","''"));

					DataSet accountData=WebServicesLayer.GetVAccountByCondition(whereClauseAccount);

					DataView accountView=new DataView();
					accountView.Table=accountData.Tables["VAccount"];
					accountView.Sort="AccountMoneyTypeID";

					// Maps each currency ID to a signed net amount: Income account rows add and
					// all other rows subtract. For example, USD Income 500 and a USD payment of
					// 200 net to +300.
					Hashtable moneyTypeAmounts=new Hashtable();
					foreach(DataRowView accountDrv in accountView)
					{
						string accountDirectionID=Convert.ToString(accountDrv["BalanceDirectionID"]);
						string accountMoneyTypeID=Convert.ToString(accountDrv["AccountMoneyTypeID"]);
						decimal accountAmount=Convert.ToDecimal(accountDrv["AccountAmount"]);

						if(moneyTypeAmounts.Contains(accountMoneyTypeID))
						{
							if(accountDirectionID=="Income")
								moneyTypeAmounts[accountMoneyTypeID]=Convert.ToDecimal(moneyTypeAmounts[accountMoneyTypeID])+accountAmount;
							else
								moneyTypeAmounts[accountMoneyTypeID]=Convert.ToDecimal(moneyTypeAmounts[accountMoneyTypeID])-accountAmount;
						}
						else
						{
							if(accountDirectionID=="Income")
								moneyTypeAmounts.Add(accountMoneyTypeID,accountAmount);
							else
								moneyTypeAmounts.Add(accountMoneyTypeID,0-accountAmount);
						}
					}

					// A positive net credits the income credit subject, a negative net debits the
					// payment debit subject, and a zero net writes no line. Hashtable key order is
					// not defined, so the order of lines across currencies can vary.
					foreach(string moneyTypeID in moneyTypeAmounts.Keys)
					{
						decimal moneyTypeAmount=Convert.ToDecimal(moneyTypeAmounts[moneyTypeID]);

						if(moneyTypeAmount>0)
						{
							entryID++;

							dr=dsVoucherKIS.Tables["VoucherKIS"].NewRow();
							dr["FDate"]=fundDate;
							dr["FPeriod"]=UTEPeriod.Text;
							dr["FGroup"]=isInner?"内":UTEFundIncomeGroupCode.Text;
							dr["FNum"]=voucherNumber;
							dr["FEntryID"]=entryID;
							dr["FExp"]=fundMemoTemp;

							// One text-box account code serves all currencies; only the currency
							// ID and the rate change from line to line.
							dr["FAcctID"]=UTEFundIncomeCreditSubjectNo.Text;
							dr["FCyID"]=Helper.GetMoneyTypeFSID(moneyTypeID);
							dr["FExchRate"]=Helper.GetExchangeRate(moneyTypeID , fundDate);
							dr["FDC"]="C";
							dr["FFCyAmt"]=Math.Abs(moneyTypeAmount);
							dr["FDebit"]=0;
							dr["FCredit"]=GHelper.Round(Math.Abs(moneyTypeAmount)*Helper.GetExchangeRate(moneyTypeID , fundDate),2);
							dr["FPrepare"]=UTEFPrepare.Text;

							if(!UCEAddBranchFObj.Checked)
							{
								// Receivable and payable lines always name the coagent as the
								// auxiliary object. It goes in slot 1, or in slot 2 with the
								// department in slot 3 when department objects are on.
								dr["FClsName1"]="往来单位";
								dr["FObjID1"]=Helper.GetCoagentFSID(coagentID);
								dr["FObjName1"]=Helper.GetCoagentShort(coagentID);
							}
							else
							{
								dr["FClsName2"]="往来单位";
								dr["FObjID2"]=Helper.GetCoagentFSID(coagentID);
								dr["FObjName2"]=Helper.GetCoagentShort(coagentID);
								dr["FClsName3"]="部门";
								dr["FObjID3"]=Helper.GetBranchFSID(accountBranchID);
								dr["FObjName3"]=Helper.GetBranchShort(accountBranchID);
							}

							dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(dr);
						}

						if(moneyTypeAmount<0)
						{
							entryID++;

							dr=dsVoucherKIS.Tables["VoucherKIS"].NewRow();
							dr["FDate"]=fundDate;
							dr["FPeriod"]=UTEPeriod.Text;
							dr["FGroup"]=isInner?"内":UTEFundPaymentGroupCode.Text;
							dr["FNum"]=voucherNumber;
							dr["FEntryID"]=entryID;
							dr["FExp"]=fundMemoTemp;

							dr["FAcctID"]=UTEFundPaymentDebitSubjectNo.Text;
							dr["FCyID"]=Helper.GetMoneyTypeFSID(moneyTypeID);
							dr["FExchRate"]=Helper.GetExchangeRate(moneyTypeID , fundDate);
							dr["FDC"]="D";
							dr["FFCyAmt"]=Math.Abs(moneyTypeAmount);
							// The product is negative here, so taking Abs after rounding gives a
							// positive debit.
							dr["FDebit"]=Math.Abs(GHelper.Round(moneyTypeAmount*Helper.GetExchangeRate(moneyTypeID , fundDate),2));
							dr["FCredit"]=0;
							dr["FPrepare"]=UTEFPrepare.Text;

							if(!UCEAddBranchFObj.Checked)
							{
								dr["FClsName1"]="往来单位";
								dr["FObjID1"]=Helper.GetCoagentFSID(coagentID);
								dr["FObjName1"]=Helper.GetCoagentShort(coagentID);
							}
							else
							{
								dr["FClsName2"]="往来单位";
								dr["FObjID2"]=Helper.GetCoagentFSID(coagentID);
								dr["FObjName2"]=Helper.GetCoagentShort(coagentID);
								dr["FClsName3"]="部门";
								dr["FObjID3"]=Helper.GetBranchFSID(accountBranchID);
								dr["FObjName3"]=Helper.GetBranchShort(accountBranchID);
							}

							dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(dr);
						}
					}
					#endregion
					
					#region 预收付款金额
					// Prepayment lines are written only for income records, in the fund's
					// currency. A negative PrePayAmount debits the prepay subject; a positive one
					// credits it.
					if(balanceDirectionID=="Income")
					{
						decimal totalPrepayAmount=GHelper.GetDBDecimal(drv["PrePayAmount"]);
						if(totalPrepayAmount!=0)
						{
							if(totalPrepayAmount<0)
							{
								entryID++;
														
								dr=dsVoucherKIS.Tables["VoucherKIS"].NewRow();
								dr["FDate"]=fundDate;
								dr["FPeriod"]=UTEPeriod.Text;
								dr["FGroup"]=isInner?"内":UTEFundIncomeGroupCode.Text;
								dr["FNum"]=voucherNumber; 
								dr["FEntryID"]=entryID;
								dr["FExp"]=fundMemoTemp;
                             
								dr["FAcctID"]=UTEPrepaySubject.Text;
								dr["FCyID"]=Helper.GetMoneyTypeFSID(fundMoneyTypeID);
								dr["FExchRate"]=Helper.GetExchangeRate(fundMoneyTypeID , fundDate);
								dr["FDC"]="D";
								dr["FFCyAmt"]=Math.Abs(totalPrepayAmount);
								dr["FDebit"]=GHelper.Round(Math.Abs(totalPrepayAmount)*Helper.GetExchangeRate(fundMoneyTypeID , fundDate),2);
								dr["FCredit"]=0;
								dr["FPrepare"]=UTEFPrepare.Text;
								
								if(!UCEAddBranchFObj.Checked)
								{
									dr["FClsName1"]="往来单位";
									dr["FObjID1"]=Helper.GetCoagentFSID(coagentID);
									dr["FObjName1"]=Helper.GetCoagentShort(coagentID);
								}
								else
								{
									dr["FClsName2"]="往来单位";
									dr["FObjID2"]=Helper.GetCoagentFSID(coagentID);
									dr["FObjName2"]=Helper.GetCoagentShort(coagentID);
									dr["FClsName3"]="部门";
									dr["FObjID3"]=Helper.GetBranchFSID(accountBranchID);
									dr["FObjName3"]=Helper.GetBranchShort(accountBranchID);
								}

								dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(dr);
							}
							else
							{
								entryID++;
														
								dr=dsVoucherKIS.Tables["VoucherKIS"].NewRow();
								dr["FDate"]=fundDate;
								dr["FPeriod"]=UTEPeriod.Text;
								dr["FGroup"]=isInner?"内":UTEFundIncomeGroupCode.Text;
								dr["FNum"]=voucherNumber; 
								dr["FEntryID"]=entryID;
								dr["FExp"]=fundMemoTemp;
                             
								dr["FAcctID"]=UTEPrepaySubject.Text;
								dr["FCyID"]=Helper.GetMoneyTypeFSID(fundMoneyTypeID);
								dr["FExchRate"]=Helper.GetExchangeRate(fundMoneyTypeID , fundDate);
								dr["FDC"]="C";
								dr["FFCyAmt"]=Math.Abs(totalPrepayAmount);
								dr["FDebit"]=0;
								dr["FCredit"]=GHelper.Round(Math.Abs(totalPrepayAmount)*Helper.GetExchangeRate(fundMoneyTypeID , fundDate),2);
								dr["FPrepare"]=UTEFPrepare.Text;
								
								if(!UCEAddBranchFObj.Checked)
								{
									dr["FClsName1"]="往来单位";
									dr["FObjID1"]=Helper.GetCoagentFSID(coagentID);
									dr["FObjName1"]=Helper.GetCoagentShort(coagentID);
								}
								else
								{
									dr["FClsName2"]="往来单位";
									dr["FObjID2"]=Helper.GetCoagentFSID(coagentID);
									dr["FObjName2"]=Helper.GetCoagentShort(coagentID);
									dr["FClsName3"]="部门";
									dr["FObjID3"]=Helper.GetBranchFSID(accountBranchID);
									dr["FObjName3"]=Helper.GetBranchShort(accountBranchID);
								}

								dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(dr);
							}
						}
					}
					#endregion

					#region 银行费用金额
					// The else below binds to the inner if. It runs whenever there is a fee and
					// the record is either a payment or uses a fee bank different from the fund
					// bank.
					if(bankCommision!=0)
						if(balanceDirectionID=="Income"&&fundBranchBankID==bankCommisionBankID)
						{
							// For income with the fee taken from the same bank, a single debit to
							// the fee subject makes up the amount taken off the bank debit above.
							entryID++;
						
							dr=dsVoucherKIS.Tables["VoucherKIS"].NewRow();
							dr["FDate"]=fundDate;
							dr["FPeriod"]=UTEPeriod.Text;
							dr["FGroup"]=isInner?"内":UTEFundIncomeGroupCode.Text;
							dr["FNum"]=voucherNumber;
							dr["FEntryID"]=entryID;
							dr["FExp"]=fundMemoTemp;
                             
							dr["FAcctID"]=UTEBankCommisionSubject.Text;
							dr["FCyID"]=Helper.GetMoneyTypeFSID(commisionMoneyTypeID);
							dr["FExchRate"]=Helper.GetExchangeRate(commisionMoneyTypeID , fundDate);
							dr["FDC"]="D";
							dr["FFCyAmt"]=bankCommision;
							dr["FDebit"]=GHelper.Round(bankCommision*Helper.GetExchangeRate(commisionMoneyTypeID , fundDate),2);
							dr["FCredit"]=0;
							dr["FPrepare"]=UTEFPrepare.Text;
							
							if(!UCEAddBranchFObj.Checked)
							{
								dr["FClsName1"]=DBNull.Value;
								dr["FObjID1"]=DBNull.Value;
								dr["FObjName1"]=DBNull.Value;
							}
							else
							{
								dr["FClsName2"]="往来单位";
								dr["FObjID2"]=Helper.GetCoagentFSID(coagentID);
								dr["FObjName2"]=Helper.GetCoagentShort(coagentID);
								dr["FClsName3"]="部门";
								dr["FObjID3"]=Helper.GetBranchFSID(accountBranchID);
								dr["FObjName3"]=Helper.GetBranchShort(accountBranchID);
							}

							dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(dr);
						}
						else
						{
							#region 银行费用科目不同于银行，算两张费用单
							// Otherwise the fee becomes a debit to the fee subject plus a credit
							// to the fee bank's account, both in the commission currency and at
							// its rate.
							entryID++;
						
							dr=dsVoucherKIS.Tables["VoucherKIS"].NewRow();
							dr["FDate"]=fundDate;
							dr["FPeriod"]=UTEPeriod.Text;
							dr["FGroup"]=isInner?"内":(balanceDirectionID=="Income"?UTEFundIncomeGroupCode.Text:UTEFundPaymentGroupCode.Text);
							dr["FNum"]=voucherNumber;
							dr["FEntryID"]=entryID;
							dr["FExp"]=fundMemoTemp;
                             
							dr["FAcctID"]=UTEBankCommisionSubject.Text;
							dr["FCyID"]=Helper.GetMoneyTypeFSID(commisionMoneyTypeID);
							dr["FExchRate"]=Helper.GetExchangeRate(commisionMoneyTypeID , fundDate);
							dr["FDC"]="D";
							dr["FFCyAmt"]=bankCommision;
							dr["FDebit"]=GHelper.Round(bankCommision*Helper.GetExchangeRate(commisionMoneyTypeID , fundDate),2);
							dr["FCredit"]=0;
							dr["FPrepare"]=UTEFPrepare.Text;
							
							if(!UCEAddBranchFObj.Checked)
							{
								dr["FClsName1"]=DBNull.Value;
								dr["FObjID1"]=DBNull.Value;
								dr["FObjName1"]=DBNull.Value;
							}
							else
							{
								dr["FClsName2"]="往来单位";
								dr["FObjID2"]=Helper.GetCoagentFSID(coagentID);
								dr["FObjName2"]=Helper.GetCoagentShort(coagentID);
								dr["FClsName3"]="部门";
								dr["FObjID3"]=Helper.GetBranchFSID(accountBranchID);
								dr["FObjName3"]=Helper.GetBranchShort(accountBranchID);
							}

							dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(dr);

							entryID++;
						
							dr=dsVoucherKIS.Tables["VoucherKIS"].NewRow();
							dr["FDate"]=fundDate;
							dr["FPeriod"]=UTEPeriod.Text;
							dr["FGroup"]=isInner?"内":(balanceDirectionID=="Income"?UTEFundIncomeGroupCode.Text:UTEFundPaymentGroupCode.Text);
							dr["FNum"]=voucherNumber;
							dr["FEntryID"]=entryID;
							dr["FExp"]=fundMemoTemp;
                             
							dr["FAcctID"]=Helper.GetBranchBankFSID(bankCommisionBankID);
							dr["FCyID"]=Helper.GetMoneyTypeFSID(commisionMoneyTypeID);
							dr["FExchRate"]=Helper.GetExchangeRate(commisionMoneyTypeID , fundDate);
							dr["FDC"]="C";
							dr["FFCyAmt"]=bankCommision;
							dr["FDebit"]=0;
							dr["FCredit"]=GHelper.Round(bankCommision*Helper.GetExchangeRate(commisionMoneyTypeID , fundDate),2);
							dr["FPrepare"]=UTEFPrepare.Text;
							
							if(!UCEAddBranchFObj.Checked)
							{
								dr["FClsName1"]=DBNull.Value;
								dr["FObjID1"]=DBNull.Value;
								dr["FObjName1"]=DBNull.Value;
							}
							else
							{
                                dr["FClsName2"]="往来单位";
								dr["FObjID2"]=Helper.GetCoagentFSID(coagentID);
								dr["FObjName2"]=Helper.GetCoagentShort(coagentID);
								dr["FClsName3"]="部门";
								dr["FObjID3"]=Helper.GetBranchFSID(accountBranchID);
								dr["FObjName3"]=Helper.GetBranchShort(accountBranchID);
							}

							dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(dr);

							#endregion
						}
					#endregion
					
					#region 补齐本次凭证借贷方金额
					
					// Sums debit minus credit over every row already carrying this voucher number,
					// including lines from earlier records that share it.
					decimal totalDebitCreditAmt=0;
					DataRow[] curVoucherRows=dsVoucherKIS.Tables["VoucherKIS"].Select("FNum='"+voucherNumber+"'");
					foreach(DataRow curVoucherRow in curVoucherRows)
					{
						totalDebitCreditAmt+=GHelper.GetDBDecimal(curVoucherRow["FDebit"]);
						totalDebitCreditAmt-=GHelper.GetDBDecimal(curVoucherRow["FCredit"]);
					}

					// Any remainder, such as a gap from per-line rounding, is booked in RMB at
					// rate 1 so the voucher balances. For example, a 683.00 debit against 682.99
					// of credits leaves +0.01, which on an income voucher becomes a 0.01 credit to
					// the income-more subject.
					if(totalDebitCreditAmt!=0)
					{
						//收入
					if(balanceDirectionID=="Income")
					{
						if(totalDebitCreditAmt>0)
						{
							entryID++;
							
							dr=dsVoucherKIS.Tables["VoucherKIS"].NewRow();
							dr["FDate"]=fundDate;
							dr["FPeriod"]=UTEPeriod.Text;
							dr["FGroup"]=isInner?"内":UTEFundIncomeGroupCode.Text;
							dr["FNum"]=voucherNumber;
							dr["FEntryID"]=entryID;
							dr["FExp"]=fundMemoTemp;
                             
							dr["FAcctID"]=UTEIncomeMore.Text;
							dr["FCyID"]="RMB";
							dr["FExchRate"]=1.000m;
							dr["FDC"]="C";
							// The gap is already in local currency, so FFCyAmt and the local
							// amount are the same value.
							dr["FFCyAmt"]=Math.Abs(totalDebitCreditAmt);
							dr["FDebit"]=0;
							dr["FCredit"]=Math.Abs(totalDebitCreditAmt);
							dr["FPrepare"]=UTEFPrepare.Text;
							
							if(!UCEAddBranchFObj.Checked)
							{
								dr["FClsName1"]=DBNull.Value;
								dr["FObjID1"]=DBNull.Value;
								dr["FObjName1"]=DBNull.Value;
							}
							else
							{
								dr["FClsName2"]="往来单位";
								dr["FObjID2"]=Helper.GetCoagentFSID(coagentID);
								dr["FObjName2"]=Helper.GetCoagentShort(coagentID);
								dr["FClsName3"]="部门";
								dr["FObjID3"]=Helper.GetBranchFSID(accountBranchID);
								dr["FObjName3"]=Helper.GetBranchShort(accountBranchID);
							}

							dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(dr);
						}
						else
						{
							entryID++;
							
							dr=dsVoucherKIS.Tables["VoucherKIS"].NewRow();
							dr["FDate"]=fundDate;
							dr["FPeriod"]=UTEPeriod.Text;
							dr["FGroup"]=isInner?"内":UTEFundIncomeGroupCode.Text;
							dr["FNum"]=voucherNumber;
							dr["FEntryID"]=entryID;
							dr["FExp"]=fundMemoTemp;
                             
							dr["FAcctID"]=UTEIncomeLess.Text;
							dr["FCyID"]="RMB";
							dr["FExchRate"]=1.000m;
							dr["FDC"]="D";
							dr["FFCyAmt"]=Math.Abs(totalDebitCreditAmt);
							dr["FDebit"]=Math.Abs(totalDebitCreditAmt);
							dr["FCredit"]=0;
							dr["FPrepare"]=UTEFPrepare.Text;
							
							if(!UCEAddBranchFObj.Checked)
							{
								dr["FClsName1"]=DBNull.Value;
								dr["FObjID1"]=DBNull.Value;
								dr["FObjName1"]=DBNull.Value;
							}
							else
							{
								dr["FClsName2"]="往来单位";
								dr["FObjID2"]=Helper.GetCoagentFSID(coagentID);
								dr["FObjName2"]=Helper.GetCoagentShort(coagentID);
								dr["FClsName3"]="部门";
								dr["FObjID3"]=Helper.GetBranchFSID(accountBranchID);
								dr["FObjName3"]=Helper.GetBranchShort(accountBranchID);
							}

							dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(dr);
						}
					}
					else
					{
						//支付
						if(totalDebitCreditAmt<0)
						{
							entryID++;
							
							dr=dsVoucherKIS.Tables["VoucherKIS"].NewRow();
							dr["FDate"]=fundDate;
							dr["FPeriod"]=UTEPeriod.Text;
							dr["FGroup"]=isInner?"内":UTEFundPaymentGroupCode.Text;
							dr["FNum"]=voucherNumber;
							dr["FEntryID"]=entryID;
							dr["FExp"]=fundMemoTemp;
                             
							dr["FAcctID"]=UTEPayMore.Text;
							dr["FCyID"]="RMB";
							dr["FExchRate"]=1.000m;
							dr["FDC"]="D";
							dr["FFCyAmt"]=Math.Abs(totalDebitCreditAmt);
							dr["FDebit"]=Math.Abs(totalDebitCreditAmt);
							dr["FCredit"]=0;
							dr["FPrepare"]=UTEFPrepare.Text;
							
							if(!UCEAddBranchFObj.Checked)
							{
								dr["FClsName1"]=DBNull.Value;
								dr["FObjID1"]=DBNull.Value;
								dr["FObjName1"]=DBNull.Value;
							}
							else
							{
								dr["FClsName2"]="往来单位";
								dr["FObjID2"]=Helper.GetCoagentFSID(coagentID);
								dr["FObjName2"]=Helper.GetCoagentShort(coagentID);
								dr["FClsName3"]="部门";
								dr["FObjID3"]=Helper.GetBranchFSID(accountBranchID);
								dr["FObjName3"]=Helper.GetBranchShort(accountBranchID);
							}

							dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(dr);
						}
						else
						{
							entryID++;
							
							dr=dsVoucherKIS.Tables["VoucherKIS"].NewRow();
							dr["FDate"]=fundDate;
							dr["FPeriod"]=UTEPeriod.Text;
							dr["FGroup"]=isInner?"内":UTEFundPaymentGroupCode.Text;
							dr["FNum"]=voucherNumber;
							dr["FEntryID"]=entryID;
							dr["FExp"]=fundMemoTemp;
                             
							dr["FAcctID"]=UTEPayLess.Text;
							dr["FCyID"]="RMB";
							dr["FExchRate"]=1.000m;
							dr["FDC"]="C";
							dr["FFCyAmt"]=Math.Abs(totalDebitCreditAmt);
							dr["FDebit"]=0;
							dr["FCredit"]=Math.Abs(totalDebitCreditAmt);
							dr["FPrepare"]=UTEFPrepare.Text;
							
							if(!UCEAddBranchFObj.Checked)
							{
								dr["FClsName1"]=DBNull.Value;
								dr["FObjID1"]=DBNull.Value;
								dr["FObjName1"]=DBNull.Value;
							}
							else
							{
								dr["FClsName2"]="往来单位";
								dr["FObjID2"]=Helper.GetCoagentFSID(coagentID);
								dr["FObjName2"]=Helper.GetCoagentShort(coagentID);
								dr["FClsName3"]="部门";
								dr["FObjID3"]=Helper.GetBranchFSID(accountBranchID);
								dr["FObjName3"]=Helper.GetBranchShort(accountBranchID);
							}

							dsVoucherKIS.Tables["VoucherKIS"].Rows.Add(dr);
						}
					}
					}
					#endregion
				}

				// Runs once, after all records, and only when the loop finishes without the early
				// return.
				LoadUGVoucher();
			}
			catch(Exception err)
			{
				// Logs the exception with the operator ID, then passes it on to the caller.
				WebServicesLayer.ReportException("Operator:"+DormeVan.WinMain.frmMain.operatorID+err.ToString());
				throw err;
			}

		}
	}
}
