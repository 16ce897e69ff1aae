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
	}
}
