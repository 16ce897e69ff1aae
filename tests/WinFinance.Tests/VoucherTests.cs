/*
 * Drives the voucher screens through the main window's menu against the shared server fixture.
 * Jobs, bills, funds and partners are seeded with SQL, and the built voucher lines are then read
 * from the screens' grids or from the exported dBASE and Excel files. The helpers are used in
 * order: Job and Fund seed rows, Open clicks the menu entry for a screen, Build runs its query and
 * build buttons, and Lines, AssertBalanced and ReadDbf check the result. Modal dialogs are
 * answered through a Dialogs scope whose OnForm hook either fills a save dialog at once or defers
 * work with Later, which stores any exception in the failure field that Dispose asserts on. Tests
 * that change system parameters or branch settings put them back in finally blocks, because the
 * fixture is shared by the other tests of the collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using LHHComLib;
using Xunit;

namespace DormeVan.WinFinance.Tests
{
	/// <summary>The voucher screens' jobs, opened from the main menu and driven against the server stand-in.</summary>
	[Collection("Server")]
	public class VoucherTests : IDisposable
	{
		/// <summary>
		/// Shared by every test class in the Server collection, so rows inserted here stay visible
		/// to later tests; every key seeded in this class starts with V10.
		/// </summary>
		private readonly ServerFixture server;
		private readonly frmMain main;
		/// <summary>
		/// A temp folder per test instance, unique by GUID, for exported files; Dispose deletes it
		/// with its contents.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), "V10-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Set by Later when a deferred dialog action throws; that exception is caught on the
		/// message loop, not on the test's own call stack, so only Dispose can fail the test on it.
		/// </summary>
		private Exception failure;

		public VoucherTests(ServerFixture server)
		{
			this.server = server;
			// INSERT OR IGNORE lets every test's constructor run against the shared fixture
			// without key clashes. Only V10C1 gets a finance code (V10F1); V10C2 and V10C3 have
			// none, which makes the builds ask for codes and makes V10F1 a code already taken.
			server.Sql("INSERT OR IGNORE INTO Coagent (CoagentID, CoagentShort, FSID, CoagentStatusID, TimeStamp) VALUES " +
				"('V10C1', '甲方货代', 'V10F1', 'Normal', X'0000000000000002'), ('V10C2', '乙方船务', NULL, 'Normal', X'0000000000000003'), " +
				"('V10C3', '丙方报关', NULL, 'Normal', X'0000000000000004')");
			server.Login();
			Directory.CreateDirectory(folder);
			main = Screen.Show(new frmMain());
		}

		public void Dispose()
		{
			Assert.Null(failure);
			main.Dispose();
			Directory.Delete(folder, true);
		}

		#region 数据与界面
		/// <summary>A finished job settled on the date, with its bills: (AccountID, CoagentID, direction, currency, amount) each.</summary>
		private void Job(string jobID, string settleDate, string branchID, params object[] bills)
		{
			// Plain INSERT, so a job ID can be seeded only once per fixture; the job is stored as
			// finished with the given settle date and branch.
			server.Sql("INSERT INTO Job (JobID, JobStatusID, SettleFlagDate, BranchID, SalesID) VALUES (@p0, 'Finish', @p1, @p2, 'admin')", jobID, settleDate, branchID);
			// Bills are read five values at a time, so the params count must be a multiple of
			// five; every bill is booked to account branch B001, while its BranchID follows the
			// job.
			for (int i = 0; i < bills.Length; i += 5)
				server.Sql("INSERT INTO Account (AccountID, JobID, CoagentID, BalanceDirectionID, AccountMoneyTypeID, AccountAmount, AccountStatusID, AccountBranchID, BranchID) " +
					"VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'Normal', 'B001', @p6)", bills[i], jobID, bills[i + 1], bills[i + 2], bills[i + 3], bills[i + 4], branchID);
		}

		/// <summary>A normal RMB receipt from V10C1 through BB001 with bank commission and prepayment, settling the bills.</summary>
		private void Fund(string fundID, string fundDate, decimal amount, decimal commision, decimal prePay, params string[] accountIDs)
		{
			server.Sql("INSERT INTO Fund (FundID, FundTypeID, BalanceDirectionID, FundMoneyTypeID, FundAmount, BankCommision, BranchBankID, CommisionBankID, " +
				"CommisionMoneyTypeID, CoagentID, FundDate, FundStatusID, PrePayAmount, AccountBranchID, BranchID) " +
				"VALUES (@p0, 'Income', 'Income', 'RMB', @p1, @p2, 'BB001', 'BB001', 'RMB', 'V10C1', @p3, 'Normal', @p4, 'B001', 'B001')", fundID, amount, commision, fundDate, prePay);
			// Each listed bill is fully settled by this fund: the link row copies the bill's
			// currency and amount into both FundAmount and SettleAmount. With no IDs, as for
			// V10F61, the fund settles nothing.
			foreach (string accountID in accountIDs)
				server.Sql("INSERT INTO AccountFund (AccountID, FundID, FundMoneyTypeID, FundAmount, SettleAmount) SELECT AccountID, @p0, AccountMoneyTypeID, AccountAmount, AccountAmount FROM Account WHERE AccountID=@p1", fundID, accountID);
		}

		/// <summary>Clicks the main menu item of the form and returns the screen it opens.</summary>
		private T Open<T>() where T : Form
		{
			// Menu entries carry a DataRow in Tag whose SecuObjKey names the form class; every
			// matching entry is clicked, not just the first.
			foreach (ToolStripMenuItem menu in main.MSMain.Items)
				foreach (ToolStripItem item in menu.DropDownItems)
					if (Convert.ToString(((DataRow)item.Tag)["SecuObjKey"]) == typeof(T).Name)
						item.PerformClick();
			// Pumps pending messages so the opened MDI child exists before it is read back.
			Application.DoEvents();
			// The newest MDI child is taken as the screen just opened.
			return (T)main.MdiChildren.Last();
		}

		/// <summary>frmVoucher queries the job (or fund) numbers in the given mode and builds their vouchers.</summary>
		private frmVoucher Build(string manner, string begNo, string endNo)
		{
			frmVoucher voucher = Open<frmVoucher>();
			// 'Account' makes the numbers job numbers whose bills are listed; 'Fund' makes them
			// fund numbers.
			Screen.Get<UltraOptionSet>(voucher, "UOSBatchManner").Value = manner;
			Screen.Get<UltraTextEditor>(voucher, "UTEBegNo").Text = begNo;
			Screen.Get<UltraTextEditor>(voucher, "UTEEndNo").Text = endNo;
			// Query must run before Build, which works on the rows the query ticked; a
			// partner-code dialog opened on the way is answered by the caller's Dialogs hook.
			Screen.Click(voucher, "UBQuery_Click");
			Screen.Click(voucher, "UBBuild_Click");
			return voucher;
		}

		private static List<UltraGridRow> Lines(Form form)
		{
			return Screen.Get<UltraGrid>(form, "UGVoucher").Rows.Cast<UltraGridRow>().ToList();
		}

		private static decimal Sum(IEnumerable<UltraGridRow> lines, string column)
		{
			return lines.Sum(line => Convert.ToDecimal(line.Cells[column].Value));
		}

		/// <summary>Each voucher (FNum) of the lines has as much debit as credit.</summary>
		private static void AssertBalanced(List<UltraGridRow> lines)
		{
			Assert.NotEmpty(lines);
			// Lines are grouped by voucher number, so each voucher must balance on its own, not
			// just the grand total.
			foreach (IGrouping<string, UltraGridRow> voucher in lines.GroupBy(line => Convert.ToString(line.Cells["FNum"].Value)))
				Assert.Equal(Sum(voucher, "FDebit"), Sum(voucher, "FCredit"));
		}

		/// <summary>
		/// Runs what a dialog's user does once its opener's timer tick is over, so the dialog's own message boxes get
		/// answered; a failure closes the dialog and fails the test.
		/// </summary>
		private void Later(Form dialog, MethodInvoker actions)
		{
			// BeginInvoke queues the actions instead of running them now, so they run only once
			// the dialog is up and its message loop is pumping.
			dialog.BeginInvoke((MethodInvoker)delegate
			{
				try
				{
					actions();
				}
				catch (Exception e)
				{
					// Kept rather than rethrown, since a throw here would escape on the message
					// loop; closing the dialog lets its opener return so the test can go on.
					failure = e;
					dialog.Close();
				}
			});
		}

		/// <summary>Answers a save-file dialog: the file name goes into its editable combo, then Save.</summary>
		private static void SaveAs(Form dialog, string file)
		{
			List<Control> controls = AllControls(dialog).ToList();
			// DropDown is the editable combo style, which tells the file name box apart from a
			// DropDownList type selector.
			controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
			controls.OfType<Button>().First(button => button.Text.Contains("Save")).PerformClick();
		}

		private static IEnumerable<Control> AllControls(Control parent)
		{
			// Yields each control before its descendants, depth first, so controls nested in
			// panels are found too.
			foreach (Control child in parent.Controls)
				foreach (Control control in new[] { child }.Concat(AllControls(child)))
					yield return control;
		}

		/// <summary>The records of a dBASE III file, field name to trimmed text, read by its header.</summary>
		private static List<Dictionary<string, string>> ReadDbf(string file)
		{
			byte[] data = File.ReadAllBytes(file);
			// dBASE header fields: the 32-bit record count at offset 4, then the 16-bit header
			// size at 8 and record size at 10.
			int count = BitConverter.ToInt32(data, 4), header = BitConverter.ToInt16(data, 8), length = BitConverter.ToInt16(data, 10);
			// 0x03 is the dBASE III version byte for a file without memo fields.
			Assert.Equal(0x03, data[0]);
			// The header, all records and one trailing end-of-file byte must add up to the exact
			// file size; e.g. a 97-byte header with 2 records of 150 bytes needs 97 + 300 + 1 =
			// 398 bytes.
			Assert.Equal(header + count * length + 1, data.Length);
			List<Dictionary<string, string>> records = new List<Dictionary<string, string>>();
			// Records start right after the header, and header + 1 skips each record's leading
			// deletion flag; stepping by the full record length keeps later records aligned.
			for (int offset = header + 1; records.Count < count; offset += length)
			{
				Dictionary<string, string> record = new Dictionary<string, string>();
				// Field descriptors are 32 bytes each from offset 32 up to the 0x0D terminator,
				// and byte 16 of a descriptor is the field width; e.g. widths 10 then 5 read the
				// second field at offset + 10.
				for (int field = 32, at = offset; data[field] != 0x0D; at += data[field + 16], field += 32)
					record[Encoding.ASCII.GetString(data, field, 11).TrimEnd('\0')] = Encoding.GetEncoding(936).GetString(data, at, data[field + 16]).Trim();
				records.Add(record);
			}
			return records;
		}
		#endregion

		#region frmVoucher
		[Fact]
		public void VoucherBuildsBillVouchersAfterTheMissingCodeIsFilledAndExportsThem()
		{
			// V10A12 is a Dollar payout to V10C2, the partner without a finance code.
			Job("V10J11", "2013-07-19", "B001", "V10A11", "V10C1", "Income", "RMB", 1000m, "V10A12", "V10C2", "Payout", "Dollar", 100m);
			Job("V10J12", "2013-07-19", "B001", "V10A10", "V10C1", "Income", "HKDollar", 300m, "V10A13", "V10C1", "Income", "HKDollar", 200m);
			// V10A10 is disabled and named as V10A13's source, so the query lists V10A11, V10A12
			// and V10A13 but not V10A10.
			server.Sql("UPDATE Account SET AccountStatusID=CASE AccountID WHEN 'V10A10' THEN 'Disabled' ELSE 'Normal' END, SourceAccountID='V10A10' WHERE AccountID IN ('V10A10', 'V10A13')");
			string file = Path.Combine(folder, "vouchers.dbf");
			object asked = null;
			using (Dialogs dialogs = new Dialogs())
			{
				// Answers the partner-code dialog: first V10F1, which V10C1 already holds and
				// which draws the one message asserted below, then the free V10F2, and saves.
				dialogs.OnForm = form => Later(form, delegate
				{
					UltraGridRow partner = Screen.Get<UltraGrid>(form, "UGList").Rows[0];
					asked = partner.Cells["CoagentID"].Value;
					partner.Cells["FSID"].Value = "V10F1";
					partner.Cells["FSID"].Value = "V10F2";
					Screen.Click(form, "UBSave_Click");
					form.Close();
				});
				frmVoucher voucher = Build("Account", "V10J11", "V10J12");
				Assert.Equal(3, Screen.Get<UltraGrid>(voucher, "UGVAccount").Rows.Count);
				Assert.Equal("V10C2", asked);
				Assert.Equal(new[] { "该财务代码已被使用!" }, dialogs.Texts);
				Assert.Equal("V10F2", server.Sql("SELECT FSID FROM Coagent WHERE CoagentID='V10C2'").Rows[0][0]);
				// Both the table and the application's own lookup must give the new code.
				Assert.Equal("V10F2", Helper.GetCoagentFSID("V10C2"));

				List<UltraGridRow> lines = Lines(voucher);
				Assert.Equal(6, lines.Count);
				// The payout bill's 5401 and 2121 lines take V10C2's new code as their second
				// object.
				Assert.Equal(new[] { "V10F2", "V10F2" }, lines.Where(line => Convert.ToString(line.Cells["FAcctID"].Value) == "5401" || Convert.ToString(line.Cells["FAcctID"].Value) == "2121")
					.Select(line => line.Cells["FObjID2"].Value));

				dialogs.OnForm = form => SaveAs(form, file);
				Screen.Click(voucher, "UBExport_Click");
				Assert.Equal("已经成功导出至 " + file, dialogs.Texts.Last());
			}
			List<Dictionary<string, string>> records = ReadDbf(file);
			Assert.Equal(6, records.Count);
			// In bill order, the two income bills each give a 1131 debit and 5101 credit pair, and
			// the payout gives a 5401 debit and 2121 credit.
			Assert.Equal(new[] { "1131", "5101", "5401", "2121", "1131", "5101" }, records.Select(record => record["FAcctID"]));
			Assert.Equal(new[] { "D", "C", "D", "C", "D", "C" }, records.Select(record => record["FDC"]));
			// 100 Dollar at the 7.1 rate asserted in the fund test gives 710.00.
			Assert.Equal("710.00", records[2]["FDebit"]);
			Assert.Equal("乙方船务", records[3]["FObjName2"]);
		}

		[Fact]
		public void VoucherQueriesBillsBySettleDateAndBranchAndFundsByDateAndSelectAllUnticks()
		{
			// V10J22 is in branch B002, so the B001 filter leaves only V10A21.
			Job("V10J21", "2013-07-18", "B001", "V10A21", "V10C1", "Income", "RMB", 10m);
			Job("V10J22", "2013-07-18", "B002", "V10A22", "V10C1", "Income", "RMB", 20m);
			Fund("V10F21", "2013-07-18", 10m, 0m, 0m, "V10A21");
			using (new Dialogs())
			{
				frmVoucher voucher = Open<frmVoucher>();
				Screen.Get<UltraOptionSet>(voucher, "UOSBatchManner").Value = "Account";
				Screen.Get<UltraDateTimeEditor>(voucher, "UDTEBegDate").Value = new DateTime(2013, 7, 18);
				Screen.Get<UltraDateTimeEditor>(voucher, "UDTEEndDate").Value = new DateTime(2013, 7, 18);
				Screen.Get<ComboBoxHz2Py>(voucher, "UCBranch").Value = "B001";
				Screen.Click(voucher, "UBQuery_Click");
				UltraGrid bills = Screen.Get<UltraGrid>(voucher, "UGVAccount");
				Assert.Equal(new object[] { "V10A21" }, bills.Rows.Cast<UltraGridRow>().Select(row => row.Cells["AccountID"].Value));
				Assert.True(Convert.ToBoolean(bills.Rows[0].Cells["Checked"].Value));

				// Unticking select-all clears each row's Checked, and a build with nothing ticked
				// yields no lines.
				Screen.Get<UltraCheckEditor>(voucher, "UCESelectAll").Checked = false;
				Assert.False(Convert.ToBoolean(bills.Rows[0].Cells["Checked"].Value));
				Screen.Click(voucher, "UBBuild_Click");
				Assert.Empty(Lines(voucher));

				Screen.Get<UltraOptionSet>(voucher, "UOSBatchManner").Value = "Fund";
				Screen.Click(voucher, "UBQuery_Click");
				Assert.Equal(new object[] { "V10F21" }, Screen.Get<UltraGrid>(voucher, "UGFund").Rows.Cast<UltraGridRow>().Select(row => row.Cells["FundID"].Value));
			}
		}

		[Fact]
		public void FundVoucherBalancesWithCommisionPrepaymentAndEachBillAtItsRate()
		{
			Job("V10J31", "2013-07-16", "B001", "V10A31", "V10C1", "Income", "RMB", 200m, "V10A32", "V10C1", "Income", "RMB", 100m,
				"V10A33", "V10C1", "Income", "Dollar", 100m);
			// A fund of 1031 with 15 commission and 20 prepayment settles 200 and 100 RMB and 100
			// Dollar.
			Fund("V10F31", "2013-07-16", 1031m, 15m, 20m, "V10A31", "V10A32", "V10A33");
			using (new Dialogs())
			{
				List<UltraGridRow> lines = Lines(Build("Fund", "V10F31", ""));
				Assert.Equal(new[] { "1002", "1131", "1131", "1131", "2131", "5503", "5301" }, lines.Select(line => line.Cells["FAcctID"].Value));
				// The bank debit is the fund amount less the commission: 1031 − 15 = 1016.
				Assert.Equal(1016m, Convert.ToDecimal(lines[0].Cells["FDebit"].Value));
				UltraGridRow dollar = lines.Single(line => Convert.ToString(line.Cells["FCyID"].Value) == "USD");
				Assert.Equal(7.1m, Convert.ToDecimal(dollar.Cells["FExchRate"].Value));
				// 100 Dollar × 7.1 = 710 credited for the Dollar bill.
				Assert.Equal(710m, Convert.ToDecimal(dollar.Cells["FCredit"].Value));
				// Credits are 200 + 100 + 710 + 20 prepayment = 1030, while debits are 1016 + 15
				// commission = 1031, so the closing line credits the difference of 1.
				Assert.Equal(1m, Convert.ToDecimal(lines.Last().Cells["FCredit"].Value));
				AssertBalanced(lines);
			}
		}

		[Fact]
		public void PaymentCommisionOfAnotherBankIsCreditedToThatBankInThePaymentVoucherMergedOrNot()
		{
			Job("V10J35", "2013-07-17", "B001", "V10A35", "V10C1", "Payout", "RMB", 100m);
			Fund("V10F35", "2013-07-17", 100m, 5m, 0m, "V10A35");
			// Makes the fund a payout whose commission is drawn from V10B2, a second bank with
			// finance code 1003 in another branch.
			server.Sql("UPDATE Fund SET FundTypeID='Payout', BalanceDirectionID='Payout', CommisionBankID='V10B2' WHERE FundID='V10F35'");
			server.Sql("INSERT INTO BranchBank (BranchBankID, DisplayName, BankMoneyType, BranchID, FSID) VALUES ('V10B2', '另一银行', 'RMB', 'B002', '1003')");
			server.Login();
			using (new Dialogs())
				try
				{
					// Runs with merging off, then on; both must give the same four lines, with the
					// commission on V10B2's 1003.
					foreach (string merge in new[] { "0", "1" })
					{
						server.Sql("UPDATE SysParm SET SysParmValue=@p0 WHERE SysParmID='IsVoucherFundMerge'", merge);
						List<UltraGridRow> lines = Lines(Build("Fund", "V10F35", ""));
						Assert.Equal(new[] { "1002", "2121", "5503", "1003" }, lines.Select(line => line.Cells["FAcctID"].Value));
						Assert.All(lines, line => Assert.Equal("付", line.Cells["FGroup"].Value));
					}
				}
				finally
				{
					// Turns merging back off for the tests that build fund vouchers unmerged.
					server.Sql("UPDATE SysParm SET SysParmValue='0' WHERE SysParmID='IsVoucherFundMerge'");
				}
		}

		[Fact]
		public void FundMergeOnPutsTheBillsOfOneCurrencyOnOneLine()
		{
			Job("V10J41", "2013-07-15", "B001", "V10A41", "V10C1", "Income", "RMB", 200m, "V10A42", "V10C1", "Income", "RMB", 100m,
				"V10A43", "V10C1", "Income", "Dollar", 10m);
			Fund("V10F41", "2013-07-15", 371m, 0m, 0m, "V10A41", "V10A42", "V10A43");
			using (new Dialogs())
			{
				// With merging off there is one line per bill plus the bank line: 4.
				Assert.Equal(4, Lines(Build("Fund", "V10F41", "")).Count);
				server.Sql("UPDATE SysParm SET SysParmValue='1' WHERE SysParmID='IsVoucherFundMerge'");
				try
				{
					List<UltraGridRow> lines = Lines(Build("Fund", "V10F41", ""));
					// With merging on, the two RMB bills join into 300, the 10 Dollar becomes 71
					// at 7.1, and the bank line carries 371; the amounts are sorted because line
					// order is not checked.
					Assert.Equal(new[] { 71m, 300m, 371m }, lines.Select(line => Convert.ToDecimal(line.Cells["FDebit"].Value) + Convert.ToDecimal(line.Cells["FCredit"].Value)).OrderBy(amount => amount));
					AssertBalanced(lines);
				}
				finally
				{
					server.Sql("UPDATE SysParm SET SysParmValue='0' WHERE SysParmID='IsVoucherFundMerge'");
				}
			}
		}

		[Fact]
		public void ExportToVoucherDbfItselfKeepsTheWrittenFile()
		{
			Job("V10J51", "2013-07-14", "B001", "V10A51", "V10C1", "Income", "RMB", 5m);
			string file = Path.Combine(folder, "voucher.dbf");
			using (Dialogs dialogs = new Dialogs())
			{
				frmVoucher voucher = Build("Account", "V10J51", "");
				dialogs.OnForm = form => SaveAs(form, file);
				Screen.Click(voucher, "UBExport_Click");
				Assert.Equal(new[] { "已经成功导出至 " + file }, dialogs.Texts);
			}
			// One 5 RMB income bill gives a debit line of 5.00 and a credit line whose debit is
			// 0.00.
			Assert.Equal(new[] { "5.00", "0.00" }, ReadDbf(file).Select(record => record["FDebit"]));
		}

		[Fact]
		public void VoucherWithAnotherFinanceSystemGivesTheMessageAndThePeriodKeepsItsValue()
		{
			using (Dialogs dialogs = new Dialogs())
			{
				// UF is a finance system type the screen refuses on opening; the finally puts KIS
				// back even if opening throws.
				server.Sql("UPDATE BranchVoucherConfig SET FinanceSystemTypeID='UF' WHERE BranchID='B001'");
				try
				{
					Open<frmVoucher>().Close();
				}
				finally
				{
					server.Sql("UPDATE BranchVoucherConfig SET FinanceSystemTypeID='KIS' WHERE BranchID='B001'");
				}
				Assert.Equal(new[] { "请正确设置您使用的财务系统类型！当前版本仅支持金蝶KIS和K3。" }, dialogs.Texts);

				frmVoucher voucher = Open<frmVoucher>();
				UltraTextEditor period = Screen.Get<UltraTextEditor>(voucher, "UTEPeriod");
				string before = period.Text;
				period.Text = "9";
				// The Leave handler stores the period, so a reopened screen must show 9; the old
				// text is then stored back the same way.
				Screen.Click(voucher, "UTEPeriod_Leave");
				voucher.Close();
				period = Screen.Get<UltraTextEditor>(Open<frmVoucher>(), "UTEPeriod");
				Assert.Equal("9", period.Text);
				period.Text = before;
				Screen.Click(period.FindForm(), "UTEPeriod_Leave");
			}
		}
		#endregion

		#region frmVoucherExport
		[Fact]
		public void VoucherExportBuildsOneJobOrOneFundAndExportsTheJob()
		{
			Job("V10J61", "2013-07-13", "B001", "V10A60", "V10C1", "Payout", "Dollar", 50m, "V10A61", "V10C1", "Payout", "Dollar", 20m);
			// V10A60 is disabled with V10A61 as its successor, so the job builds from the 20
			// Dollar bill only: 20 × 7.1 = 142.
			server.Sql("UPDATE Account SET AccountStatusID=CASE AccountID WHEN 'V10A60' THEN 'Disabled' ELSE 'Normal' END, SourceAccountID='V10A60' WHERE AccountID IN ('V10A60', 'V10A61')");
			Fund("V10F61", "2013-07-13", 50m, 0m, 0m);
			string file = Path.Combine(folder, "job.dbf");
			using (Dialogs dialogs = new Dialogs())
			{
				frmVoucherExport export = Open<frmVoucherExport>();
				Screen.Get<UltraOptionSet>(export, "UOSManner").Value = "JobID";
				Screen.Get<ComboBoxHz2Py>(export, "UCNumber").Text = "V10J61";
				Screen.Click(export, "UBBuild_Click");
				List<UltraGridRow> lines = Lines(export);
				Assert.Equal(new[] { "5401", "2121" }, lines.Select(line => line.Cells["FAcctID"].Value));
				// Only the 2121 credit line carries V10C1's code V10F1 as its first object.
				Assert.Equal(new object[] { DBNull.Value, "V10F1" }, lines.Select(line => line.Cells["FObjID1"].Value));
				Assert.Equal(142m, Convert.ToDecimal(lines[1].Cells["FCredit"].Value));

				dialogs.OnForm = form => SaveAs(form, file);
				Screen.Click(export, "UBSave_Click");
				// Each exported record carries the branch's period, 1.
				Assert.Equal(new[] { "1", "1" }, ReadDbf(file).Select(record => record["FPeriod"]));

				Screen.Get<UltraOptionSet>(export, "UOSManner").Value = "FundID";
				Screen.Get<ComboBoxHz2Py>(export, "UCNumber").Text = "V10F61";
				Screen.Click(export, "UBBuild_Click");
				lines = Lines(export);
				// V10F61 settles no bill, so only a bank line and a 5301 line come out, and they
				// still balance.
				Assert.Equal(new[] { "1002", "5301" }, lines.Select(line => line.Cells["FAcctID"].Value));
				AssertBalanced(lines);
			}
		}

		[Fact]
		public void VoucherExportBatchBuildsTheTickedRowsAndColoursThoseWithoutPartnerCode()
		{
			Job("V10J71", "2013-07-12", "B001", "V10A71", "V10C1", "Income", "RMB", 30m, "V10A72", "V10C3", "Income", "RMB", 40m);
			Job("V10J72", "2013-07-12", "B001", "V10A73", "V10C1", "Income", "RMB", 50m);
			Fund("V10F71", "2013-07-12", 30m, 0m, 0m, "V10A71");
			string xls = Path.Combine(folder, "partners.xls");
			using (Dialogs dialogs = new Dialogs())
			{
				frmVoucherExport export = Open<frmVoucherExport>();
				UltraTabControl tabs = Screen.Get<UltraTabControl>(export, "ultraTabControl1");
				tabs.ActiveTab = tabs.Tabs.Cast<UltraTab>().Single(tab => tab.Key == "BatchExport");
				Screen.Get<UltraOptionSet>(export, "UOSBatchManner").Value = "Account";
				Screen.Get<UltraDateTimeEditor>(export, "UDTEBeginDate").Value = new DateTime(2013, 7, 12);
				Screen.Get<UltraDateTimeEditor>(export, "UDTEEndDate").Value = new DateTime(2013, 7, 12);
				Screen.Get<ComboBoxHz2Py>(export, "UCAccountBranch").Value = "B001";
				Screen.Click(export, "UBBatchQuery_Click");
				UltraGrid bills = Screen.Get<UltraGrid>(export, "UGVAccount");
				Assert.Equal(3, bills.Rows.Count);
				// V10A73 is unticked, so only V10A71 and V10A72 should be built.
				bills.Rows.Cast<UltraGridRow>().Single(row => Convert.ToString(row.Cells["AccountID"].Value) == "V10A73").Cells["Checked"].Value = false;
				// A single job built on the other tab in between must not change which batch rows
				// are built.
				tabs.ActiveTab = tabs.Tabs.Cast<UltraTab>().Single(tab => tab.Key == "SingleExport");
				Screen.Get<UltraOptionSet>(export, "UOSManner").Value = "JobID";
				Screen.Get<ComboBoxHz2Py>(export, "UCNumber").Text = "V10J72";
				Screen.Click(export, "UBBuild_Click");
				tabs.ActiveTab = tabs.Tabs.Cast<UltraTab>().Single(tab => tab.Key == "BatchExport");

				object asked = null;
				dialogs.OnForm = form =>
				{
					// The fill dialog is answered with its Export button, which writes the partner
					// list through a save dialog; deferring with Later lets that save dialog come
					// back to this same hook.
					if (form is frmVoucherFillCoagentFSID)
						Later(form, delegate
						{
							asked = Screen.Get<UltraGrid>(form, "UGList").Rows[0].Cells["CoagentID"].Value;
							Screen.Click(form, "UBExport_Click");
							form.Close();
						});
					else
						SaveAs(form, xls);
				};
				Screen.Click(export, "UBBuild_Click");
				Assert.Equal("V10C3", asked);
				List<UltraGridRow> lines = Lines(export);
				Assert.Equal(new[] { 30m, 30m, 40m, 40m }, lines.Select(line => Convert.ToDecimal(line.Cells["FDebit"].Value) + Convert.ToDecimal(line.Cells["FCredit"].Value)));
				// Only the third line, from V10C3's 40 bill, is coloured, marking the partner
				// still without a code.
				Assert.Equal(new[] { false, false, true, false }, lines.Select(line => line.Appearance.BackColor == System.Drawing.Color.LightSalmon));
				// D0 CF 11 E0 opens the compound file format used by binary Excel workbooks.
				Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, File.ReadAllBytes(xls).Take(4));

				Screen.Get<UltraOptionSet>(export, "UOSBatchManner").Value = "Fund";
				Screen.Click(export, "UBBatchQuery_Click");
				Assert.Equal(new object[] { "V10F71" }, Screen.Get<UltraGrid>(export, "UGFund").Rows.Cast<UltraGridRow>().Select(row => row.Cells["FundID"].Value));
			}
		}

		[Fact]
		public void VoucherExportSavesTheSubjectSettingsOfTheAccountBranchAndReadsThemOnReopening()
		{
			using (Dialogs dialogs = new Dialogs())
			{
				frmVoucherExport export = Open<frmVoucherExport>();
				Screen.Get<UltraTextEditor>(export, "UTEPeriod").Text = "7";
				Screen.Get<UltraTextEditor>(export, "UTEBankCommisionSubject").Text = "5599";
				try
				{
					Screen.Click(export, "UBSaveParm_Click");
					Assert.Equal(new[] { "保存成功！" }, dialogs.Texts);
					DataTable saved = server.Sql("SELECT SysParmID, SysParmValue FROM SysParm WHERE SysParmID LIKE 'B001%' ORDER BY SysParmID");
					// Saving writes 17 parameters prefixed with the account branch B001; the
					// prepayment subject, left untouched, keeps 2131.
					Assert.Equal(17, saved.Rows.Count);
					Assert.Equal("5599", saved.Select("SysParmID='B001BankCommision'")[0]["SysParmValue"]);
					Assert.Equal("2131", saved.Select("SysParmID='B001Prepay'")[0]["SysParmValue"]);

					export = Open<frmVoucherExport>();
					Assert.Equal("7", Screen.Get<UltraTextEditor>(export, "UTEPeriod").Text);
					Assert.Equal("5599", Screen.Get<UltraTextEditor>(export, "UTEBankCommisionSubject").Text);
				}
				finally
				{
					// Puts back period 1 and commission subject 5503, the values the other tests
					// build and export with.
					server.Sql("UPDATE SysParm SET SysParmValue='1' WHERE SysParmID='B001Period'");
					server.Sql("UPDATE SysParm SET SysParmValue='5503' WHERE SysParmID='B001BankCommision'");
				}
			}
		}
		#endregion
	}
}
