// Stand-in of the SOAP server the finance client talks to: the operation of the tax-invoice screens
// (the tax invoice list), in the plain patterns of Service.cs.
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace DormeVan.Server
{
    public partial class Service
    {
        #region TaxInvoice
        /// <summary>The tax invoice list (view StatTaxInvoice), selected with the client's WHERE text.</summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetStatTaxInvoice(string condition)
        {
            CheckSession();
            return Db.FillView("StatTaxInvoice", "SELECT * FROM StatTaxInvoice " + condition);
        }
        #endregion
    }
}
