/*
 * The second part of the generated SOAP proxy ServiceWse: its constructor, the credential header
 * and the operations that WSLayer and WebServicesLayer call. Same shape as WinFinance.SynWSStub.cs.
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
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://tempuri.org/")]
    public partial class ServiceWse : WebServicesClientProtocol {
        
        /// <remarks/>
        public CredentialSoapHeader CredentialSoapHeaderValue;
        
        /// <remarks/>
        public ServiceWse() {
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/Logon", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string Logon() {
            // Logon passes an empty parameter array, so the SOAP header filled from
            // CredentialSoapHeaderValue is the only input the request carries. The fields of that
            // header object must be set before this call.
            object[] results = this.Invoke("Logon", new object[0]);
            // The returned string is cast, not unboxed, so a reply without a value gives null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetMemoryDB", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetMemoryDB() {
            // Again no parameters: only the credential header goes with the request, and the whole
            // reply comes back as one DataSet.
            object[] results = this.Invoke("GetMemoryDB", new object[0]);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SaveAccountPayApplyPermit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SaveAccountPayApplyPermit(DataSet idData, string creatorID) {
            // The array order must follow the parameter order, idData and then creatorID, because
            // Invoke maps the elements to the request's child elements by position.
            object[] results = this.Invoke("SaveAccountPayApplyPermit", new object[] {
                        idData,
                        creatorID});
            // The unbox to bool throws if the first slot is null or not a boolean.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetJobDocTrackByJobDocTrackID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetJobDocTrackByJobDocTrackID(string id) {
            // One id string is sent; what it must look like is decided by the service, not checked
            // here.
            object[] results = this.Invoke("GetJobDocTrackByJobDocTrackID", new object[] {
                        id});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetJobDocTrackByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetJobDocTrackByCondition(string condition) {
            // The condition string is sent unchanged inside the wrapped request.
            object[] results = this.Invoke("GetJobDocTrackByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SaveJobDocTrack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SaveJobDocTrack(ref DataSet jobdoctrackData) {
            // A ref parameter is sent in the request and also read back from the reply, so the
            // service returns its own copy of the DataSet.
            object[] results = this.Invoke("SaveJobDocTrack", new object[] {
                        jobdoctrackData});
            // results[1] is the first value after the return value. Assigning it to the ref
            // parameter replaces the caller's variable with a new DataSet. The object the caller
            // passed is left as it was, so any other reference to it keeps the data from before
            // the call.
            jobdoctrackData = ((DataSet)(results[1]));
            // The bool is read after the DataSet has already been replaced, so the caller's
            // variable holds the reply's copy even when this returns false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetFinanceSystemTypeByFinanceSystemTypeID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetFinanceSystemTypeByFinanceSystemTypeID(string id) {
            // A one-string lookup with the same request and cast handling as
            // GetJobDocTrackByJobDocTrackID.
            object[] results = this.Invoke("GetFinanceSystemTypeByFinanceSystemTypeID", new object[] {
                        id});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetFinanceSystemTypeByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetFinanceSystemTypeByCondition(string condition) {
            object[] results = this.Invoke("GetFinanceSystemTypeByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SaveFinanceSystemType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SaveFinanceSystemType(DataSet financesystemtypeData) {
            // financesystemtypeData is not ref, so only the success flag comes back. The caller's
            // DataSet keeps whatever state it had when sent.
            object[] results = this.Invoke("SaveFinanceSystemType", new object[] {
                        financesystemtypeData});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetTaxInvoiceByTaxInvoiceID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetTaxInvoiceByTaxInvoiceID(string id) {
            // id travels as the single parameter element, and the reply's DataSet is cast as is.
            object[] results = this.Invoke("GetTaxInvoiceByTaxInvoiceID", new object[] {
                        id});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetTaxInvoiceByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetTaxInvoiceByCondition(string condition) {
            object[] results = this.Invoke("GetTaxInvoiceByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetTaxInvoiceAccountByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetTaxInvoiceAccountByCondition(string condition) {
            // The same shape as GetTaxInvoiceByCondition, with a different action name and the
            // same condition string.
            object[] results = this.Invoke("GetTaxInvoiceAccountByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetTaxInvoiceJobBalanceByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetTaxInvoiceJobBalanceByCondition(string condition) {
            object[] results = this.Invoke("GetTaxInvoiceJobBalanceByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/QueryTaxInvoice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet QueryTaxInvoice(string queryFactor, string secuString) {
            // queryFactor and secuString go as two child elements in this order. Swapping the
            // array entries would send each value under the other's element name.
            object[] results = this.Invoke("QueryTaxInvoice", new object[] {
                        queryFactor,
                        secuString});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/DisableTaxInvoice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool DisableTaxInvoice(string taxInvoiceID) {
            // The single ID string goes in; the reply is the only sign of the result.
            object[] results = this.Invoke("DisableTaxInvoice", new object[] {
                        taxInvoiceID});
            // Only a boxed bool in the first slot unboxes; anything else throws.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/DeleteTaxInvoiceDoFor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool DeleteTaxInvoiceDoFor(string taxInvoiceID) {
            // Same request shape as DisableTaxInvoice, under its own action name.
            object[] results = this.Invoke("DeleteTaxInvoiceDoFor", new object[] {
                        taxInvoiceID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SaveTaxInvoice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SaveTaxInvoice(ref DataSet taxinvoiceData, ref DataSet taxInvoiceJobBalance, DataSet idData) {
            // All three DataSets are written into the request. Only taxinvoiceData and
            // taxInvoiceJobBalance are ref and come back; idData goes in only.
            object[] results = this.Invoke("SaveTaxInvoice", new object[] {
                        taxinvoiceData,
                        taxInvoiceJobBalance,
                        idData});
            // Ref values follow the return value in parameter order: results[1] belongs to
            // taxinvoiceData. The caller's variable then points to the reply's DataSet, not the
            // one passed in.
            taxinvoiceData = ((DataSet)(results[1]));
            // results[2] is the second ref parameter, taxInvoiceJobBalance. If a ref parameter
            // were added or reordered in the signature, these indexes would have to move with it.
            taxInvoiceJobBalance = ((DataSet)(results[2]));
            // Both ref variables have already been replaced at this point, whatever the bool turns
            // out to be.
            return ((bool)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public class CredentialSoapHeader : SoapHeader {
        
        /// <remarks/>
        public string Username;
        
        /// <remarks/>
        public string Password;
        
        /// <remarks/>
        public string Guid;
    }
}
