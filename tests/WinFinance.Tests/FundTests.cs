/*
 * Exercises the fund screens end to end. Each test seeds bills or funds through the shared server
 * fixture, opens a screen, and drives its controls or named handlers through Screen. It then
 * checks both what the screen shows and what the database holds afterwards. Dialogs wraps each
 * run, so message boxes and child forms are recorded in Texts and answered by Answer or handed to
 * OnForm instead of blocking. The helpers build on each other: Bill seeds an open bill, NewReceipt
 * loads a new receipt with C0001's open bills, and SaveReceipt settles the chosen bills and
 * returns the FundID that later tests reopen in mode M.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace DormeVan.WinFinance.Tests
{
	/// <summary>The fund screens' jobs, driven through their controls against the server stand-in.</summary>
	[Collection("Server")]
	public class FundTests
	{
		/// <summary>
		/// One fixture instance is shared by every test class in the Server collection, and xUnit
		/// does not run tests in one collection in parallel.
		/// </summary>
		private readonly ServerFixture server;

		public FundTests(ServerFixture server)
		{
			this.server = server;
			// xUnit builds a new instance for each test, so every test logs in before it runs; the
			// void-button test also relies on Login to restore the session data it alters.
			server.Login();
		}

		#region 数据
		/// <summary>
		/// Seeds an open bill for coagent C0001 in the logged-in branch. Its JobID is "J" plus the
		/// account ID, so FP01 gets the job JFP01 that the print test checks. Direction and money
		/// type decide which receipt lists the bill and in what currency.
		/// </summary>
		private void Bill(string accountID, string direction, string moneyType, decimal amount)
		{
			server.Sql("INSERT INTO Account (AccountID, JobID, CoagentID, BalanceDirectionID, AccountMoneyTypeID, AccountAmount, AccountStatusID, AccountBranchID, BranchID) " +
				"VALUES (@p0, @p1, 'C0001', @p2, @p3, @p4, 'Normal', @p5, @p6)", accountID, "J" + accountID, direction, moneyType, amount, frmMain.accountBranchID, frmMain.branchID);
		}

		/// <summary>
		/// Returns the first column of the first row, so a query with no rows throws rather than
		/// giving null. COUNT comes back as long, which is why the asserts compare with 2L and 0L.
		/// </summary>
		private object Value(string sql, params object[] values)
		{
			return server.Sql(sql, values).Rows[0][0];
		}

		/// <summary>
		/// Matches the first row whose cell reads as value after Convert.ToString, so a DBNull cell
		/// matches the empty string.
		/// </summary>
		private static UltraGridRow Row(UltraGrid grid, string key, string value)
		{
			foreach (UltraGridRow row in grid.Rows)
				if (Convert.ToString(row.Cells[key].Value) == value)
					return row;
			// Throwing when nothing matches lets tests use Assert.Throws to prove that a bill has
			// left the grid.
			throw new InvalidOperationException(value + " is not in the grid");
		}

		/// <summary>A new RMB receipt of the given amount from C0001 with its open bills loaded.</summary>
		private frmFundMng NewReceipt(decimal amount)
		{
			frmFundMng fund = Screen.Show(new frmFundMng { mode = "N" });
			// The coagent is set before the search so the grid fills from that coagent's open
			// bills; currency, bank and amount follow, and the amount becomes the available amount
			// the fills draw on.
			Screen.Get<UltraCombo>(fund, "UCCoagent").Value = "C0001";
			Screen.Click(fund, "UBSearch_Click");
			Screen.Get<UltraCombo>(fund, "UCMoneyType").Value = "RMB";
			Screen.Get<UltraCombo>(fund, "UCBranchBank").Value = "BB001";
			Screen.Get<UltraNumericEditor>(fund, "UNEAmount").Value = amount;
			return fund;
		}

		/// <summary>Saves a receipt that settles the given RMB bills in full and returns its FundID.</summary>
		private string SaveReceipt(decimal amount, params string[] accountIDs)
		{
			// The continue-settling prompt is answered No and every other prompt Yes, so the save
			// ends with this receipt instead of starting the next one.
			using (Dialogs dialogs = new Dialogs { Answer = text => text == "要继续核销下一笔吗？" ? DialogResult.No : DialogResult.Yes })
			using (frmFundMng fund = NewReceipt(amount))
			{
				foreach (string accountID in accountIDs)
					Screen.Call(fund, "AutoFill", Row(Screen.Get<UltraGrid>(fund, "UGAccount"), "AccountID", accountID));
				fund.UBSave_Click(null, EventArgs.Empty);
				Assert.Contains("保存成功！", dialogs.Texts);
				// id is read after the save, when the screen holds the new FundID.
				return fund.id;
			}
		}
		#endregion

		#region frmFundMng
		[Fact]
		public void NewReceiptSettlesTheBillsItPays()
		{
			Bill("FA01", "Income", "RMB", 60m);
			Bill("FA02", "Income", "RMB", 40m);

			// 60 + 40 equals the receipt of 100, so both bills settle fully: the settled total is
			// 100 and both bills turn to Settle.
			string fundID = SaveReceipt(100m, "FA01", "FA02");

			Assert.Equal("Normal", Value("SELECT FundStatusID FROM Fund WHERE FundID=@p0", fundID));
			Assert.Equal(100m, Convert.ToDecimal(Value("SELECT SUM(SettleAmount) FROM AccountFund WHERE FundID=@p0", fundID)));
			Assert.Equal(2L, Value("SELECT COUNT(*) FROM Account WHERE AccountID IN ('FA01','FA02') AND AccountStatusID='Settle'"));
		}

		[Fact]
		public void BankListsHoldTheBanksOfTheAccountBranch()
		{
			// INSERT OR IGNORE keeps a rerun against the same data from failing. The bank belongs
			// to branch B002, so it must not appear beside the logged-in account branch's bank.
			server.Sql("INSERT OR IGNORE INTO BranchBank (BranchBankID, DisplayName, BankMoneyType, BranchID, FSID) VALUES ('FK02', '他行', 'RMB', 'B002', '1009')");
			// Logging in again after the insert means the bank lists are built from data that
			// already holds the new row; both combos must still list only the one bank.
			server.Login();
			using (new Dialogs())
			using (frmFundMng fund = Screen.Show(new frmFundMng { mode = "N" }))
				foreach (string combo in new[] { "UCBranchBank", "UCCommisionBank" })
					Assert.Equal(new[] { "中国银行 人民币" }, Screen.Get<UltraCombo>(fund, combo).Items.Cast<object>().Select(item => item.ToString()));
		}

		[Fact]
		public void NextReceiptAfterASaveStartsFromTheBillsLeftOpen()
		{
			Bill("FN01", "Income", "RMB", 60m);
			Bill("FN02", "Income", "RMB", 40m);
			using (Dialogs dialogs = new Dialogs())
			using (frmFundMng fund = NewReceipt(60m))
			{
				// The receipt of 60 pays FN01 exactly and leaves FN02's 40 untouched.
				UltraGrid grid = Screen.Get<UltraGrid>(fund, "UGAccount");
				Screen.Call(fund, "AutoFill", Row(grid, "AccountID", "FN01"));
				fund.UBSave_Click(null, EventArgs.Empty);
				Assert.Contains("要继续核销下一笔吗？", dialogs.Texts);
				// After the save, the paid FN01 has left the grid, while FN02 is still listed with
				// no settle amount, so the next receipt starts from the bills left open.
				Assert.Throws<InvalidOperationException>(() => Row(grid, "AccountID", "FN01"));
				Assert.Equal(DBNull.Value, Row(grid, "AccountID", "FN02").Cells["SettleAmount"].Value);
			}
		}

		[Fact]
		public void SettlingStopsAtTheAvailableAmountAndUnsettlingGivesItBack()
		{
			Bill("FB01", "Income", "RMB", 80m);
			using (new Dialogs())
			using (frmFundMng fund = NewReceipt(50m))
			{
				UltraGridRow row = Row(Screen.Get<UltraGrid>(fund, "UGAccount"), "AccountID", "FB01");
				UltraNumericEditor available = Screen.Get<UltraNumericEditor>(fund, "UNEAvailableAmount");
				// Before any fill, the available amount equals the receipt's 50.
				Assert.Equal(50m, Convert.ToDecimal(available.Value));

				// The bill is 80 but only 50 is available, so the fill stops at 50, sets the row's
				// currency to RMB and leaves 0 available.
				Screen.Call(fund, "AutoFill", row);
				Assert.Equal(50m, Convert.ToDecimal(row.Cells["SettleAmount"].Value));
				Assert.Equal("RMB", row.Cells["FundMoneyTypeID"].Value);
				Assert.Equal(0m, Convert.ToDecimal(available.Value));

				// Typing 60 into the row's fund amount is held to 50, the most the receipt can
				// give.
				row.Cells["FundAmount"].Value = 60m;
				Assert.Equal(50m, Convert.ToDecimal(row.Cells["FundAmount"].Value));

				// A second AutoFill on a settled row undoes it: the settle amount returns to
				// DBNull and the 50 goes back to available.
				Screen.Call(fund, "AutoFill", row);
				Assert.Equal(DBNull.Value, row.Cells["SettleAmount"].Value);
				Assert.Equal(50m, Convert.ToDecimal(available.Value));
			}
		}

		[Fact]
		public void RestOfABillSettledInPartTwiceKeepsTheOriginalBillAsItsSource()
		{
			Bill("FS01", "Income", "RMB", 100m);
			// The first receipt pays 30 of 100, and the 70 left over is the bill FS01-0001 that
			// the second receipt draws on.
			SaveReceipt(30m, "FS01");
			SaveReceipt(20m, "FS01-0001");

			// After 20 of it is paid, FS01-0001 holds 20 and the remaining 50 becomes
			// FS01-0001-0001 (20 + 50 = 70). Both name FS01 as their source, not their direct
			// parent.
			DataTable bills = server.Sql("SELECT AccountID, AccountAmount, SourceAccountID FROM Account WHERE AccountID LIKE 'FS01-%' ORDER BY AccountID");
			Assert.Equal(new object[] { "FS01-0001", 20m, "FS01", "FS01-0001-0001", 50m, "FS01" },
				bills.Rows.Cast<DataRow>().SelectMany(row => new[] { row[0], Convert.ToDecimal(row[1]), row[2] }));
		}

		[Fact]
		public void BillInAnotherCurrencyIsSettledThroughTheAdjustDialog()
		{
			Bill("FC01", "Income", "Dollar", 10m);
			using (Dialogs dialogs = new Dialogs())
			using (frmFundMng fund = NewReceipt(100m))
			{
				// OnForm receives the adjust dialog that the fill opens for a bill in another
				// currency: Get fills the settle amount, Cal converts it, and OK closes the
				// dialog.
				dialogs.OnForm = form =>
				{
					frmFundMngAdjust adjust = (frmFundMngAdjust)form;
					Screen.Call(adjust, "UNESettleAmount_EditorButtonClick", null, new EditorButtonEventArgs(adjust.UNESettleAmount.ButtonsLeft["Get"]));
					Screen.Call(adjust, "UNESettleAmount_EditorButtonClick", null, new EditorButtonEventArgs(adjust.UNESettleAmount.ButtonsRight["Cal"]));
					Screen.Click(adjust, "UBOk_Click");
				};
				UltraGridRow row = Row(Screen.Get<UltraGrid>(fund, "UGAccount"), "AccountID", "FC01");
				Screen.Call(fund, "AutoFill", row);

				// 10 in Dollar is settled against 71 in RMB, the ratio of 7.1 that the next test
				// sets on the dialog by hand.
				Assert.Equal(10m, Convert.ToDecimal(row.Cells["SettleAmount"].Value));
				Assert.Equal(71m, Convert.ToDecimal(row.Cells["FundAmount"].Value));
			}
		}

		[Fact]
		public void AdjustDialogConvertsBothWaysAndRefusesMoreThanTheBill()
		{
			using (Dialogs dialogs = new Dialogs())
			using (frmFundMngAdjust adjust = Screen.Show(new frmFundMngAdjust()))
			{
				// The fields are set directly before the amounts, as the fund screen would set
				// them before showing the dialog.
				adjust.availableAmount = 500m;
				adjust.parm1 = "Income";
				adjust.parm2 = "Income";
				adjust.UNEAccountAmount.Value = 10m;
				adjust.UNEAccountRate.Value = 7.1m;
				adjust.UNEFundRate.Value = 1m;

				adjust.UNEFundAmount.Value = 35.5m;
				// Cal on the fund amount converts back into the bill's currency: 35.5 × 1 ÷ 7.1 =
				// 5.
				Screen.Call(adjust, "UNEFundAmount_EditorButtonClick", null, new EditorButtonEventArgs(adjust.UNEFundAmount.ButtonsRight["Cal"]));
				Assert.Equal(5m, Convert.ToDecimal(adjust.UNESettleAmount.Value));

				// 11 exceeds the bill's 10, so OK shows only the refusal and leaves DialogResult
				// at None, which keeps the dialog open.
				adjust.UNESettleAmount.Value = 11m;
				Screen.Click(adjust, "UBOk_Click");
				Assert.Equal(new[] { "核算金额不能大于帐单金额！" }, dialogs.Texts);
				Assert.Equal(DialogResult.None, adjust.DialogResult);
			}
		}

		[Fact]
		public void SavedFundOpensInModeMAndVoidingReleasesItsBills()
		{
			Bill("FD01", "Income", "RMB", 30m);
			string fundID = SaveReceipt(30m, "FD01");

			using (Dialogs dialogs = new Dialogs())
			using (frmFundMng fund = Screen.Show(new frmFundMng { mode = "M", id = fundID }))
			{
				// Opening in mode M with the saved id reloads the fund number and its settled
				// bill.
				Assert.Equal(fundID, Screen.Get<UltraTextEditor>(fund, "UTEFundID").Text);
				Assert.Equal("FD01", Screen.Get<UltraGrid>(fund, "UGAccount").Rows[0].Cells["AccountID"].Value);

				UltraButton disable = Screen.Get<UltraButton>(fund, "UBDisable");
				Assert.True(disable.Visible);
				// PerformClick runs the button's real handler; Dialogs answers the confirm prompt
				// before the void goes ahead, and the success message follows it.
				disable.PerformClick();
				Assert.Equal(new[] { "确定要作废该收付记录吗？", "作废成功！" }, dialogs.Texts);
			}
			// Voiding marks the fund Disabled, deletes its settlement rows and returns FD01 to
			// Normal so it can be paid again.
			Assert.Equal("Disabled", Value("SELECT FundStatusID FROM Fund WHERE FundID=@p0", fundID));
			Assert.Equal(0L, Value("SELECT COUNT(*) FROM AccountFund WHERE FundID=@p0", fundID));
			Assert.Equal("Normal", Value("SELECT AccountStatusID FROM Account WHERE AccountID='FD01'"));
		}

		[Fact]
		public void VoidButtonIsHiddenFromAnOperatorWithoutItsGrant()
		{
			// Deleting the UBDisable entry from the session's security table removes this
			// operator's grant, so the new screen must hide the button.
			frmMain.memoryDB.Tables["SecuObj"].Select("SecuObjType = 'Button' AND SecuObjKey = 'UBDisable'")[0].Delete();
			try
			{
				using (frmFundMng fund = Screen.Show(new frmFundMng { mode = "N" }))
					Assert.False(Screen.Get<UltraButton>(fund, "UBDisable").Visible);
			}
			finally
			{
				// Login in finally restores the deleted entry for the tests that follow on the
				// shared server.
				server.Login();
			}
		}

		[Fact]
		public void NextAndPreviousFundFollowFundNumberAndVoucherNumber()
		{
			Bill("FE01", "Income", "RMB", 1m);
			Bill("FE02", "Income", "RMB", 1m);
			string first = SaveReceipt(1m, "FE01");
			string second = SaveReceipt(1m, "FE02");
			// Voucher numbers are written after saving so that fund-number order and voucher order
			// can be compared.
			server.Sql("UPDATE Fund SET VoucherNumber='7-1' WHERE FundID=@p0", first);
			server.Sql("UPDATE Fund SET VoucherNumber='7-2' WHERE FundID=@p0", second);
			Bill("FE03", "Income", "RMB", 1m);
			string third = SaveReceipt(1m, "FE03");
			// As plain text, '7-10' would sort before '7-2', but the test expects it to come
			// after, so the part after the dash must be compared as a number.
			server.Sql("UPDATE Fund SET VoucherNumber='7-10' WHERE FundID=@p0", third);

			using (new Dialogs())
			using (frmFundMng fund = Screen.Show(new frmFundMng { mode = "M", id = first }))
			{
				// With the VoucherNumber toggle off, next and previous follow FundID order: first,
				// then second, and back.
				Screen.Click(fund, "UDDBNextFund_Click");
				Assert.Equal(second, Screen.Get<UltraTextEditor>(fund, "UTEFundID").Text);
				Screen.Click(fund, "UDDBPreviousFund_Click");
				Assert.Equal(first, Screen.Get<UltraTextEditor>(fund, "UTEFundID").Text);

				UltraToolbarsManager utm = Screen.Get<UltraToolbarsManager>(fund, "UTM");
				((StateButtonTool)utm.Tools["VoucherNumber"]).Checked = true;
				Screen.Click(fund, "UDDBNextFund_Click");
				Assert.Equal(second, Screen.Get<UltraTextEditor>(fund, "UTEFundID").Text);
				Assert.Equal("7-2", Screen.Get<UltraTextEditor>(fund, "UTEVoucherNumber").Text);
				Screen.Click(fund, "UDDBNextFund_Click");
				Assert.Equal("7-10", Screen.Get<UltraTextEditor>(fund, "UTEVoucherNumber").Text);
			}
		}

		[Fact]
		public void VoucherNumberMustLookLikeNineDashOneTwoThree()
		{
			using (frmFundMng fund = Screen.Show(new frmFundMng { mode = "N" }))
			{
				UltraTextEditor voucher = Screen.Get<UltraTextEditor>(fund, "UTEVoucherNumber");
				System.ComponentModel.CancelEventArgs check = new System.ComponentModel.CancelEventArgs();
				// With no dash, the Validating handler sets Cancel, which in WinForms keeps focus
				// in the editor.
				voucher.Text = "9123";
				Screen.Call(fund, "UTEVoucherNumber_Validating", voucher, check);
				Assert.True(check.Cancel);

				check = new System.ComponentModel.CancelEventArgs();
				// With a digit, a dash and digits, the text passes and Cancel stays false.
				voucher.Text = "9-123";
				Screen.Call(fund, "UTEVoucherNumber_Validating", voucher, check);
				Assert.False(check.Cancel);
			}
		}

		[Fact]
		public void PrepaymentIsFetchedAndTheRestTurnsIntoPrepayment()
		{
			// A prior fund holding 25 of prepayment for the same coagent and currency is what the
			// fetch button finds.
			server.Sql("INSERT INTO Fund (FundID, CoagentID, FundMoneyTypeID, FundStatusID, PrePayAmount) VALUES ('PRE0000001', 'C0001', 'RMB', 'Normal', 25)");
			using (new Dialogs())
			using (frmFundMng fund = NewReceipt(100m))
			{
				UltraNumericEditor prePay = Screen.Get<UltraNumericEditor>(fund, "UNEPrePayAmount");
				Screen.Call(fund, "UNEPrePayAmount_EditorButtonClick", prePay, new EditorButtonEventArgs(prePay.ButtonsLeft["GetPrePayAmount"]));
				// The fetched prepayment shows as -25 and adds to the available amount: 100 + 25 =
				// 125.
				Assert.Equal(-25m, Convert.ToDecimal(prePay.Value));

				UltraNumericEditor available = Screen.Get<UltraNumericEditor>(fund, "UNEAvailableAmount");
				Assert.Equal(125m, Convert.ToDecimal(available.Value));
				// ToPrePay moves all 125 available into prepayment: -25 + 125 = 100, which leaves
				// 0 available.
				Screen.Call(fund, "UNEAvailableAmount_EditorButtonClick", available, new EditorButtonEventArgs(available.ButtonsLeft["ToPrePay"]));
				Assert.Equal(100m, Convert.ToDecimal(prePay.Value));
				Assert.Equal(0m, Convert.ToDecimal(available.Value));
			}
		}

		[Fact]
		public void ConfirmFlagSignsTheFundAndTaxNumberColumnToggles()
		{
			using (new Dialogs())
			using (frmFundMng fund = NewReceipt(10m))
			{
				// Checking the confirm box fills the confirming operator with the logged-in
				// operator, and unchecking it clears that back to DBNull.
				Screen.Get<UltraCheckEditor>(fund, "UCEIsConfirmed").Checked = true;
				Assert.Equal(frmMain.operatorID, Helper.GetControlValue(fund.UCConfirmOp));
				Screen.Get<UltraCheckEditor>(fund, "UCEIsConfirmed").Checked = false;
				Assert.Equal(DBNull.Value, Helper.GetControlValue(fund.UCConfirmOp));

				UltraGrid grid = Screen.Get<UltraGrid>(fund, "UGAccount");
				// The tax-number check toggles the TaxInvoiceNo column's Hidden flag both ways.
				Screen.Get<UltraCheckEditor>(fund, "UCEIsDisplayTaxNo").Checked = true;
				Assert.False(grid.DisplayLayout.Bands[0].Columns["TaxInvoiceNo"].Hidden);
				Screen.Get<UltraCheckEditor>(fund, "UCEIsDisplayTaxNo").Checked = false;
				Assert.True(grid.DisplayLayout.Bands[0].Columns["TaxInvoiceNo"].Hidden);
			}
		}

		[Fact]
		public void ArrivalNoticeGoesToThePrincipalAndEachCoPrincipal()
		{
			server.Sql("INSERT INTO Job (JobID, Principal) VALUES ('JN01', 'OP01')");
			// The job has one principal and two co-principals, so three notices are expected, one
			// per receiver.
			server.Sql("INSERT INTO JobCoPrincipal (JobID, CoPrincipalID) VALUES ('JN01', 'OP02'), ('JN01', 'OP03')");
			using (new Dialogs())
			using (frmFundMng fund = Screen.Show(new frmFundMng { mode = "N" }))
			{
				Screen.Get<UltraTextEditor>(fund, "UTEActiveJobID").Text = "JN01";
				Screen.Click(fund, "UBSendNotice_Click");
			}
			DataTable notices = server.Sql("SELECT ReceiverID FROM Notice WHERE Content LIKE '%JN01%' ORDER BY ReceiverID");
			// Ordering by ReceiverID lines the three receivers up with the expected array.
			Assert.Equal(new object[] { "OP01", "OP02", "OP03" }, new[] { notices.Rows[0][0], notices.Rows[1][0], notices.Rows[2][0] });
		}

		[Fact]
		public void PrintBuildsTheFundFileAndPreviewsIt()
		{
			Bill("FP01", "Income", "RMB", 12m);
			string fundID = SaveReceipt(12m, "FP01");
			using (Dialogs dialogs = new Dialogs())
			using (frmFundMng fund = Screen.Show(new frmFundMng { mode = "M", id = fundID }))
			{
				// With preview turned on, printing opens a report form; OnForm captures it and
				// closes it so the test goes on.
				frmMain.isPreviewBeforePrint = "1";
				Form preview = null;
				dialogs.OnForm = form => { preview = form; form.Close(); };
				Screen.Get<UltraDropDownButton>(fund, "UDDBPrint").PerformClick();

				Assert.IsType<frmRPTFile>(preview);
				// The report's data set holds the fund number, the job JFP01 that Bill gave the
				// bill, and the company name.
				DataRow file = fund.dsFile.Tables["File"].Rows[0];
				Assert.Equal(fundID, file["FundID"]);
				Assert.Equal("JFP01", file["AcctJobID"]);
				Assert.Equal(frmMain.companyName, file["CompanyName"]);
			}
		}
		#endregion

		#region frmFundMng2
		[Fact]
		public void MultiCurrencyReceiptTotalsEachCurrencyAndSaves()
		{
			Bill("FM01", "Income", "RMB", 20m);
			Bill("FM02", "Income", "Dollar", 3m);
			using (Dialogs dialogs = new Dialogs { Answer = text => text == "要继续核销下一笔吗？" ? DialogResult.No : DialogResult.Yes })
			using (frmFundMng2 fund = Screen.Show(new frmFundMng2 { mode = "N" }))
			{
				Screen.Get<UltraCombo>(fund, "UCCoagent").Value = "C0001";
				Screen.Click(fund, "UBSearch_Click");
				UltraGrid grid = Screen.Get<UltraGrid>(fund, "UGAccount");
				// Each fill totals into its own currency's editor: 20 RMB from FM01 and 3 USD from
				// FM02.
				Screen.Call(fund, "AutoFill", Row(grid, "AccountID", "FM01"));
				Screen.Call(fund, "AutoFill", Row(grid, "AccountID", "FM02"));
				Assert.Equal(20m, Convert.ToDecimal(Screen.Get<UltraNumericEditor>(fund, "UNEAccountAmountRMB").Value));
				Assert.Equal(3m, Convert.ToDecimal(Screen.Get<UltraNumericEditor>(fund, "UNEAccountAmountUSD").Value));

				// Paying each currency total exactly lets the save settle both bills, which gives
				// two settlement rows and 20 in the fund's RMB column.
				Screen.Get<UltraNumericEditor>(fund, "UNEFundAmountRMB").Value = 20m;
				Screen.Get<UltraNumericEditor>(fund, "UNEFundAmountUSD").Value = 3m;
				fund.UBSave_Click(null, EventArgs.Empty);

				Assert.Contains("保存成功！", dialogs.Texts);
				Assert.Equal(20m, Convert.ToDecimal(Value("SELECT M1FundAmountRMB FROM Fund WHERE FundID=@p0", fund.id)));
				Assert.Equal(2L, Value("SELECT COUNT(*) FROM AccountFund WHERE FundID=@p0", fund.id));
			}
		}

		[Fact]
		public void NextMultiCurrencyReceiptAfterASaveStartsFromTheBillsLeftOpen()
		{
			Bill("FM11", "Income", "RMB", 20m);
			Bill("FM12", "Income", "RMB", 30m);
			using (Dialogs dialogs = new Dialogs())
			using (frmFundMng2 fund = Screen.Show(new frmFundMng2 { mode = "N" }))
			{
				Screen.Get<UltraCombo>(fund, "UCCoagent").Value = "C0001";
				Screen.Click(fund, "UBSearch_Click");
				UltraGrid grid = Screen.Get<UltraGrid>(fund, "UGAccount");
				Screen.Call(fund, "AutoFill", Row(grid, "AccountID", "FM11"));
				// Only FM11's 20 is paid, and FM12's 30 stays unpaid.
				Screen.Get<UltraNumericEditor>(fund, "UNEFundAmountRMB").Value = 20m;
				fund.UBSave_Click(null, EventArgs.Empty);
				Assert.Contains("要继续核销下一笔吗？", dialogs.Texts);
				// This is the same carry-over as on the single-currency screen: FM11 leaves the
				// grid, and FM12 stays with no settle amount.
				Assert.Throws<InvalidOperationException>(() => Row(grid, "AccountID", "FM11"));
				Assert.Equal(DBNull.Value, Row(grid, "AccountID", "FM12").Cells["SettleAmount"].Value);
			}
		}
		#endregion

		#region frmFundList
		[Fact]
		public void FundListQueriesBySchemeAndByTextAndOpensTheFund()
		{
			Bill("FL01", "Income", "RMB", 5m);
			string fundID = SaveReceipt(5m, "FL01");
			using (Dialogs dialogs = new Dialogs())
			using (frmFundList list = Screen.Show(new frmFundList()))
			{
				UltraGrid grid = Screen.Get<UltraGrid>(list, "UGList");
				// Choosing a query scheme runs the query at once; the saved fund's row is colored,
				// and the grid's summary line carries the currency text.
				Screen.Get<UltraCombo>(list, "UCQueryScheme").Value = "M010102";
				Assert.Equal(System.Drawing.Color.LightCyan, Row(grid, "FundID", fundID).Appearance.BackColor);
				Assert.Contains("人民币", Screen.Get<Label>(grid, "summaryLine").Text);

				// Clearing the scheme first lets the combo text act as a free search, here by the
				// fund number, which must match exactly one row.
				Screen.Get<UltraCombo>(list, "UCQueryScheme").Value = null;
				Screen.Get<UltraCombo>(list, "UCQueryScheme").Text = fundID;
				Screen.Get<UltraButton>(list, "UBSearch").PerformClick();
				Assert.Equal(1, grid.Rows.Count);

				frmFundMng opened = null;
				dialogs.OnForm = form => { opened = (frmFundMng)form; form.Close(); };
				// Modify opens the active row's fund in mode M, and OnForm captures that screen
				// and closes it.
				grid.ActiveRow = grid.Rows[0];
				list.UBModify_Click(null, EventArgs.Empty);
				Assert.Equal("M", opened.mode);
				Assert.Equal(fundID, opened.id);

				// New opens an empty fund screen in mode N, captured through the same OnForm.
				Screen.Click(list, "UBNew_Click");
				Assert.Equal("N", opened.mode);
			}
		}

		[Fact]
		public void FundListSearchWithNoRowsAndModifyWithNoRowOnlyTellTheUser()
		{
			using (Dialogs dialogs = new Dialogs())
			using (frmFundList list = Screen.Show(new frmFundList()))
			{
				// A search with no hit and a modify with no active row each end in a message only,
				// in that order.
				Screen.Get<UltraCombo>(list, "UCQueryScheme").Text = "NO-SUCH-FUND";
				Screen.Get<UltraButton>(list, "UBSearch").PerformClick();
				list.UBModify_Click(null, EventArgs.Empty);

				Assert.Equal(new[] { "没有查到相关的记录！", "请选择收付记录！" }, dialogs.Texts);
			}
		}
		#endregion

		#region frmFundDetail
		/// <summary>
		/// Queries the detail screen for one fund number over all dates; the layout test passes an
		/// empty number because it needs only the grid.
		/// </summary>
		private frmFundDetail QueryDetail(string fundID)
		{
			frmFundDetail detail = Screen.Show(new frmFundDetail());
			Screen.Get<UltraOptionSet>(detail, "UOSTimeManner").Value = "All";
			Screen.Get<UltraOptionSet>(detail, "UOSNumberManner").Value = "FundID";
			Screen.Get<UltraTextEditor>(detail, "UTENumber").Text = fundID;
			Screen.Click(detail, "UBQuery_Click");
			return detail;
		}

		[Fact]
		public void FundDetailQueriesConfirmsAndOpensTheFund()
		{
			Bill("FF01", "Income", "RMB", 9m);
			string fundID = SaveReceipt(9m, "FF01");
			using (Dialogs dialogs = new Dialogs())
			using (frmFundDetail detail = QueryDetail(fundID))
			{
				UltraGrid grid = Screen.Get<UltraGrid>(detail, "UGFund");
				Assert.Equal(1, grid.Rows.Count);
				Assert.True(Screen.Get<UltraButton>(detail, "UBConfirm").Enabled);

				// Confirm acts on rows whose Checked cell is set and writes IsConfirmed on the
				// fund.
				grid.Rows[0].Cells["Checked"].Value = true;
				Screen.Click(detail, "UBConfirm_Click");
				Assert.True(Convert.ToBoolean(Value("SELECT IsConfirmed FROM Fund WHERE FundID=@p0", fundID)));

				Form opened = null;
				dialogs.OnForm = form => { opened = form; form.Close(); };
				// Detail opens the active row's fund in the fund screen, captured by OnForm.
				grid.ActiveRow = grid.Rows[0];
				Screen.Click(detail, "UBDetail_Click");
				Assert.Equal(fundID, ((frmFundMng)opened).id);
			}
		}

		[Fact]
		public void FundDetailExportsAnExcelFileAndWritesTheReconcileLog()
		{
			Bill("FX01", "Income", "RMB", 8m);
			string fundID = SaveReceipt(8m, "FX01");
			// Raising FundAmount to 9 while 8 is settled puts the fund out of balance, and the
			// reconcile log is then expected to name it.
			server.Sql("UPDATE Fund SET FundAmount=9 WHERE FundID=@p0", fundID);
			string xls = Path.Combine(Path.GetTempPath(), fundID + ".xls");
			string log = Path.Combine(Path.GetTempPath(), fundID + ".log");
			// Old files are removed so the asserts below see only what this run wrote.
			File.Delete(xls);
			File.Delete(log);
			using (Dialogs dialogs = new Dialogs())
			using (frmFundDetail detail = QueryDetail(fundID))
			{
				// The lambda reads target when each dialog appears, so changing it between the
				// clicks sends the export to the .xls file and the log to the .log file.
				string target = xls;
				dialogs.OnForm = form => SaveAs(form, target);
				Screen.Click(detail, "UBExport_Click");
				target = log;
				Screen.Click(detail, "UBCheckAccount_Click");
			}
			// Only the first four bytes are compared with a fixed signature, which checks the
			// file's kind rather than its content.
			Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, new ArraySegment<byte>(File.ReadAllBytes(xls), 0, 4));
			Assert.Contains(fundID, File.ReadAllText(log));
		}

		[Fact]
		public void FundDetailGridSettingsHideAColumnAndTheSavedLayoutKeepsIt()
		{
			// Removing any saved layout first makes the test start from the grid's default
			// columns.
			File.Delete(Path.Combine(frmMain.startupPath, "frmFundDetail.UGFund.Layout"));
			using (Dialogs dialogs = new Dialogs())
			{
				using (frmFundDetail detail = QueryDetail(""))
				{
					dialogs.OnForm = form =>
					{
						CheckedListBox columns = Screen.Get<CheckedListBox>(form, "CLBColumns");
						// Unticks CheckNo in the settings form, and OK then applies the change to
						// the grid.
						columns.SetItemChecked(columns.Items.IndexOf(columns.Items.Cast<object>().First(item => item.ToString() == "CheckNo")), false);
						Screen.Click(form, "BTNOk_Click");
					};
					Screen.Click(detail, "UBSet_Click");
					Assert.True(Screen.Get<UltraGrid>(detail, "UGFund").DisplayLayout.Bands[0].Columns["CheckNo"].Hidden);
					// Leaving the grid saves its layout, and the second screen must load it with
					// CheckNo still hidden.
					Screen.Click(detail, "UGFund_Leave");
				}
				using (frmFundDetail detail = QueryDetail(""))
					Assert.True(Screen.Get<UltraGrid>(detail, "UGFund").DisplayLayout.Bands[0].Columns["CheckNo"].Hidden);
			}
		}

		[Fact]
		public void FundDetailPeriodTakesInFundsOfItsLastDay()
		{
			Bill("F602", "Income", "RMB", 4m);
			string fundID = SaveReceipt(4m, "F602");
			using (new Dialogs())
			using (frmFundMng fund = Screen.Show(new frmFundMng { mode = "M", id = fundID }))
			{
				// The fund date is saved as a day with no time of day.
				Screen.Get<UltraDateTimeEditor>(fund, "UDTEFundDate").Value = new DateTime(2025, 5, 20);
				fund.UBSave_Click(null, EventArgs.Empty);
			}
			using (new Dialogs())
			using (frmFundDetail detail = Screen.Show(new frmFundDetail()))
			{
				Screen.Get<UltraOptionSet>(detail, "UOSTimeManner").Value = "Span";
				Screen.Get<UltraDateTimeEditor>(detail, "UDTEBeginDate").Value = new DateTime(2025, 4, 15);
				// The end date is the fund's own day, so the period must include that fund.
				Screen.Get<UltraDateTimeEditor>(detail, "UDTEEndDate").Value = new DateTime(2025, 5, 20);
				Screen.Get<UltraTextEditor>(detail, "UTENumber").Text = fundID;
				Screen.Click(detail, "UBQuery_Click");
				Assert.Equal(new DateTime(2025, 5, 20), Screen.Get<UltraGrid>(detail, "UGFund").Rows[0].Cells["FundDate"].Value);
				// Moving the stored time to later in that same day must keep the fund inside the
				// period, so the end bound has to cover the whole last day.
				server.Sql("UPDATE Fund SET FundDate='2025-05-20 10:30:00' WHERE FundID=@p0", fundID);
				Screen.Click(detail, "UBQuery_Click");
				Assert.Equal(new DateTime(2025, 5, 20, 10, 30, 0), Screen.Get<UltraGrid>(detail, "UGFund").Rows[0].Cells["FundDate"].Value);
			}
		}

		/// <summary>Answers a save-file dialog: the file name goes into its editable combo, then Save.</summary>
		private static void SaveAs(Form dialog, string file)
		{
			// Each loop stops at its first match. The name is written before Save is clicked so
			// the dialog saves under it.
			foreach (Control control in AllControls(dialog))
				if (control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
				{
					control.Text = file;
					break;
				}
			foreach (Control control in AllControls(dialog))
				if (control is Button && control.Text.Contains("Save"))
				{
					((Button)control).PerformClick();
					break;
				}
		}

		/// <summary>
		/// Walks the control tree depth first, yielding each control before its children, so combos
		/// and buttons nested in panels are found.
		/// </summary>
		private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
		{
			foreach (Control child in parent.Controls)
			{
				yield return child;
				foreach (Control grandChild in AllControls(child))
					yield return grandChild;
			}
		}
		#endregion

		#region frmVoucher
		[Fact]
		public void VoucherOfASavedFundIsExportedAsADbfFile()
		{
			Bill("F601", "Income", "RMB", 7m);
			string fundID = SaveReceipt(7m, "F601");
			string file = Path.Combine(Path.GetTempPath(), fundID + ".dbf");
			File.Delete(file);
			// OnForm answers the save dialog with the temp path.
			using (Dialogs dialogs = new Dialogs { OnForm = form => SaveAs(form, file) })
			using (frmVoucher voucher = Screen.Show(new frmVoucher { mode = "WF", id = fundID }))
			{
				Screen.Click(voucher, "UBExport_Click");
				Assert.Equal(new[] { "已经成功导出至 " + file }, dialogs.Texts);
				// dsVoucher is read off the screen to learn which lines the file must hold, and
				// there must be at least one.
				DataTable lines = Screen.Get<DataSet>(voucher, "dsVoucher").Tables[0];
				byte[] dbf = File.ReadAllBytes(file);
				// In the dBase header, offset 4 holds the record count, offset 8 the header length
				// and offset 10 the length of each record.
				int header = BitConverter.ToInt16(dbf, 8), length = BitConverter.ToInt16(dbf, 10);
				Assert.NotEqual(0, lines.Rows.Count);
				Assert.Equal(lines.Rows.Count, BitConverter.ToInt32(dbf, 4));
				for (int i = 0; i < lines.Rows.Count; i++)
				{
					// Record i starts at header + i × length and is decoded with code page 936, so
					// its text fields can be compared with the DataTable's strings.
					string record = System.Text.Encoding.GetEncoding(936).GetString(dbf, header + i * length, length);
					Assert.Contains(Convert.ToString(lines.Rows[i]["FExp"]), record);
					Assert.Contains(Convert.ToString(lines.Rows[i]["FAcctID"]), record);
				}
			}
		}
		#endregion
	}
}
