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
    public partial class Service : WebService
    {
        public CredentialSoapHeader CredentialSoapHeaderValue;

        /// <summary>The reference tables GetMemoryDB sends, each as SELECT * FROM T.</summary>
        public static readonly string[] MemoryTables = new string[] {
            "Branch", "BranchBank", "Coagent", "Operator", "MoneyType", "Port", "ExchangeRate", "SysParm", "Template",
            "FundType", "FundStatus", "BalanceDirection", "InvoiceType", "TaxInvoiceStatus", "FeeType",
            "AccountStatus", "JobStatus", "JobMode", "PayApplyResult", "ContainerSize", "PackType", "PayCondition", "SalesCommisionStatus" };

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

        #region Fund
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetFundByCondition(string condition)
        {
            CheckSession();
            return Db.Fill("Fund", "SELECT * FROM Fund " + condition);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet QueryFund(string queryFactor, string secuString)
        {
            CheckSession();
            string sql = "SELECT * FROM Fund WHERE (FundID LIKE @q OR CheckNo LIKE @q OR VoucherNumber LIKE @q OR JobIDInfo LIKE @q OR Memo LIKE @q OR CoagentID LIKE @q)";
            if (secuString != null && secuString.Trim() != "") sql += " AND (" + secuString + ")";
            return Db.Fill("Fund", sql, "@q", "%" + queryFactor + "%");
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetFundByFundID(string id)
        {
            CheckSession();
            return Db.Fill("Fund", "SELECT * FROM Fund WHERE FundID=@id", "@id", id);
        }

        /// <summary>"F" + the branch id's last two characters (3-char prefix) + year (yy) + 4-digit number, e.g. F01250001.</summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string NewFundID(string branchID)
        {
            CheckSession();
            string branch = (branchID == null ? "" : branchID).PadLeft(2, '0');
            return Db.NextID("Fund", "FundID", "F" + branch.Substring(branch.Length - 2) + DateTime.Now.ToString("yy"));
        }

        /// <summary>
        /// Saves the Fund row, then what it settles: each AccountFundInfo row with an amount is upserted into
        /// AccountFund for this fund, a row whose FundAmount and SettleAmount are both null is removed; a bill
        /// settled in part is split (SplitAccount); the touched bills' status is recomputed.
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool SaveFund(ref DataSet fundData, DataSet accountFundInfoData)
        {
            CheckSession();
            DataRow fund = fundData.Tables["Fund"].Select("", "", DataViewRowState.CurrentRows)[0];
            string fundID = fund["FundID"].ToString();
            object fundMoneyTypeID = fund["FundMoneyTypeID"];
            Db.SaveChanges(fundData);
            if (accountFundInfoData == null || !accountFundInfoData.Tables.Contains("AccountFundInfo")) return true;
            foreach (DataRow r in accountFundInfoData.Tables["AccountFundInfo"].Select("", "", DataViewRowState.CurrentRows))
            {
                string accountID = r["AccountID"].ToString();
                if (r["FundAmount"] == DBNull.Value && r["SettleAmount"] == DBNull.Value)
                    Db.Execute("DELETE FROM AccountFund WHERE AccountID=@a AND FundID=@f", "@a", accountID, "@f", fundID);
                else
                    Db.Execute("INSERT OR REPLACE INTO AccountFund (AccountID, FundID, FundMoneyTypeID, FundAmount, SettleAmount) VALUES (@a, @f, @m, @fa, @sa)",
                        "@a", accountID, "@f", fundID, "@m", r["FundMoneyTypeID"] == DBNull.Value ? fundMoneyTypeID : r["FundMoneyTypeID"],
                        "@fa", r["FundAmount"], "@sa", r["SettleAmount"]);
                if (r["SettleAmount"] != DBNull.Value)
                    SplitAccount(accountID, Convert.ToDecimal(r["SettleAmount"]));
                UpdateAccountStatus(accountID);
            }
            return true;
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool DisableFund(string fundID)
        {
            CheckSession();
            DataTable bills = Db.Fill("AccountFund", "SELECT AccountID FROM AccountFund WHERE FundID=@f", "@f", fundID).Tables[0];
            Db.Execute("DELETE FROM AccountFund WHERE FundID=@f", "@f", fundID);
            int n = Db.Execute("UPDATE Fund SET FundStatusID='Disabled' WHERE FundID=@f", "@f", fundID);
            foreach (DataRow r in bills.Rows) UpdateAccountStatus(r["AccountID"].ToString());
            return n > 0;
        }

        /// <summary>A bill settled in part keeps the settled amount; the rest goes to a new Normal bill (AccountID + "-nnnn", SourceAccountID = the bill's source bill, else the bill).</summary>
        private static void SplitAccount(string accountID, decimal settleAmount)
        {
            if (Db.Scalar("SELECT AccountID FROM Account WHERE AccountID=@a AND ROUND(ABS(@s), 2) < ROUND(ABS(AccountAmount), 2)", "@a", accountID, "@s", settleAmount) == null)
                return;
            Db.Execute("INSERT INTO Account (AccountID, JobID, CoagentID, BalanceDirectionID, AccountMoneyTypeID, AccountAmount, AccountStatusID, InvoiceTypeID, " +
                "InvoiceNo, InvoiceHeader, OtherNo, SourceAccountID, Creator, CreateTime, AccountBranchID, BranchID, Memo, AccountGroupID, TemplateID) " +
                "SELECT @n, JobID, CoagentID, BalanceDirectionID, AccountMoneyTypeID, AccountAmount - @s, 'Normal', InvoiceTypeID, InvoiceNo, InvoiceHeader, " +
                "OtherNo, COALESCE(NULLIF(SourceAccountID, ''), AccountID), Creator, CreateTime, AccountBranchID, BranchID, Memo, AccountGroupID, TemplateID FROM Account WHERE AccountID=@a",
                "@n", Db.NextID("Account", "AccountID", accountID + "-"), "@s", settleAmount, "@a", accountID);
            Db.Execute("UPDATE Account SET AccountAmount=@s WHERE AccountID=@a", "@s", settleAmount, "@a", accountID);
        }

        /// <summary>A bill is 'Settle' when the settled amounts of its Normal funds reach its amount, else 'Normal' (void bills stay).</summary>
        private static void UpdateAccountStatus(string accountID)
        {
            Db.Execute("UPDATE Account SET AccountStatusID = CASE WHEN (SELECT ROUND(SUM(ABS(af.SettleAmount)), 2) FROM AccountFund af " +
                "INNER JOIN Fund f ON f.FundID=af.FundID WHERE af.AccountID=Account.AccountID AND f.FundStatusID='Normal') >= ROUND(ABS(AccountAmount), 2) " +
                "THEN 'Settle' ELSE 'Normal' END WHERE AccountID=@a AND AccountStatusID IN ('Normal', 'Settle')", "@a", accountID);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool ConfirmFund(DataSet idData)
        {
            CheckSession();
            object op = Db.Scalar("SELECT OperatorID FROM Session WHERE Guid=@g", "@g", CredentialSoapHeaderValue.Guid);
            foreach (DataRow row in idData.Tables["ID"].Rows)
                Db.Execute("UPDATE Fund SET IsConfirmed=1, ConfirmOp=@op, ConfirmDate=@t WHERE FundID=@id", "@op", op, "@t", DateTime.Now, "@id", row["ID"].ToString());
            return true;
        }

        /// <summary>One line per Normal fund whose amount less prepayment differs from what it settles on bills; "" when all agree.</summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string CheckFundAccount(DataSet fundData)
        {
            CheckSession();
            System.Text.StringBuilder log = new System.Text.StringBuilder();
            foreach (DataRow row in fundData.Tables["Fund"].Rows)
            {
                DataRowCollection r = Db.Fill("Check", "SELECT ROUND(IFNULL(FundAmount, 0) - IFNULL(PrePayAmount, 0), 2) AS Fund, " +
                    "(SELECT ROUND(IFNULL(SUM(FundAmount), 0), 2) FROM AccountFund WHERE FundID=@id) AS Bills FROM Fund WHERE FundID=@id AND FundStatusID='Normal'",
                    "@id", row["FundID"].ToString()).Tables[0].Rows;
                if (r.Count > 0 && Convert.ToDecimal(r[0]["Fund"]) != Convert.ToDecimal(r[0]["Bills"]))
                    log.AppendLine(row["FundID"] + ": fund " + Convert.ToDecimal(r[0]["Fund"]).ToString("0.00") + ", bills " + Convert.ToDecimal(r[0]["Bills"]).ToString("0.00"));
            }
            return log.ToString();
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetAccountFundInfoByCondition(string condition)
        {
            CheckSession();
            return Db.FillView("AccountFundInfo", "SELECT * FROM AccountFundInfo " + condition);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public decimal GetCoagentPrepayAmount(string coagentID, string moneyTypeID)
        {
            CheckSession();
            return Math.Round(Convert.ToDecimal(Db.Scalar("SELECT IFNULL(SUM(PrePayAmount), 0) FROM Fund WHERE CoagentID=@c AND FundMoneyTypeID=@m AND FundStatusID='Normal'",
                "@c", coagentID, "@m", moneyTypeID)), 2);
        }
        #endregion

        #region Job and notice
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetJobByJobID(string id)
        {
            CheckSession();
            return Db.Fill("Job", "SELECT * FROM Job WHERE JobID=@id", "@id", id);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetJobByCondition(string condition)
        {
            CheckSession();
            return Db.Fill("Job", "SELECT * FROM Job " + condition);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetJobCoPrincipalByCondition(string condition)
        {
            CheckSession();
            return Db.Fill("JobCoPrincipal", "SELECT * FROM JobCoPrincipal " + condition);
        }

        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool NewNotice(string receiverID, string receiverGroupID, string noticeTypeID, string title, string content, string url,
            string attribute1, string attribute2, string attribute3, bool isSendMail, string senderID)
        {
            CheckSession();
            return Db.Execute("INSERT INTO Notice (ReceiverID, ReceiverGroupID, NoticeTypeID, Title, Content, Url, Attribute1, Attribute2, Attribute3, IsSendMail, SenderID, CreateTime) " +
                "VALUES (@r, @rg, @nt, @ti, @c, @u, @a1, @a2, @a3, @m, @s, @t)", "@r", receiverID, "@rg", receiverGroupID, "@nt", noticeTypeID, "@ti", title,
                "@c", content, "@u", url, "@a1", attribute1, "@a2", attribute2, "@a3", attribute3, "@m", isSendMail, "@s", senderID, "@t", DateTime.Now) > 0;
        }
        #endregion

        #region Voucher
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetBranchVoucherConfigByBranchID(string id)
        {
            CheckSession();
            return Db.Fill("BranchVoucherConfig", "SELECT * FROM BranchVoucherConfig WHERE BranchID=@id", "@id", id);
        }

        /// <summary>Bills with their job and the funds that settle them (view VAccount), selected with the client's WHERE text.</summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetVAccountByCondition(string condition)
        {
            CheckSession();
            return Db.FillView("VAccount", "SELECT * FROM VAccount " + condition);
        }

        /// <summary>The SysParmValue of the row; null when there is none.</summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetSysParmValueBySysParmID(string id)
        {
            CheckSession();
            object value = Db.Scalar("SELECT SysParmValue FROM SysParm WHERE SysParmID=@id", "@id", id);
            return value == null || value == DBNull.Value ? null : value.ToString();
        }
        #endregion

        #region Coagent
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetCoagentByCondition(string condition)
        {
            CheckSession();
            return Db.Fill("Coagent", "SELECT * FROM Coagent " + condition);
        }

        /// <summary>
        /// Saves the Coagent rows' changes; each added or changed row gets a new TimeStamp (8 bytes,
        /// big-endian, rising), as a row version would.
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool SaveCoagentSimple(DataSet coagentData)
        {
            CheckSession();
            DataTable table = coagentData.Tables["Coagent"];
            if (table.Columns.Contains("TimeStamp") && table.Columns["TimeStamp"].DataType == typeof(byte[]))
            {
                long version = DateTime.UtcNow.Ticks;
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                    byte[] stamp = BitConverter.GetBytes(version++);
                    if (BitConverter.IsLittleEndian) Array.Reverse(stamp);
                    row["TimeStamp"] = stamp;
                }
            }
            Db.SaveChanges(coagentData);
            return true;
        }
        #endregion

        #region Views
        /// <summary>Result table names of the views whose callers read another name; the others keep the view's name.</summary>
        private static readonly System.Collections.Hashtable ViewTableNames = new System.Collections.Hashtable() { { "GetFFundDetail", "Fund" } };

        /// <summary>Views whose callers' WHERE text names the tables inside them (a.AccountID, j.JobID): the condition goes after the view's own SELECT.</summary>
        private static readonly System.Collections.ArrayList ProcedureViews = new System.Collections.ArrayList() { "GetFAccountMng" };

        /// <summary>The "stored procedure" spName is a view of schema.sql, selected with the condition.</summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet GetDataSetBySPCondition(string condition, string spName)
        {
            CheckSession();
            if (Db.Scalar("SELECT COUNT(*) FROM sqlite_master WHERE type='view' AND name=@n", "@n", spName).ToString() == "0")
                throw new SoapException("Unknown procedure " + spName + ".", SoapException.ClientFaultCode);
            string table = ViewTableNames.Contains(spName) ? (string)ViewTableNames[spName] : spName;
            string select = "SELECT * FROM [" + spName + "]";
            if (ProcedureViews.Contains(spName))
            {
                select = Db.Scalar("SELECT sql FROM sqlite_master WHERE type='view' AND name=@n", "@n", spName).ToString();
                select = select.Substring(select.IndexOf("SELECT"));
            }
            return Db.FillView(table, select + " " + condition);
        }
        #endregion
    }
}
