/*
 * Builds an empty DataSet "FileFundMngData" with one table, "File", of 51 columns. Columns
 * prefixed Acct carry a bill's fields, and the unprefixed ones carry the fund's, branch's and
 * operator's. On a print with several rows, the fund, branch and operator values therefore repeat
 * on every row.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet that a fund form prints: one "File" table, one row per settled
	/// bill with the fund, branch and operator fields beside it. The screens write FundDate and
	/// PrintDate as text already formatted ("yyyy-MM-dd").
	/// </summary>
	[Serializable]
	public class FileFundMngData : DataSet
	{
		public FileFundMngData()
		{
			this.DataSetName = "FileFundMngData";
			DataTable table = this.Tables.Add("File");
			// The bill amounts AcctAccountAmount, AcctFundAmount and AcctInvoiceAmount are
			// decimal. The currency, direction, type and branch columns are strings named without
			// the ID suffix used in AccountData.
			table.Columns.Add("AcctAccountAmount", typeof(decimal));
			table.Columns.Add("AcctAccountBranchID", typeof(string));
			table.Columns.Add("AcctAccountMoneyType", typeof(string));
			table.Columns.Add("AcctBalanceDirection", typeof(string));
			table.Columns.Add("AcctBranch", typeof(string));
			table.Columns.Add("AcctFundAmount", typeof(decimal));
			table.Columns.Add("AcctFundMoneyType", typeof(string));
			table.Columns.Add("AcctInvoiceAmount", typeof(decimal));
			table.Columns.Add("AcctInvoiceHeader", typeof(string));
			table.Columns.Add("AcctInvoiceNo", typeof(string));
			table.Columns.Add("AcctInvoiceType", typeof(string));
			table.Columns.Add("AcctJobID", typeof(string));
			table.Columns.Add("AcctMemo", typeof(string));
			table.Columns.Add("AcctOtherNo", typeof(string));
			table.Columns.Add("BalanceDirection", typeof(string));
			// BankCommision, FactAmount, FundAmount and PrePayAmount are decimal, matching their
			// types in FundData.
			table.Columns.Add("BankCommision", typeof(decimal));
			table.Columns.Add("BranchBank", typeof(string));
			table.Columns.Add("CheckNo", typeof(string));
			table.Columns.Add("Coagent", typeof(string));
			table.Columns.Add("FactAmount", typeof(decimal));
			table.Columns.Add("FundAmount", typeof(decimal));
			// FundDate is a string here but a DateTime in FundData, so copying it from a fund
			// requires converting the date to text first.
			table.Columns.Add("FundDate", typeof(string));
			table.Columns.Add("FundID", typeof(string));
			table.Columns.Add("FundMemo", typeof(string));
			table.Columns.Add("FundMoneyType", typeof(string));
			table.Columns.Add("FundType", typeof(string));
			table.Columns.Add("PrePayAmount", typeof(decimal));
			table.Columns.Add("ContainerInfo", typeof(string));
			table.Columns.Add("SO", typeof(string));
			// SUMAccount and SUMFund are text totals. Nothing in this class adds up the decimal
			// columns to produce them.
			table.Columns.Add("SUMAccount", typeof(string));
			table.Columns.Add("SUMFund", typeof(string));
			table.Columns.Add("Sales", typeof(string));
			// From here to the end, the company, branch, operator and PrintDate columns have the
			// same names and types as in the other print sets. The same code can therefore fill
			// this block in each of them.
			table.Columns.Add("CompanyName", typeof(string));
			table.Columns.Add("BranchShort", typeof(string));
			table.Columns.Add("BranchName", typeof(string));
			table.Columns.Add("BranchNameEN", typeof(string));
			table.Columns.Add("BranchAddress", typeof(string));
			table.Columns.Add("BranchAddressEN", typeof(string));
			table.Columns.Add("BranchManager", typeof(string));
			table.Columns.Add("BranchTel", typeof(string));
			table.Columns.Add("BranchFax", typeof(string));
			table.Columns.Add("BranchMobile", typeof(string));
			table.Columns.Add("BranchEmail", typeof(string));
			table.Columns.Add("OperatorID", typeof(string));
			table.Columns.Add("OperatorName", typeof(string));
			table.Columns.Add("OperatorTel", typeof(string));
			table.Columns.Add("OperatorFax", typeof(string));
			table.Columns.Add("OperatorMobile", typeof(string));
			table.Columns.Add("OperatorEmail", typeof(string));
			table.Columns.Add("OperatorMsn", typeof(string));
			table.Columns.Add("PrintDate", typeof(string));
		}
	}
}
