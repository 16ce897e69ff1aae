// Stand-in of the SOAP server the finance client talks to: the operations of the bill, job, pay-apply,
// tax-invoice and voucher-export screens (bills, job balance lines, job goods, partners' bank accounts and
// payer headers, system parameters), in the plain patterns of Service.cs.
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace DormeVan.Server
{
    public partial class Service
    {
        #region Account
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetAccountByAccountID(string id)
        {
            CheckSession();
            return Db.Fill("Account", "SELECT * FROM Account WHERE AccountID=@id", "@id", id);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetAccountByCondition(string condition)
        {
            CheckSession();
            return Db.Fill("Account", "SELECT * FROM Account " + condition);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool SaveAccountSimple(DataSet accountData)
        {
            CheckSession();
            Db.SaveChanges(accountData);
            return true;
        }

        /// <summary>The bills (view VAccount) whose AccountIDs are the ID column of idData's "ID" rows.</summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetVAccountByDSID(DataSet idData)
        {
            CheckSession();
            DataRowCollection rows = idData.Tables["ID"].Rows;
            object[] parms = new object[rows.Count * 2];
            string names = "";
            for (int i = 0; i < rows.Count; i++)
            {
                parms[2 * i] = "@p" + i;
                parms[2 * i + 1] = rows[i]["ID"].ToString();
                names += (i == 0 ? "" : ", ") + "@p" + i;
            }
            return Db.FillView("VAccount", "SELECT * FROM VAccount WHERE AccountID IN (" + (names == "" ? "NULL" : names) + ")", parms);
        }
        #endregion

        #region Job balance and goods
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetJobBalanceByCondition(string condition)
        {
            CheckSession();
            return Db.Fill("JobBalance", "SELECT * FROM JobBalance " + condition);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetJobBalanceInfoByCondition(string condition)
        {
            CheckSession();
            return Db.FillView("JobBalanceInfo", "SELECT * FROM JobBalanceInfo " + condition);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetJobBalanceInfoByJobID(string id)
        {
            CheckSession();
            return Db.FillView("JobBalanceInfo", "SELECT * FROM JobBalanceInfo WHERE JobID=@id", "@id", id);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetJobGoodsByCondition(string condition)
        {
            CheckSession();
            return Db.Fill("JobGoods", "SELECT * FROM JobGoods " + condition);
        }
        #endregion

        #region Coagent bank accounts and payer headers
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetCoagentBankAccountByCondition(string condition)
        {
            CheckSession();
            return Db.Fill("CoagentBankAccount", "SELECT * FROM CoagentBankAccount " + condition);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetCoagentInvoiceHeaderByCondition(string condition)
        {
            CheckSession();
            return Db.Fill("CoagentInvoiceHeader", "SELECT * FROM CoagentInvoiceHeader " + condition);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool SaveCoagentInvoiceHeader(DataSet coagentInvoiceHeaderData)
        {
            CheckSession();
            Db.SaveChanges(coagentInvoiceHeaderData);
            return true;
        }
        #endregion

        #region SysParm
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool SaveSysParm(DataSet sysParmData)
        {
            CheckSession();
            Db.SaveChanges(sysParmData);
            return true;
        }
        #endregion
    }
}
