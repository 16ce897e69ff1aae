/*
 * Runs the voucher form's load, query, build and export steps. On load it fills grid value lists
 * from the in-memory lookup tables, copies the branch voucher configuration into the Setting
 * fields, and creates an empty voucher DataSet whose type name comes from the finance system
 * record and is loaded by reflection from Common.dll. A query builds a WHERE clause from a number
 * range or a date range, fills dsVAccount or dsFund, and checks every grid row. A build copies the
 * checked rows into a new typed DataSet and passes it to ProcessVAccount, ProcessFund or
 * ProcessFundMerge before binding dsVoucher to UGVoucher; export writes dsVoucher into a copy of a
 * template DBF file.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using LHHComLib;
using DormeVan.WinMain;
using DormeVan.Common;

namespace DormeVan.WinFinance
{
	public partial class frmVoucher : DormeVan.WinMain.frmBase
	{
		#region load
		private void frmVoucher_Load(object sender, System.EventArgs e)
		{
			// isLoading is true only while these two calls run; if either throws, it is left true.
			isLoading = true;		//1.置载入画面标志
			InitControl();			//2.初始化控件
			SetDefaultValue();		//3.设置缺省值,数据源
			isLoading = false;
		}
		#endregion

		#region 初始化活动事件方法
		/// <summary>
		/// 初始化控件
		/// </summary>
		private void InitControl()
		{
			// The value lists are created before any data source is bound, because the
			// InitializeLayout handlers look them up by key when binding happens.
			InitUGVAccount();
			InitUGFund(); 
			Helper.InitUltraGrid(UGVoucher,"财务凭证信息");
			Helper.BindUCBranch(UCBranch);
		}

		#region 初始化UltraGrid外观、边框样式及部分列
		/// <summary>
		/// 初始化UltraGrid控件外观、边框样式及部分列
		/// </summary>
		private void InitUGVAccount()
		{
			Helper.InitUltraGridWithEdit(UGVAccount, "", false);
			// Each value list maps a stored ID (data value) to a display text, so a column linked
			// to it shows names in place of IDs; the keys added here are the ones
			// UGVAccount_InitializeLayout looks up.
			ValueListsCollection vlc = UGVAccount.DisplayLayout.ValueLists;	//项目值列表集合

			ValueList vlMoneyType = vlc.Add("MoneyType");
			// memoryDB is the DataSet held by frmMain; if a named table is missing, the indexer
			// returns null and the loop throws during form load.
			foreach(DataRow dr in WinMain.frmMain.memoryDB.Tables["MoneyType"].Rows)
				vlMoneyType.ValueListItems.Add(dr["MoneyTypeID"].ToString(),dr["MoneyTypeDefCN"].ToString());

			ValueList vlBalanceDirection = vlc.Add("BalanceDirection");
			foreach(DataRow dr in WinMain.frmMain.memoryDB.Tables["BalanceDirection"].Rows)
				vlBalanceDirection.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());

			ValueList vlInvoiceType = vlc.Add("InvoiceType");
			foreach(DataRow dr in WinMain.frmMain.memoryDB.Tables["InvoiceType"].Rows)
				vlInvoiceType.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());

			ValueList vlCoagent = vlc.Add("Coagent");
			foreach(DataRow dr in WinMain.frmMain.memoryDB.Tables["Coagent"].Rows)
				vlCoagent.ValueListItems.Add(dr["CoagentID"].ToString(),dr["CoagentShort"].ToString());
		}
		private void InitUGFund()
		{
			Helper.InitUltraGridWithEdit(UGFund, "", false);
			// Same pattern as InitUGVAccount for the fund grid, with FundType and FundStatus lists
			// in place of InvoiceType; each grid owns its own ValueLists collection, so the shared
			// keys MoneyType, BalanceDirection and Coagent do not clash.
			ValueListsCollection vlc = UGFund.DisplayLayout.ValueLists;	//项目值列表集合

			ValueList vlMoneyType = vlc.Add("MoneyType");
			foreach(DataRow dr in WinMain.frmMain.memoryDB.Tables["MoneyType"].Rows)
				vlMoneyType.ValueListItems.Add(dr["MoneyTypeID"].ToString(),dr["MoneyTypeDefCN"].ToString());

			ValueList vlBalanceDirection = vlc.Add("BalanceDirection");
			foreach(DataRow dr in WinMain.frmMain.memoryDB.Tables["BalanceDirection"].Rows)
				vlBalanceDirection.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());

			ValueList vlFundType = vlc.Add("FundType");
			foreach(DataRow dr in WinMain.frmMain.memoryDB.Tables["FundType"].Rows)
				vlFundType.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());

			ValueList vlCoagent = vlc.Add("Coagent");
			foreach(DataRow dr in WinMain.frmMain.memoryDB.Tables["Coagent"].Rows)
				vlCoagent.ValueListItems.Add(dr["CoagentID"].ToString(),dr["CoagentShort"].ToString());

			ValueList vlFundStatus = vlc.Add("FundStatus");
			foreach(DataRow dr in WinMain.frmMain.memoryDB.Tables["FundStatus"].Rows)
				vlFundStatus.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());
		}

		#endregion

		#region 设置缺省值
		/// <summary>
		/// 设置缺省值
		/// </summary>
		private void SetDefaultValue()
		{
			try
			{
				// The configuration is per accounting branch, and only the first
				// BranchVoucherConfig row is read; any further rows are ignored.
				dsBranchVoucherConfig = WinMain.WebServicesLayer.GetBranchVoucherConfigByBranchID(WinMain.frmMain.accountBranchID);
				// Returning here leaves dsFinanceSystemType null, and UBBuild_Click refuses to
				// build in that case.
				if( dsBranchVoucherConfig == null || dsBranchVoucherConfig.Tables["BranchVoucherConfig"].Rows.Count == 0 )
				{
					Helper.MsgInformation("没有初始化化本帐务分公司的财务凭证设置，请到 系统管理 -〉分公司管理中设置本帐务分公司的财务凭证配置信息！");
					return;
				}
				DataRow dr = dsBranchVoucherConfig.Tables["BranchVoucherConfig"].Rows[0];
				// Subject numbers, group codes and settlement-item options are cached in form
				// fields for later voucher building; NewVoucherRecord reads SettingPrepare and the
				// SettleItem settings from here.
				SettingBankCommisionSubjectNo = GHelper.GetDBString(dr["BankCommisionSubjectNo"]);
				SettingFundIncomeCreditSubjectNo = GHelper.GetDBString(dr["FundIncomeCreditSubjectNo"]);
				SettingFundPaymentDebitSubjectNo = GHelper.GetDBString(dr["FundPaymentDebitSubjectNo"]);
				SettingGroupCodeAccount = GHelper.GetDBString(dr["GroupCodeAccount"]);
				SettingGroupCodeFundIncome = GHelper.GetDBString(dr["GroupCodeFundIncome"]);
				SettingGroupCodeFundPayment = GHelper.GetDBString(dr["GroupCodeFundPayment"]);
				SettingIncomeCreditSubjectNo = GHelper.GetDBString(dr["IncomeCreditSubjectNo"]);
				SettingIncomeDebitSubjectNo = GHelper.GetDBString(dr["IncomeDebitSubjectNo"]);
				SettingIncomeLessSubjectNo = GHelper.GetDBString(dr["IncomeLessSubjectNo"]);
				SettingIncomeMoreSubjectNo = GHelper.GetDBString(dr["IncomeMoreSubjectNo"]);
				SettingPaymentCreditSubjectNo = GHelper.GetDBString(dr["PaymentCreditSubjectNo"]);
				SettingPaymentDebitSubjectNo = GHelper.GetDBString(dr["PaymentDebitSubjectNo"]);
				SettingPrepare = GHelper.GetDBString(dr["Prepare"]);
				SettingPrepaySubjectNo = GHelper.GetDBString(dr["PrepaySubjectNo"]);
				SettingPayLessSubjectNo = GHelper.GetDBString(dr["PayLessSubjectNo"]);
				SettingPayMoreSubjectNo = GHelper.GetDBString(dr["PayMoreSubjectNo"]);
				// SettleItemManner is kept as a string and compared with "0" in NewVoucherRecord,
				// while the three SettleItem flags are booleans that choose which accounting-item
				// column sets get filled.
				SettingSettleItemBranch = GHelper.GetDBBool(dr["SettleItemBranch"]);
				SettingSettleItemCoagent = GHelper.GetDBBool(dr["SettleItemCoagent"]);
				SettingSettleItemManner = GHelper.GetDBString(dr["SettleItemManner"]);
				SettingSettleItemSales = GHelper.GetDBBool(dr["SettleItemSales"]);

				FinanceSystemType = GHelper.GetDBString(dr["FinanceSystemTypeID"]);
				// Only the type codes KIS and K3 are accepted; any other value stops loading here,
				// again leaving dsFinanceSystemType null.
				if( FinanceSystemType != "KIS" && FinanceSystemType != "K3")
				{
					Helper.MsgInformation("请正确设置您使用的财务系统类型！当前版本仅支持金蝶KIS和K3。");
					return;
				}
				dsFinanceSystemType = WSLayer.GetFinanceSystemTypeByFinanceSystemTypeID(FinanceSystemType);
				// DataSetName holds the full name of a typed DataSet class inside Common.dll; the
				// first row of the lookup is taken, so an empty result throws and is reported by
				// the catch below.
				string dataSet = GHelper.GetDBString(dsFinanceSystemType.Tables[0].Rows[0]["DataSetName"]);

				//使用动态方式加载财务系统类型命名空间下的类
				Assembly assembly = Assembly.LoadFrom(Path.Combine(frmMain.startupPath, "Common.dll"));
				// Assembly.GetType returns null when the name is not found, and
				// Activator.CreateInstance then throws ArgumentNullException.
				Type type = assembly.GetType(dataSet);

				// This empty instance makes dsVoucher non-null after load; UBBuild_Click creates a
				// fresh one on every build.
				dsVoucher = (DataSet)Activator.CreateInstance(type);
				// dbfFile names the template DBF file, relative to the executing assembly's
				// folder, that UBExport_Click copies before writing.
				dbfFile = GHelper.GetDBString(dsFinanceSystemType.Tables[0].Rows[0]["VoucherFileName"]);

				//从外部财务系统加载的收付帐费用帐
				if( "WF" == mode )	//收付
				{
					// In mode WF or WJ the form sets the batch manner, puts id into the begin
					// number and runs query and build at once, so one fund or job becomes a
					// voucher without user input; the manner must be set first because both
					// handlers branch on it.
					this.UOSBatchManner.Value = "Fund";
					this.UTEBegNo.Text = id;
					// With UTEEndNo empty, the query matches exactly that one number, and no date
					// range is needed.
					UBQuery_Click(null,null);
					UBBuild_Click(null,null); 
				}
				else if( "WJ" == mode )	//费用
				{
					this.UOSBatchManner.Value = "Account";
					this.UTEBegNo.Text = id;
					UBQuery_Click(null,null);
					UBBuild_Click(null,null);
				}
			}
			catch(Exception ex)
			{
				// Every handler in this file logs the exception with the operator ID and then
				// rethrows it, so the error still reaches the caller.
				WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
				throw( ex );
			}
		}
		#endregion
		#endregion

		#region 查询条件确定状态事件
		private void UOSBatchManner_ValueChanged(object sender, System.EventArgs e)	//引入方式
		{
			try
			{
				// Account mode shows the expense grid and enables branch filtering and the
				// BuildOne option; Fund mode shows the fund grid and enables voucher-number input
				// instead, so each mode enables only its own controls.
				if( GHelper.GetDBString(UOSBatchManner.Value) == "Account" )	// VAccount(费用单)
				{
					this.UGVAccount.Visible = true;
					this.UGFund.Visible = false;

					this.UCEIsUseVoucherNoInput.Enabled = false;

					this.UCEBuildOne.Enabled = true;
					this.UCBranch.Enabled = true;
				}
				else
				{
					this.UGFund.Visible = true;
					this.UGVAccount.Visible = false;
					
					this.UCEIsUseVoucherNoInput.Enabled = true;

					this.UCEBuildOne.Enabled = false;
					this.UCBranch.Enabled = false;
				}
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
				throw( ex );
			}
		}
		#endregion

		#region 查询按钮
		/// <summary>
		/// 1.根据查询条件查询dsVAccount,dsFund
		/// </summary>
		private void UBQuery_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Dates are required only when no begin number is given, because a number query
				// ignores the date range.
				if( this.UTEBegNo.Text == "")
					if( Helper.IsEmpty(UDTEBegDate, "请输入开始时间") || Helper.IsEmpty(UDTEEndDate, "请输入结束时间") )  return;

				string sCon,sCon1,sCon2;


				if( GHelper.GetDBString(UOSBatchManner.Value) == "Account" )
				{
					sCon = string.Empty;
					// sCon1 and sCon2 start as 1=1 so the combined clause stays valid when no
					// branch is selected.
					sCon1 = "1=1";
					sCon2 = "1=1";
					// A begin number alone matches one JobID; with an end number,
					// GetBegEndCondition expands the range into an IN list, and an empty expansion
					// becomes 1=0 so the query returns nothing rather than everything.
					if(this.UTEBegNo.Text != "")
						if(this.UTEEndNo.Text == "")
							sCon = string.Format("{0}='{1}'","JobID",this.UTEBegNo.Text.Replace("'","''"));
						else
						{
							string tChkNos = GetBegEndCondition();
							if(tChkNos == "")
								sCon = "1=0";
							else
								sCon = string.Format("{0} IN ({1})","JobID",tChkNos);
						}
					else
					{
						// Date-range branch: settlement-flag dates between the two dates,
						// formatted as yyyy-MM-dd, combined with the branch selected in UCBranch
						// if any.
						sCon1 = string.Format("{0} BETWEEN '{1:yyyy-MM-dd}' AND '{2:yyyy-MM-dd}'","SettleFlagDate",this.UDTEBegDate.DateTime,this.UDTEEndDate.DateTime);
						if(this.UCBranch.SelectedRow != null)
							sCon2 = string.Format("{0}='{1}'","BranchID",this.UCBranch.Value);

						sCon = string.Format("({0}) AND ({1})",sCon1,sCon2);
					}
					// Every Account query also requires that the account is not Disabled, its job
					// is Finish, and it belongs to the logged-in accounting branch.
					sCon += " AND " + string.Format("{0}<>'{1}' AND {2}='{3}' AND {4}='{5}'",
						"AccountStatusID","Disabled",
						"JobStatusID","Finish",
						"AccountBranchID",frmMain.accountBranchID);

					// The service receives the whole clause text, including the WHERE keyword.
					sCon = " WHERE " + sCon;
					dsVAccount = WinMain.WebServicesLayer.GetVAccountByCondition(sCon);
					LoadUGVAccount();
				}
				else if( GHelper.GetDBString(UOSBatchManner.Value) == "Fund" )
				{
					sCon = string.Empty;
					if(this.UTEBegNo.Text != "")
						if(this.UTEEndNo.Text == "")
							sCon = string.Format("{0}='{1}'","FundID",this.UTEBegNo.Text.Replace("'","''"));
						else
						{
							string tChkNos = GetBegEndCondition();
							if(tChkNos == "")
								sCon = "1=0";
							else
								sCon = string.Format("{0} IN ({1})","FundID",tChkNos);
						}
					else
						sCon = string.Format("{0} >= '{1:yyyy-MM-dd}' AND {0} < '{2:yyyy-MM-dd}'","FundDate",this.UDTEBegDate.DateTime,this.UDTEEndDate.DateTime.AddDays(1));

					// The fund date range is half-open, FundDate >= begin and < end plus one day,
					// so any time on the end day is included; every fund query also requires the
					// current accounting branch and FundStatusID Normal.
					sCon += " AND " + string.Format("{0}='{1}' AND {2}='{3}'",
						"AccountBranchID",frmMain.accountBranchID,
						"FundStatusID","Normal");

					sCon = " WHERE " + sCon;
					dsFund = WinMain.WebServicesLayer.GetFundByCondition(sCon);
					LoadUGFund();
				}
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
				throw( ex );
			}
		}
		#region 查询条件的生成
		/// <summary>
		/// 获取范围查询的SQL语句： JobID In (...)
		/// </summary>
		/// <returns></returns>
		private string GetBegEndCondition()
		{
			// An empty string is returned when the two numbers differ in length, which the callers
			// turn into 1=0.
			string strRetn = "";
			string tBeg = this.UTEBegNo.Text;
			string tEnd = this.UTEEndNo.Text;
			if(tBeg.Length != tEnd.Length)		//若长度不等,推入循环很难实现...
				return strRetn;

			string tSame = "";
			string tBegEnd = "";
			string tEndEnd = "";
			int tNeedFill = 0;
			CharEnumerator ceBeg = tBeg.GetEnumerator();
			CharEnumerator ceEnd = tEnd.GetEnumerator();
			bool isSame = true;
			// Splits the numbers into a common prefix and differing tails: once one character
			// differs, every later character goes to the tails even if some match again. Example:
			// begin JOB0095 and end JOB0103 give prefix JOB0, tails 095 and 103, tNeedFill 3.
			while(ceBeg.MoveNext() && ceEnd.MoveNext())
			{
				if(isSame && ceBeg.Current == ceEnd.Current)
					tSame += ceBeg.Current.ToString();
				else
				{
					isSame = false;
					tBegEnd += ceBeg.Current.ToString();
					tEndEnd += ceEnd.Current.ToString();
					tNeedFill ++;
				}
			}
			// Equal begin and end numbers give a single quoted value.
			if(tNeedFill == 0)
				return "'" + tSame.Replace("'","''") + "'";

			// A format string of tNeedFill zeros pads each number back to the tail width, so 95
			// formats as 095.
			string tFill = "";
			for(int k=tNeedFill;k>0;k--)
				tFill += "0";

			// The tails must be decimal digits that fit in an int; otherwise Convert.ToInt32
			// throws FormatException or OverflowException and the caller's catch reports it.
			int tBegNo = System.Convert.ToInt32(tBegEnd);
			int tEndNo = System.Convert.ToInt32(tEndEnd);
			System.Collections.ArrayList al = new ArrayList();
			// Generates every number from tBegNo to tEndNo inclusive: in the example, JOB0095
			// through JOB0103, nine values. A begin tail larger than the end tail runs no
			// iterations and yields an empty string.
			for(int i = tBegNo;i<=tEndNo;i++)
				al.Add(tSame + i.ToString(tFill));
			foreach(string str in al)
			{
				if(strRetn != "")
					strRetn += ",";
				// Each value is quoted with inner quotes doubled, giving a list such as
				// 'JOB0095','JOB0096'.
				strRetn += "'" + str.Replace("'","''") + "'";
			}
			return strRetn;
		}

		#endregion

		#region 窗体方法:LoadUGVAccount,LoadUGFund
		/// <summary>
		/// 把dsVAccount写入UGVAccount
		/// </summary>
		private void LoadUGVAccount()
		{
			try
			{
				// The grid is bound to the table's DefaultView, then every non-group-by row is
				// checked so a new query selects all results for building.
				this.UGVAccount.DataSource = dsVAccount.Tables["VAccount"].DefaultView;
				this.UGVAccount.DataBind();
				foreach(UltraGridRow ugr in UGVAccount.Rows.GetAllNonGroupByRows())		//全部选中
					ugr.Cells["Checked"].Value = true;
				// UpdateData commits the Checked edits from the grid into the underlying rows.
				this.UGVAccount.UpdateData();
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
				throw( ex );
			}
		}

		/// <summary>
		/// 把dsFund写入UGFund
		/// </summary>
		private void LoadUGFund()
		{
			try
			{
				this.UGFund.DataSource = dsFund.Tables["Fund"].DefaultView;
				this.UGFund.DataBind();
				foreach(UltraGridRow ugr in UGFund.Rows.GetAllNonGroupByRows())		//全部选中
					ugr.Cells["Checked"].Value = true;
				this.UGFund.UpdateData();
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
				throw( ex );
			}
		}

		#endregion

		#region 凭证UGVoucher更新
		/// <summary>
		/// 把dsVoucher写入UGVoucher
		/// </summary>
		private void LoadUGVoucher()
		{
			try
			{
				// Only the first table of the dynamically created voucher DataSet is shown;
				// NewVoucherRecord writes to the same table.
				this.UGVoucher.DataSource = dsVoucher.Tables[0].DefaultView;
				this.UGVoucher.DataBind();
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
				throw( ex );
			}
		}

		#endregion

		#endregion

		#region 通用功能按钮
		#region 关闭按钮
		private void UBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#endregion

		#region 清除按钮
		private void UBClear_Click(object sender, System.EventArgs e)
		{
		}
		#endregion
 
		#region 导出
		/// <summary>
		/// 导出AS财务凭证
		/// </summary>
		private void UBExport_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Export needs a built voucher with at least one row.
				if( dsVoucher == null || dsVoucher.Tables[0].Rows.Count == 0)
				{
					Helper.MsgInformation("还未生成凭证！请先输入作业号或者收付号点击生成！");
					return;
				}

				try
				{
					SaveFileDialog sfdExport = new SaveFileDialog();
					sfdExport.Title ="请指定保存的凭证文件名"; 
					// The suggested name is today's date as yyyyMMdd with .dbf added; the dialog
					// opens at the root of the system drive.
					sfdExport.FileName = string.Format("{0:yyyyMMdd}",DateTime.Today);
					sfdExport.DefaultExt = ".dbf";
					sfdExport.InitialDirectory =Path.GetPathRoot(System.Environment.SystemDirectory + Path.DirectorySeparatorChar);
					sfdExport.OverwritePrompt = true ; 
					sfdExport.AddExtension = true; 
					sfdExport.Filter = "DBF格式(*.dbf)|*.dbf";				
				
					if( sfdExport.ShowDialog()  != DialogResult.OK ) return;				

					//复制dBaseIII格式文件并重命名，导出的数据放置在sfdExport.FileName目录下

					string tempDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
					// The template is copied into a new folder under the temp path, named by a new
					// GUID, and its attributes are reset to Normal so the copy can be written even
					// if the template is read-only.
					Directory.CreateDirectory(tempDir);
					string fileName = Path.Combine(tempDir,"voucher.dbf");		//临时目录+文件名
					// The template path is the executing assembly's folder plus dbfFile, not
					// frmMain.startupPath as used for Common.dll.
					string oldFile = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location),dbfFile);
					File.Copy(oldFile,fileName,true);
					File.SetAttributes(fileName,FileAttributes.Normal);

					DBFOleDbHelper dbfOleDb = new DBFOleDbHelper();
					// SaveToDBF writes dsVoucher's first table into the copied file, whose column
					// structure comes from the template.
					dbfOleDb.SaveToDBF(fileName,dsVoucher,dsVoucher.Tables[0].TableName);

					// File.Move fails when the target exists, so the old file is deleted first;
					// the user has already confirmed overwriting in the dialog, and File.Delete
					// does nothing when the file is absent.
					File.Delete(sfdExport.FileName);
					File.Move(fileName,sfdExport.FileName);
					Directory.Delete(tempDir,true);

					Helper.MsgInformation(string.Format("已经成功导出至 {0}",sfdExport.FileName));
				}
				catch(Exception ex)
				{
					// Failures from the dialog, copy or DBF write are shown as a message and are
					// neither reported nor rethrown; the outer catch only sees failures outside
					// this block.
					Helper.MsgError(ex.Message);
				}
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
				throw( ex );
			}
		}
		
		#endregion

		#endregion

		#region 业务功能
		#region 合并分摊账目
		/// <summary>
		/// 合并分摊账目：将分摊项目金额转给原项目，并删除分摊项目
		/// </summary>
		/// <param name="vaccountData"></param>
		private void MergeDispartedAccount(ref DataSet vaccountData)
		{
			try
			{
				//获取账目号(主项目)列表；无序
				ArrayList alSource = new ArrayList();
				// First pass: each distinct SourceAccountID of the rows that are not deleted;
				// split rows point to their main account through this column.
				foreach(DataRow dr in vaccountData.Tables["VAccount"].Rows)
				{
					if(dr.RowState == DataRowState.Deleted)
						continue;

					string sSourceID = GHelper.GetDBString(dr["SourceAccountID"]);
					if(!alSource.Contains(sSourceID))
						alSource.Add(sSourceID);
				}

				//合并帐目
				foreach(string source in alSource)
				{
					decimal dAddupAmount = new Decimal(0);

					//无主项目时不合并，保留分摊账目
					DataRow[] drSource = vaccountData.Tables["VAccount"].Select("AccountID='" + source + "'");
					// A source is merged only when exactly one row has it as AccountID; otherwise
					// its split rows stay unchanged.
					if(drSource.Length != 1)
						continue;

					//调账与分摊的金额累计，并删除分摊账目
					DataRow[] drSources = vaccountData.Tables["VAccount"].Select("SourceAccountID='" + source + "'");
					// The sum covers every row whose SourceAccountID is the source, including the
					// main row only if its own SourceAccountID equals its AccountID, and replaces
					// the main row's amount. Example: main A (source A, 100) with rows of 30 and
					// 20 pointing to A ends as one row A with 150.
					foreach(DataRow dr in drSources)
					{
						if(dr.RowState == DataRowState.Deleted)
							continue;

						dAddupAmount += GHelper.GetDBDecimal(dr["AccountAmount"]);
						// Select was evaluated before these deletions, so deleting inside the loop
						// does not disturb the array being iterated.
						if(GHelper.GetDBString(dr["AccountID"]) != source)
							dr.Delete();
					}

					//回写到主项目
					drSource[0]["AccountAmount"] = dAddupAmount;
				}
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
				throw( ex );
			}
		}
		#endregion

		#region 为了同AS的"往来客户"同步,当Coagent的FSID(客户代码)为空时,警告用户
		/// <summary>
		/// 为了同AS的"往来客户"同步,当Coagent的FSID(客户代码)为空时,警告用户
		/// </summary>
		private void DoFillCoagentFSID()
		{
			// Collects, from the checked rows of the grid for the current batch manner, each
			// coagent whose FSID in memoryDB is empty, and shows them in
			// frmVoucherFillCoagentFSID.
			string batchManner = GHelper.GetDBString(this.UOSBatchManner.Value);
			DataTable dtCoagent = frmMain.memoryDB.Tables["Coagent"];				// FSID(客户)代码
			// The new CoagentData acts as a buffer without duplicates: a coagent already imported
			// is skipped on later rows.
			DataSet dsCoagent = new Common.Data.CoagentData();						// 代理公司
			
			UltraGrid grid=null;
			string FieldName="";

			if( batchManner == "Fund")		//收付帐
			{
				grid = UGFund;
				FieldName = "CoagentID";
			}
			else if( batchManner == "Account" ) //费用帐
			{
				grid = UGVAccount;
				FieldName = "CoagentID";
			}

			// Only checked rows that are not group-by rows are considered.
			foreach(UltraGridRow ugr in grid.Rows)
				if( !ugr.IsGroupByRow && GHelper.GetDBBool(ugr.Cells["Checked"].Value) )
				{	
					string tCoagentID = GHelper.GetDBString(ugr.Cells[FieldName].Value);
					DataRow[] rs = dsCoagent.Tables["Coagent"].Select("CoagentID='" + tCoagentID + "'");	//存在
					if(rs.Length > 0)
					{
						continue;
					}
					else
					{
						DataRow[] drs = dtCoagent.Select("CoagentID='" + tCoagentID + "'");					//已有FSID
						// Coagents absent from memoryDB, or whose FSID is already filled, are not
						// collected.
						if(drs.Length>0 && GHelper.GetDBString(drs[0]["FSID"]) == "")
							dsCoagent.Tables["Coagent"].ImportRow(drs[0]);						
					}
				}

			// Nothing is shown when no coagent lacks an FSID; the dialog is modal, so the build
			// continues only after it closes.
			if(dsCoagent == null || dsCoagent.Tables["Coagent"].Rows.Count == 0)
				return;
			else
			{
				frmVoucherFillCoagentFSID frmVCFC = new frmVoucherFillCoagentFSID();
				frmVCFC.dsCoagent = dsCoagent;
				frmVCFC.ShowDialog();
				frmVCFC.Dispose();
			}
		}

		#endregion
		#endregion

		#region UGVAccount
		/// <summary>
		/// Links the ID columns of the bound VAccount table to the value lists created in
		/// InitUGVAccount; each named column must exist in the bound table.
		/// </summary>
		private void UGVAccount_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			(e.Layout.Bands[0].Columns["CoagentID"]).ValueList =  e.Layout.ValueLists["Coagent"];
			(e.Layout.Bands[0].Columns["BalanceDirectionID"]).ValueList =  e.Layout.ValueLists["BalanceDirection"];
			(e.Layout.Bands[0].Columns["AccountMoneyTypeID"]).ValueList =  e.Layout.ValueLists["MoneyType"];
		}
		#endregion

		#region UGFund
		/// <summary>
		/// Same as UGVAccount_InitializeLayout for the fund grid, using the lists created in
		/// InitUGFund.
		/// </summary>
		private void UGFund_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			(e.Layout.Bands[0].Columns["CoagentID"]).ValueList =  e.Layout.ValueLists["Coagent"];
			(e.Layout.Bands[0].Columns["FundTypeID"]).ValueList =  e.Layout.ValueLists["FundType"];
			(e.Layout.Bands[0].Columns["BalanceDirectionID"]).ValueList =  e.Layout.ValueLists["BalanceDirection"];
			(e.Layout.Bands[0].Columns["FundMoneyTypeID"]).ValueList =  e.Layout.ValueLists["MoneyType"];
			(e.Layout.Bands[0].Columns["FundStatusID"]).ValueList =  e.Layout.ValueLists["FundStatus"];
		}
		#endregion

		#region 生成
		/// <summary>
		/// 生成财务凭证：
		/// 1.分方式生成,收付方式,费用方式
		/// 2.当支持多财务系统时,采用反射技术,运行时绑定目标财务系统数据集(DataSet)
		/// </summary>
		private void UBBuild_Click(object sender, System.EventArgs e)
		{
			try
			{
				// dsFinanceSystemType is null when SetDefaultValue returned early on missing or
				// invalid configuration.
				if( dsFinanceSystemType == null )
				{
					Helper.MsgInformation("没有正确设置本帐务分公司的财务凭证配置信息！");
					return;
				}
				string dataSet = GHelper.GetDBString(dsFinanceSystemType.Tables[0].Rows[0]["DataSetName"]);
				//使用动态方式加载财务系统类型命名空间下的类
				Assembly assembly = Assembly.LoadFrom(Path.Combine(frmMain.startupPath, "Common.dll"));
				Type type = assembly.GetType(dataSet);
				// A new voucher DataSet per build means each build replaces earlier voucher rows
				// instead of adding to them.
				dsVoucher = (DataSet)Activator.CreateInstance(type);

				num = 0;

				// Runs before processing, so the user can supply missing coagent codes for the
				// selected rows before any voucher rows are made.
				DoFillCoagentFSID();															//为了同AS的"往来客户"同步,当Coagent的FSID(客户代码)为空时,警告用户

				if( GHelper.GetDBString(UOSBatchManner.Value) == "Account")
				{
					#region 加入选择
					DataSet dsVAccountSelected = new Common.Data.VAccountData();

					// Checked rows are looked up by AccountID in dsVAccount and copied with
					// ImportRow into a new typed DataSet, which is what the processing step
					// receives.
					foreach(UltraGridRow ugr in UGVAccount.Rows.GetAllNonGroupByRows())
						if(Convert.ToBoolean(ugr.Cells["Checked"].Value)==true)
						{
							string tVAccountID = GHelper.GetDBString(ugr.Cells["AccountID"].Value);
							DataRow[] rs = dsVAccount.Tables["VAccount"].Select("AccountID='" + tVAccountID + "'");
							if( rs.Length > 0 )
								dsVAccountSelected.Tables["VAccount"].ImportRow(rs[0]);
						}
					ProcessVAccount(dsVAccountSelected);																//实际处理
					#endregion
				}
				else if(GHelper.GetDBString(UOSBatchManner.Value) == "Fund")
				{
					#region 加入选择
					DataSet dsFundSelected = new Common.Data.FundData();

					foreach(UltraGridRow ugr in UGFund.Rows.GetAllNonGroupByRows())
						if(Convert.ToBoolean(ugr.Cells["Checked"].Value)==true)
						{
							string tFundID = GHelper.GetDBString(ugr.Cells["FundID"].Value);
							DataRow[] rs = dsFund.Tables["Fund"].Select("FundID='" + tFundID + "'");
							if( rs.Length>0 )
								dsFundSelected.Tables["Fund"].ImportRow(rs[0]);
						}
					#endregion

					// IsVoucherFundMerge equal to "1" selects ProcessFundMerge; any other value,
					// including empty, selects ProcessFund.
					string IsVoucherFundMerge = WebServicesLayer.GetSysParmValueBySysParmID("IsVoucherFundMerge");
					if(IsVoucherFundMerge != "1")
						ProcessFund(dsFundSelected);			//实际处理：收付款流水账........必须条件:客户代码
					else
						ProcessFundMerge(dsFundSelected);		//实际处理：核销的收款流水账汇总   必须条件:客户代码
				}

				LoadUGVoucher();
			}
			catch(Exception ex)
			{
				WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
				throw( ex );
			}
		}
		#endregion

		/// <summary>
		/// 新增一条记录
		/// </summary>
		/// <param name="fDate">日期</param>
		/// <param name="fGroup">组别</param>
		/// <param name="fNum">编码规则+num---Julian Day setting</param>
		/// <param name="fEntryID">分录号</param>
		/// <param name="fExp">摘要</param>
		/// <param name="fAcctID">科目GB代码</param>
		/// <param name="fCyID">货币代码</param>
		/// <param name="fExchrate">汇率</param>
		/// <param name="fDC">借贷方向</param>
		/// <param name="fFcyamt">原币金额(只在多币种下需要输入)</param>
		/// <param name="fDebit">借方金额</param>
		/// <param name="fCredit">贷方金额</param>
		/// <param name="fTransID">原始单据标识---Coagent.Name+AccountID/FundID</param>
		/// <param name="fClsName1">核算项目类别--客户</param>
		/// <param name="fObjID1">核算项目代码--//客户代码</param>
		/// <param name="fObjName1">核算项目名称--//客户名称</param>
		/// <param name="fClsName2">核算项目类别--客户</param>
		/// <param name="fObjID2">核算项目代码--//客户代码</param>
		/// <param name="fObjName2">核算项目名称--//客户名称</param>
		/// <param name="fClsName3">核算项目类别--客户</param>
		/// <param name="fObjID3">核算项目代码--//客户代码</param>
		/// <param name="fObjName3">核算项目名称--//客户名称</param>
		/// <param name="fClsName4">核算项目类别--客户</param>
		/// <param name="fObjID4">核算项目代码--//客户代码</param>
		/// <param name="fObjName4">核算项目名称--//客户名称</param>
		private void NewVoucherRecord(	object fDate,
										object fGroup,
										object fNum,
										object fEntryID,
										object fExp,
										object fAcctID,
										object fCyID,
										object fExchrate,
										object fDC,
										object fFcyamt,
										object fDebit,
										object fCredit,
										object fTransID,
										object fClsName1,
										object fObjID1,
										object fObjName1,
										object fClsName2,
										object fObjID2,
										object fObjName2,
										object fClsName3,
										object fObjID3,
										object fObjName3,
										object fClsName4,
										object fObjID4,
										object fObjName4
										)
		{
			// The row is attached to the table first, then filled; every column named below must
			// exist in the voucher table except FTransDate, which is checked.
			DataRow dr = dsVoucher.Tables[0].NewRow();
			dsVoucher.Tables[0].Rows.Add(dr);

			dr["FDate"] = fDate;
			// FTransDate exists only in some voucher table types; when present, it gets the same
			// date as FDate.
			if(dsVoucher.Tables[0].Columns.Contains("FTransDate"))
				dr["FTransDate"] = fDate;

			// The period comes from the form's period text box, not from a parameter.
			dr["FPeriod"] = this.UTEPeriod.Text;						//会计期间
			dr["FGroup"] = fGroup;
			dr["FNum"] = fNum;
			dr["FEntryID"] = fEntryID;
			dr["FExp"] = fExp;
			dr["FAcctID"] = fAcctID;
			dr["FCyID"] = fCyID;
			dr["FExchRate"] = fExchrate;
			dr["FDC"] = fDC;
			dr["FFCyAmt"] = fFcyamt;
			dr["FDebit"] = fDebit;
			dr["FCredit"] = fCredit;
			// FPrepare is the preparer from the branch configuration, the same for every row.
			dr["FPrepare"] = SettingPrepare;
			dr["FTransID"] = fTransID;

			//每笔分录只能分配一个核算项目，先按操作系统，再按客户	
			if(SettingSettleItemManner == "0")		//单核算项目
			{
				// With SettleItemManner "0" only item set 1 is written; otherwise sets 2, 3 and 4
				// are each written when their flag is true and set 1 is left unset, and unwritten
				// item columns keep their defaults.
				dr["FClsName1"] = fClsName1;
				dr["FObjID1"] = fObjID1;
				dr["FObjName1"] = fObjName1;
			}
			else									//多核算项目
			{
				if(SettingSettleItemCoagent)		//代理
				{
					dr["FClsName2"] = fClsName2;
					dr["FObjID2"] = fObjID2;
					dr["FObjName2"] = fObjName2;
				}
				if(SettingSettleItemBranch)			//操作分公司
				{
					dr["FClsName3"] = fClsName3;
					dr["FObjID3"] = fObjID3;
					dr["FObjName3"] = fObjName3;
				}
				if(SettingSettleItemSales)			//销售
				{
					dr["FClsName4"] = fClsName4;
					dr["FObjID4"] = fObjID4;
					dr["FObjName4"] = fObjName4;
				}
			}
		}
	}
}
