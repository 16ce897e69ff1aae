/*
 * A part of the generated SOAP proxy ServiceWse: the voucher operations (branch voucher settings,
 * the bill view, system parameters and partners) that WebServicesLayer calls for frmVoucher,
 * frmVoucherExport and frmVoucherFillCoagentFSID. Same shape as WinFinance.ServiceWse.Fund.cs.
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
        [SoapDocumentMethodAttribute("http://tempuri.org/GetBranchVoucherConfigByBranchID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetBranchVoucherConfigByBranchID(string id) {
            // The string passed to Invoke must stay equal to the method name, because Invoke finds
            // the action and namespaces through it. id becomes the single parameter element of the
            // wrapped request in the request namespace.
            object[] results = this.Invoke("GetBranchVoucherConfigByBranchID", new object[] {
                        id});
            // A null results[0] stays null through the DataSet cast, so the caller must handle a
            // missing DataSet itself.
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetVAccountByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetVAccountByCondition(string condition) {
            // The request carries the condition string exactly as given. Any quoting or escaping
            // it needs is left to the caller and the service.
            object[] results = this.Invoke("GetVAccountByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetSysParmValueBySysParmID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetSysParmValueBySysParmID(string id) {
            // The reply's return value is a string rather than a DataSet, so it reaches the caller
            // without any table wrapping.
            object[] results = this.Invoke("GetSysParmValueBySysParmID", new object[] {
                        id});
            // A reference cast, not an unbox: a missing value reads as null and never throws here,
            // so callers should test for null before using it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCoagentByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetCoagentByCondition(string condition) {
            // The same request shape as GetVAccountByCondition: one condition string and the
            // credential header.
            object[] results = this.Invoke("GetCoagentByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SaveCoagentSimple", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SaveCoagentSimple(DataSet coagentData) {
            // coagentData goes in only; changes the service makes to its copy are not sent back to
            // the caller's DataSet.
            object[] results = this.Invoke("SaveCoagentSimple", new object[] {
                        coagentData});
            // The bool unbox throws if the reply holds no boxed bool in the first slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SaveSysParm", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SaveSysParm(DataSet sysParmData) {
            // The caller's DataSet is serialized as it stands, so rows it still holds all travel
            // in the request.
            object[] results = this.Invoke("SaveSysParm", new object[] {
                        sysParmData});
            // Only the first slot is read, because no parameter here is ref and the reply carries
            // nothing else back.
            return ((bool)(results[0]));
        }
    }
}
