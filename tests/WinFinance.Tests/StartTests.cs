/*
 * Tests the login path and the web-layer calls against the server process that ServerFixture
 * starts. They share that process and its database with every other class in the "Server"
 * collection. xUnit builds a new instance for each test, so the constructor logs in again before
 * every test, and a test that overwrites frmMain.guid does not leak a bad session into the next
 * one. Message boxes raised by the code under test are answered and recorded by Dialogs, so tests
 * assert on their captions or texts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DormeVan.Common.Data;
using DormeVan.WinMain;
using Xunit;

namespace DormeVan.WinFinance.Tests
{
	/// <summary>The program's start and its web layer against the server stand-in.</summary>
	[Collection("Server")]
	public class StartTests
	{
		private readonly ServerFixture server;

		public StartTests(ServerFixture server)
		{
			this.server = server;
			server.Login();
		}

		[Fact]
		public void LoginFillsTheSessionAndTheMainWindowShowsTheGrantedMenu()
		{
			Assert.Equal(ServerFixture.UserName, frmMain.operatorID);
			Assert.Equal("B001", frmMain.branchID);
			Assert.Equal(frmMain.branchID, frmMain.rowBranch["BranchID"]);
			Assert.NotEmpty(frmMain.companyName);
			Assert.True(frmMain.memoryDB.Tables["MoneyType"].Rows.Count > 0);
			// The operator table kept in memory is checked to have no Password column at all, not
			// just empty values.
			Assert.False(frmMain.memoryDB.Tables["Operator"].Columns.Contains("Password"));
			using (frmMain main = new frmMain())
			{
				Assert.True(main.IsMdiContainer);
				// The main menu gets one top-level item per SecuObj row without a parent, so the
				// two counts must match.
				Assert.Equal(frmMain.memoryDB.Tables["SecuObj"].Select("ParentID IS NULL OR ParentID = ''").Length, main.MSMain.Items.Count);
			}
		}

		[Fact]
		public void WrongPasswordShowsTheLogonMessageAndKeepsTheDialogOpen()
		{
			// Dialogs must exist before the click: UBOK_Click shows its message box modally, and
			// only the Dialogs timer answers it inside that modal loop.
			using (Dialogs boxes = new Dialogs())
			using (frmLogin login = new frmLogin())
			{
				login.UTEUserName.Text = ServerFixture.UserName;
				login.UTEPassword.Text = "wrong";
				login.UBOK_Click(login.UBOK, EventArgs.Empty);
				// DialogResult stays None, so the login form would not close.
				Assert.Equal(DialogResult.None, login.DialogResult);
				Assert.Equal(new[] { WSLayer.SP_LOGON_TITLE }, boxes.Captions);
			}
		}

		[Fact]
		public void EmptyUserNameIsRefusedBeforeAnyCall()
		{
			// guid is cleared first, so a non-null guid after the click would show that a login
			// call was made.
			frmMain.guid = null;
			using (Dialogs boxes = new Dialogs())
			using (frmLogin login = new frmLogin())
			{
				login.UTEPassword.Text = ServerFixture.Password;
				login.UBOK_Click(login.UBOK, EventArgs.Empty);
				Assert.Equal(DialogResult.None, login.DialogResult);
				Assert.Null(frmMain.guid);
				Assert.Single(boxes.Captions);
			}
		}

		[Fact]
		public void UnknownSessionGetsTheSecurityFault()
		{
			// A random guid is a session the server does not know; the web layer shows a box with
			// the security caption and returns null instead of a DataSet.
			frmMain.guid = Guid.NewGuid().ToString();
			using (Dialogs boxes = new Dialogs())
			{
				Assert.Null(WSLayer.GetFinanceSystemTypeByCondition(""));
				Assert.Equal(new[] { WSLayer.SP_SECURITY_TITLE }, boxes.Captions);
			}
		}

		[Fact]
		public void FinanceSystemTypeIsSavedAndReadBackByIDAndCondition()
		{
			// The condition "WHERE 1=0" matches no rows but returns the table's schema, which
			// serves as an empty template for new rows.
			DataSet ds = WSLayer.GetFinanceSystemTypeByCondition("WHERE 1=0");
			DataRow row = ds.Tables["FinanceSystemType"].NewRow();
			row["FinanceSystemTypeID"] = "FS01";
			row["FinanceSystemTypeName"] = "金蝶";
			ds.Tables["FinanceSystemType"].Rows.Add(row);
			Assert.True(WSLayer.SaveFinanceSystemType(ds));

			Assert.Equal("金蝶", WSLayer.GetFinanceSystemTypeByFinanceSystemTypeID("FS01").Tables["FinanceSystemType"].Rows[0]["FinanceSystemTypeName"]);
			Assert.Single(WSLayer.GetFinanceSystemTypeByCondition("WHERE FinanceSystemTypeName='金蝶'").Tables["FinanceSystemType"].Rows);
		}

		[Fact]
		public void JobDocTracksAreSavedAndFoundByCondition()
		{
			DataSet ds = WSLayer.GetJobDocTrackByCondition("WHERE 1=0");
			// J0001 is added twice on purpose; both rows are saved and read back, so JobID alone
			// is not a unique key here.
			foreach (string jobID in new[] { "J0001", "J0001", "J0002" })
			{
				DataRow row = ds.Tables["JobDocTrack"].NewRow();
				row["JobID"] = jobID;
				row["JobDocTypeID"] = "JDT001";
				ds.Tables["JobDocTrack"].Rows.Add(row);
			}
			// The DataSet is passed by ref; after the save it holds no pending changes.
			Assert.True(WSLayer.SaveJobDocTrack(ref ds));
			Assert.False(ds.HasChanges());

			Assert.Equal(2, WSLayer.GetJobDocTrackByCondition("WHERE JobID='J0001'").Tables["JobDocTrack"].Rows.Count);
		}

		[Fact]
		public void SavedTaxInvoiceKeepsItsJobBalancesAndBills()
		{
			DataSet taxInvoice = WSLayer.GetTaxInvoiceByCondition("WHERE 1=0");
			DataRow row = taxInvoice.Tables["TaxInvoice"].NewRow();
			// The TaxInvoiceID is left empty; the save assigns one and hands it back through the
			// ref DataSet, which the lines below read.
			row["TaxInvoiceID"] = "";
			row["TaxInvoiceTypeID"] = "Normal";
			row["TaxInvoiceStatusID"] = "Normal";
			taxInvoice.Tables["TaxInvoice"].Rows.Add(row);
			DataSet jobBalance = WSLayer.GetTaxInvoiceJobBalanceByCondition("WHERE 1=0");
			DataRow balance = jobBalance.Tables["TaxInvoiceJobBalance"].NewRow();
			balance["JobID"] = "J0009";
			balance["Amount"] = 100m;
			jobBalance.Tables["TaxInvoiceJobBalance"].Rows.Add(balance);
			IDData ids = new IDData();
			// Each row of the ID table names a bill to link to the invoice; it is read back from
			// TaxInvoiceAccount.
			ids.Tables["ID"].Rows.Add(new object[] { "AC9" });

			Assert.True(WSLayer.SaveTaxInvoice(ref taxInvoice, ref jobBalance, ids));
			string id = Convert.ToString(taxInvoice.Tables["TaxInvoice"].Rows[0]["TaxInvoiceID"]);
			Assert.NotEmpty(id);

			DataTable found = WSLayer.GetTaxInvoiceJobBalanceByCondition(" WHERE TaxInvoiceID='" + id + "'").Tables["TaxInvoiceJobBalance"];
			Assert.Equal("J0009", found.Rows[0]["JobID"]);
			Assert.Equal("AC9", WSLayer.GetTaxInvoiceAccountByCondition("WHERE TaxInvoiceID='" + id + "'").Tables["TaxInvoiceAccount"].Rows[0]["AccountID"]);
		}

		[Fact]
		public void PayApplyPermitChangesTheAccountsItNames()
		{
			// Three bills await approval but only AC1 and AC2 are named. AC1 with flag "1" and a
			// note becomes Permit with the note and the operator as handler. AC2 with "0" goes
			// back to Normal. AC3 keeps Applying2.
			server.Sql("INSERT INTO Account (AccountID, PayApplyResultID) VALUES ('AC1', 'Applying2'), ('AC2', 'Applying2'), ('AC3', 'Applying2')");
			IDData ids = new IDData();
			ids.Tables["ID"].Rows.Add(new object[] { "AC1", "1", "同意" });
			ids.Tables["ID"].Rows.Add(new object[] { "AC2", "0" });

			Assert.True(WSLayer.SaveAccountPayApplyPermit(ids, frmMain.operatorID));

			DataTable accounts = server.Sql("SELECT AccountID, PayApplyResultID, PayApplyResultDesc, PayApplyHandler FROM Account ORDER BY AccountID");
			Assert.Equal(new object[] { "AC1", "Permit", "同意", "admin" }, accounts.Rows[0].ItemArray);
			Assert.Equal("Normal", accounts.Rows[1]["PayApplyResultID"]);
			Assert.Equal("Applying2", accounts.Rows[2]["PayApplyResultID"]);
		}
	}
}
