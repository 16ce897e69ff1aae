/*
 * A part of the generated SOAP proxy ServiceWse: the bill and job operations (bills, job balance
 * lines, jobs and their goods, partners' bank accounts and arrears) that WebServicesLayer calls for
 * the bill, job and pay-apply screens. Same shape as WinFinance.ServiceWse.Fund.cs.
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
        [SoapDocumentMethodAttribute("http://tempuri.org/GetAccountByAccountID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetAccountByAccountID(string id) {
            // Invoke finds this proxy method by the name given, reads its SOAP attributes and
            // sends the argument array in parameter order. The string must match the C# method
            // name exactly, so renaming one without the other breaks the call at run time. The
            // call blocks until the reply arrives; a server fault surfaces as a SoapException and
            // a transport failure as a WebException.
            object[] results = this.Invoke("GetAccountByAccountID", new object[] {
                        id});
            // results[0] is the response's return value. Because the declared return type is
            // DataSet, the reply becomes a plain DataSet whose tables and columns come from the
            // server's schema, not one of the typed classes such as VAccountData.
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetAccountByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetAccountByCondition(string condition) {
            // The condition string is passed to the server unchanged; this proxy adds nothing to
            // it, and its meaning is set by the server.
            object[] results = this.Invoke("GetAccountByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SaveAccountSimple", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SaveAccountSimple(DataSet accountData) {
            // The DataSet is serialized with its schema and as a diffgram, so row states and
            // original values travel with it.
            object[] results = this.Invoke("SaveAccountSimple", new object[] {
                        accountData});
            // True or false is the server's answer, passed through unchanged.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetVAccountByDSID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetVAccountByDSID(DataSet idData) {
            // Any DataSet is accepted here; IDData shows one shape for a list of ids, an ID table
            // with ID, Value and Attribute1 columns.
            object[] results = this.Invoke("GetVAccountByDSID", new object[] {
                        idData});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetJobBalanceByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetJobBalanceByCondition(string condition) {
            // GetJobBalanceByCondition and GetJobBalanceInfoByCondition are separate server
            // operations with the same signature, so picking the wrong one still compiles and runs
            // but returns what the other operation returns.
            object[] results = this.Invoke("GetJobBalanceByCondition", new object[] {
                        condition});
            // Each of these calls is a separate round trip, so loading several lists means several
            // requests.
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetJobBalanceInfoByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetJobBalanceInfoByCondition(string condition) {
            object[] results = this.Invoke("GetJobBalanceInfoByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetJobBalanceInfoByJobID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetJobBalanceInfoByJobID(string id) {
            // Takes a single id, where the two methods above take a condition string.
            object[] results = this.Invoke("GetJobBalanceInfoByJobID", new object[] {
                        id});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/QueryJobGeneral", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet QueryJobGeneral(string queryType, string queryNumber) {
            // Both parameters are strings, so swapping queryType and queryNumber still compiles;
            // they are sent in this order.
            object[] results = this.Invoke("QueryJobGeneral", new object[] {
                        queryType,
                        queryNumber});
            // results[0] again holds the return value; with no ref or out parameters, the array
            // holds nothing else callers need.
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetJobGoodsByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetJobGoodsByCondition(string condition) {
            object[] results = this.Invoke("GetJobGoodsByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCoagentBankAccountByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetCoagentBankAccountByCondition(string condition) {
            object[] results = this.Invoke("GetCoagentBankAccountByCondition", new object[] {
                        condition});
            // A null reply becomes a null DataSet here, since a reference cast of null succeeds,
            // so callers should test for null before reading Tables.
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCoagentArrearageAmountRMB", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public decimal GetCoagentArrearageAmountRMB(string coagentID) {
            // Returns a decimal unboxed from results[0]; the value is whatever amount the server
            // computes for this coagentID.
            object[] results = this.Invoke("GetCoagentArrearageAmountRMB", new object[] {
                        coagentID});
            return ((decimal)(results[0]));
        }
    }
}
