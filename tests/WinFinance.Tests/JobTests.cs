/*
 * Drives the finance job and pay-apply screens end to end against a shared server fixture. Each
 * test seeds rows with raw SQL, opens a form through the Screen helpers, and sets its controls,
 * clicks its buttons or calls its handlers by name. It then checks grids, editors, captured dialog
 * texts or the database. Job and Bill build a job with two containers and bills that each have one
 * matching fee line. Every test uses its own job and account IDs, so rows left by other tests in
 * the "Server" collection never match its queries.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DormeVan.Common;
using DormeVan.Common.Data;
using DormeVan.WinMain;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace DormeVan.WinFinance.Tests
{
	/// <summary>The job and pay-apply screens' jobs, driven through their controls against the server stand-in.</summary>
	[Collection("Server")]
	public class JobTests
	{
		/// <summary>
		/// Shared by every test class in the "Server" collection, so rows written here stay visible
		/// to later tests.
		/// </summary>
		private readonly ServerFixture server;

		public JobTests(ServerFixture server)
		{
			this.server = server;
			// xUnit builds a new JobTests for each test, so this runs many times; OR IGNORE keeps
			// the two partner rows from the first run instead of failing. Their credit amounts of
			// 5000 and 8000 are the values the handle and pay-apply tests expect.
			server.Sql("INSERT OR IGNORE INTO Coagent (CoagentID, CoagentShort, CoagentNameCN, CreditAmount) VALUES ('J7C1', '远洋船务', '远洋船务有限公司', 5000), ('J7C2', '四海物流', '四海物流有限公司', 8000)");
			server.Login();
		}

		#region 数据
		/// <summary>A job with two containers.</summary>
		private void Job(string jobID)
		{
			// The customer C0001 and the GrossProfit of 700 are the values the fee-detail test
			// reads back from this row.
			server.Sql("INSERT INTO Job (JobID, JobStatusID, JobModeID, SO, CustomerID, BranchID, SettleFlagDate, GrossProfit) VALUES (@p0, 'Normal', 'Export', @p1, 'C0001', @p2, '2026-01-05', 700)",
				jobID, "SO" + jobID, frmMain.branchID);
			// Container numbers are the job ID plus C1 or C2, so job J7Q1 gets J7Q1C2, the number
			// the overview test searches for.
			server.Sql("INSERT INTO JobContainer (JobID, ContainerSizeID, ContainerNumber) VALUES (@p0, '40HQ', @p1), (@p0, '20GP', @p2)", jobID, jobID + "C1", jobID + "C2");
		}

		/// <summary>A bill of the job on partner J7C1 and its one fee line (JobBalanceID = AccountID).</summary>
		private void Bill(string accountID, string jobID, string direction, string moneyType, decimal amount, string payApplyResultID)
		{
			// Each bill is on partner J7C1 with IsPayApply set and invoice "INV" plus its ID. A
			// null payApplyResultID stores a database null.
			server.Sql("INSERT INTO Account (AccountID, JobID, CoagentID, BalanceDirectionID, AccountMoneyTypeID, AccountAmount, AccountStatusID, InvoiceNo, IsPayApply, PayApplyResultID, BranchID) " +
				"VALUES (@p0, @p1, 'J7C1', @p2, @p3, @p4, 'Normal', @p5, 1, @p6, @p7)", accountID, jobID, direction, moneyType, amount, "INV" + accountID, payApplyResultID, frmMain.branchID);
			// The fee line reuses the AccountID as its JobBalanceID, so balance grids can be
			// searched by the bill's ID.
			server.Sql("INSERT INTO JobBalance (JobBalanceID, JobID, BalanceDirectionID, CoagentID, FeeTypeID, MoneyTypeID, Amount, AccountID, BranchID) " +
				"VALUES (@p0, @p1, @p2, 'J7C1', 'OceanFreight', @p3, @p4, @p0, @p5)", accountID, jobID, direction, moneyType, amount, frmMain.branchID);
		}

		private object Value(string sql, params object[] values)
		{
			// Returns the first column of the first row and throws if the query returns no rows.
			return server.Sql(sql, values).Rows[0][0];
		}

		private static UltraGridRow Row(UltraGrid grid, string key, string value)
		{
			// Convert.ToString turns DBNull into an empty string. First throws when no row
			// matches, which fails the test at that point.
			return grid.Rows.Cast<UltraGridRow>().First(row => Convert.ToString(row.Cells[key].Value) == value);
		}

		/// <summary>frmPayApply as frmAccountMng opens it: parm1 holds the ticked bills' AccountIDs.</summary>
		private static frmPayApply PayApply(params string[] accountIDs)
		{
			IDData ids = new IDData();
			// One "ID" row is added per argument, in the order given, which is how the form
			// receives the ticked bills.
			foreach (string accountID in accountIDs)
				ids.Tables["ID"].Rows.Add(new object[] { accountID });
			return Screen.Show(new frmPayApply { parm1 = ids });
		}
		#endregion

		#region frmJobGerenalQuery / frmJobGeneralBalance
		[Fact]
		public void JobOverviewFromTheMenuFindsTheContainerAndOpensTheJobsSettlementSheet()
		{
			Job("J7Q1");
			Bill("J7Q1A", "J7Q1", "Payout", "Dollar", 100m, "Applying2");
			using (Dialogs dialogs = new Dialogs())
			using (frmMain main = Screen.Show(new frmMain()))
			{
				// Takes the first top-level menu and finds the entry by its visible text, so a
				// renamed entry fails here.
				ToolStripMenuItem finance = (ToolStripMenuItem)main.MSMain.Items[0];
				finance.DropDownItems.Cast<ToolStripItem>().First(item => item.Text == "作业概况查询").PerformClick();
				// Single also checks that the click opened exactly one MDI child.
				frmJobGerenalQuery query = (frmJobGerenalQuery)main.MdiChildren.Single();
				Screen.Get<UltraOptionSet>(query, "UOSQueryType").Value = "ContainerNumber";
				Screen.Get<UltraTextEditor>(query, "UTEQueryNumber").Text = "J7Q1C2";
				Screen.Click(query, "UBSearch_Click");

				UltraGrid grid = Screen.Get<UltraGrid>(query, "UGJobGeneral");
				Assert.Equal("J7Q1", grid.Rows.Cast<UltraGridRow>().Single().Cells["JobID"].Value);
				// Text gives the cell's display text rather than the stored ID, so this checks
				// that the mode is shown through its value list.
				Assert.Equal("出口", grid.Rows[0].Cells["JobModeID"].Text);
				Assert.Equal("东方贸易", grid.Rows[0].Cells["CustomerID"].Text);

				UltraGrid balance = null;
				// Must be set before the click. The callback keeps the settlement grid for the
				// assertions and closes the form so the click can return.
				dialogs.OnForm = form => { balance = Screen.Get<UltraGrid>(form, "UGJobBalance"); form.Close(); };
				// The balance button works on the active row, so one is selected first.
				grid.ActiveRow = grid.Rows[0];
				Screen.Click(query, "UBBalance_Click");
				Assert.Equal("J7Q1A", balance.Rows.Cast<UltraGridRow>().Single().Cells["JobBalanceID"].Value);
				Assert.Equal("INVJ7Q1A", balance.Rows[0].Cells["InvoiceNum"].Value);
				Assert.Equal("美元", balance.Rows[0].Cells["MoneyTypeID"].Text);
				Assert.Empty(dialogs.Texts);
			}
		}

		[Fact]
		public void JobOverviewWithNoNumberOrNoRowOnlyTellsTheUser()
		{
			using (Dialogs dialogs = new Dialogs())
			using (frmJobGerenalQuery query = Screen.Show(new frmJobGerenalQuery()))
			{
				// Neither a number nor a row is given, so each click should only add one message,
				// in click order.
				Screen.Click(query, "UBSearch_Click");
				Screen.Click(query, "UBBalance_Click");
				Assert.Equal(new[] { "请输入柜号或者定舱号", "请选择要察看结算表的作业！" }, dialogs.Texts);
			}
		}
		#endregion

		#region frmPayApply
		[Fact]
		public void PayApplyListsTheBillsTicksThePermittedAndShowsTheActiveBillsJob()
		{
			Job("J7P1");
			Bill("J7P1A", "J7P1", "Payout", "Dollar", 100m, "Applying2");
			Bill("J7P1B", "J7P1", "Payout", "RMB", 300m, "Permit");
			Bill("J7P1C", "J7P1", "Income", "RMB", 50m, null);
			// Moves all three bills to J7C2, whose credit of 8000 is expected below. The Income
			// bill of 50, left out of parm1, matches the arrearage asserted.
			server.Sql("UPDATE Account SET CoagentID='J7C2' WHERE JobID='J7P1'");
			using (new Dialogs())
			using (frmPayApply apply = PayApply("J7P1A", "J7P1B"))
			{
				UltraGrid grid = Screen.Get<UltraGrid>(apply, "UGVAccount");
				// Only the two IDs passed in parm1 are listed, although the job has three bills.
				Assert.Equal(2, grid.Rows.Count);
				// The Applying2 bill starts unticked and the Permit bill starts ticked.
				Assert.False(GHelper.GetDBBool(Row(grid, "AccountID", "J7P1A").Cells["Checked"].Value));
				Assert.True(Convert.ToBoolean(Row(grid, "AccountID", "J7P1B").Cells["Checked"].Value));

				// Making a row active fills the partner editors and the job grids. Both job grids
				// show all three of the job's bills and fee lines.
				grid.ActiveRow = Row(grid, "AccountID", "J7P1A");
				Assert.Equal(8000m, Convert.ToDecimal(Screen.Get<UltraNumericEditor>(apply, "UNECreditAmount").Value));
				Assert.Equal(50m, Convert.ToDecimal(Screen.Get<UltraNumericEditor>(apply, "UNEArrearageAmount").Value));
				Assert.Equal(3, Screen.Get<UltraGrid>(apply, "UGJobVAccount").Rows.Count);
				Assert.Equal(3, Screen.Get<UltraGrid>(apply, "UGJobBalance").Rows.Count);
			}
		}

		[Fact]
		public void PayApplyTickingSetsTheResultAndSavingTheApprovalChangesTheBills()
		{
			Job("J7P2");
			Bill("J7P2A", "J7P2", "Payout", "Dollar", 100m, "Applying2");
			Bill("J7P2B", "J7P2", "Payout", "RMB", 300m, "Permit");
			using (Dialogs dialogs = new Dialogs())
			using (frmPayApply apply = PayApply("J7P2A", "J7P2B"))
			{
				UltraGrid grid = Screen.Get<UltraGrid>(apply, "UGVAccount");
				// Ticking a row sets its result to Permit and unticking sets it to Normal, as the
				// next two asserts show.
				Row(grid, "AccountID", "J7P2A").Cells["Checked"].Value = true;
				Row(grid, "AccountID", "J7P2B").Cells["Checked"].Value = false;
				Assert.Equal("Permit", Row(grid, "AccountID", "J7P2A").Cells["PayApplyResultID"].Value);
				Assert.Equal("Normal", Row(grid, "AccountID", "J7P2B").Cells["PayApplyResultID"].Value);

				Screen.Get<UltraButton>(apply, "UBSavePayApplyResult").PerformClick();
				Assert.Equal(new[] { "保存成功！" }, dialogs.Texts);
			}
			Assert.Equal("Permit", Value("SELECT PayApplyResultID FROM Account WHERE AccountID='J7P2A'"));
			Assert.Equal("Normal", Value("SELECT PayApplyResultID FROM Account WHERE AccountID='J7P2B'"));
			// The handler is written even on the bill whose result went back to Normal.
			Assert.Equal(frmMain.operatorID, Value("SELECT PayApplyHandler FROM Account WHERE AccountID='J7P2B'"));
		}

		[Fact]
		public void PayApplyTotalIsPerCurrencyWithIncomeCountedNegative()
		{
			Job("J7P3");
			Bill("J7P3A", "J7P3", "Payout", "RMB", 300m, "Applying2");
			Bill("J7P3B", "J7P3", "Income", "RMB", 100m, "Applying2");
			Bill("J7P3C", "J7P3", "Payout", "Dollar", 40m, "Applying2");
			using (new Dialogs())
			using (frmPayApply apply = PayApply("J7P3A", "J7P3B", "J7P3C"))
			{
				// Select-all ticks every row, which sets each row's result to Permit, as the final
				// assert checks.
				Screen.Get<UltraCheckEditor>(apply, "UCESelectAll").Checked = true;
				string total = Screen.Get<UltraLabel>(apply, "ULTotal").Text;
				// Totals are kept per currency with Income subtracted: RMB 300 − 100 = 200, and
				// dollar 40. Each entry ends with a space.
				Assert.Contains("人民币200.00 ", total);
				Assert.Contains("美元40.00 ", total);
				Assert.All(Screen.Get<UltraGrid>(apply, "UGVAccount").Rows.Cast<UltraGridRow>(), row => Assert.Equal("Permit", row.Cells["PayApplyResultID"].Value));
			}
		}

		[Fact]
		public void PayApplyPrintsTheTickedBillsWithThePayApplyTemplate()
		{
			Job("J7P4");
			Bill("J7P4A", "J7P4", "Payout", "RMB", 300m, "Applying2");
			Bill("J7P4B", "J7P4", "Payout", "RMB", 20m, "Applying2");
			server.Sql("INSERT INTO CoagentBankAccount (CoagentID, BankAccountMoneyTypeID, BankAccountBank, BankAccountNo) VALUES ('J7C1', 'RMB', '工商银行', 'J7-6222')");
			using (Dialogs dialogs = new Dialogs())
			using (frmPayApply apply = PayApply("J7P4A", "J7P4B"))
			{
				// With preview on, printing opens a preview form, which the OnForm callback
				// records and closes.
				frmMain.isPreviewBeforePrint = "1";
				System.Collections.Generic.List<Form> previews = new System.Collections.Generic.List<Form>();
				dialogs.OnForm = form => { previews.Add(form); form.Close(); };
				Screen.Get<UltraCheckEditor>(apply, "UCEIsSelectAllPrint").Checked = true;
				Screen.Get<UltraDropDownButton>(apply, "UDDBPrint").PerformClick();

				Assert.IsType<frmRPTFile>(Assert.Single(previews));
				DataTable file = apply.dsFile.Tables["File"];
				// Both ticked bills become file rows. The bank account comes from the
				// CoagentBankAccount row inserted above, and the 300 + 20 = 320 RMB sum is on the
				// second row.
				Assert.Equal(2, file.Rows.Count);
				Assert.Equal("J7-6222", file.Rows[0]["BankAccountNoRMB"]);
				Assert.Equal("RMB 320.00 ", file.Rows[1]["AmountSum"]);
			}
		}
		#endregion

		#region frmPayApplyHandle
		/// <summary>
		/// Opens the handle screen for one bill, picks a result, writes "J7 " plus that result as
		/// the description and saves. The caller disposes the form.
		/// </summary>
		private frmPayApplyHandle Handle(string accountID, string result)
		{
			frmPayApplyHandle handle = Screen.Show(new frmPayApplyHandle { id = accountID });
			Screen.Get<UltraOptionSet>(handle, "UOSPayApplyResult").Value = result;
			Screen.Get<UltraTextEditor>(handle, "UTEPayApplyResultDesc").Text = "J7 " + result;
			Screen.Get<UltraButton>(handle, "UBSave").PerformClick();
			return handle;
		}

		[Fact]
		public void PayApplyHandleShowsTheBillsJobAndSavesTheDecisionOnce()
		{
			Job("J7H1");
			Bill("J7H1A", "J7H1", "Payout", "Dollar", 100m, "Applying2");
			Bill("J7H1B", "J7H1", "Income", "RMB", 10m, null);
			using (Dialogs dialogs = new Dialogs())
			using (frmPayApplyHandle handle = Handle("J7H1A", "Permit"))
			{
				Assert.Equal("J7H1", handle.UTEJobID.Text);
				// 5000 is the credit amount seeded for partner J7C1.
				Assert.Equal(5000m, Convert.ToDecimal(Screen.Get<UltraNumericEditor>(handle, "UNECreditAmount").Value));
				// Both grids show the job's two bills and their two fee lines, not just the bill
				// being handled.
				Assert.Equal(2, Screen.Get<UltraGrid>(handle, "UGVAccount").Rows.Count);
				Assert.Equal(2, Screen.Get<UltraGrid>(handle, "UGJobBalance").Rows.Count);
				Assert.Equal(new[] { "保存成功！" }, dialogs.Texts);
			}
			DataRow bill = server.Sql("SELECT * FROM Account WHERE AccountID='J7H1A'").Rows[0];
			// A Permit decision stores the result, the description, the logged-in operator and a
			// true IsPayApply, and sets the handle date.
			Assert.Equal(new object[] { "Permit", "J7 Permit", frmMain.operatorID, true },
				new[] { bill["PayApplyResultID"], bill["PayApplyResultDesc"], bill["PayApplyHandler"], bill["IsPayApply"] });
			Assert.NotEqual(DBNull.Value, bill["PayApplyHandleDate"]);
		}

		[Fact]
		public void PayApplyHandleSavedAgainOnTheSameScreenWritesTheNewDecision()
		{
			Job("J7H4");
			Bill("J7H4A", "J7H4", "Payout", "RMB", 100m, "Applying2");
			using (new Dialogs())
			using (frmPayApplyHandle handle = Handle("J7H4A", "Permit"))
			{
				// Saves a second time on the open screen; the database must then hold this later
				// result.
				Screen.Get<UltraOptionSet>(handle, "UOSPayApplyResult").Value = "Applying2";
				Screen.Get<UltraButton>(handle, "UBSave").PerformClick();
			}
			Assert.Equal("Applying2", Value("SELECT PayApplyResultID FROM Account WHERE AccountID='J7H4A'"));
		}

		[Fact]
		public void PayApplyHandleNormalClearsIsPayApply()
		{
			Job("J7H2");
			Bill("J7H2A", "J7H2", "Payout", "RMB", 100m, "Applying2");
			using (new Dialogs())
			using (Handle("J7H2A", "Normal"))
			{
			}
			// Choosing Normal turns IsPayApply off on the bill.
			Assert.False(Convert.ToBoolean(Value("SELECT IsPayApply FROM Account WHERE AccountID='J7H2A'")));
		}

		[Fact]
		public void PayApplyHandleExportsTheBalanceToAnExcelFile()
		{
			Job("J7H3");
			Bill("J7H3A", "J7H3", "Payout", "RMB", 100m, "Applying2");
			string xls = Path.Combine(Path.GetTempPath(), "J7H3.xls");
			// File.Delete does not throw for a missing file. Removing any earlier output keeps a
			// leftover file from passing the check.
			File.Delete(xls);
			using (Dialogs dialogs = new Dialogs())
			using (frmPayApplyHandle handle = Screen.Show(new frmPayApplyHandle { id = "J7H3A" }))
			{
				// The export opens a save dialog, which SaveAs answers with the temp path.
				dialogs.OnForm = form => SaveAs(form, xls);
				Screen.Click(handle, "UBExport_Click");
			}
			// Only the file's first four bytes are compared with a fixed header; nothing after
			// them is checked.
			Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, File.ReadAllBytes(xls).Take(4));
		}

		/// <summary>Answers a save-file dialog: the file name into its editable combo, then Save.</summary>
		private static void SaveAs(Control dialog, string file)
		{
			// Descendants is lazy and recursive, so the walk is done once and reused for both
			// searches.
			Control[] all = Descendants(dialog).ToArray();
			// The only DropDown-style combo is taken as the editable file-name box; DropDownList
			// combos cannot take typed text.
			all.OfType<ComboBox>().First(combo => combo.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
			// Finds the button by the text "Save", so this depends on the dialog's button text.
			all.OfType<Button>().First(button => button.Text.Contains("Save")).PerformClick();
		}

		private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
		{
			// Depth-first: each child comes before its own descendants, then its siblings follow.
			return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
		}
		#endregion

		#region frmJobFeeDetail
		[Fact]
		public void JobFeeDetailLoadFillsTheHeaderTheColouredBillsAndTheBalance()
		{
			Job("J7F1");
			Bill("J7F1A", "J7F1", "Payout", "Dollar", 100m, null);
			Bill("J7F1B", "J7F1", "Income", "RMB", 900m, null);
			// Bill B now differs from A in both direction and status, so the two colours below
			// separate the rows without showing which field picks the colour.
			server.Sql("UPDATE Account SET AccountStatusID='Settle' WHERE AccountID='J7F1B'");
			using (frmJobFeeDetail detail = Screen.Show(new frmJobFeeDetail { parm1 = "J7F1" }))
			{
				Assert.Equal("J7F1", Screen.Get<UltraTextEditor>(detail, "UTEJobID").Text);
				Assert.Equal("C0001", Screen.Get<LHHComLib.ComboBoxCoagent>(detail, "UCCustomer").Value);
				Assert.Equal("Normal", Screen.Get<LHHComLib.ComboBoxHz2Py>(detail, "UCJobStatus").Value);
				Assert.Equal(700m, Convert.ToDecimal(Screen.Get<UltraNumericEditor>(detail, "UNEGrossProfit").Value));

				UltraGrid bills = Screen.Get<UltraGrid>(detail, "UGVAccount");
				Assert.Equal(System.Drawing.Color.LightCyan, Row(bills, "AccountID", "J7F1A").Appearance.BackColor);
				Assert.Equal(System.Drawing.Color.LemonChiffon, Row(bills, "AccountID", "J7F1B").Appearance.BackColor);
				// The partner cell shows the short name of J7C1, not its ID.
				Assert.Equal("远洋船务", Row(bills, "AccountID", "J7F1A").Cells["CoagentID"].Text);
				UltraGrid balance = Screen.Get<UltraGrid>(detail, "UGJobBalance");
				Assert.Equal("海运费", Row(balance, "JobBalanceID", "J7F1A").Cells["FeeTypeID"].Text);
			}
		}

		[Fact]
		public void JobFeeDetailPreviewsTheSettlementSheetWithTheBalanceTemplate()
		{
			Job("J7F2");
			Bill("J7F2A", "J7F2", "Payout", "Dollar", 100m, null);
			Bill("J7F2B", "J7F2", "Income", "RMB", 900m, null);
			// Preview is switched on before the form opens, so the balance button shows a preview
			// form that the callback captures.
			frmMain.isPreviewBeforePrint = "1";
			using (Dialogs dialogs = new Dialogs())
			using (frmJobFeeDetail detail = Screen.Show(new frmJobFeeDetail { parm1 = "J7F2" }))
			{
				Form preview = null;
				dialogs.OnForm = form => { preview = form; form.Close(); };
				Screen.Click(detail, "UDDBBalance_Click");

				Assert.IsType<frmRPTFile>(preview);
				DataRow file = Screen.Get<DataSet>(detail, "dsFileBalance").Tables["File"].Rows.Cast<DataRow>().Single();
				// One file row holds the 900 Income fee and the 100 Payout fee on J7C1. SumRMB is
				// 900 − 100 × 7.1 = 190, formatted with "N" in the current culture.
				Assert.Equal(new object[] { "J7F2", "海运费", 900m, "远洋船务有限公司", 100m, (900m - 100m * 7.1m).ToString("N") },
					new[] { file["JobID"], file["IFeeType1"], file["IAmount1"], file["PCoagentNameCN1"], file["PAmount1"], file["SumRMB"] });
			}
		}
		#endregion
	}
}
