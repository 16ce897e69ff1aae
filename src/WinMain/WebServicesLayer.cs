/*
 * Turns the client's calls to the finance web service into plain return values, so screens get a
 * DataSet, string, bool or decimal instead of an exception. Most public methods pass a lambda to
 * the private Call helper. Call runs the lambda against a service reference from WSLayer; on
 * failure it hands the exception to WSLayer's handlers and returns default(T). The tax-invoice
 * methods instead forward straight to WSLayer's own methods. Logon alone builds its reference from
 * the entered name and password. Callers must therefore test the result for null, false or 0
 * rather than catch.
 */
using System;
using System.Data;
using System.Net;
using System.Web.Services.Protocols;
using DormeVan.WinFinance;
using DormeVan.WinFinance.WebService;

namespace DormeVan.WinMain
{
	/// <summary>
	/// The program's web-service layer: each method calls one server operation and, like WSLayer,
	/// reports a failure through WSLayer's handlers and then returns the type's default.
	/// </summary>
	public class WebServicesLayer
	{
		#region 调用与出错处理
		/// <summary>
		/// Service exceptions become return values only here. A WebException and any other
		/// exception are reported by WebServicesExceptionType, and a SoapException is passed as
		/// itself to HandleSoapException. The general Exception catch has to stay last so the two
		/// specific catches are reached.
		/// </summary>
		private static T Call<T>(ServiceWse service, Func<ServiceWse, T> operation)
		{
			try
			{
				return operation(service);
			}
			catch (WebException)
			{
				WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch (SoapException s)
			{
				WSLayer.HandleSoapException(s);
			}
			catch (Exception)
			{
				WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
			}
			// Reached only after a handler has run. default(T) is null for DataSet and string,
			// false for bool and 0 for decimal. So a failed SaveFund reads as false, and a failed
			// GetCoagentPrepayAmount reads as 0, the same as a real zero.
			return default(T);
		}

		private static T Call<T>(Func<ServiceWse, T> operation)
		{
			// Gets the reference from the parameterless WSLayer.GetWebServiceReference at each
			// call, so every operation except Logon goes through whatever reference that returns
			// at the time.
			return Call(WSLayer.GetWebServiceReference(), operation);
		}
		#endregion

		#region 登录
		public static string Logon(string username, string password)
		{
			// Logon needs a reference that carries the entered credentials, so it uses the
			// two-argument GetWebServiceReference instead of the default overload.
			return Call(WSLayer.GetWebServiceReference(username, password), s => s.Logon());
		}

		public static DataSet GetMemoryDB()
		{
			return Call(s => s.GetMemoryDB());
		}

		public static DataSet GetSecuObjByRoleID(string id)
		{
			return Call(s => s.GetSecuObjByRoleID(id));
		}
		#endregion

		#region 出错报告
		public static void ReportException(string exString)
		{
			// The service call returns nothing, so the lambda returns true to fit Call's
			// Func<ServiceWse, T>. The result is dropped, and a failure of the report itself still
			// goes through WSLayer's handlers.
			Call(s => { s.ReportException(exString); return true; });
		}
		#endregion

		#region 收付
		public static DataSet GetFundByCondition(string condition)
		{
			return Call(s => s.GetFundByCondition(condition));
		}

		public static DataSet QueryFund(string queryFactor, string secuString)
		{
			return Call(s => s.QueryFund(queryFactor, secuString));
		}

		public static DataSet GetFundByFundID(string id)
		{
			return Call(s => s.GetFundByFundID(id));
		}

		public static string NewFundID(string branchID)
		{
			return Call(s => s.NewFundID(branchID));
		}

		public static bool SaveFund(ref DataSet fundData, DataSet accountFundInfoData)
		{
			// A lambda cannot capture a ref parameter, so the DataSet is copied into a local that
			// the lambda can pass by ref.
			DataSet data = fundData;
			bool success = Call(s => s.SaveFund(ref data, accountFundInfoData));
			// Copies back the DataSet the service may have replaced. This runs after Call returns
			// whether or not the save succeeded.
			fundData = data;
			return success;
		}

		public static bool DisableFund(string fundID)
		{
			return Call(s => s.DisableFund(fundID));
		}

		public static bool ConfirmFund(DataSet idData)
		{
			return Call(s => s.ConfirmFund(idData));
		}

		public static string CheckFundAccount(DataSet fundData)
		{
			return Call(s => s.CheckFundAccount(fundData));
		}

		public static decimal GetCoagentPrepayAmount(string coagentID, string moneyTypeID)
		{
			return Call(s => s.GetCoagentPrepayAmount(coagentID, moneyTypeID));
		}
		#endregion

		#region 帐单收付
		public static DataSet GetAccountFundInfoByCondition(string condition)
		{
			return Call(s => s.GetAccountFundInfoByCondition(condition));
		}
		#endregion

		#region 帐单
		public static DataSet GetAccountByAccountID(string id)
		{
			return Call(s => s.GetAccountByAccountID(id));
		}

		public static DataSet GetAccountByCondition(string condition)
		{
			return Call(s => s.GetAccountByCondition(condition));
		}

		public static bool SaveAccountSimple(DataSet accountData)
		{
			return Call(s => s.SaveAccountSimple(accountData));
		}

		/// <summary>
		/// The bills (view VAccount) whose AccountIDs are the "ID" rows of idData.
		/// </summary>
		public static DataSet GetVAccountByDSID(DataSet idData)
		{
			return Call(s => s.GetVAccountByDSID(idData));
		}
		#endregion

		#region 业务核算
		public static DataSet GetJobBalanceByCondition(string condition)
		{
			return Call(s => s.GetJobBalanceByCondition(condition));
		}

		public static DataSet GetJobBalanceInfoByCondition(string condition)
		{
			return Call(s => s.GetJobBalanceInfoByCondition(condition));
		}

		public static DataSet GetJobBalanceInfoByJobID(string id)
		{
			return Call(s => s.GetJobBalanceInfoByJobID(id));
		}

		/// <summary>
		/// Jobs by job no, booking no or container no (queryType "JobID", "SO", "ContainerNumber"):
		/// table "JobQeneral", one row per container.
		/// </summary>
		public static DataSet QueryJobGeneral(string queryType, string queryNumber)
		{
			return Call(s => s.QueryJobGeneral(queryType, queryNumber));
		}

		public static DataSet GetJobGoodsByCondition(string condition)
		{
			return Call(s => s.GetJobGoodsByCondition(condition));
		}
		#endregion

		#region 税票
		public static DataSet GetTaxInvoiceByTaxInvoiceID(string id)
		{
			// The tax-invoice operations go through WSLayer's methods rather than Call, so their
			// handling of failures and their return value on failure are WSLayer's.
			return WSLayer.GetTaxInvoiceByTaxInvoiceID(id);
		}

		public static DataSet GetTaxInvoiceByCondition(string condition)
		{
			return WSLayer.GetTaxInvoiceByCondition(condition);
		}

		public static DataSet GetTaxInvoiceAccountByCondition(string condition)
		{
			return WSLayer.GetTaxInvoiceAccountByCondition(condition);
		}

		public static bool DisableTaxInvoice(string taxInvoiceID)
		{
			return WSLayer.DisableTaxInvoice(taxInvoiceID);
		}

		public static bool SaveTaxInvoice(ref DataSet taxinvoiceData, ref DataSet taxInvoiceJobBalance, DataSet idData)
		{
			return WSLayer.SaveTaxInvoice(ref taxinvoiceData, ref taxInvoiceJobBalance, idData);
		}

		/// <summary>
		/// The tax invoice list (table "StatTaxInvoice"): invoices with what funds have settled of their bills.
		/// </summary>
		public static DataSet GetStatTaxInvoice(string condition)
		{
			return Call(s => s.GetStatTaxInvoice(condition));
		}

		public static DataSet GetCoagentInvoiceHeaderByCondition(string condition)
		{
			return Call(s => s.GetCoagentInvoiceHeaderByCondition(condition));
		}

		public static bool SaveCoagentInvoiceHeader(DataSet coagentInvoiceHeaderData)
		{
			return Call(s => s.SaveCoagentInvoiceHeader(coagentInvoiceHeaderData));
		}
		#endregion

		#region 业务
		public static DataSet GetJobByJobID(string id)
		{
			return Call(s => s.GetJobByJobID(id));
		}

		public static DataSet GetJobByCondition(string condition)
		{
			return Call(s => s.GetJobByCondition(condition));
		}

		public static DataSet GetJobCoPrincipalByCondition(string condition)
		{
			return Call(s => s.GetJobCoPrincipalByCondition(condition));
		}
		#endregion

		#region 通知
		public static bool NewNotice(string receiverID, string receiverGroupID, string noticeTypeID, string title, string content, string url, string attribute1, string attribute2, string attribute3, bool isSendMail, string senderID)
		{
			return Call(s => s.NewNotice(receiverID, receiverGroupID, noticeTypeID, title, content, url, attribute1, attribute2, attribute3, isSendMail, senderID));
		}
		#endregion

		#region 视图查询
		public static DataSet GetDataSetBySPCondition(string condition, string spName)
		{
			return Call(s => s.GetDataSetBySPCondition(condition, spName));
		}
		#endregion

		#region 凭证
		public static DataSet GetBranchVoucherConfigByBranchID(string id)
		{
			return Call(s => s.GetBranchVoucherConfigByBranchID(id));
		}

		public static DataSet GetVAccountByCondition(string condition)
		{
			return Call(s => s.GetVAccountByCondition(condition));
		}

		public static string GetSysParmValueBySysParmID(string id)
		{
			// Asks the server directly and gives null on failure, while Helper.GetSysParmValue
			// reads memoryDB and gives "" when there is no row.
			return Call(s => s.GetSysParmValueBySysParmID(id));
		}

		public static bool SaveSysParm(DataSet sysParmData)
		{
			return Call(s => s.SaveSysParm(sysParmData));
		}
		#endregion

		#region 合作伙伴
		public static DataSet GetCoagentByCondition(string condition)
		{
			return Call(s => s.GetCoagentByCondition(condition));
		}

		public static bool SaveCoagentSimple(DataSet coagentData)
		{
			return Call(s => s.SaveCoagentSimple(coagentData));
		}

		public static DataSet GetCoagentBankAccountByCondition(string condition)
		{
			return Call(s => s.GetCoagentBankAccountByCondition(condition));
		}

		/// <summary>
		/// What a partner owes in RMB.
		/// </summary>
		public static decimal GetCoagentArrearageAmountRMB(string coagentID)
		{
			return Call(s => s.GetCoagentArrearageAmountRMB(coagentID));
		}
		#endregion
	}
}
