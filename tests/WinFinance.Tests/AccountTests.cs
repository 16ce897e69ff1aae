/*
 * Drives the finance client's bill screens through their own controls and handlers against the
 * test server. Each test seeds rows with server.Sql, opens the bill list from the main menu, sets
 * filters, ticks or activates grid rows and calls handlers by name through Screen. It then checks
 * the grid, the message-box texts gathered in Dialogs.Texts and the rows left in the database.
 * Open catches the modal forms a handler opens, runs the test's work inside that form's message
 * loop and then closes it, so a handler call returns only after its form is gone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DormeVan.Common.Data;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace DormeVan.WinFinance.Tests
{
	/// <summary>
	/// The bill screens' jobs: the bill list (帐单管理) opened from the main menu, the screens its
	/// buttons open, and the reconciliation list with its ids set as a caller would.
	/// </summary>
	[Collection("Server")]
	public class AccountTests : IDisposable
	{
		/// <summary>
		/// Shared by every class in the "Server" collection, so rows inserted by one test stay for
		/// the next. Each test therefore uses ids with its own prefix (A9Q, A9W, A9T ...), since
		/// plain INSERTs would fail on a second use of the same id.
		/// </summary>
		private readonly ServerFixture server;
		private readonly frmMain main;
		/// <summary>
		/// Forms that Open closed without running the job on them: any form not of the wanted type,
		/// or any form after the first. Cleared at the start of each Open, so it holds only the
		/// latest call's forms, as the mail test reads it.
		/// </summary>
		private readonly List<Form> shown = new List<Form>();

		public AccountTests(ServerFixture server)
		{
			this.server = server;
			// xUnit builds a new instance for each test, so this constructor runs once per test
			// against the same database; INSERT OR IGNORE keeps the second and later runs from
			// failing on the existing key. PC0008 is the pay condition the query test filters on.
			server.Sql("INSERT OR IGNORE INTO Coagent (CoagentID, CoagentShort, CoagentNameCN, CoagentNameEN, CoagentStatusID, PayConditionID, PaySettleDays, PaySettleNoticeDays) " +
				"VALUES ('A9C01', '远洋船务', '远洋船务有限公司', 'Ocean Shipping', 'Normal', 'PC0008', 5, 40)");
			// A9B2 is the second branch used by the branch filter, the fee-audit branch change and
			// the per-branch profit test; the bills themselves are made in B001.
			server.Sql("INSERT OR IGNORE INTO Branch (BranchID, AccountBranchID, BranchShort, BranchName) VALUES ('A9B2', 'A9B2', '宁波', '宁波分公司')");
			server.Login();
			frmMain.isPreviewBeforePrint = "1";
			main = Screen.Show(new frmMain());
		}

		public void Dispose()
		{
			main.Dispose();
		}

		#region 数据与操作
		/// <summary>A Normal job of C0001 carried by A9C01, ETA in etaDays, settled 40 days ago.</summary>
		private void Job(string jobID, int etaDays, decimal grossProfit)
		{
			// @p0 to @p3 take the trailing arguments in order. @p2 is used twice, so CreateTime
			// and SettleFlagDate both fall 40 days back, and 'SO-' || @p0 builds the booking
			// number from the job id in SQL. Customer C0001 and branch B001 are not inserted by
			// this class, so the fixture's database must already hold them.
			server.Sql("INSERT INTO Job (JobID, JobStatusID, SO, ETA, CustomerID, CarrierID, BranchID, CreateTime, SettleFlagDate, GrossProfit) " +
				"VALUES (@p0, 'Normal', 'SO-' || @p0, @p1, 'C0001', 'A9C01', 'B001', @p2, @p2, @p3)", jobID, DateTime.Today.AddDays(etaDays), DateTime.Today.AddDays(-40), grossProfit);
		}

		/// <summary>A bill of branch B001 (invoice INV-id) with one fee line of its amount.</summary>
		private void Bill(string accountID, string jobID, string coagentID, string direction, string moneyType, decimal amount, string status)
		{
			// The invoice number is 'INV-' plus the bill id, which the invoice-number query later
			// searches for (INV-A9W3); the creator is 'admin' with today's create time.
			server.Sql("INSERT INTO Account (AccountID, JobID, CoagentID, BalanceDirectionID, AccountMoneyTypeID, AccountAmount, AccountStatusID, InvoiceTypeID, InvoiceNo, " +
				"BranchID, AccountBranchID, Creator, CreateTime) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, 'Invoice', 'INV-' || @p0, 'B001', 'B001', 'admin', @p7)",
				accountID, jobID, coagentID, direction, moneyType, amount, status, DateTime.Today);
			// The single fee line reuses the bill id as its JobBalanceID and links back through
			// AccountID, with Seq 1 and fee type OceanFreight; the bill-detail test reads the bill
			// id back from this column.
			server.Sql("INSERT INTO JobBalance (JobBalanceID, JobID, Seq, BalanceDirectionID, CoagentID, FeeTypeID, MoneyTypeID, Amount, AccountID, BranchID, InvoiceNum) " +
				"VALUES (@p0, @p1, 1, @p2, @p3, 'OceanFreight', @p4, @p5, @p0, 'B001', 'INV-' || @p0)", accountID, jobID, direction, coagentID, moneyType, amount);
		}

		/// <summary>Job p + "J0001" (ETA in 3 days) with bills p1 Normal income RMB 1000, p2 Normal payout USD 100 to A9C01,
		/// p3 income USD 20 settled by fund p + "F", p4 Disabled income RMB 70.</summary>
		private void Data(string p)
		{
			// An ETA 3 days out is the case the first test expects coloured YellowGreen, against
			// 20 days with no colour.
			Job(p + "J0001", 3, 100m);
			Bill(p + "1", p + "J0001", "C0001", "Income", "RMB", 1000m, "Normal");
			Bill(p + "2", p + "J0001", "A9C01", "Payout", "Dollar", 100m, "Normal");
			Bill(p + "3", p + "J0001", "C0001", "Income", "Dollar", 20m, "Settle");
			Bill(p + "4", p + "J0001", "C0001", "Income", "RMB", 70m, "Disabled");
			// The fund id is the prefix plus F (A9SF in the settle test); it is Normal, so it
			// counts as a settling fund.
			server.Sql("INSERT INTO Fund (FundID, BalanceDirectionID, FundMoneyTypeID, FundAmount, CoagentID, FundStatusID) VALUES (@p0 || 'F', 'Income', 'Dollar', 20, 'C0001', 'Normal')", p);
			// Settles all 20 of bill p3's 20 Dollar, matching the Settle status Bill gave it; the
			// list's received total shows this 20.
			server.Sql("INSERT INTO AccountFund (AccountID, FundID, FundMoneyTypeID, FundAmount, SettleAmount) VALUES (@p0 || '3', @p0 || 'F', 'Dollar', 20, 20)", p);
		}

		/// <summary>
		/// Reads the first column of the first row; a query with no rows throws here instead of
		/// returning null.
		/// </summary>
		private object Value(string sql, params object[] values)
		{
			return server.Sql(sql, values).Rows[0][0];
		}

		/// <summary>帐单管理 from the main menu.</summary>
		private frmAccountMng OpenList()
		{
			// Looks only one level deep, at each top-level menu and its direct drop-down items.
			// Cast throws if any of those items is not a ToolStripMenuItem, such as a separator,
			// and First throws if no item has this text.
			ToolStripMenuItem item = main.MSMain.Items.Cast<ToolStripMenuItem>().SelectMany(menu => menu.DropDownItems.Cast<ToolStripMenuItem>()).First(menu => menu.Text == "帐单管理");
			item.PerformClick();
			// Lets the queued window messages run so the child form opened by the click exists
			// before it is looked up.
			Application.DoEvents();
			// Last takes the newest list, since some tests open a second list while the first is
			// still among the MDI children.
			return (frmAccountMng)main.MdiChildren.Last(form => form is frmAccountMng);
		}

		/// <summary>
		/// Queries the bills of the jobs whose number contains job, every filter at "all" but the
		/// settings (control name, value ...); returns the AccountIDs listed, sorted.
		/// </summary>
		private static string[] Query(frmAccountMng list, string job, params object[] settings)
		{
			// Every filter is reset first because a test calls Query several times on one list,
			// and each call should change only what its own settings name.
			foreach (string name in new[] { "UOSBalanceDirection", "UOSAccountStatus", "UOSIsTaxInvoice", "UOSJobStatus", "UOSTimeManner", "UOSPayApply", "UOSIsAuditing" })
				Screen.Get<UltraOptionSet>(list, name).Value = "All";
			// Ticked so that Disabled bills such as p4 are listed too.
			Screen.Get<UltraCheckEditor>(list, "UCEInclueDisable").Checked = true;
			// The option values are the column names the list filters on. A setting for
			// UOSNumberManner and UTENumber later in the same call replaces this job-number
			// search, as the invoice, tax-invoice and document-number queries do with job "".
			Screen.Get<UltraOptionSet>(list, "UOSNumberManner").Value = "j.JobID";
			Screen.Get<UltraTextEditor>(list, "UTENumber").Text = job;
			foreach (string name in new[] { "UCBranch", "UCCoagent", "UCPayCondition" })
				Screen.Get<UltraCombo>(list, name).Value = null;
			// Settings come in pairs of control name and value, applied in order after the reset.
			// For example ("UOSTimeManner", "a.CreateTime", "UDTEBeginDate", d1, "UDTEEndDate",
			// d2) picks create-time filtering and sets both dates. A control of any other type
			// gets its Text, so its value must be a string.
			for (int i = 0; i < settings.Length; i += 2)
			{
				object control = Screen.Get<object>(list, (string)settings[i]);
				if (control is UltraOptionSet)
					((UltraOptionSet)control).Value = settings[i + 1];
				else if (control is UltraCombo)
					((UltraCombo)control).Value = settings[i + 1];
				else if (control is UltraDateTimeEditor)
					((UltraDateTimeEditor)control).Value = settings[i + 1];
				else
					((Control)control).Text = (string)settings[i + 1];
			}
			Screen.Click(list, "UBQuery_Click");
			// The ids come back sorted, so the assertions do not depend on the grid's row order.
			return Ids(Screen.Get<UltraGrid>(list, "UGVAccount"));
		}

		private static string[] Ids(UltraGrid grid)
		{
			// Convert.ToString turns a DBNull id into "".
			return grid.Rows.Cast<UltraGridRow>().Select(row => Convert.ToString(row.Cells["AccountID"].Value)).OrderBy(id => id).ToArray();
		}

		private static UltraGridRow Row(UltraGrid grid, string key, string value)
		{
			// First throws when no row matches, so a bill missing from the grid fails the test at
			// this call.
			return grid.Rows.Cast<UltraGridRow>().First(row => Convert.ToString(row.Cells[key].Value) == value);
		}

		/// <summary>Ticks the bills' Checked cells in the list.</summary>
		private static void Tick(frmAccountMng list, params string[] accountIDs)
		{
			// Only sets cells to true; it clears no tick set earlier.
			foreach (string accountID in accountIDs)
				Row(Screen.Get<UltraGrid>(list, "UGVAccount"), "AccountID", accountID).Cells["Checked"].Value = true;
		}

		/// <summary>
		/// Calls a button handler; the first modal form of type T it opens goes to job (run from the
		/// form's message loop, so the boxes and forms job opens are answered too) and is then closed;
		/// any other modal form (a preview) is kept in shown and closed.
		/// </summary>
		private T Open<T>(Dialogs dialogs, object screen, string handler, Action<T> job) where T : Form
		{
			T opened = null;
			Exception failure = null;
			// Cleared here so the list reflects only this call.
			shown.Clear();
			// This replaces any handler set before on dialogs, such as SaveAs. A job may in turn
			// replace it for the forms it opens, as the balance-sheet test does, because the close
			// of the caught form is already queued by then.
			dialogs.OnForm = form =>
			{
				// Anything other than the first form of type T is recorded and closed at once, so
				// previews and other dialogs do not stay open.
				if (opened != null || !(form is T))
				{
					shown.Add(form);
					form.Close();
					return;
				}
				opened = (T)form;
				// Posted to the form's thread so the job runs from the form's own modal loop once
				// that loop pumps messages, not inside the OnForm callback; the boxes the job
				// raises are then handled through dialogs like any other.
				form.BeginInvoke((MethodInvoker)delegate
				{
					// A failing assertion is caught so the form still closes; otherwise its modal
					// loop would not end and Screen.Click would not return.
					try
					{
						job(opened);
					}
					catch (Exception e)
					{
						failure = e;
					}
					// Closing ends the form's modal loop, so the handler that opened it can
					// finish.
					opened.Close();
				});
			};
			Screen.Click(screen, handler);
			// Rethrown once the handler has returned; ExceptionDispatchInfo keeps the stack trace
			// of the assertion that failed inside job.
			if (failure != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
			// null when the handler opened no form of type T, which the tests use to check that a
			// refused action opened nothing.
			return opened;
		}

		/// <summary>Answers a save-file dialog: the file name goes into its editable combo, then Save.</summary>
		private static Action<Form> SaveAs(string file)
		{
			return dialog =>
			{
				List<Control> controls = new List<Control>();
				// Breadth-first walk: index -1 takes the dialog's own controls, then each
				// collected control appends its children to the same list. The loop runs until it
				// reaches the end of a list that has stopped growing.
				for (int i = -1; i < controls.Count; i++)
					foreach (Control child in (i < 0 ? dialog : controls[i]).Controls)
						controls.Add(child);
				// The file name goes into the first editable (DropDown) combo box, and the first
				// button whose text contains "Save" is clicked; First throws if the dialog has
				// neither.
				controls.First(control => control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown).Text = file;
				((Button)controls.First(control => control is Button && control.Text.Contains("Save"))).PerformClick();
			};
		}

		private static void AssertXls(string file)
		{
			// Checks only the first four bytes, the signature of the compound file format that
			// .xls workbooks are stored in, so it shows that a workbook file was written but not
			// what it holds.
			Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, File.ReadAllBytes(file).Take(4));
		}
		#endregion

		#region frmAccountMng
		[Fact]
		public void BillListFromTheMenuShowsTheBillsTotalsAndColours()
		{
			Data("A9Q");
			// A second job, due in 20 days with gross profit -5, gives the colour cases to set
			// against A9QJ0001.
			Job("A9QJ0002", 20, -5m);
			Bill("A9Q5", "A9QJ0002", "C0001", "Income", "RMB", 5m, "Normal");
			using (new Dialogs())
			{
				frmAccountMng list = OpenList();
				Assert.True(Screen.Get<Control>(list, "UBTaxInvoice").Enabled);
				Assert.True(Screen.Get<Control>(list, "UBFund").Enabled);

				// "A9QJ" matches both jobs, and Disabled A9Q4 is listed because Query ticks the
				// include-disabled box.
				Assert.Equal(new[] { "A9Q1", "A9Q2", "A9Q3", "A9Q4", "A9Q5" }, Query(list, "A9QJ"));
				UltraGrid grid = Screen.Get<UltraGrid>(list, "UGVAccount");
				string totals = Screen.Get<Label>(grid, "summaryLine").Text;
				// Income RMB is 1,000 from A9Q1 plus 5 from A9Q5; the 70 of Disabled A9Q4 is left
				// out although that bill is listed. Income Dollar 20 is A9Q3.
				Assert.Contains("应收合计:人民币:1,005.00 美元:20.00", totals);
				Assert.Contains("应付合计:美元:100.00", totals);
				// The Dollar 20 after 实收合计 is the fund's settlement of A9Q3.
				Assert.Contains("美元:20.00", totals.Substring(totals.IndexOf("实收合计")));

				// One row colour for each seeded case: Normal income, Normal payout, Settle,
				// Disabled.
				Assert.Equal(System.Drawing.Color.LightCyan, Row(grid, "AccountID", "A9Q1").Appearance.BackColor);
				Assert.Equal(System.Drawing.Color.Thistle, Row(grid, "AccountID", "A9Q2").Appearance.BackColor);
				Assert.Equal(System.Drawing.Color.LemonChiffon, Row(grid, "AccountID", "A9Q3").Appearance.BackColor);
				Assert.Equal(System.Drawing.Color.DarkGray, Row(grid, "AccountID", "A9Q4").Appearance.BackColor);
				// Only the ETA cell is coloured, and only for the job due in 3 days, not the one
				// due in 20; the gross profit cell is coloured for the job with gross profit -5.
				Assert.Equal(System.Drawing.Color.YellowGreen, Row(grid, "AccountID", "A9Q1").Cells["ETA"].Appearance.BackColor);
				Assert.True(Row(grid, "AccountID", "A9Q5").Cells["ETA"].Appearance.BackColor.IsEmpty);
				Assert.Equal(System.Drawing.Color.LightSalmon, Row(grid, "AccountID", "A9Q5").Cells["作业毛利"].Appearance.BackColor);
			}
		}

		[Fact]
		public void QueryWhereFollowsEachFilterAndNeedsTheSecurityString()
		{
			// Two jobs, the second set to Finish. A9W2 differs from the other bills in every field
			// the later filters look at (auditing, pay-apply result, create time, branch) and in
			// its coagent A9C01, whose pay condition is PC0008.
			Job("A9WJ0001", 30, 1m);
			Job("A9WJ0002", 30, 1m);
			server.Sql("UPDATE Job SET JobStatusID='Finish' WHERE JobID='A9WJ0002'");
			Bill("A9W1", "A9WJ0001", "C0001", "Income", "RMB", 100m, "Normal");
			Bill("A9W2", "A9WJ0001", "A9C01", "Payout", "Dollar", 10m, "Normal");
			Bill("A9W3", "A9WJ0002", "C0001", "Income", "RMB", 30m, "Settle");
			server.Sql("UPDATE Account SET IsTaxInvoice=1 WHERE AccountID IN ('A9W1', 'A9W3')");
			server.Sql("UPDATE Account SET IsAuditing=1, PayApplyResultID='Permit', CreateTime='2001-01-10 00:00:00', BranchID='A9B2' WHERE AccountID='A9W2'");
			server.Sql("INSERT INTO TaxInvoice (TaxInvoiceID, TaxInvoiceStatusID, AccountAmount, TaxInvoiceNo) VALUES ('A9WT', 'Normal', 30, 'TX-A9W')");
			server.Sql("INSERT INTO TaxInvoiceAccount (TaxInvoiceID, AccountID) VALUES ('A9WT', 'A9W3')");
			server.Sql("INSERT INTO JobDocTrack (JobID, JobDocTypeID, JobDocNo) VALUES ('A9WJ0002', 'JDT001', 'DOC-A9W')");
			using (Dialogs dialogs = new Dialogs())
			{
				frmAccountMng list = OpenList();
				Assert.Equal(new[] { "A9W2" }, Query(list, "A9WJ", "UOSBalanceDirection", "Payout"));
				Assert.Equal(new[] { "A9W1", "A9W2" }, Query(list, "A9WJ", "UOSAccountStatus", "Normal"));
				Assert.Equal(new[] { "A9W1" }, Query(list, "A9WJ", "UOSIsTaxInvoice", "1"));
				Assert.Equal(new[] { "A9W3" }, Query(list, "A9WJ", "UOSJobStatus", "Finish"));
				Assert.Equal(new[] { "A9W2" }, Query(list, "A9WJ", "UOSTimeManner", "a.CreateTime", "UDTEBeginDate", new DateTime(2001, 1, 1), "UDTEEndDate", new DateTime(2001, 1, 31)));
				// Moves the create time to 09:30 on the end date itself; A9W2 is still found, so
				// the end date covers its whole day.
				server.Sql("UPDATE Account SET CreateTime='2001-01-31 09:30:00' WHERE AccountID='A9W2'");
				Assert.Equal(new[] { "A9W2" }, Query(list, "A9WJ", "UOSTimeManner", "a.CreateTime", "UDTEBeginDate", new DateTime(2001, 1, 1), "UDTEEndDate", new DateTime(2001, 1, 31)));
				Assert.Equal(new[] { "A9W2" }, Query(list, "A9WJ", "UCBranch", "A9B2"));
				Assert.Equal(new[] { "A9W2" }, Query(list, "A9WJ", "UCCoagent", "A9C01"));
				Assert.Equal(new[] { "A9W2" }, Query(list, "A9WJ", "UOSPayApply", "Permit"));
				Assert.Equal(new[] { "A9W2" }, Query(list, "A9WJ", "UCPayCondition", "PC0008"));
				Assert.Equal(new[] { "A9W1", "A9W3" }, Query(list, "A9WJ", "UOSIsAuditing", "No"));
				// With job "" the number search switches to the bill's invoice number; INV-A9W3
				// comes from Bill.
				Assert.Equal(new[] { "A9W3" }, Query(list, "", "UOSNumberManner", "a.InvoiceNo", "UTENumber", "INV-A9W3"));
				// Found through the TaxInvoiceAccount row that ties A9W3 to tax invoice TX-A9W.
				Assert.Equal(new[] { "A9W3" }, Query(list, "", "UOSNumberManner", "TaxInvoiceNo", "UTENumber", "TX-A9W"));
				// Found through the document track of job A9WJ0002, the job of A9W3.
				Assert.Equal(new[] { "A9W3" }, Query(list, "", "UOSNumberManner", "JobDocNo", "UTENumber", "DOC-A9W"));
				// None of the queries above raised a message box.
				Assert.Empty(dialogs.Texts);

				// Deletes the Secu rows under M0130 from the client's cached copy only
				// (frmMain.memoryDB); the server's tables are unchanged.
				foreach (DataRow row in frmMain.memoryDB.Tables["SecuObj"].Select("ParentID = 'M0130' AND SecuObjType = 'Secu'"))
					row.Delete();
				// no query: the list keeps the last rows
				Assert.Equal(new[] { "A9W3" }, Query(list, "A9WJ", "UOSIsAuditing", "Yes"));
				Assert.Equal(new[] { "没有配置查询权限，请在角色管理中检查是否配置了帐单管理的查询权限！" }, dialogs.Texts);
			}
		}

		[Fact]
		public void EachNumberOptionLiesClearOfTheNumberBoxAndAClickOnItChecksIt()
		{
			frmAccountMng list = OpenList();
			UltraOptionSet numbers = Screen.Get<UltraOptionSet>(list, "UOSNumberManner");
			// Nine number options, each checked in the loop.
			Assert.Equal(9, numbers.Items.Count);
			for (int i = 0; i < numbers.Items.Count; i++)
			{
				Control item = numbers.Controls[i];
				System.Drawing.Point center = item.PointToScreen(new System.Drawing.Point(item.Width / 2, item.Height / 2));
				Control hit = list;
				// Descends from the list through the visible child under the option's centre until
				// no deeper child is found. The option itself must be that control, so no other
				// control, such as the number box, covers its centre.
				for (Control child = list; child != null; child = hit.GetChildAtPoint(hit.PointToClient(center), GetChildAtPointSkip.Invisible))
					hit = child;
				Assert.Same(item, hit);
				((RadioButton)hit).PerformClick();
				Assert.Equal(numbers.Items[i].DataValue, numbers.Value);
			}
		}

		[Fact]
		public void BillListExportsAnXlsFile()
		{
			Data("A9X");
			string xls = Path.Combine(Path.GetTempPath(), "A9X.xls");
			// Deleted first so the check at the end shows this run wrote the file.
			File.Delete(xls);
			// OnForm answers the save dialog that the export opens, using this path.
			using (Dialogs dialogs = new Dialogs { OnForm = SaveAs(xls) })
			{
				frmAccountMng list = OpenList();
				Query(list, "A9XJ");
				Screen.Click(list, "UBExport_Click");
				Assert.Equal(new[] { "导出成功！" }, dialogs.Texts);
			}
			AssertXls(xls);
		}

		[Fact]
		public void BillListGridSettingsAreSavedAndTheNextListLoadsThem()
		{
			// Deleting the stored grid layout first makes the File.Exists check depend on this
			// run; deleting it at the end leaves the next list with the default layout.
			string layout = Path.Combine(frmMain.startupPath, "frmAccountMng.UGVAccount.Layout");
			File.Delete(layout);
			Data("A9L");
			using (Dialogs dialogs = new Dialogs())
			{
				frmAccountMng list = OpenList();
				Query(list, "A9LJ");
				Open<Form>(dialogs, list, "UBSet_Click", form =>
				{
					CheckedListBox columns = Screen.Get<CheckedListBox>(form, "CLBColumns");
					// Unticks the OtherNo column in the settings form; after BTNOk the layout file
					// must exist.
					columns.SetItemChecked(columns.Items.IndexOf(columns.Items.Cast<object>().First(item => item.ToString() == "OtherNo")), false);
					Screen.Click(form, "BTNOk_Click");
				});
				Assert.True(File.Exists(layout));

				frmAccountMng next = OpenList();
				Query(next, "A9LJ");
				// A new list, queried the same way, has the column hidden, so it loaded the saved
				// layout.
				Assert.True(Screen.Get<UltraGrid>(next, "UGVAccount").DisplayLayout.Bands[0].Columns["OtherNo"].Hidden);
			}
			File.Delete(layout);
		}

		[Fact]
		public void TaxInvoiceOpensModeNForNewBillsAndModeMForAnInvoicedOne()
		{
			// Four Normal income bills of one job: A9T1 and A9T2 in RMB, A9T3 in Dollar, and A9T4,
			// which is already on tax invoice A9TT.
			Job("A9TJ0001", 30, 1m);
			Bill("A9T1", "A9TJ0001", "C0001", "Income", "RMB", 100m, "Normal");
			Bill("A9T2", "A9TJ0001", "C0001", "Income", "RMB", 200m, "Normal");
			Bill("A9T3", "A9TJ0001", "C0001", "Income", "Dollar", 10m, "Normal");
			Bill("A9T4", "A9TJ0001", "C0001", "Income", "RMB", 50m, "Normal");
			server.Sql("INSERT INTO TaxInvoice (TaxInvoiceID, TaxInvoiceStatusID, AccountAmount, AccountMoneyTypeID, CoagentID) VALUES ('A9TT', 'Normal', 50, 'RMB', 'C0001')");
			server.Sql("INSERT INTO TaxInvoiceAccount (TaxInvoiceID, AccountID) VALUES ('A9TT', 'A9T4')");
			// The several-currencies question is answered OK, every other box Yes.
			using (Dialogs dialogs = new Dialogs { Answer = text => text.Contains("多种币种") ? DialogResult.OK : DialogResult.Yes })
			{
				frmAccountMng list = OpenList();
				Query(list, "A9TJ");
				UltraGrid grid = Screen.Get<UltraGrid>(list, "UGVAccount");
				// The select-all box ticks every listed bill; it is cleared again so the ticks
				// below start from none.
				Screen.Get<UltraCheckEditor>(list, "UCESelectAll").Checked = true;
				Assert.True(grid.Rows.Cast<UltraGridRow>().All(row => true.Equals(row.Cells["Checked"].Value)));
				Screen.Get<UltraCheckEditor>(list, "UCESelectAll").Checked = false;

				Tick(list, "A9T1", "A9T2");
				// Two RMB bills with no tax invoice open a new invoice (mode N) for their ids,
				// with no conversion to RMB.
				frmTaxInvoiceMng invoice = Open<frmTaxInvoiceMng>(dialogs, list, "UBTaxInvoice_Click", form => { });
				Assert.Equal("N", invoice.mode);
				Assert.Equal(new[] { "A9T1", "A9T2" }, invoice.dsID.Tables["ID"].Rows.Cast<DataRow>().Select(row => row["ID"]));
				Assert.False(invoice.isExchangeToRMB);

				Tick(list, "A9T1", "A9T3");
				// RMB plus Dollar raises the currencies question; once it is answered, the new
				// invoice converts to RMB.
				invoice = Open<frmTaxInvoiceMng>(dialogs, list, "UBTaxInvoice_Click", form => { });
				Assert.Equal("N", invoice.mode);
				Assert.True(invoice.isExchangeToRMB);

				Tick(list, "A9T1", "A9T4");
				// A9T4 already has tax invoice A9TT, so the question whether to view it is
				// answered Yes and the invoice screen opens on A9TT in mode M.
				invoice = Open<frmTaxInvoiceMng>(dialogs, list, "UBTaxInvoice_Click", form => { });
				Assert.Equal("M", invoice.mode);
				Assert.Equal("A9TT", invoice.id);

				Row(grid, "AccountID", "A9T1").Cells["Checked"].Value = false;
				// The last click opens no invoice screen; the three expected texts come in the
				// order of the last three clicks.
				Assert.Null(Open<frmTaxInvoiceMng>(dialogs, list, "UBTaxInvoice_Click", form => { }));
				Assert.Equal(new[] { "选择的帐单涉及多种币种，确定开票吗？", "选择帐单中有部分已经开具税票，要查看吗？", "选择帐单已全数开具税票！" }, dialogs.Texts);
			}
		}

		[Fact]
		public void SettleOpensTheFundScreenByTheBillsState()
		{
			Data("A9S");
			using (Dialogs dialogs = new Dialogs())
			{
				frmAccountMng list = OpenList();
				Query(list, "A9SJ");
				UltraGrid grid = Screen.Get<UltraGrid>(list, "UGVAccount");

				grid.ActiveRow = Row(grid, "AccountID", "A9S1");
				// The active row, not a tick, picks the bill; a Normal bill opens a new fund (NP)
				// for that bill's coagent and direction.
				frmFundMng fund = Open<frmFundMng>(dialogs, list, "UBFund_Click", form => { });
				Assert.Equal(new[] { "NP", "C0001", "Income" }, new[] { fund.mode, fund.coagentIDP, fund.balanceDirectionP });

				grid.ActiveRow = Row(grid, "AccountID", "A9S3");
				// A settled bill first asks whether to open its fund. With no Answer set, the fund
				// screen still opens, on A9SF, the fund that settles A9S3, in mode M.
				fund = Open<frmFundMng>(dialogs, list, "UBFund_Click", form => { });
				Assert.Equal(new[] { "M", "A9SF" }, new[] { fund.mode, fund.id });

				grid.ActiveRow = Row(grid, "AccountID", "A9S4");
				// A Disabled bill only gets a message.
				Assert.Null(Open<frmFundMng>(dialogs, list, "UBFund_Click", form => { }));
				Assert.Equal(new[] { "该帐单已经核销，要打开相应的收付信息吗？", "该帐单已作废，不能核销！" }, dialogs.Texts);

				// Changes the cached SysParm row only; a list opened after the change sends the
				// payout bill to frmFundMng2 instead of frmFundMng.
				frmMain.memoryDB.Tables["SysParm"].Select("SysParmID = 'FundTypeMode'")[0]["SysParmValue"] = "1";
				list = OpenList();
				Query(list, "A9SJ");
				grid = Screen.Get<UltraGrid>(list, "UGVAccount");
				grid.ActiveRow = Row(grid, "AccountID", "A9S2");
				frmFundMng2 fund2 = Open<frmFundMng2>(dialogs, list, "UBFund_Click", form => { });
				Assert.Equal(new[] { "NP", "A9C01", "Payout" }, new[] { fund2.mode, fund2.coagentIDP, fund2.balanceDirectionP });
			}
		}

		[Fact]
		public void PayApplyOpensBesideTheListWithTheTickedBills()
		{
			Data("A9P");
			using (Dialogs dialogs = new Dialogs())
			{
				frmAccountMng list = OpenList();
				Query(list, "A9PJ");
				// With nothing ticked, the handler only shows a message.
				Screen.Click(list, "UBHandlePayApply_Click");
				Assert.Equal(new[] { "请选择要处理的申请付款帐单！" }, dialogs.Texts);

				Tick(list, "A9P1", "A9P2");
				Screen.Click(list, "UBHandlePayApply_Click");
				// The pay-apply screen opens as an MDI child beside the list rather than as a
				// modal form, so it is found among main's children and Open is not used; Single
				// fails if two are open.
				frmPayApply payApply = (frmPayApply)main.MdiChildren.Single(form => form is frmPayApply);
				Assert.Equal(new[] { "A9P1", "A9P2" }, ((DataSet)payApply.parm1).Tables["ID"].Rows.Cast<DataRow>().Select(row => row["ID"]));
				payApply.Close();
			}
		}
		#endregion

		#region frmAccountDetail
		[Fact]
		public void BillDetailShowsTheBillAndSavesItsOtherNo()
		{
			Data("A9D");
			// Invoice type DebitNo makes the detail screen choose the DebitNote template, checked
			// below.
			server.Sql("UPDATE Account SET InvoiceTypeID='DebitNo' WHERE AccountID='A9D2'");
			using (Dialogs dialogs = new Dialogs())
			{
				frmAccountMng list = OpenList();
				Query(list, "A9DJ");
				UltraGrid grid = Screen.Get<UltraGrid>(list, "UGVAccount");
				grid.ActiveRow = Row(grid, "AccountID", "A9D2");
				frmAccountDetail detail = Open<frmAccountDetail>(dialogs, list, "UBAccountDetail_Click", form =>
				{
					Assert.Equal("A9D2", Screen.Get<UltraTextEditor>(form, "UTEAccountID").Text);
					Assert.Equal("A9DJ0001", Screen.Get<UltraTextEditor>(form, "UTEJobID").Text);
					// The fee line's JobBalanceID equals the bill id because Bill writes it so.
					Assert.Equal("A9D2", Screen.Get<UltraGrid>(form, "UGAccountDetail").Rows[0].Cells["JobBalanceID"].Value);
					Assert.Equal("DebitNote", ((ComboBoxTool)Screen.Get<UltraToolbarsManager>(form, "UTM").Tools["CBTemplate"]).Value);
					Screen.Get<UltraTextEditor>(form, "UTEOtherNo").Text = "OTH-A9D";
					Screen.Click(form, "UBSave_Click");
				});
				// After saving, the detail screen is in mode W.
				Assert.Equal("W", detail.mode);
				Assert.Equal(new[] { "保存成功！" }, dialogs.Texts);
				Assert.Equal("OTH-A9D", Value("SELECT OtherNo FROM Account WHERE AccountID='A9D2'"));
				// The list's grid row shows the new OtherNo as well as the database.
				Assert.Equal("OTH-A9D", Row(grid, "AccountID", "A9D2").Cells["OtherNo"].Value);
			}
		}

		[Fact]
		public void BillDetailPreviewsAndMailsTheInvoiceAndWantsAnInvoiceNo()
		{
			Data("A9E");
			// A9E2 loses its invoice number for the refusal checked at the end.
			server.Sql("UPDATE Account SET InvoiceNo=NULL WHERE AccountID='A9E2'");
			string mail = Path.Combine(frmMain.startupPath, "mail");
			// Cleared so that the single .eml found below comes from this run.
			if (Directory.Exists(mail))
				Directory.Delete(mail, true);
			using (Dialogs dialogs = new Dialogs())
			{
				frmAccountMng list = OpenList();
				Query(list, "A9EJ");
				UltraGrid grid = Screen.Get<UltraGrid>(list, "UGVAccount");
				grid.ActiveRow = Row(grid, "AccountID", "A9E1");
				frmAccountDetail detail = Open<frmAccountDetail>(dialogs, list, "UBAccountDetail_Click", form =>
				{
					// The first print opens a preview form, which Open catches and keeps in shown.
					Screen.Click(form, "UDDBPrint_Click");
					UltraToolbarsManager utm = Screen.Get<UltraToolbarsManager>(form, "UTM");
					// Choosing Email and firing the tool's click handler before printing again
					// writes the invoice as a TIFF under temp and a mail file that names it. shown
					// holds a single form, so this print opened no preview.
					utm.OptionSets["OSPreview"].SelectedTool = (StateButtonTool)utm.Tools["Email"];
					Screen.Call(form, "UTM_ToolClick", utm, new ToolClickEventArgs(utm.Tools["Email"]));
					Screen.Click(form, "UDDBPrint_Click");
				});
				Assert.IsType<frmRPTFile>(shown.Single());
				Assert.True(detail.IsEmail);
				Assert.True(File.Exists(Path.Combine(frmMain.startupPath, "temp", "A9EJ0001-Invoice.tiff")));
				Assert.Contains("A9EJ0001-Invoice.tiff", File.ReadAllText(Directory.GetFiles(mail, "*.eml").Single()));

				grid.ActiveRow = Row(grid, "AccountID", "A9E2");
				Open<frmAccountDetail>(dialogs, list, "UBAccountDetail_Click", form => Screen.Click(form, "UDDBPrint_Click"));
				// A bill with no invoice number cannot be printed.
				Assert.Equal(new[] { "该帐单没有对应票据，不能打印！" }, dialogs.Texts);
			}
		}
		#endregion

		#region frmAccountAuditing
		/// <summary>The list of job's bills with the first bill active; the fee audit it opens goes to job.</summary>
		private frmAccountAuditing Audit(Dialogs dialogs, string job, Action<frmAccountAuditing> audit)
		{
			frmAccountMng list = OpenList();
			Query(list, job);
			UltraGrid grid = Screen.Get<UltraGrid>(list, "UGVAccount");
			// The first row is made active; every row here belongs to the one job queried.
			grid.ActiveRow = grid.Rows[0];
			// T is inferred as frmAccountAuditing from audit.
			return Open(dialogs, list, "UBFeeAuditing_Click", audit);
		}

		[Fact]
		public void FeeAuditTicksTheBillsAndSavesTheAudit()
		{
			Data("A9A");
			using (Dialogs dialogs = new Dialogs())
			{
				Audit(dialogs, "A9AJ0001", audit =>
				{
					Assert.Equal("A9AJ0001", Screen.Get<UltraTextEditor>(audit, "UTEJobID").Text);
					Assert.Equal("C0001", Screen.Get<UltraCombo>(audit, "UCCustomer").Value);
					Assert.True(Screen.Get<Control>(audit, "UBSave").Enabled);
					UltraGrid bills = Screen.Get<UltraGrid>(audit, "UGAccount");
					// Disabled A9A4 is not in the audit's bill grid, though its fee line is among
					// the four in the fee grid.
					Assert.Equal(new[] { "A9A1", "A9A2", "A9A3" }, Ids(bills));
					Assert.Equal(4, Screen.Get<UltraGrid>(audit, "UGJobBalance").Rows.Count);

					UltraGridRow row = Row(bills, "AccountID", "A9A1");
					// Ticking the audit cell fills handler and date; unticking sets both back to
					// DBNull.
					row.Cells["IsAuditing"].Value = true;
					Assert.Equal(frmMain.operatorID, row.Cells["AuditingHandler"].Value);
					Assert.IsType<DateTime>(row.Cells["AuditingDate"].Value);
					row.Cells["IsAuditing"].Value = false;
					Assert.Equal(DBNull.Value, row.Cells["AuditingHandler"].Value);
					Assert.Equal(DBNull.Value, row.Cells["AuditingDate"].Value);

					Screen.Get<UltraCheckEditor>(audit, "UCESelectAll").Checked = true;
					Assert.All(bills.Rows.Cast<UltraGridRow>(), bill => Assert.Equal(frmMain.operatorID, bill.Cells["AuditingHandler"].Value));
					// Changing a bill's BranchID also sets its AccountBranchID.
					Row(bills, "AccountID", "A9A2").Cells["BranchID"].Value = "A9B2";
					Assert.Equal("A9B2", Row(bills, "AccountID", "A9A2").Cells["AccountBranchID"].Value);

					Screen.Click(audit, "UBSave_Click");
					// After saving, three of the four fee lines are marked audited, one for each
					// bill shown in the audit grid.
					Assert.Equal(3, Screen.Get<UltraGrid>(audit, "UGJobBalance").Rows.Cast<UltraGridRow>().Count(line => true.Equals(line.Cells["已审核"].Value)));
				});
				Assert.Equal(new[] { "保存成功！" }, dialogs.Texts);
			}
			// Compares with the literal 'admin', so this passes only while server.Login signs in
			// as admin, the operator the cells were checked against above.
			Assert.Equal(3L, Value("SELECT COUNT(*) FROM Account WHERE JobID='A9AJ0001' AND IsAuditing=1 AND AuditingHandler='admin' AND AuditingDate IS NOT NULL"));
			// The branch change was saved as the bill's AccountBranchID.
			Assert.Equal("A9B2", Value("SELECT AccountBranchID FROM Account WHERE AccountID='A9A2'"));
		}

		[Fact]
		public void ProfitIsTheNonVoidBillsInTheChosenCurrencyAndBranch()
		{
			// Income of 710 RMB stays in branch B001; the payout of 50 Dollar is moved to branch
			// A9B2 below.
			Job("A9GJ0001", 30, 1m);
			Bill("A9G1", "A9GJ0001", "C0001", "Income", "RMB", 710m, "Normal");
			Bill("A9G2", "A9GJ0001", "A9C01", "Payout", "Dollar", 50m, "Normal");
			server.Sql("UPDATE Account SET BranchID='A9B2' WHERE AccountID='A9G2'");
			using (Dialogs dialogs = new Dialogs())
				Audit(dialogs, "A9GJ0001", audit =>
				{
					UltraTextEditor profit = Screen.Get<UltraTextEditor>(audit, "UTEProfitAccount");
					UltraCombo moneyType = Screen.Get<UltraCombo>(audit, "UCProfitMoneyTypeAccount");
					moneyType.Value = "Dollar";
					Assert.Equal(50m.ToString("N"), profit.Text);
					moneyType.Value = "RMB";
					// The profit follows the chosen currency, converting the other bill, and is
					// shown in black while positive.
					Assert.Equal(355m.ToString("N"), profit.Text);
					Assert.Equal(System.Drawing.Color.Black, profit.Appearance.ForeColor);

					Screen.Get<UltraCombo>(audit, "UCBranchProfitAccount").Value = "A9B2";
					// With branch A9B2 only its Dollar payout counts, so the profit turns negative
					// and is shown in red.
					Assert.Equal((-355m).ToString("N"), profit.Text);
					Assert.Equal(System.Drawing.Color.Red, profit.Appearance.ForeColor);
				});
		}

		[Fact]
		public void NextAndPreviousJobFollowTheJobNumber()
		{
			// Two jobs next to each other in job number, one bill each.
			Job("A9NJ0008", 30, 1m);
			Job("A9NJ0009", 30, 1m);
			Bill("A9N1", "A9NJ0008", "C0001", "Income", "RMB", 1m, "Normal");
			Bill("A9N2", "A9NJ0009", "C0001", "Income", "RMB", 2m, "Normal");
			using (Dialogs dialogs = new Dialogs())
				Audit(dialogs, "A9NJ0008", audit =>
				{
					Screen.Click(audit, "UBNext_Click");
					Assert.Equal("A9NJ0009", Screen.Get<UltraTextEditor>(audit, "UTEJobID").Text);
					Assert.Equal(new[] { "A9N2" }, Ids(Screen.Get<UltraGrid>(audit, "UGAccount")));
					Screen.Click(audit, "UBNext_Click");
					Screen.Click(audit, "UBPrev_Click");
					Assert.Equal("A9NJ0008", Screen.Get<UltraTextEditor>(audit, "UTEJobID").Text);
					Screen.Click(audit, "UBPrev_Click");
					// The second Next left the job at A9NJ0009, since one Prev then returns to
					// A9NJ0008; each failed step only shows a message.
					Assert.Equal(new[] { "已是最后一个作业！", "已是第一个作业！" }, dialogs.Texts);
				});
		}

		[Fact]
		public void FeeAuditExportsAndPreviewsTheBalanceSheet()
		{
			Data("A9B");
			string xls = Path.Combine(Path.GetTempPath(), "A9B.xls");
			File.Delete(xls);
			using (Dialogs dialogs = new Dialogs())
			{
				frmAccountAuditing audited = Audit(dialogs, "A9BJ0001", audit =>
				{
					// Replaces Open's handler while the audit form is up so the export's save
					// dialog is answered; the audit form is still closed by the delegate Open
					// queued.
					dialogs.OnForm = SaveAs(xls);
					Screen.Click(audit, "UBExport_Click");
					Form preview = null;
					// Catches the balance-sheet preview and closes it.
					dialogs.OnForm = form => { preview = form; form.Close(); };
					Screen.Click(audit, "UDDBBalance_Click");
					Assert.IsType<frmRPTFile>(preview);
				});
				// Read after the audit form has closed; PAmount1 100 is the Dollar payout of A9B2.
				DataRow file = Screen.Get<DataSet>(audited, "dsFileBalance").Tables["File"].Rows[0];
				Assert.Equal("A9BJ0001", file["JobID"]);
				Assert.Equal(100m, file["PAmount1"]);
				Assert.Equal(1212m.ToString("N"), file["ISumRMB"]);
				Assert.Equal(new[] { "导出成功！" }, dialogs.Texts);
			}
			AssertXls(xls);
		}
		#endregion

		#region frmAccountGroupMng
		[Fact]
		public void ReconciliationListsTheBillsExportsThemAndKeepsItsLayout()
		{
			Data("A9M");
			// This screen's layout file name includes the operator id.
			string layout = Path.Combine(frmMain.startupPath, "frmAccountGroupMng" + frmMain.operatorID + ".Layout");
			string xls = Path.Combine(Path.GetTempPath(), "A9M.xls");
			File.Delete(layout);
			File.Delete(xls);
			// The ids go into dsID as a caller of the screen would set them, without the bill
			// list.
			IDData ids = new IDData();
			ids.Tables["ID"].Rows.Add("A9M1");
			ids.Tables["ID"].Rows.Add("A9M2");
			using (Dialogs dialogs = new Dialogs())
			{
				using (frmAccountGroupMng group = Screen.Show(new frmAccountGroupMng { dsID = ids }))
				{
					Assert.Equal(new[] { "A9M1", "A9M2" }, Ids(Screen.Get<UltraGrid>(group, "UGVAccount")));
					// Answers the first export's save dialog.
					dialogs.OnForm = SaveAs(xls);
					Screen.Click(group, "UBExport_Click");
					// Open replaces dialogs.OnForm, so from here on any form, a save dialog
					// included, is closed unanswered; the xls checked at the end comes from the
					// first export.
					Open<Form>(dialogs, group, "UBSet_Click", form =>
					{
						CheckedListBox columns = Screen.Get<CheckedListBox>(form, "CLBColumns");
						// This settings form lists columns by caption; the next screen's check
						// shows that 对方号码 is OtherNo.
						columns.SetItemChecked(columns.Items.IndexOf(columns.Items.Cast<object>().First(item => item.ToString() == "对方号码")), false);
						Screen.Click(form, "BTNOk_Click");
					});
					// The grid's Leave handler runs before the screen is disposed; the next
					// screen, opened with no ids, must then show OtherNo hidden.
					Screen.Click(group, "UGVAccount_Leave");
				}
				using (frmAccountGroupMng group = Screen.Show(new frmAccountGroupMng { dsID = new IDData() }))
				{
					Assert.True(Screen.Get<UltraGrid>(group, "UGVAccount").DisplayLayout.Bands[0].Columns["OtherNo"].Hidden);
					// With no ids, the export runs on an empty grid.
					Screen.Click(group, "UBExport_Click");
				}
				Assert.Equal(new[] { "保存成功！", "" }, dialogs.Texts);
			}
			AssertXls(xls);
			File.Delete(layout);
		}
		#endregion
	}
}
