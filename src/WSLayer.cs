/*
 * Wraps calls to a SOAP web service proxy for a Windows Forms finance client and turns every
 * failed call into a message box, so a caller only gets a default return value back. Each wrapper
 * builds a new proxy through GetWebServiceReference, which reads the service address from the app
 * settings, adds zip filters and sets a credential header from the logged-in guid in
 * WinMain.frmMain. The wrapper then forwards its arguments unchanged. On failure it sends
 * WebException and the general Exception case to HandleWebServicesException and SOAP faults to
 * HandleSoapException. A failed query returns null and a failed save or delete returns false.
 */
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Net;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace DormeVan.WinFinance
{
    /// <summary>
    /// Classifies a failed web service call so HandleWebServicesException can choose a message.
    /// Only WebException, SoapException and Exception produce a dialog there; WebExceptionFirstUse
    /// and None match no case, so they show nothing.
    /// </summary>
    public enum WebServicesExceptionType
    {
        WebExceptionFirstUse,   //Web服务首次调用出异常
        WebException,           //Web服务调用出异常
        SoapException,          //权限认证出异常
        Exception,              //Web服务类方法内部出异常
        None,                   //无
    }

    public class WSLayer
    {
        #region 错误信息文字
        /// <summary>
        /// Each message has a text and a title constant. HandleWebServicesException shows the IV_
        /// pairs by exception category, and HandleSoapException shows the SP_ pairs by the fault's
        /// Actor.
        /// </summary>
        public const string IV_WEBEXCEPTION_TEXT = "远程服务器没有响应，请稍后再试！";
        public const string IV_WEBEXCEPTION_TITLE = "网络错误";

        public const string IV_SOAPEXCEPTION_TEXT = "系统没有通过鉴权！";
        public const string IV_SOAPEXCEPTION_TITLE = "鉴权错误";

        public const string IV_EXCEPTION_TEXT = "系统发生错误，请通知系统管理员！";
        public const string IV_EXCEPTION_TITLE = "系统错误";

        public const string SP_LOGON_TEXT = "用户名或密码有误！";
        public const string SP_LOGON_TITLE = "登录错误";

        public const string SP_SECURITY_TEXT = "系统没有通过鉴权！";
        public const string SP_SECURITY_TITLE = "鉴权错误";

        public const string SP_LOGIC_TEXT = "系统发生错误，请通知系统管理员！";
        public const string SP_LOGIC_TITLE = "系统错误";

        public const string SP_CONCURRENCY_TEXT = "系统并发错误！";
        public const string SP_CONCURRENCY_TITLE = "并发错误";

        public const string SP_LICENSE_TEXT = "授权用户数已满！";
        public const string SP_LICENSE_TITLE = "用户数已满";

        #endregion

        #region 出错处理方法
        /// <summary>
        /// Shows one modal error box for the given category. The switch has no default branch, so
        /// WebExceptionFirstUse and None return silently. Nothing is logged here, unlike
        /// HandleSoapException.
        /// </summary>
        public static void HandleWebServicesException(WebServicesExceptionType exceptionType)
        {
            switch (exceptionType)
            {
                // A WebException category shows the network message. HandleSoapException also
                // falls back to this case for unknown fault actors.
                case WebServicesExceptionType.WebException:
                    MessageBox.Show(IV_WEBEXCEPTION_TEXT, IV_WEBEXCEPTION_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                // SoapException is in this switch too, but the wrappers below send caught SOAP
                // faults to HandleSoapException instead, which can tell the fault actors apart.
                case WebServicesExceptionType.SoapException:
                    MessageBox.Show(IV_SOAPEXCEPTION_TEXT, IV_SOAPEXCEPTION_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case WebServicesExceptionType.Exception:
                    MessageBox.Show(IV_EXCEPTION_TEXT, IV_EXCEPTION_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// Chooses the dialog by comparing the fault's Actor string with fixed values. The
        /// comparison is exact and case-sensitive, so "security" would not match "Security" and
        /// would reach the default branch. After the dialog, every branch except the process exit
        /// goes on to the log write at the end.
        /// </summary>
        public static void HandleSoapException(System.Web.Services.Protocols.SoapException soapEx)
        {
            switch (soapEx.Actor)
            {
                case "Security":
                    MessageBox.Show(SP_SECURITY_TEXT, SP_SECURITY_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case "Logon":
                    MessageBox.Show(SP_LOGON_TEXT, SP_LOGON_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                // UserInvalid reuses the logon title but shows its own literal text, not one of
                // the SP_ text constants.
                case "UserInvalid":
                    MessageBox.Show("该用户名已失效！", SP_LOGON_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case "Logic":
                    MessageBox.Show(SP_LOGIC_TEXT, SP_LOGIC_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case "Concurrency":
                    MessageBox.Show(SP_CONCURRENCY_TEXT, SP_CONCURRENCY_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case "License":
                    MessageBox.Show(SP_LICENSE_TEXT, SP_LICENSE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                // An empty Actor is checked further by the fault code's Name. For InvalidSecurity
                // the user gets a warning about the local computer time and the process ends with
                // exit code 0, so the log write below is never reached in that case. Any other
                // code name shows the network message.
                case "":
                    if (soapEx.Code.Name == "InvalidSecurity")
                    {
                        WinMain.Helper.MsgWarning("计算机本地时间不准，请调整计算机本地时间再重试！");
                        Environment.Exit(0);
                    }
                    else
                        WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
                    break;
                // Any Actor not listed above falls back to the network message, and so does a null
                // Actor, because a C# string switch on null matches no case label.
                default:
                    WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
                    break;
            }

            // Runs after each branch that returns, so the raw fault message is kept in the user
            // log while the dialog shows only a fixed text.
            SystemFrameworks.UserLog.Write(soapEx.Message);
        }
        #endregion

        #region 开票需求申请单

        #region 新增权限
        /// <summary>
        /// Sends idData and creatorID to the service's SaveAccountPayApplyPermit and returns the
        /// service's bool. After any caught and reported failure it returns false.
        /// </summary>
        public static bool SaveAccountPayApplyPermit(DataSet idData, string creatorID)
        {
            bool success = false;
            // The proxy is built outside the try block. An exception while building it is not
            // turned into a dialog here; it goes up to the caller.
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                // The catch clauses below are ordered from specific to general. C# takes the first
                // clause that matches, and it rejects a broader clause placed before a derived
                // one. So the general Exception clause must stay last.
                success = service.SaveAccountPayApplyPermit(idData, creatorID);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                // A SOAP fault reports its own cause through its Actor. The caught object goes to
                // HandleSoapException whole, so it can choose the message and log the fault text.
                WSLayer.HandleSoapException(s);
            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            // A false here means either that the service answered false or that the call failed
            // and a dialog was shown. The return value alone cannot tell these cases apart.
            return success;
        }

        #endregion


        #endregion        

        #region Button－Audit个人跟进工作日志

        #region GetJobDocTrackByJobDocTrackID
        /// <summary>
        /// Fetches the job doc track data set for one id. A null return means a dialog has already
        /// been shown, so a caller that checks for null does not need to show its own message.
        /// </summary>
        public static DataSet GetJobDocTrackByJobDocTrackID(string id)
        {
            DataSet jobdoctrackData = null;
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                jobdoctrackData = service.GetJobDocTrackByJobDocTrackID(id);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                WSLayer.HandleSoapException(s);
            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return jobdoctrackData;
        }
        #endregion

        #region GetJobDocTrackByCondition
        /// <summary>
        /// The condition string goes to the service unchanged, and the server decides how to read
        /// it. A failed call returns null.
        /// </summary>
        public static DataSet GetJobDocTrackByCondition(string condition)
        {
            DataSet jobdoctrackData = null;
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                jobdoctrackData = service.GetJobDocTrackByCondition(condition);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                WSLayer.HandleSoapException(s);
            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return jobdoctrackData;
        }
        #endregion

        #region SaveJobDocTrack
        /// <summary>
        /// jobdoctrackData is passed by ref, so the caller's reference is replaced with the data
        /// set the service sends back. A caller holding another reference to the old data set does
        /// not see the returned one.
        /// </summary>
        public static bool SaveJobDocTrack(ref DataSet jobdoctrackData)
        {
            bool success = false;
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                // The proxy call itself takes the data set by ref. This is what lets the returned
                // copy reach the caller through this method's ref parameter.
                success = service.SaveJobDocTrack(ref jobdoctrackData);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                WSLayer.HandleSoapException(s);
            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return success;
        }
        #endregion

        #endregion

        #region Button－财务系统维护

        #region GetFinanceSystemTypeByFinanceSystemTypeID
        /// <summary>
        /// Looks up the finance system type data set for one id. A failed call returns null after a
        /// dialog.
        /// </summary>
        public static DataSet GetFinanceSystemTypeByFinanceSystemTypeID(string id)
        {
            DataSet financesystemtypeData = null;
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                financesystemtypeData = service.GetFinanceSystemTypeByFinanceSystemTypeID(id);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                WSLayer.HandleSoapException(s);
            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return financesystemtypeData;
        }
        #endregion

        #region GetFinanceSystemTypeByCondition
        /// <summary>
        /// Same pattern as the id lookup, but it passes a free-form condition string. A failed call
        /// returns null.
        /// </summary>
        public static DataSet GetFinanceSystemTypeByCondition(string condition)
        {
            DataSet financesystemtypeData = null;
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                financesystemtypeData = service.GetFinanceSystemTypeByCondition(condition);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                WSLayer.HandleSoapException(s);
            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return financesystemtypeData;
        }
        #endregion

        #region SaveFinanceSystemType
        /// <summary>
        /// Unlike SaveJobDocTrack, the data set is passed by value. The caller's data set is
        /// therefore not replaced by anything the service returns after saving.
        /// </summary>
        public static bool SaveFinanceSystemType(DataSet financesystemtypeData)
        {
            bool success = false;
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                success = service.SaveFinanceSystemType(financesystemtypeData);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                WSLayer.HandleSoapException(s);
            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return success;
        }
        #endregion

        #endregion

        #region Tab－税务发票

        #region GetTaxInvoiceByTaxInvoiceID
        /// <summary>
        /// GetTaxInvoiceByTaxInvoiceID
        /// </summary>
        /// <param name="id">id</param>
        public static DataSet GetTaxInvoiceByTaxInvoiceID(string id)
        {
            // Starts as null, so any caught failure returns null. A caller that gets null should
            // not read tables from it.
            DataSet taxInvoiceData = null;
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                taxInvoiceData = service.GetTaxInvoiceByTaxInvoiceID(id);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                WSLayer.HandleSoapException(s);
            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return taxInvoiceData;
        }
        #endregion

        #region GetTaxInvoiceByCondition
        /// <summary>
        /// GetTaxInvoiceByCondition
        /// </summary>
        /// <param name="condition">condition</param>
        public static DataSet GetTaxInvoiceByCondition(string condition)
        {
            // Stays null unless the service call completes. This lets callers treat null as a
            // failed call that has already been reported.
            DataSet taxInvoiceData = null;
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                taxInvoiceData = service.GetTaxInvoiceByCondition(condition);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                WSLayer.HandleSoapException(s);

            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return taxInvoiceData;
        }
        #endregion

        #region GetTaxInvoiceAccountByCondition
        /// <summary>
        /// GetTaxInvoiceAccountByCondition
        /// </summary>
        /// <param name="condition">condition</param>
        public static DataSet GetTaxInvoiceAccountByCondition(string condition)
        {
            // Returns the service's account data set for the condition, or null after a reported
            // failure.
            DataSet taxinvoiceData = null;
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                taxinvoiceData = service.GetTaxInvoiceAccountByCondition(condition);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                WSLayer.HandleSoapException(s);

            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return taxinvoiceData;
        }
        #endregion

        #region GetTaxInvoiceJobBalanceByCondition
        /// <summary>
        /// GetTaxInvoiceJobBalanceByCondition
        /// </summary>
        /// <param name="condition">condition</param>
        public static DataSet GetTaxInvoiceJobBalanceByCondition(string condition)
        {
            // Holds the job balance data set for the condition. It stays null when the call fails.
            DataSet taxInvoiceJobBalanceData = null;
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                taxInvoiceJobBalanceData = service.GetTaxInvoiceJobBalanceByCondition(condition);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                WSLayer.HandleSoapException(s);
            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return taxInvoiceJobBalanceData;
        }
        #endregion

        #region QueryTaxInvoice
        /// <summary>
        /// QueryTaxInvoice
        /// </summary>
        public static DataSet QueryTaxInvoice(string queryFactor, string secuString)
        {
            // queryFactor and secuString are both forwarded as given. The only caller identity
            // added here is the guid in the credential header already set on the proxy.
            DataSet taxInvoiceData = null;
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                taxInvoiceData = service.QueryTaxInvoice(queryFactor, secuString);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                WSLayer.HandleSoapException(s);
            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return taxInvoiceData;
        }
        #endregion

        #region DisableTaxInvoice
        /// <summary>
        /// DisableTaxInvoice
        /// </summary>
        /// <param name="taxInvoiceID">taxInvoiceID</param>
        public static bool DisableTaxInvoice(string taxInvoiceID)
        {
            // Returns the service's result for disabling the invoice, or false after a reported
            // failure. The two cases look the same to the caller.
            bool success = false;
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                success = service.DisableTaxInvoice(taxInvoiceID);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                WSLayer.HandleSoapException(s);
            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return success;
        }
        #endregion

        #region DeleteTaxInvoiceDoFor
        /// <summary>
        /// DeleteTaxInvoiceDoFor
        /// </summary>
        /// <param name="taxInvoiceID">taxInvoiceID</param>
        public static bool DeleteTaxInvoiceDoFor(string taxInvoiceID)
        {
            // Returns the service's bool for the delete, or false when the call failed and a
            // dialog was shown.
            bool success = false;
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                success = service.DeleteTaxInvoiceDoFor(taxInvoiceID);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                WSLayer.HandleSoapException(s);
            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return success;
        }
        #endregion

        #region SaveTaxInvoice
        /// <summary>
        /// SaveTaxInvoice
        /// </summary>
        public static bool SaveTaxInvoice(ref DataSet taxinvoiceData, ref DataSet taxInvoiceJobBalance, DataSet idData)
        {
            // taxinvoiceData and taxInvoiceJobBalance are both passed by ref, so both caller
            // references are replaced with what the service returns. idData is only sent.
            bool success = false;
            WebService.ServiceWse service = GetWebServiceReference();

            try
            {
                success = service.SaveTaxInvoice(ref taxinvoiceData, ref taxInvoiceJobBalance, idData);
            }
            catch (WebException w)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                WSLayer.HandleSoapException(s);
            }
            catch (Exception e)
            {
                WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
            }

            return success;
        }
        #endregion
        #endregion

        #region 返回Web服务应用

        /// <summary>
        /// Parameterless overload used by every wrapper in this class. It reads
        /// WinMain.frmMain.guid at call time, so each call sends whatever value that field holds at
        /// that moment.
        /// </summary>
        internal static WebService.ServiceWse GetWebServiceReference()
        {
            return GetWebServiceReference(WinMain.frmMain.guid);
        }

        /// <summary>
        /// 获得WebService引用(兼容老代码)
        /// </summary>
        /// <param name="username">登录用户名</param>
        /// <param name="password">登录密码</param>
        /// <returns>Web服务引用</returns>
        internal static WebService.ServiceWse GetWebServiceReference(string username, string password)
        {
            // Builds the same proxy as the guid overload, but puts Username and Password into the
            // credential header instead of Guid.
            WebService.ServiceWse wseService = new WebService.ServiceWse();

            // The address comes from the app setting named by WinMain.frmMain.c_ServiceUriKey.
            // AppSettings returns null for a missing key, and in that case a fixed local address
            // is used.
            if (System.Configuration.ConfigurationSettings.AppSettings[WinMain.frmMain.c_ServiceUriKey] != null)
                wseService.Url = System.Configuration.ConfigurationSettings.AppSettings[WinMain.frmMain.c_ServiceUriKey];
            else
                wseService.Url = "http://localhost/iCargo_WebService/Service.asmx";

            // Responses pass through UnZipFilter and outgoing requests pass through ZipFilter in
            // the proxy's pipeline. The filters are added to this new proxy only.
            wseService.Pipeline.InputFilters.Add(new WebServiceZipFilter.UnZipFilter());
            wseService.Pipeline.OutputFilters.Add(new WebServiceZipFilter.ZipFilter());

            // Enabled and MinFilterSizeKB are set on the type, not on the filter instance. Each
            // call here therefore resets them for every proxy in the process.
            WebServiceZipFilter.ZipFilter.Enabled = false;
            WebServiceZipFilter.ZipFilter.MinFilterSizeKB = 0;

            // A new header object is made for each proxy, so credential values never carry over
            // from an earlier proxy.
            WebService.CredentialSoapHeader credential = new WebService.CredentialSoapHeader();
            credential.Username = username;
            credential.Password = password;
            wseService.CredentialSoapHeaderValue = credential;

            return wseService;
        }

        /// <summary>
        /// 获得WebService引用
        /// </summary>
        /// <param name="guid">登录用户ID</param>
        /// <returns>Web服务引用</returns>
        internal static WebService.ServiceWse GetWebServiceReference(string guid)
        {
            // Builds a new proxy on each call, so per-call state such as the credential header is
            // never shared between wrappers.
            WebService.ServiceWse wseService = new WebService.ServiceWse();

            // Same address rule as the other overload: the configured value if the key exists,
            // otherwise the fixed local address.
            if (System.Configuration.ConfigurationSettings.AppSettings[WinMain.frmMain.c_ServiceUriKey] != null)
                wseService.Url = System.Configuration.ConfigurationSettings.AppSettings[WinMain.frmMain.c_ServiceUriKey];
            else
                wseService.Url = "http://localhost/iCargo_WebService/Service.asmx";

            wseService.Pipeline.InputFilters.Add(new WebServiceZipFilter.UnZipFilter());
            wseService.Pipeline.OutputFilters.Add(new WebServiceZipFilter.ZipFilter());

            // These writes to the type's settings happen on every wrapper call, since each wrapper
            // builds its proxy through this overload.
            WebServiceZipFilter.ZipFilter.Enabled = false;
            WebServiceZipFilter.ZipFilter.MinFilterSizeKB = 0;

            WebService.CredentialSoapHeader credential = new WebService.CredentialSoapHeader();
            // Only Guid is set in this overload; Username and Password are left unset on the
            // header.
            credential.Guid = guid;
            wseService.CredentialSoapHeaderValue = credential;

            return wseService;
        }
        #endregion
    }
}
