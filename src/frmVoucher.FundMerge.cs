/*
 * Builds double-entry voucher lines in the dsVoucher "Voucher" table from a set of fund (receipt
 * or payment) rows, then refreshes the voucher grid. ProcessFundMerge walks the funds in
 * voucher-number and date order and, for each one, adds a bank line, per-currency customer-account
 * lines, optional prepayment and bank-fee lines, and finally a single RMB line that cancels any
 * debit/credit difference left in that voucher. Voucher numbers and entry sequence come from the
 * form-level counters num and entryID, which this method both reads and changes, so lines written
 * across calls continue the same sequences. The select-all handler checks or unchecks every row of
 * whichever grid the batch mode selects, and the period box's value is stamped on every generated
 * line.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DormeVan.WinMain;
using DormeVan.Common;

namespace DormeVan.WinFinance
{
	public partial class frmVoucher : DormeVan.WinMain.frmBase
	{
		/// <summary>
		/// For each fund row, appends voucher lines in a fixed order: bank, account balances,
		/// prepayment, commission, then balancing. Because the balancing step reads every line
		/// already carrying the same FNum, the earlier steps must all finish first.
		/// </summary>
		private void ProcessFundMerge(DataSet fundData)
		{
			try
			{
				// Sorting by VoucherNumber places funds that share a typed voucher number next to
				// each other, which the entryID reset below depends on.
				System.Data.DataView dvFund=new DataView();
				dvFund.Table=fundData.Tables["Fund"];
				dvFund.Sort="VoucherNumber,FundDate";

				string preVoucherNo="";
				foreach(DataRowView drvFund in dvFund)
				{
					// num counts every fund processed, and is the voucher number whenever typed
					// numbers are not used.
					num++;
					string fundID=Convert.ToString(drvFund["FundID"]);
					string coagentID=Convert.ToString(drvFund["CoagentID"]);
					string balanceDirectionID=Convert.ToString(drvFund["BalanceDirectionID"]);
					string moneyTypeID=Convert.ToString(drvFund["FundMoneyTypeID"]);
					decimal fundAmount=Convert.ToDecimal(drvFund["FundAmount"]);
					decimal bankCommision=DormeVan.Common.GHelper.GetDBDecimal(drvFund["BankCommision"]);
					string bankID=Convert.ToString(drvFund["BranchBankID"]);
					DateTime fundDate=Convert.ToDateTime(drvFund["FundDate"]);
					string commisionBankID=Convert.ToString(drvFund["CommisionBankID"]);
					string commisionMoneyTypeID=Convert.ToString(drvFund["CommisionMoneyTypeID"]);
					

					bool isInVoucher=false;
					int voucherNo=0;
					// With typed voucher numbers, the number is the run of leading digits after
					// the first "-", or from the start of the string when there is no "-", since
					// IndexOf then returns -1. For example "AB-12*x" yields voucherNo 12, and the
					// "*" right after the digits sets isInVoucher.
					if(UCEIsUseVoucherNoInput.Checked)
					{
						try
						{
							string numberText=Convert.ToString(drvFund["VoucherNumber"]);
							numberText=numberText.Substring(numberText.IndexOf("-")+1);

							System.CharEnumerator et=numberText.GetEnumerator();
							int cnt=0;
							while(et.MoveNext())
							{
								if(Char.IsDigit(et.Current))
									cnt++;
								else
									break;
							}
							// If no digit follows, digits is empty and Convert.ToInt32 throws. The
							// catch then shows the message and returns, so LoadUGVoucher is
							// skipped and lines already added stay in the table.
							string digits=numberText.Substring(0,cnt);
							voucherNo=Convert.ToInt32(digits);
							if(numberText.Length>cnt)
							{
								string suffix=numberText.Substring(cnt,1);
								if(suffix=="*")
									isInVoucher=true;
							}

							string curVoucherNo=Convert.ToString(drvFund["VoucherNumber"]);
							// A new voucher number restarts entry numbering at 0 after the
							// increment below. Consecutive funds with the same number keep
							// counting, so their lines form one voucher.
							if(preVoucherNo==""||preVoucherNo!=curVoucherNo)
								entryID=-1;
							preVoucherNo=curVoucherNo;

						}
						catch(Exception ex)
						{
							Helper.MsgError("录入的凭证号有误！"+ex.Message);
							return;
						}
					}
					else
					{
						// Without typed numbers every fund gets its own voucher, numbered by num,
						// with entries starting again at 0.
						voucherNo=num;
						entryID=-1;
					}

					string exp="";
					// The summary text is shared by every line of this fund. Only its leading word
					// changes with direction.
					if(balanceDirectionID=="Income")
						exp="收"+" "+Helper.GetCoagentShort(coagentID) +" 运费 "+ fundID;
					else
						exp="支"+" "+Helper.GetCoagentShort(coagentID) +" 运费 "+ fundID;

					#region balance
					// A receipt debits the fund's bank account and a payment credits it. Both are
					// converted with the RMB rate at the fund date and rounded to 2 decimals.
					if(balanceDirectionID=="Income")//收款
					{
						//合计生成（借）
						entryID++;
						DataRow drNew=dsVoucher.Tables["Voucher"].NewRow();
						drNew["FDate"]=fundDate;
						drNew["FPeriod"]=UTEPeriod.Text;
						drNew["FGroup"]=isInVoucher?"内":SettingGroupCodeFundIncome;
						drNew["FNum"]=voucherNo;
						drNew["FEntryID"]=entryID;
						drNew["FExp"]=exp;
						drNew["FAcctID"]=Helper.GetBranchBankFSID(bankID);
						drNew["FCyID"]=Helper.GetMoneyTypeFSID(moneyTypeID);
						drNew["FExchRate"]=Helper.GetExchangeRateToRMB(moneyTypeID,fundDate);
						drNew["FDC"]="D";
						decimal debitAmt=new decimal(0);
						// When the fee was charged by the receiving bank, the bank is debited only
						// the net amount, and the fee debit in the commission section makes up the
						// difference. For example, 1000 received with a fee of 15 debits the bank
						// 985.
						if(bankCommision!=new decimal(0)&&bankID==commisionBankID)
							debitAmt=fundAmount-bankCommision;//如果存在银行手续费，且收回的银行和造手续费的银行相同，那么减去手续费
						else
							debitAmt=fundAmount;
						drNew["FFCyAmt"]=debitAmt;
						drNew["FDebit"]=DormeVan.Common.GHelper.Round(debitAmt*Helper.GetExchangeRateToRMB(moneyTypeID,fundDate),2);
						drNew["FCredit"]=new decimal(0);
						drNew["FPrepare"]=SettingPrepare;
						drNew["FClsName1"]=System.DBNull.Value;
						drNew["FObjID1"]=System.DBNull.Value;
						drNew["FObjName1"]=System.DBNull.Value;
						dsVoucher.Tables["Voucher"].Rows.Add(drNew);
					}
					else//付款
					{
						entryID++;
						DataRow drNew=dsVoucher.Tables["Voucher"].NewRow();
						drNew["FDate"]=fundDate;
						drNew["FPeriod"]=UTEPeriod.Text;
						drNew["FGroup"]=isInVoucher?"内":SettingGroupCodeFundPayment;
						drNew["FNum"]=voucherNo;
						drNew["FEntryID"]=entryID;
						drNew["FExp"]=exp;
						drNew["FAcctID"]=Helper.GetBranchBankFSID(bankID);
						drNew["FCyID"]=Helper.GetMoneyTypeFSID(moneyTypeID);
						drNew["FExchRate"]=Helper.GetExchangeRateToRMB(moneyTypeID,fundDate);
						drNew["FDC"]="C";
						drNew["FFCyAmt"]=fundAmount;
						drNew["FDebit"]=new decimal(0);
						drNew["FCredit"]=DormeVan.Common.GHelper.Round(fundAmount*Helper.GetExchangeRateToRMB(moneyTypeID,fundDate),2);
						drNew["FPrepare"]=SettingPrepare;
						drNew["FClsName1"]=System.DBNull.Value;
						drNew["FObjID1"]=System.DBNull.Value;
						drNew["FObjName1"]=System.DBNull.Value;
						dsVoucher.Tables["Voucher"].Rows.Add(drNew);
					}

					#endregion 
					#region VAccount
					// Single quotes in the fund ID are doubled before it is placed in the
					// condition text.
					string cond=string.Format("WHERE {0}='{1}'","FundID",fundID.Replace("'","''"));
					DataSet dsVAccount=WebServicesLayer.GetVAccountByCondition(cond);
					DataView view1=new DataView();
					view1.Table=dsVAccount.Tables["VAccount"];
					view1.Sort="AccountMoneyTypeID";
					// Nets the fund's account amounts per currency, adding Income rows and
					// subtracting all others. For example, USD rows of Income 100 and another
					// direction 30 leave USD 70.
					System.Collections.Hashtable ht=new System.Collections.Hashtable();
					foreach(DataRowView dr1 in view1)
					{
						string sBalanceDirectionID=Convert.ToString(dr1["BalanceDirectionID"]);
						string moneytypeid=Convert.ToString(dr1["AccountMoneyTypeID"]);
						decimal accountAmount=Convert.ToDecimal(dr1["AccountAmount"]);

						if(ht.Contains(moneytypeid))
						{
							if(sBalanceDirectionID=="Income")
								ht[moneytypeid]=Convert.ToDecimal(ht[moneytypeid])+accountAmount;
							else
								ht[moneytypeid]=Convert.ToDecimal(ht[moneytypeid])-accountAmount;
						}
						else
						{
							if(sBalanceDirectionID=="Income")
								ht.Add(moneytypeid,accountAmount);
							else
								ht.Add(moneytypeid,new decimal(0)-accountAmount);
						}
					}
					// Each nonzero net becomes one line for the customer: a positive net credits
					// the income credit subject, a negative net debits the payment debit subject.
					// A net of zero adds no line.
					foreach(string key in ht.Keys)
					{
						decimal amount=Convert.ToDecimal(ht[key]);
						if(amount!=new decimal(0))
						{
							if(amount>new decimal(0))
							{
								entryID++;
								DataRow drNew=dsVoucher.Tables["Voucher"].NewRow();
						
								drNew["FDate"]=fundDate;
								drNew["FPeriod"]=UTEPeriod.Text;
								drNew["FGroup"]=isInVoucher?"内":SettingGroupCodeFundIncome;
								drNew["FNum"]=voucherNo;
								drNew["FEntryID"]=entryID;
								drNew["FExp"]=exp;
								drNew["FAcctID"]=SettingFundIncomeCreditSubjectNo;
								drNew["FCyID"]=Helper.GetMoneyTypeFSID(key);
								drNew["FExchRate"]=Helper.GetExchangeRateToRMB(key,fundDate);
								drNew["FDC"]="C";
								// The foreign-currency amount and the RMB credit are both taken as
								// absolute values, so the line's direction alone carries the sign.
								drNew["FFCyAmt"]=Math.Abs(amount);
								drNew["FDebit"]=new decimal(0);
								drNew["FCredit"]=DormeVan.Common.GHelper.Round(Math.Abs(amount)*Helper.GetExchangeRateToRMB(key,fundDate),2);
								drNew["FPrepare"]=SettingPrepare;
								drNew["FClsName1"]="往来单位";
								drNew["FObjID1"]=Helper.GetCoagentFSID(coagentID);
								drNew["FObjName1"]=Helper.GetCoagentShort(coagentID);
								dsVoucher.Tables["Voucher"].Rows.Add(drNew);
							}
							if(amount<new decimal(0))
							{
								entryID++;
								DataRow drNew=dsVoucher.Tables["Voucher"].NewRow();
								drNew["FDate"]=fundDate;
								drNew["FPeriod"]=UTEPeriod.Text;
								drNew["FGroup"]=isInVoucher?"内":SettingGroupCodeFundPayment;
								drNew["FNum"]=voucherNo;
								drNew["FEntryID"]=entryID;
								drNew["FExp"]=exp;
								drNew["FAcctID"]=SettingFundPaymentDebitSubjectNo;
								drNew["FCyID"]=Helper.GetMoneyTypeFSID(key);
								drNew["FExchRate"]=Helper.GetExchangeRateToRMB(key,fundDate);
								drNew["FDC"]="D";
								drNew["FFCyAmt"]=Math.Abs(amount);
								// Rounding happens before Math.Abs here, while the credit branch
								// rounds after it. For the same magnitude the two orders give the
								// same result.
								drNew["FDebit"]=Math.Abs(DormeVan.Common.GHelper.Round(amount*Helper.GetExchangeRateToRMB(key,fundDate),2));
								drNew["FCredit"]=new decimal(0);
								drNew["FPrepare"]=SettingPrepare;
								drNew["FClsName1"]="往来单位";
								drNew["FObjID1"]=Helper.GetCoagentFSID(coagentID);
								drNew["FObjName1"]=Helper.GetCoagentShort(coagentID);
								dsVoucher.Tables["Voucher"].Rows.Add(drNew);
							}
						}
					}
					#endregion
					#region prepay
					// Prepayment lines apply only to receipts with a nonzero PrePayAmount, and
					// they are booked in the fund's own currency.
					if(balanceDirectionID=="Income"&&(DormeVan.Common.GHelper.GetDBDecimal(drvFund["PrePayAmount"])!=new decimal(0)))
					{
						decimal prepayAmount=DormeVan.Common.GHelper.GetDBDecimal(drvFund["PrePayAmount"]);
						// A negative prepayment debits the prepay subject by its absolute value,
						// and a positive one credits it.
						if(prepayAmount<new decimal(0))
						{
							entryID++;
							DataRow drNew=dsVoucher.Tables["Voucher"].NewRow();
						
							drNew["FDate"]=fundDate;
							drNew["FPeriod"]=UTEPeriod.Text;
							drNew["FGroup"]=isInVoucher?"内":SettingGroupCodeFundIncome;
							drNew["FNum"]=voucherNo;
							drNew["FEntryID"]=entryID;
							drNew["FExp"]=exp;
							drNew["FAcctID"]=SettingPrepaySubjectNo;
							drNew["FCyID"]=Helper.GetMoneyTypeFSID(moneyTypeID);
							drNew["FExchRate"]=Helper.GetExchangeRateToRMB(moneyTypeID,fundDate);
							drNew["FDC"]="D";
							drNew["FFCyAmt"]=Math.Abs(prepayAmount);
							drNew["FDebit"]=DormeVan.Common.GHelper.Round(Math.Abs(prepayAmount)*Helper.GetExchangeRateToRMB(moneyTypeID,fundDate),2);
							drNew["FCredit"]=new decimal(0);
							drNew["FPrepare"]=SettingPrepare;
							drNew["FClsName1"]="往来单位";
							drNew["FObjID1"]=Helper.GetCoagentFSID(coagentID);
							drNew["FObjName1"]=Helper.GetCoagentShort(coagentID);
							dsVoucher.Tables["Voucher"].Rows.Add(drNew);
							
						}
						else
						{
							entryID++;
							DataRow drNew=dsVoucher.Tables["Voucher"].NewRow();
						
							drNew["FDate"]=fundDate;
							drNew["FPeriod"]=UTEPeriod.Text;
							drNew["FGroup"]=isInVoucher?"内":SettingGroupCodeFundIncome;
							drNew["FNum"]=voucherNo;
							drNew["FEntryID"]=entryID;
							drNew["FExp"]=exp;
							drNew["FAcctID"]=SettingPrepaySubjectNo;
							drNew["FCyID"]=Helper.GetMoneyTypeFSID(moneyTypeID);
							drNew["FExchRate"]=Helper.GetExchangeRateToRMB(moneyTypeID,fundDate);
							drNew["FDC"]="C";
							drNew["FFCyAmt"]=Math.Abs(prepayAmount);
							drNew["FDebit"]=new decimal(0);
							drNew["FCredit"]=DormeVan.Common.GHelper.Round(Math.Abs(prepayAmount)*Helper.GetExchangeRateToRMB(moneyTypeID,fundDate),2);
							drNew["FPrepare"]=SettingPrepare;
							drNew["FClsName1"]="往来单位";
							drNew["FObjID1"]=Helper.GetCoagentFSID(coagentID);
							drNew["FObjName1"]=Helper.GetCoagentShort(coagentID);
							dsVoucher.Tables["Voucher"].Rows.Add(drNew);
							
						}
					}
					#endregion
					#region commision entry
					// A nonzero bank fee always debits the commission subject in the commission
					// currency.
					if(bankCommision!=new decimal(0))
					{
						// When a receipt's fee bank is the receiving bank, the bank debit was
						// already reduced by the fee, so the single fee debit is enough to
						// balance.
						if(balanceDirectionID=="Income"&&bankID==commisionBankID)
						{
							entryID++;
							DataRow drNew1=dsVoucher.Tables["Voucher"].NewRow();
						
							drNew1["FDate"]=fundDate;
							drNew1["FPeriod"]=UTEPeriod.Text;
							drNew1["FGroup"]=isInVoucher?"内":SettingGroupCodeFundIncome;
							drNew1["FNum"]=voucherNo;
							drNew1["FEntryID"]=entryID;
							drNew1["FExp"]=exp;
							drNew1["FAcctID"]=SettingBankCommisionSubjectNo;
							drNew1["FCyID"]=Helper.GetMoneyTypeFSID(commisionMoneyTypeID);
							drNew1["FExchRate"]=Helper.GetExchangeRateToRMB(commisionMoneyTypeID,fundDate);
							drNew1["FDC"]="D";
							drNew1["FFCyAmt"]=bankCommision;
							drNew1["FDebit"]=DormeVan.Common.GHelper.Round(bankCommision*Helper.GetExchangeRateToRMB(commisionMoneyTypeID,fundDate),2);
							drNew1["FCredit"]=new decimal(0);
							drNew1["FPrepare"]=SettingPrepare;
							drNew1["FClsName1"]=System.DBNull.Value;
							drNew1["FObjID1"]=System.DBNull.Value;
							drNew1["FObjName1"]=System.DBNull.Value;
							dsVoucher.Tables["Voucher"].Rows.Add(drNew1);
						}
						else
						{
							// In every other case the fee debit is offset by an equal credit to
							// the bank that charged the fee, recorded in the commission currency.
							entryID++;
							DataRow drNew1=dsVoucher.Tables["Voucher"].NewRow();
						
							drNew1["FDate"]=fundDate;
							drNew1["FPeriod"]=UTEPeriod.Text;
							drNew1["FGroup"]=isInVoucher?"内":(balanceDirectionID=="Income"?SettingGroupCodeFundIncome:SettingGroupCodeFundPayment);
							drNew1["FNum"]=voucherNo;
							drNew1["FEntryID"]=entryID;
							drNew1["FExp"]=exp;
							drNew1["FAcctID"]=SettingBankCommisionSubjectNo;
							drNew1["FCyID"]=Helper.GetMoneyTypeFSID(commisionMoneyTypeID);
							drNew1["FExchRate"]=Helper.GetExchangeRateToRMB(commisionMoneyTypeID,fundDate);
							drNew1["FDC"]="D";
							drNew1["FFCyAmt"]=bankCommision;
							drNew1["FDebit"]=DormeVan.Common.GHelper.Round(bankCommision*Helper.GetExchangeRateToRMB(commisionMoneyTypeID,fundDate),2);
							drNew1["FCredit"]=new decimal(0);
							drNew1["FPrepare"]=SettingPrepare;
							drNew1["FClsName1"]=System.DBNull.Value;
							drNew1["FObjID1"]=System.DBNull.Value;
							drNew1["FObjName1"]=System.DBNull.Value;
							dsVoucher.Tables["Voucher"].Rows.Add(drNew1);
							entryID++;
							DataRow drNew2=dsVoucher.Tables["Voucher"].NewRow();
						
							drNew2["FDate"]=fundDate;
							drNew2["FPeriod"]=UTEPeriod.Text;
							drNew2["FGroup"]=isInVoucher?"内":(balanceDirectionID=="Income"?SettingGroupCodeFundIncome:SettingGroupCodeFundPayment);
							drNew2["FNum"]=voucherNo;
							drNew2["FEntryID"]=entryID;
							drNew2["FExp"]=exp;
							drNew2["FAcctID"]=Helper.GetBranchBankFSID(commisionBankID);
							drNew2["FCyID"]=Helper.GetMoneyTypeFSID(commisionMoneyTypeID);
							drNew2["FExchRate"]=Helper.GetExchangeRateToRMB(commisionMoneyTypeID,fundDate);
							drNew2["FDC"]="C";
							drNew2["FFCyAmt"]=bankCommision;
							drNew2["FDebit"]=new decimal(0);
							drNew2["FCredit"]=DormeVan.Common.GHelper.Round(bankCommision*Helper.GetExchangeRateToRMB(commisionMoneyTypeID,fundDate),2);
							drNew2["FPrepare"]=SettingPrepare;
							drNew2["FClsName1"]=System.DBNull.Value;
							drNew2["FObjID1"]=System.DBNull.Value;
							drNew2["FObjName1"]=System.DBNull.Value;
							dsVoucher.Tables["Voucher"].Rows.Add(drNew2);
						}
					}
					#endregion
					#region check and compensate on balance amount rmb
					// Nets RMB debits minus credits over all lines in the table with this voucher
					// number, including lines from earlier funds that share it. Any difference,
					// such as one left by 2-decimal rounding at different rates, is booked once
					// here.
					decimal checkTotalAmt=new decimal(0);
					DataRow[] arrDR=dsVoucher.Tables["Voucher"].Select("FNum='"+voucherNo+"'");
					foreach(DataRow drNew in arrDR)
					{
						checkTotalAmt+=DormeVan.Common.GHelper.GetDBDecimal(drNew["FDebit"]);
						checkTotalAmt-=DormeVan.Common.GHelper.GetDBDecimal(drNew["FCredit"]);
					}
					//if net amount of debit and credit not equals 0, add a new record to compensate.
					if(checkTotalAmt!=new decimal(0))
					{
						
						// On receipts, excess debits are credited to the income-more subject and
						// excess credits are debited to the income-less subject.
						if(balanceDirectionID=="Income")
						{
							if(checkTotalAmt>new decimal(0))
							{
								entryID++;
								DataRow drNew=dsVoucher.Tables["Voucher"].NewRow();
								
								drNew["FDate"]=fundDate;
								drNew["FPeriod"]=UTEPeriod.Text;
								drNew["FGroup"]=isInVoucher?"内":SettingGroupCodeFundIncome;
								drNew["FNum"]=voucherNo;
								drNew["FEntryID"]=entryID;
								drNew["FExp"]=exp;
								drNew["FAcctID"]=SettingIncomeMoreSubjectNo;
								drNew["FCyID"]="RMB";
								// The compensating line is always in RMB at rate 1, so its foreign
								// amount equals its RMB amount.
								drNew["FExchRate"]=1.000m;//折算汇率为1
								drNew["FDC"]="C";//贷方
								drNew["FFCyAmt"]=Math.Abs(checkTotalAmt);
								drNew["FDebit"]=new decimal(0);
								drNew["FCredit"]=Math.Abs(checkTotalAmt);
								drNew["FPrepare"]=SettingPrepare;
								drNew["FClsName1"]=System.DBNull.Value;
								drNew["FObjID1"]=System.DBNull.Value;
								drNew["FObjName1"]=System.DBNull.Value;
								dsVoucher.Tables["Voucher"].Rows.Add(drNew);
							}
							else
							{
								entryID++;
								DataRow drNew=dsVoucher.Tables["Voucher"].NewRow();
							
								drNew["FDate"]=fundDate;
								drNew["FPeriod"]=UTEPeriod.Text;
								drNew["FGroup"]=isInVoucher?"内":SettingGroupCodeFundIncome;
								drNew["FNum"]=voucherNo;
								drNew["FEntryID"]=entryID;
								drNew["FExp"]=exp;
								drNew["FAcctID"]=SettingIncomeLessSubjectNo;
								drNew["FCyID"]="RMB";
								drNew["FExchRate"]=1.000m;//折算汇率为1
								drNew["FDC"]="D";//借方
								drNew["FFCyAmt"]=Math.Abs(checkTotalAmt);
								drNew["FDebit"]=Math.Abs(checkTotalAmt);
								drNew["FCredit"]=new decimal(0);
								drNew["FPrepare"]=SettingPrepare;
								drNew["FClsName1"]=System.DBNull.Value;
								drNew["FObjID1"]=System.DBNull.Value;
								drNew["FObjName1"]=System.DBNull.Value;
								dsVoucher.Tables["Voucher"].Rows.Add(drNew);
							}   
						}
						else
						{
							// On payments, excess credits are debited to the pay-more subject and
							// excess debits are credited to the pay-less subject.
							if(checkTotalAmt<new decimal(0))
							{
								entryID++;
								DataRow drNew=dsVoucher.Tables["Voucher"].NewRow();
								
								drNew["FDate"]=fundDate;
								drNew["FPeriod"]=UTEPeriod.Text;
								drNew["FGroup"]=isInVoucher?"内":SettingGroupCodeFundPayment;
								drNew["FNum"]=voucherNo;
								drNew["FEntryID"]=entryID;
								drNew["FExp"]=exp;
								drNew["FAcctID"]=SettingPayMoreSubjectNo;
								drNew["FCyID"]="RMB";
								drNew["FExchRate"]=1.000m;//折算汇率为1
								drNew["FDC"]="D";
								drNew["FFCyAmt"]=Math.Abs(checkTotalAmt);
								drNew["FDebit"]=Math.Abs(checkTotalAmt);
								drNew["FCredit"]=new decimal(0);
								drNew["FPrepare"]=SettingPrepare;
								drNew["FClsName1"]=System.DBNull.Value;
								drNew["FObjID1"]=System.DBNull.Value;
								drNew["FObjName1"]=System.DBNull.Value;
								dsVoucher.Tables["Voucher"].Rows.Add(drNew);
							}
							else
							{
								entryID++;
								DataRow drNew=dsVoucher.Tables["Voucher"].NewRow();
							
								drNew["FDate"]=fundDate;
								drNew["FPeriod"]=UTEPeriod.Text;
								drNew["FGroup"]=isInVoucher?"内":SettingGroupCodeFundPayment;
								drNew["FNum"]=voucherNo;
								drNew["FEntryID"]=entryID;
								drNew["FExp"]=exp;
								drNew["FAcctID"]=SettingPayLessSubjectNo;
								drNew["FCyID"]="RMB";
								drNew["FExchRate"]=1.000m;//折算汇率为1
								//借贷方方向相反
								drNew["FDC"]="C";
								drNew["FFCyAmt"]=Math.Abs(checkTotalAmt);
								drNew["FDebit"]=new decimal(0);
								drNew["FCredit"]=Math.Abs(checkTotalAmt);
								drNew["FPrepare"]=SettingPrepare;
								drNew["FClsName1"]=System.DBNull.Value;
								drNew["FObjID1"]=System.DBNull.Value;
								drNew["FObjName1"]=System.DBNull.Value;
								dsVoucher.Tables["Voucher"].Rows.Add(drNew);
							}   
						}
						
					}
					#endregion check
				}
				// The voucher grid is reloaded only after every fund succeeds. An early return or
				// an exception skips it.
				LoadUGVoucher();
			}
			catch(Exception err)
			{
                // The error is reported with the operator ID and then rethrown, so callers still
                // see the failure.
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + err.ToString());
				throw err;
			}
		}

		/// <summary>
		/// The batch mode decides which grid the checkbox acts on: "Account" targets the account
		/// grid, and any other value targets the fund grid.
		/// </summary>
		private void UCESelectAll_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(GHelper.GetDBString(UOSBatchManner.Value)=="Account")
				{
					foreach(UltraGridRow ugr in UGVAccount.Rows.GetAllNonGroupByRows())
						ugr.Cells["Checked"].Value=UCESelectAll.Checked;
					// UpdateData commits the changed cells to the grid's bound data, so the new
					// Checked values are visible to code reading that data.
					UGVAccount.UpdateData();
				}
				else
				{
					foreach(UltraGridRow ugr in UGFund.Rows.GetAllNonGroupByRows())
						ugr.Cells["Checked"].Value=UCESelectAll.Checked;
					UGFund.UpdateData();
				}
			}
			catch(Exception err)
			{
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + err.ToString());
				throw err;
			}
		}

		/// <summary>
		/// The period text is copied into FPeriod of every generated line, and it is saved through
		/// SaveControlDefaultValue whenever focus leaves the box.
		/// </summary>
		private void UTEPeriod_Leave(object sender, System.EventArgs e)
		{
			UTEPeriod.SaveControlDefaultValue();
		}
	}
}
