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
			return default(T);
		}

		private static T Call<T>(Func<ServiceWse, T> operation)
		{
			return Call(WSLayer.GetWebServiceReference(), operation);
		}
		#endregion

		#region 登录
		public static string Logon(string username, string password)
		{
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
			DataSet data = fundData;
			bool success = Call(s => s.SaveFund(ref data, accountFundInfoData));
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
			return Call(s => s.GetSysParmValueBySysParmID(id));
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
		#endregion
	}
}
