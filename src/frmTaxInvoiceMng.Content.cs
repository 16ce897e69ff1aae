/*
 * Builds the tax invoice print row from the on-screen fields, the loaded job rows and the main
 * window's branch and operator rows. It fills four parallel fee text boxes line by line according
 * to the chosen display mode, converting each amount into the selected currency. It also warns
 * about reused tax invoice numbers, saves a partner's invoice header and clears the tax invoice
 * flag on bills. Lookups go through the web service layer with WHERE clauses built from
 * quote-escaped values. The methods share form state (dsVAccount, dsJob, dsID, mode, id, isDoFor,
 * isPart), so SetIsPart must have run before FillTaxContent for isPart to reflect whether the bill
 * is only partly invoiced.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using System.Data;
using System.IO;

using DormeVan.Common;
using DormeVan.WinMain;

using DormeVan.Common.Data;

namespace DormeVan.WinFinance
{
	/// <summary>
	/// 发票管理
	/// </summary>
	public partial class frmTaxInvoiceMng : frmBasePrint
	{
		#region 辅助数据
		/// <summary>
		/// 生成打印的文件
		/// </summary>
		public override void BuildFileData()
		{
			try
			{
				// A new print dataset is created on every call and replaces any earlier dsFile, so
				// a repeated print never carries rows from a previous one.
				dsFile = new FileTaxInvoiceData();

				// The row is added before its fields are set; the assignments below still reach
				// the table because they write to the same row object that was added.
				DataRow row = dsFile.Tables["File"].NewRow();
				dsFile.Tables["File"].Rows.Add(row);

				row["TaxInvoiceNo"] = UTETaxInvoiceNo.Text;				
				row["Payer"] = UCInvoiceHeader.Text;				
				// The issue date takes the editor's Value rather than its displayed text, so the
				// report receives the date value itself.
				row["DateIssued"] = UDTEDateIssued.Value;				
				row["Bank"] = UTEBankName.Text;				
				row["Vessel"] = UTEVessel.Text;				
				row["DateArrival"] = UTEDateArrival.Text;				
				row["BankAccount"] = UTEBankAccount.Text;				
				row["Origin"] = UTEOrigin.Text;				
				row["LoadPort"] = UTELoadPort.Text;				
				row["DisPort"] = UTEDisPort.Text;				
				row["Destination"] = UTEDestination.Text;				
				row["TotalInCapital"] = UTETotalInCapital.Text;				
				row["LumpSum"] = UTELumpSum.Text;				
				row["FeeAmount"] = UTEFeeAmount.Text;				
				row["FeeDetail"] = UTEFeeDetail.Text;				
				row["FeeJobID"] = UTEFeeJobID.Text;				
				row["FeeMemo"] = UTEFeeMemo.Text;				
				row["BusinessSeal"] = UTEBusinessSeal.Text;				
				row["Address"] = UTEAddress.Text;				
				row["Tel"] = UTETel.Text;				
				row["BusinessLicenseNo"] = UTEBusinessLicenseNo.Text;				
				row["TaxRegistryNo"] = UTETaxRegistryNo.Text;				
				row["IssuedBy"] = UTEIssuedBy.Text;				
				row["CheckedBY"] = UTECheckedBY.Text;				
				// jobIDInfo, blNoInfo and invoiceNoInfo are form fields prepared elsewhere and are
				// copied unchanged.
				row["JobIDInfo"] = jobIDInfo;				
				row["BLNoInfo"] = blNoInfo;				
				row["InvoiceNoInfo"] = invoiceNoInfo;		
		
				// The job summaries are filled only when not isDoFor and job data is loaded;
				// otherwise MBLNoInfo, ContainerInfo, ReferenceNoInfo, SOInfo, GoodsNameInfo and
				// ContainerVolume stay unset.
				if( !isDoFor && dsJob != null )
				{
					string sbMBL = "";
					string sbContainer = "";
					string sbReferenceNo = "";
					string sbSO = "";
					string sbGoodsName = "";

					// Each summary is joined with commas in row order, and a comma is added only
					// once the string is non-empty. For example, MasterBLNo values "M1" and "M2"
					// give "M1,M2". An empty first value followed by "M2" gives "M2", while "M1",
					// "" and "M3" give "M1,,M3".
					foreach( DataRow dsRow in dsJob.Tables[0].Rows )
					{
						if( sbMBL != "" ) sbMBL += ",";
						if( sbContainer != "" ) sbContainer += ",";
						if( sbReferenceNo != "" ) sbReferenceNo += ",";
						if( sbSO != "" ) sbSO += ",";
						if( sbGoodsName != "" ) sbGoodsName += ",";

						sbMBL += GHelper.GetDBString( dsRow["MasterBLNo"] );
						sbContainer += GHelper.GetDBString( dsRow["ContainerInfo"] );
						sbReferenceNo += GHelper.GetDBString( dsRow["ReferenceNo"] );
						sbSO += GHelper.GetDBString( dsRow["SO"] );
						sbGoodsName += GHelper.GetDBString( dsRow["GoodsName"] );
					}

					row["MBLNoInfo"] = sbMBL;
					row["ContainerInfo"] = sbContainer;
					row["ReferenceNoInfo"] = sbReferenceNo;
					row["SOInfo"] = sbSO;
					row["GoodsNameInfo"] = sbGoodsName;

					// jobIDTmp is a comma-separated job list; QuoteIdList turns it into quoted,
					// escaped literals for the IN clause.
					if( !isDoFor && jobIDTmp != "" )
					{
						DataSet dsContainer = WebServicesLayer.GetJobGoodsByCondition( string.Format( " WHERE JobID IN ({0})", QuoteIdList( jobIDTmp ) ) );
						// Counts goods rows per ContainerSizeID. For example, three rows with
						// sizes A, A and B leave A→2 and B→1.
						Hashtable ht = new Hashtable();
						foreach( DataRow dr in dsContainer.Tables[0].Rows )
						{
							string key = GHelper.GetDBString( dr["ContainerSizeID"] );
							if( !ht.ContainsKey( key ) )
								ht.Add( key, 1 );
							else
								ht[key] = GHelper.GetDBInt( ht[key] ) + 1;
						}

						string containerInfo = "";
						// Each size group becomes "countXname", with the name taken from
						// Helper.GetContainerSizeDefCN. Hashtable enumeration does not follow
						// insertion order, so the groups may come out in any order.
						foreach( string key in ht.Keys )
						{
							if( containerInfo != "" )
								containerInfo += ",";

							containerInfo += GHelper.GetDBString( ht[key] ) + "X" + Helper.GetContainerSizeDefCN( key );

						}

						row["ContainerVolume"] = containerInfo;
					}
					
				}

				// Branch and operator details come from the main window's rows, so the printout
				// carries the branch and operator currently signed in.
				row["CompanyName"] = frmMain.companyName;
				row["BranchShort"] = frmMain.rowBranch["BranchShort"];
				row["BranchName"] = frmMain.rowBranch["BranchName"];
				row["BranchNameEN"] = frmMain.rowBranch["BranchNameEN"];
				row["BranchAddress"] = frmMain.rowBranch["Address"];
				row["BranchAddressEN"] = frmMain.rowBranch["AddressEN"];
				row["BranchManager"] = frmMain.rowBranch["BranchManager"];
				row["BranchTel"] = frmMain.rowBranch["TEL"];
				row["BranchFax"] = frmMain.rowBranch["FAX"];
				row["BranchMobile"] = frmMain.rowBranch["Mobile"];
				row["BranchEmail"] = frmMain.rowBranch["Email"];
				row["OperatorID"] = frmMain.rowOperator["OperatorID"];
				row["OperatorName"] = frmMain.rowOperator["OperatorName"];
				row["OperatorTel"] = frmMain.rowOperator["Phone"];
				row["OperatorFax"] = frmMain.rowOperator["Fax"];
				row["OperatorMobile"] = frmMain.rowOperator["Mobile"];
				row["OperatorEmail"] = frmMain.rowOperator["EMail"];
				row["OperatorMsn"] = frmMain.rowOperator["Msn"];
				row["PrintDate"] = Helper.GetSysTime().ToString( "yyyy-MM-dd" );
			}
			catch(Exception ex)
			{
				// Every handler in this form follows the same pattern: it reports the error with
				// the operator ID prefixed, then rethrows so the caller still sees the failure.
				WebServicesLayer.ReportException( "Operator:" + frmMain.operatorID + ex.ToString() );

				throw ex;
			}
		}

		/// <summary>
		/// Accepts items with or without enclosing quotes, strips one pair of quotes, escapes the
		/// value and re-quotes it. For example, "'J1', J2" becomes "'J1','J2'". An empty list
		/// becomes "''", because Split returns one empty item.
		/// </summary>
		private static string QuoteIdList( string list )
		{
			string ret = "";
			foreach( string item in list.Split( ',' ) )
			{
				string value = item.Trim();
				if( value.Length >= 2 && value.StartsWith( "'" ) && value.EndsWith( "'" ) )
					value = value.Substring( 1, value.Length - 2 );
				if( ret != "" ) ret += ",";
				ret += "'" + EscapeSql( value ) + "'";
			}
			return ret;
		}
		#endregion


		#region 事件处理函数
	
		private void UBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#region 抬头
		private void UCBranchBank_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Bank name and account are filled only when a bank is chosen; clearing the
				// selection leaves the previous text in place.
				if( UCBranchBank.Value != null && UCBranchBank.Value != DBNull.Value )
				{
					UTEBankName.Text = UCBranchBank.SelectedRow.Cells["BankName"].Value.ToString();
					UTEBankAccount.Text = UCBranchBank.SelectedRow.Cells["BankAccount"].Value.ToString();
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException( "Operator:" + frmMain.operatorID + ex.ToString() );

				throw ex;
			}
		}

		/// <summary>
		/// Attaches value lists so the ID columns display their descriptions. Both money type
		/// columns share the "MoneyType" list, and every named list must already exist on the
		/// layout.
		/// </summary>
		private void UGVAccount_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{			
			e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];
			e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList = e.Layout.ValueLists["BalanceDirection"];
			e.Layout.Bands[0].Columns["AccountMoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
			e.Layout.Bands[0].Columns["FundMoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
            e.Layout.Bands[0].Columns["Principal"].ValueList = e.Layout.ValueLists["Operator"];
		}



		private void UBSaveInvoiceHeader_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The header is saved only when a partner is selected and the header text is
				// non-empty; otherwise the click does nothing and shows no message.
				if( UCCoagent.SelectedRow != null && UCInvoiceHeader.Text != "" )
				{
					string coagentID = GHelper.GetDBString( UCCoagent.Value );
					if( Helper.SaveTaxInvoiceHeader( coagentID, UCInvoiceHeader.Text ) )
						Helper.MsgInformation( "保存成功！" );
					else
						Helper.MsgError( "保存失败！" );

				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException( "Operator:" + frmMain.operatorID + ex.ToString() );
				throw ex;
			}
		}

		/// <summary>
		/// The label is made visible and its text replaced; nothing in these methods hides it
		/// again.
		/// </summary>
		private void ShowTips( string msg )
		{
			ULTips.Visible = true;
			ULTips.Text = msg;
		}


		#endregion

		/// <summary>
		/// Runs only when not isDoFor and exactly one ID row is loaded; in every other case isPart
		/// keeps whatever value it had. The bill is read from the first VAccount row.
		/// </summary>
		private void SetIsPart()
		{
			if( !isDoFor )
			{
				if( dsID.Tables["ID"].Rows.Count == 1 )
				{
					string accountID = GHelper.GetDBString( dsVAccount.Tables["VAccount"].Rows[0]["AccountID"] );
					
					DataSet ds = null;
					string whereSQL = "";
					// In mode "N", any existing invoice linked to the bill counts. In other modes,
					// the invoice being edited (id) is excluded so that it does not count against
					// itself.
					if( mode == "N" )
						whereSQL = string.Format( " WHERE TaxInvoiceID IN (SELECT TaxInvoiceID FROM TaxInvoiceAccount WHERE AccountID='{0}')", EscapeSql( accountID ) );
					else
					{
						string taxInvoiceID = id;
						whereSQL = string.Format( " WHERE TaxInvoiceID<>'{0}' AND TaxInvoiceID IN (SELECT TaxInvoiceID FROM TaxInvoiceAccount WHERE AccountID='{1}')", EscapeSql( taxInvoiceID ), EscapeSql( accountID ) );
					}

					ds = WebServicesLayer.GetTaxInvoiceByCondition( whereSQL );

					// If another tax invoice already covers this bill, the current invoice can
					// only be partial.
					if( ds.Tables["TaxInvoice"].Rows.Count > 0 )
					{						
						isPart = true;
						return;
					}
					else
					{
						// Otherwise the invoice is partial when the bill amount exceeds the
						// entered amount. For example, a bill of 1,000 with 600 entered gives
						// true, and 1,000 entered gives false.
						decimal mainMoneyAmount = GHelper.GetDBDecimal( dsVAccount.Tables["VAccount"].Rows[0]["AccountAmount"] );
						decimal totalAmount = GHelper.GetDBDecimal( UNEAccountAmount.Value );

						if( mainMoneyAmount > totalAmount )
							isPart = true;
						else
							isPart = false;
					}

				}
			}
		}

		/// <summary>
		/// Nets the bill amounts per currency, with Payout rows negated and every other direction
		/// added. For example, X 500 receivable, X 200 payout and Y 300 give "X300.00 Y300.00 "
		/// using each currency's symbol, with a trailing space. The currency order follows
		/// hashtable enumeration.
		/// </summary>
		private string GetSumAccountAmount()
		{
			Hashtable ht = new Hashtable();

			foreach( DataRow row in dsVAccount.Tables["VAccount"].Rows )
			{
				string moneyType = GHelper.GetDBString( row["AccountMoneyTypeID"] );
				decimal amount = GHelper.GetDBDecimal( row["AccountAmount"] );
				string direction = GHelper.GetDBString( row["BalanceDirectionID"] );

				if( direction == "Payout" )
					amount *= -1;

				if( ht.ContainsKey( moneyType ) )
					ht[moneyType] = GHelper.GetDBDecimal( ht[moneyType] ) + amount;
				else
					ht.Add( moneyType, amount );
			}

			string ret = "";
			foreach( string key in ht.Keys )
				ret += Helper.GetMoneyTypeFSID( key ) + GHelper.GetDBDecimal( ht[key] ).ToString( "N" ) + " ";

			return ret;
		}


		#endregion

		/// <summary>
		/// When the field loses focus, a non-empty number is checked against existing invoices.
		/// Mode "N" checks all invoices, and mode "M" excludes the one being edited. Any other mode
		/// passes an empty condition to the service.
		/// </summary>
		private void UTETaxInvoiceNo_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if( UTETaxInvoiceNo.Text != "" )
				{
					string whereSQL = "";
					if( mode == "N" )
						whereSQL = string.Format( " WHERE {0}='{1}'", "TaxInvoiceNo", EscapeSql( UTETaxInvoiceNo.Text ) );
					else if( mode == "M" )
						whereSQL = string.Format( " WHERE {0}='{1}' AND {2}<>'{3}'", "TaxInvoiceNo", EscapeSql( UTETaxInvoiceNo.Text ), "TaxInvoiceID", EscapeSql( id ) );

					DataSet ds = WebServicesLayer.GetTaxInvoiceByCondition( whereSQL );

					// This is only a warning; the number is kept and saving is not blocked.
					if( ds != null && ds.Tables["TaxInvoice"].Rows.Count > 0 )
						Helper.MsgInformation( "注意！该税票号已经使用！" );
				}

			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException( "Operator:" + frmMain.operatorID + ex.ToString() );

				throw ex;
			}
		}

		/// <summary>
		/// In isDoFor mode, the header dropdown handler is called directly with null sender and
		/// args to refresh the header list, so that handler must not rely on either argument.
		/// </summary>
		private void UCCoagent_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if( isDoFor && UCCoagent.SelectedRow != null )
					UCInvoiceHeader_BeforeDropDown( null, null );

			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException( "Operator:" + frmMain.operatorID + ex.ToString() );
				throw ex;
			}
		}

		private void UBCancelIsTaxInvoice_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Bills without the tax invoice flag get a message and are skipped. Each flagged
				// bill is reloaded by ID and imported into a fresh AccountData set.
				if( Helper.MsgConfirm( "确定要取消税票申请吗？" ) == DialogResult.Yes )
				{
					DataSet dsAccount = new AccountData();
					foreach( DataRow dr in dsVAccount.Tables["VAccount"].Rows )
					{
						string accountID = GHelper.GetDBString( dr["AccountID"] );
						string invoiceNo = GHelper.GetDBString( dr["InvoiceNo"] );
                        if (!GHelper.GetDBBool(dr["IsTaxInvoice"]))
                            Helper.MsgInformation("帐单 " + invoiceNo + " 没有申请开税票！");
                        else
                        {
                            DataSet ds = WebServicesLayer.GetAccountByAccountID(accountID);
                            if (ds.Tables["Account"].Rows.Count > 0)
                                dsAccount.Tables["Account"].ImportRow(ds.Tables["Account"].Rows[0]);
                        }
					}

					// AcceptChanges marks the imported rows unchanged, so the assignment below
					// leaves each one Modified with only IsTaxInvoice changed before the save.
					dsAccount.AcceptChanges();

					foreach( DataRow dr in dsAccount.Tables["Account"].Rows )
						dr["IsTaxInvoice"] = false;

					// The save runs only when at least one flagged bill was found; if none were
					// found, no result message is shown.
					if( dsAccount.Tables["Account"].Rows.Count > 0 )
						if( WebServicesLayer.SaveAccountSimple( dsAccount ) )
							Helper.MsgInformation( "保存成功！" );
						else
							Helper.MsgInformation( "保存失败！" );

				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException( "Operator:" + frmMain.operatorID + ex.ToString() );

				throw ex;
			}
		}

		/// <summary>
		/// Fills four boxes in parallel: each fee line appends one line to amount, detail, job/BL
		/// number and memo, so that line n of every box describes the same fee. All four boxes are
		/// cleared first so that refilling starts empty.
		/// </summary>
		private void FillTaxContent()
		{
			try
			{
				UTEFeeAmount.Text = "";
				UTEFeeDetail.Text = "";
				UTEFeeJobID.Text = "";
				UTEFeeMemo.Text = "";
				string moneyType = GHelper.GetDBString( UCMoneyType.Value );
				string displayMode = GHelper.GetDBString( UOSDisplayMode.Value );
				string noMode = GHelper.GetDBString( UOSNoMode.Value );

                // Sum mode writes a single line with the entered total and the item text from the
                // system parameter. The unit price option is switched off because there are no
                // per-fee lines.
                if (displayMode == "Sum")
                {
                    UCEDisplayUnitPrice.Enabled = false;
                    UCEDisplayUnitPrice.Checked = false;

                    if (noMode == "JobID")
                        UTEFeeJobID.Text = jobIDInfo;
                    else
                        UTEFeeJobID.Text = blNoInfo;

                    UTEFeeAmount.Text = GHelper.GetDBDecimal(UNEAmount.Value).ToString("N");
                    UTEFeeDetail.Text = WebServicesLayer.GetSysParmValueBySysParmID("TaxInvoiceItem");

                    // When originals are shown, the memo lists per-currency net totals for a full
                    // invoice. For a partial invoice, it shows only the chosen bill currency and
                    // the entered amount.
                    if (UCEIsDisplayOriginal.Checked)
                    {
                        if (!isPart)
                            UTEFeeMemo.Text = GetSumAccountAmount();
                        else
                            UTEFeeMemo.Text = Helper.GetMoneyTypeFSID(GHelper.GetDBString(UCAccountMoneyType.Value)) + GHelper.GetDBDecimal(UNEAccountAmount.Value).ToString("N");
                    }
                }
                else if (displayMode == "AccountItm")
                {
                    UCEDisplayUnitPrice.Enabled = false;
                    UCEDisplayUnitPrice.Checked = false;

                    // AccountItm mode writes one line per bill. Line breaks are added once the
                    // amount box already has text, which keeps all four boxes aligned.
                    foreach (DataRow dr in dsVAccount.Tables["VAccount"].Rows)
                    {
                        if (UTEFeeAmount.Text != "")
                        {
                            UTEFeeAmount.Text += "\r\n";
                            UTEFeeDetail.Text += "\r\n";
                            UTEFeeJobID.Text += "\r\n";
                            UTEFeeMemo.Text += "\r\n";
                        }

                        if (noMode == "JobID")
                            UTEFeeJobID.Text += GHelper.GetDBString(dr["JobID"]);
                        else
                        {
                            string jobIDTemp = GHelper.GetDBString(dr["JobID"]);
                            // In B/L mode, a CargoBL job shows its HouseBLNo and other jobs show
                            // their MasterBLNo. If the job is missing from dsJob, this box gets an
                            // empty entry for the line.
                            DataRow[] rowJob = dsJob.Tables["Job"].Select("JobID='" + jobIDTemp + "'");
                            if (rowJob.Length > 0)
                            {
                                if (GHelper.GetDBString(rowJob[0]["JobBLTypeID"]) == "CargoBL")
                                    UTEFeeJobID.Text += GHelper.GetDBString(rowJob[0]["HouseBLNo"]);
                                else
                                    UTEFeeJobID.Text += GHelper.GetDBString(rowJob[0]["MasterBLNo"]);
                            }
                        }

                        UTEFeeDetail.Text += WebServicesLayer.GetSysParmValueBySysParmID("TaxInvoiceItem");
                        UTEFeeMemo.Text += GHelper.GetDBString(dr["Memo"]);

                        string moneyTypeID = GHelper.GetDBString(dr["AccountMoneyTypeID"]);
                        decimal amount = GHelper.GetDBDecimal(dr["AccountAmount"]);

                        // Amounts in the target currency are shown as they are. For an RMB target,
                        // the amount is multiplied by the source rate for "ED0001" and rounded to
                        // 2 places. For other targets, it is multiplied by the source "ED0001"
                        // rate, divided by the target "ED0002" rate and rounded; for example, 100
                        // × 6.5 / 0.9 gives 722.22.
                        if (moneyType == moneyTypeID)
                            UTEFeeAmount.Text += amount.ToString("N");
                        else
                        {
                            if (moneyType == "RMB")
                                UTEFeeAmount.Text += GHelper.Round(Helper.GetExchangeRate(moneyTypeID, "ED0001") * amount, 2).ToString("N");
                            else
                            {
                                amount *= Helper.GetExchangeRate(moneyTypeID, "ED0001");
                                amount /= Helper.GetExchangeRate(moneyType, "ED0002");
                                amount = GHelper.Round(amount, 2);
                                UTEFeeAmount.Text += amount.ToString("N");
                            }
                        }

                        if (UCEIsDisplayOriginal.Checked)
                        {
                            if (!isPart)
                                UTEFeeMemo.Text += Helper.GetMoneyTypeFSID(moneyTypeID) + GHelper.GetDBDecimal(dr["AccountAmount"]).ToString("N");
                            else
                                UTEFeeMemo.Text = Helper.GetMoneyTypeFSID(GHelper.GetDBString(UCAccountMoneyType.Value)) + GHelper.GetDBDecimal(UNEAccountAmount.Value).ToString("N");
                        }
                    }
                }
                else if (displayMode == "JobBalance")
                {
                    // JobBalance mode lists individual fee lines, so the unit price option is
                    // enabled here.
                    UCEDisplayUnitPrice.Enabled = true;

                    // If fee lines are already linked to this invoice, exactly those lines are
                    // listed. Otherwise, every fee line of each bill that no other tax invoice
                    // uses is listed.
                    if (dsTaxInvoiceJobBalance != null && dsTaxInvoiceJobBalance.Tables[0].Rows.Count > 0)
                    {
                        string ids = "";
                        foreach (DataRow dr in dsTaxInvoiceJobBalance.Tables[0].Rows)
                        {
                            if (ids != "")
                                ids += ",";

                            ids += "'" + EscapeSql(GHelper.GetDBString(dr["JobBalanceID"])) + "'";
                        }

                        if (ids != "")
                        {
                            // All linked fee lines are fetched in one query using the quoted ID
                            // list.
                            DataSet dsDL = WebServicesLayer.GetJobBalanceByCondition(" WHERE JobBalanceID IN(" + ids + ")");
                            foreach (DataRow dr in dsDL.Tables["JobBalance"].Rows)
                            {
                                string balanceDirectionID = GHelper.GetDBString(dr["BalanceDirectionID"]);

                                if (UTEFeeAmount.Text != "")
                                {
                                    UTEFeeAmount.Text += "\r\n";
                                    UTEFeeDetail.Text += "\r\n";
                                    UTEFeeJobID.Text += "\r\n";
                                    UTEFeeMemo.Text += "\r\n";
                                }

                                if (noMode == "JobID")
                                    UTEFeeJobID.Text += GHelper.GetDBString(dr["JobID"]);
                                else
                                {
                                    string jobIDTemp = GHelper.GetDBString(dr["JobID"]);
                                    DataRow[] rowJob = dsJob.Tables["Job"].Select("JobID='" + jobIDTemp + "'");
                                    if (rowJob.Length > 0)
                                    {
                                        if (GHelper.GetDBString(rowJob[0]["JobBLTypeID"]) == "CargoBL")
                                            UTEFeeJobID.Text += GHelper.GetDBString(rowJob[0]["HouseBLNo"]);
                                        else
                                            UTEFeeJobID.Text += GHelper.GetDBString(rowJob[0]["MasterBLNo"]);
                                    }
                                }

                                UTEFeeDetail.Text += Helper.GetCodeTableDefCN("FeeType", GHelper.GetDBString(dr["FeeTypeID"]));

                                string moneyTypeID = GHelper.GetDBString(dr["MoneyTypeID"]);
                                decimal amount = GHelper.GetDBDecimal(dr["Amount"]);

                                // Payout lines are negated so that costs appear as negative
                                // amounts.
                                if (balanceDirectionID == "Payout")
                                    amount *= -1;

                                if (moneyType == moneyTypeID)
                                {
                                    // With unit price checked, a line reads like "50.00 X
                                    // 3.00=150.00". This form is used only when no currency
                                    // conversion is needed.
                                    if (!UCEDisplayUnitPrice.Checked)
                                        UTEFeeAmount.Text += amount.ToString("N");
                                    else
                                        UTEFeeAmount.Text += string.Format("{0:N} X {1:N}={2:N}", dr["UnitPrice"], dr["UnitNumber"], amount);
                                }
                                else
                                {
                                    if (moneyType == "RMB")
                                        UTEFeeAmount.Text += GHelper.Round(Helper.GetExchangeRate(moneyTypeID, "ED0001") * amount, 2).ToString("N");
                                    else
                                    {
                                        amount *= Helper.GetExchangeRate(moneyTypeID, "ED0001");
                                        amount /= Helper.GetExchangeRate(moneyType, "ED0002");
                                        amount = GHelper.Round(amount, 2);
                                        UTEFeeAmount.Text += amount.ToString("N");
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (DataRow dr in dsVAccount.Tables["VAccount"].Rows)
                        {
                            string accountID = GHelper.GetDBString(dr["SourceAccountID"]);

                            #region 税票已使用的应收
                            // Collects the fee lines of this bill that are already on tax
                            // invoices. With an empty id (a new invoice) all invoices count;
                            // otherwise the current one is excluded so its own lines stay
                            // listable.
                            string temp = "";
                            if (GHelper.GetDBString(id) == "")
                                temp = string.Format(" WHERE JobBalanceID IN (SELECT JobBalanceID FROM JobBalance WHERE {0}='{1}')", "AccountID", EscapeSql(accountID));
                            else
                                temp = string.Format(" WHERE {0}<>'{1}' AND JobBalanceID IN (SELECT JobBalanceID FROM JobBalance WHERE {2}='{3}')",
                                    "TaxInvoiceID", EscapeSql(id), "AccountID", EscapeSql(accountID));
                            DataSet dsTaxJobBalance = WSLayer.GetTaxInvoiceJobBalanceByCondition(temp);

                            string jobBalanceIDS = "";
                            foreach (DataRow row in dsTaxJobBalance.Tables[0].Rows)
                            {
                                if (jobBalanceIDS != "")
                                    jobBalanceIDS += ",";
                                jobBalanceIDS += "'" + EscapeSql(GHelper.GetDBString(row["JobBalanceID"])) + "'";
                            }
                            #endregion

                            // The NOT IN filter is added only when used IDs exist, which avoids
                            // producing an empty "NOT IN()".
                            string whereSQL = " WHERE " + "AccountID" + "='" + EscapeSql(accountID) + "'";
                            if (jobBalanceIDS != "")
                                whereSQL += " AND " + "JobBalanceID" + " NOT IN(" + jobBalanceIDS + ")";
                            DataSet ds = WebServicesLayer.GetJobBalanceByCondition(whereSQL);
                            foreach (DataRow row in ds.Tables["JobBalance"].Rows)
                            {
                                string balanceDirectionID = GHelper.GetDBString(row["BalanceDirectionID"]);

                                if (UTEFeeAmount.Text != "")
                                {
                                    UTEFeeAmount.Text += "\r\n";
                                    UTEFeeDetail.Text += "\r\n";
                                    UTEFeeJobID.Text += "\r\n";
                                    UTEFeeMemo.Text += "\r\n";
                                }

                                if (noMode == "JobID")
                                    UTEFeeJobID.Text += GHelper.GetDBString(row["JobID"]);
                                else
                                {
                                    string jobIDTemp = GHelper.GetDBString(row["JobID"]);
                                    DataRow[] rowJob = dsJob.Tables["Job"].Select("JobID='" + jobIDTemp + "'");
                                    if (rowJob.Length > 0)
                                    {
                                        if (GHelper.GetDBString(rowJob[0]["JobBLTypeID"]) == "CargoBL")
                                            UTEFeeJobID.Text += GHelper.GetDBString(rowJob[0]["HouseBLNo"]);
                                        else
                                            UTEFeeJobID.Text += GHelper.GetDBString(rowJob[0]["MasterBLNo"]);
                                    }
                                }

                                UTEFeeDetail.Text += Helper.GetCodeTableDefCN("FeeType", GHelper.GetDBString(row["FeeTypeID"]));

                                string moneyTypeID = GHelper.GetDBString(row["MoneyTypeID"]);
                                decimal amount = GHelper.GetDBDecimal(row["Amount"]);

                                // As above, payout lines are negated before conversion, so the
                                // converted figure keeps its sign.
                                if (balanceDirectionID == "Payout")
                                    amount *= -1;

                                if (moneyType == moneyTypeID)
                                {
                                    if (!UCEDisplayUnitPrice.Checked)
                                        UTEFeeAmount.Text += amount.ToString("N");
                                    else
                                        UTEFeeAmount.Text += string.Format("{0:N} X {1:N}={2:N}", row["UnitPrice"], row["UnitNumber"], amount);
                                }
                                else
                                {
                                    // The conversion rules match the linked-line branch: RMB uses
                                    // only the "ED0001" rate, and other currencies divide by the
                                    // target's "ED0002" rate, rounding to 2 places.
                                    if (moneyType == "RMB")
                                        UTEFeeAmount.Text += GHelper.Round(Helper.GetExchangeRate(moneyTypeID, "ED0001") * amount, 2).ToString("N");
                                    else
                                    {
                                        amount *= Helper.GetExchangeRate(moneyTypeID, "ED0001");
                                        amount /= Helper.GetExchangeRate(moneyType, "ED0002");
                                        amount = GHelper.Round(amount, 2);
                                        UTEFeeAmount.Text += amount.ToString("N");
                                    }
                                }

                            }
                        }
                    }
                }
			}
			catch(Exception ex)
			{
				// A failure part-way through leaves the fee boxes partly filled with the lines
				// written so far.
				WebServicesLayer.ReportException( "Operator:" + frmMain.operatorID + ex.ToString() );

				throw ex;
			}
		}

    }
}
