/*
 * The third part of the generated SOAP proxy ServiceWse: the fund operations (funds, the bills a
 * fund settles, jobs and notices) that WebServicesLayer calls. Same shape as WinFinance.ServiceWse.cs.
 */
namespace DormeVan.WinFinance.WebService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using Microsoft.Web.Services2;
    
    
    /// <remarks/>
    public partial class ServiceWse : WebServicesClientProtocol {
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetFundByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetFundByCondition(string condition) {
            // Invoke looks this method up by the name string, so that string must track the C#
            // name, and the arguments go out in declaration order.
            object[] results = this.Invoke("GetFundByCondition", new object[] {
                        condition});
            // A null reply gives a null DataSet rather than an exception, since casting null to a
            // reference type succeeds.
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/QueryFund", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet QueryFund(string queryFactor, string secuString) {
            // queryFactor goes first and secuString second; both are strings, so a swapped call
            // compiles and sends the wrong values silently.
            object[] results = this.Invoke("QueryFund", new object[] {
                        queryFactor,
                        secuString});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetFundByFundID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetFundByFundID(string id) {
            // Takes one id, where GetFundByCondition takes a condition string.
            object[] results = this.Invoke("GetFundByFundID", new object[] {
                        id});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/NewFundID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string NewFundID(string branchID) {
            // Asks the server for a fund id for the given branchID; the id is made on the server,
            // not here.
            object[] results = this.Invoke("NewFundID", new object[] {
                        branchID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SaveFund", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SaveFund(ref DataSet fundData, DataSet accountFundInfoData) {
            // fundData is ref: its current value is sent, and after the call the variable points
            // at the DataSet the server sent back.
            object[] results = this.Invoke("SaveFund", new object[] {
                        fundData,
                        accountFundInfoData});
            // results[0] is the return value and results[1] is the ref parameter's new value, in
            // the order Invoke returns them. This assignment runs before the return, so the
            // caller's variable is replaced even when the result is false. Any other reference to
            // the old DataSet still sees the data as it was sent.
            fundData = ((DataSet)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/DisableFund", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool DisableFund(string fundID) {
            // Only the fund id is sent; the server decides what disabling does and reports success
            // as a bool.
            object[] results = this.Invoke("DisableFund", new object[] {
                        fundID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/ConfirmFund", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool ConfirmFund(DataSet idData) {
            // Takes a DataSet of ids; IDData builds one with an ID table of ID, Value and
            // Attribute1, so several funds can go in one call.
            object[] results = this.Invoke("ConfirmFund", new object[] {
                        idData});
            // The bool returned covers the whole set of ids sent.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/CheckFundAccount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string CheckFundAccount(DataSet fundData) {
            // Sends the whole fund DataSet, schema included, and returns a string; the server and
            // the screens that read the string decide what an empty or null value means.
            object[] results = this.Invoke("CheckFundAccount", new object[] {
                        fundData});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetAccountFundInfoByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetAccountFundInfoByCondition(string condition) {
            // The condition string is passed unchanged, as in the other ByCondition calls.
            object[] results = this.Invoke("GetAccountFundInfoByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCoagentPrepayAmount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public decimal GetCoagentPrepayAmount(string coagentID, string moneyTypeID) {
            // Takes two strings, coagentID then moneyTypeID; the amount comes back as a decimal
            // unboxed from results[0].
            object[] results = this.Invoke("GetCoagentPrepayAmount", new object[] {
                        coagentID,
                        moneyTypeID});
            // Unboxing needs results[0] to be a decimal; any other type there throws an
            // InvalidCastException.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetJobByJobID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetJobByJobID(string id) {
            // Fetches one job by its id; GetJobByCondition below takes a condition string instead.
            object[] results = this.Invoke("GetJobByJobID", new object[] {
                        id});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetJobByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetJobByCondition(string condition) {
            // The condition string is sent as is.
            object[] results = this.Invoke("GetJobByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetJobCoPrincipalByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetJobCoPrincipalByCondition(string condition) {
            // Returns co-principal rows for the condition; TableJob also has a single CoPrincipal
            // column on the job itself.
            object[] results = this.Invoke("GetJobCoPrincipalByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/NewNotice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool NewNotice(string receiverID, string receiverGroupID, string noticeTypeID, string title, string content, string url, string attribute1, string attribute2, string attribute3, bool isSendMail, string senderID) {
            // All eleven arguments go out in this order, matching the parameter list: nine
            // strings, then the bool isSendMail, then senderID. Adjacent strings such as title,
            // content and url can be swapped without a compile error.
            object[] results = this.Invoke("NewNotice", new object[] {
                        receiverID,
                        receiverGroupID,
                        noticeTypeID,
                        title,
                        content,
                        url,
                        attribute1,
                        attribute2,
                        attribute3,
                        isSendMail,
                        senderID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetDataSetBySPCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetDataSetBySPCondition(string condition, string spName) {
            // condition comes first and spName second, the reverse of the order in the method
            // name; both are strings, so a swap compiles.
            object[] results = this.Invoke("GetDataSetBySPCondition", new object[] {
                        condition,
                        spName});
            // Returns a plain DataSet built from the reply's schema, so its tables depend on what
            // the server returns for that spName.
            return ((DataSet)(results[0]));
        }
    }
}
