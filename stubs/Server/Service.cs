// Stand-in of the SOAP server the finance client talks to: the web service (Service.asmx).
// Every answer is read from or written to the SQLite file through Db.
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace DormeVan.Server
{
    [XmlType(Namespace = "http://tempuri.org/")]
    [XmlRoot(Namespace = "http://tempuri.org/", IsNullable = false)]
    public class CredentialSoapHeader : SoapHeader
    {
        public string Username;
        public string Password;
        public string Guid;
    }

    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class Service : WebService
    {
        public CredentialSoapHeader CredentialSoapHeaderValue;

        /// <summary>The reference tables GetMemoryDB sends, each as SELECT * FROM T.</summary>
        public static readonly string[] MemoryTables = new string[] {
            "Branch", "BranchBank", "Coagent", "Operator", "MoneyType", "Port", "ExchangeRate", "SysParm", "Template",
            "FundType", "FundStatus", "BalanceDirection", "InvoiceType", "TaxInvoiceStatus", "FeeType",
            "AccountStatus", "JobStatus", "JobMode", "PayApplyResult" };

        #region Security
        private void CheckSession()
        {
            string guid = CredentialSoapHeaderValue == null ? null : CredentialSoapHeaderValue.Guid;
            if (guid == null || guid == "" || Db.Scalar("SELECT COUNT(*) FROM Session WHERE Guid=@g", "@g", guid).ToString() == "0")
                throw new SoapException("Session unknown or expired.", SoapException.ClientFaultCode, "Security");
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string Logon()
        {
            CredentialSoapHeader h = CredentialSoapHeaderValue;
            object valid = h == null ? null : Db.Scalar("SELECT IsValid FROM Operator WHERE OperatorID=@id AND Password=@pw",
                "@id", h.Username, "@pw", h.Password == null ? "" : h.Password);
            if (valid == null || valid == DBNull.Value)
                throw new SoapException("Wrong user name or password.", SoapException.ClientFaultCode, "Logon");
            if (Convert.ToInt32(valid) == 0)
                throw new SoapException("User no longer valid.", SoapException.ClientFaultCode, "UserInvalid");
            string guid = System.Guid.NewGuid().ToString();
            Db.Execute("INSERT INTO Session (Guid, OperatorID, LogonTime) VALUES (@g, @id, @t)", "@g", guid, "@id", h.Username, "@t", DateTime.Now);
            return guid;
        }

        [WebMethod]
        public void ReportException(string exString)
        {
            Db.Execute("INSERT INTO ExceptionLog (Content, LogTime) VALUES (@c, @t)", "@c", exString, "@t", DateTime.Now);
        }
        #endregion

        #region Reference data
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetMemoryDB()
        {
            CheckSession();
            DataSet ds = new DataSet("MemoryDB");
            foreach (string table in MemoryTables)
                Db.Fill(ds, table, "SELECT * FROM " + table);
            ds.Tables["Operator"].Columns.Remove("Password");
            return ds;
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetSecuObjByRoleID(string id)
        {
            CheckSession();
            return Db.Fill("SecuObj", "SELECT s.* FROM SecuObj s INNER JOIN RoleDef r ON r.SecuObjID=s.SecuObjID WHERE r.RoleID=@id ORDER BY s.SN", "@id", id);
        }
        #endregion

        #region Account
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool SaveAccountPayApplyPermit(DataSet idData, string creatorID)
        {
            CheckSession();
            foreach (DataRow row in idData.Tables["ID"].Rows)
            {
                bool permit = row["Value"].ToString() == "1";
                string desc = idData.Tables["ID"].Columns.Contains("Attribute1") ? row["Attribute1"] as string : null;
                Db.Execute("UPDATE Account SET PayApplyResultID=@r, PayApplyResultDesc=@d, PayApplyHandler=@h, PayApplyHandleDate=@t WHERE AccountID=@id",
                    "@r", permit ? "Permit" : "Normal", "@d", desc, "@h", creatorID, "@t", DateTime.Now, "@id", row["ID"].ToString());
            }
            return true;
        }
        #endregion

        #region JobDocTrack
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetJobDocTrackByJobDocTrackID(string id)
        {
            CheckSession();
            return Db.Fill("JobDocTrack", "SELECT * FROM JobDocTrack WHERE JobDocTrackID=@id", "@id", id);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetJobDocTrackByCondition(string condition)
        {
            CheckSession();
            return Db.Fill("JobDocTrack", "SELECT * FROM JobDocTrack " + condition);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool SaveJobDocTrack(ref DataSet jobdoctrackData)
        {
            CheckSession();
            Db.SaveChanges(jobdoctrackData);
            return true;
        }
        #endregion

        #region FinanceSystemType
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetFinanceSystemTypeByFinanceSystemTypeID(string id)
        {
            CheckSession();
            return Db.Fill("FinanceSystemType", "SELECT * FROM FinanceSystemType WHERE FinanceSystemTypeID=@id", "@id", id);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetFinanceSystemTypeByCondition(string condition)
        {
            CheckSession();
            return Db.Fill("FinanceSystemType", "SELECT * FROM FinanceSystemType " + condition);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool SaveFinanceSystemType(DataSet financesystemtypeData)
        {
            CheckSession();
            Db.SaveChanges(financesystemtypeData);
            return true;
        }
        #endregion

        #region TaxInvoice
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetTaxInvoiceByTaxInvoiceID(string id)
        {
            CheckSession();
            return Db.Fill("TaxInvoice", "SELECT * FROM TaxInvoice WHERE TaxInvoiceID=@id", "@id", id);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetTaxInvoiceByCondition(string condition)
        {
            CheckSession();
            return Db.Fill("TaxInvoice", "SELECT * FROM TaxInvoice " + condition);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetTaxInvoiceAccountByCondition(string condition)
        {
            CheckSession();
            return Db.Fill("TaxInvoiceAccount", "SELECT * FROM TaxInvoiceAccount " + condition);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetTaxInvoiceJobBalanceByCondition(string condition)
        {
            CheckSession();
            return Db.Fill("TaxInvoiceJobBalance", "SELECT * FROM TaxInvoiceJobBalance " + condition);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet QueryTaxInvoice(string queryFactor, string secuString)
        {
            CheckSession();
            string sql = "SELECT * FROM TaxInvoice WHERE (TaxInvoiceNo LIKE @q OR JobIDInfo LIKE @q OR InvoiceNoInfo LIKE @q OR Payer LIKE @q OR CoagentID LIKE @q)";
            if (secuString != null && secuString.Trim() != "") sql += " AND (" + secuString + ")";
            return Db.Fill("TaxInvoice", sql, "@q", "%" + queryFactor + "%");
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool DisableTaxInvoice(string taxInvoiceID)
        {
            CheckSession();
            return Db.Execute("UPDATE TaxInvoice SET TaxInvoiceStatusID='Disabled' WHERE TaxInvoiceID=@id", "@id", taxInvoiceID) > 0;
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool DeleteTaxInvoiceDoFor(string taxInvoiceID)
        {
            CheckSession();
            if (Db.Execute("DELETE FROM TaxInvoice WHERE TaxInvoiceID=@id AND TaxInvoiceTypeID='DoFor'", "@id", taxInvoiceID) == 0) return false;
            Db.Execute("DELETE FROM TaxInvoiceJobBalance WHERE TaxInvoiceID=@id", "@id", taxInvoiceID);
            Db.Execute("DELETE FROM TaxInvoiceAccount WHERE TaxInvoiceID=@id", "@id", taxInvoiceID);
            return true;
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool SaveTaxInvoice(ref DataSet taxinvoiceData, ref DataSet taxInvoiceJobBalance, DataSet idData)
        {
            CheckSession();
            DataRow row = taxinvoiceData.Tables["TaxInvoice"].Rows[0];
            string id = row["TaxInvoiceID"] as string;
            if (id == null || id == "")
            {
                id = Db.NextID("TaxInvoice", "TaxInvoiceID", "TI" + DateTime.Now.ToString("yyMM"));
                row["TaxInvoiceID"] = id;
            }
            if (taxInvoiceJobBalance != null && taxInvoiceJobBalance.Tables.Contains("TaxInvoiceJobBalance"))
            {
                foreach (DataRow r in taxInvoiceJobBalance.Tables["TaxInvoiceJobBalance"].Rows)
                    if (r.RowState != DataRowState.Deleted && r["TaxInvoiceID"].ToString() != id) r["TaxInvoiceID"] = id;
            }
            Db.SaveChanges(taxinvoiceData);
            if (taxInvoiceJobBalance != null) Db.SaveChanges(taxInvoiceJobBalance);
            if (idData != null && idData.Tables.Contains("ID"))
            {
                Db.Execute("DELETE FROM TaxInvoiceAccount WHERE TaxInvoiceID=@id", "@id", id);
                foreach (DataRow r in idData.Tables["ID"].Rows)
                    Db.Execute("INSERT INTO TaxInvoiceAccount (TaxInvoiceID, AccountID) VALUES (@t, @a)", "@t", id, "@a", r["ID"].ToString());
            }
            return true;
        }
        #endregion
    }
}
