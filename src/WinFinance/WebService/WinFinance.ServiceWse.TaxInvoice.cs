/*
 * A part of the generated SOAP proxy ServiceWse: the tax-invoice list and the partners' payer
 * headers that WebServicesLayer calls for the tax-invoice screens (the tax-invoice operations
 * themselves are in WinFinance.ServiceWse.cs). Same shape as WinFinance.ServiceWse.Fund.cs.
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
        [SoapDocumentMethodAttribute("http://tempuri.org/GetStatTaxInvoice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetStatTaxInvoice(string condition) {
            // Invoke looks up this method's SOAP settings by the name string, so renaming the
            // method means changing the string too. It puts condition into the one child element
            // of the wrapped request and sends whatever CredentialSoapHeaderValue holds at call
            // time as the header. A SOAP fault from the service comes back as a SoapException
            // thrown here, not as an empty result.
            object[] results = this.Invoke("GetStatTaxInvoice", new object[] {
                        condition});
            // results[0] holds the return value read from the reply. Casting to DataSet passes a
            // null through, so a caller may get null rather than an exception.
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCoagentInvoiceHeaderByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetCoagentInvoiceHeaderByCondition(string condition) {
            object[] results = this.Invoke("GetCoagentInvoiceHeaderByCondition", new object[] {
                        condition});
            // The same handling as GetStatTaxInvoice: the first element of the results is the
            // DataSet.
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SaveCoagentInvoiceHeader", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SaveCoagentInvoiceHeader(DataSet coagentInvoiceHeaderData) {
            // The whole DataSet, schema included, is written into the request, so the message
            // grows with every table and row the caller leaves in it.
            object[] results = this.Invoke("SaveCoagentInvoiceHeader", new object[] {
                        coagentInvoiceHeaderData});
            // Unboxing to bool throws if results[0] is anything other than a boxed bool; true or
            // false is whatever the service replied.
            return ((bool)(results[0]));
        }
    }
}
