// Stand-in of the SOAP server the finance client talks to: the operations of the job and pay-apply
// screens (the job overview query, a partner's arrears), in the plain patterns of Service.cs.
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace DormeVan.Server
{
    public partial class Service
    {
        #region Job
        /// <summary>
        /// Jobs by job no, booking no or container no (queryType "JobID", "SO", "ContainerNumber"):
        /// table "JobQeneral", one row per container of the job (a job with none gives one row).
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DataSet QueryJobGeneral(string queryType, string queryNumber)
        {
            CheckSession();
            string column = queryType == "JobID" ? "j.JobID" : queryType == "SO" ? "j.SO" : queryType == "ContainerNumber" ? "c.ContainerNumber" : null;
            if (column == null)
                throw new SoapException("Unknown query type " + queryType + ".", SoapException.ClientFaultCode);
            return Db.FillView("JobQeneral", "SELECT j.JobID, j.JobModeID, j.CustomerID, j.SO, j.ETD, j.ETA, j.VesselName, j.ShippingLine, j.POL, j.POD, " +
                "j.FinalDestination, c.ContainerSizeID, c.ContainerNumber, c.SealNumber, j.BranchID, j.Principal, j.SalesID, j.JobStatusID, j.Memo " +
                "FROM Job j LEFT JOIN JobContainer c ON c.JobID = j.JobID WHERE " + column + "=@n ORDER BY j.JobID, c.ContainerNumber", "@n", queryNumber);
        }
        #endregion

        #region Coagent
        /// <summary>
        /// What a partner owes in RMB: its open (Normal) income bills, each currency at its latest rate
        /// to RMB valid today (RMB itself 1, a currency with no rate 0), rounded to cents.
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public decimal GetCoagentArrearageAmountRMB(string coagentID)
        {
            CheckSession();
            decimal total = 0;
            foreach (DataRow row in Db.Fill("Account", "SELECT AccountMoneyTypeID, SUM(AccountAmount) AS Amount FROM Account " +
                "WHERE CoagentID=@c AND BalanceDirectionID='Income' AND AccountStatusID='Normal' GROUP BY AccountMoneyTypeID", "@c", coagentID).Tables[0].Rows)
            {
                object rate = Convert.ToString(row["AccountMoneyTypeID"]) == "RMB" ? 1 : Db.Scalar("SELECT Rate FROM ExchangeRate WHERE MoneyTypeID=@m AND ToMoneyTypeID='RMB' " +
                    "AND date(BeginDate) <= date('now', 'localtime') AND (EndDate IS NULL OR date(EndDate) >= date('now', 'localtime')) ORDER BY BeginDate DESC LIMIT 1", "@m", row["AccountMoneyTypeID"]);
                if (rate != null && rate != DBNull.Value && row["Amount"] != DBNull.Value)
                    total += Convert.ToDecimal(row["Amount"]) * Convert.ToDecimal(rate);
            }
            return Math.Round(total, 2);
        }
        #endregion
    }
}
