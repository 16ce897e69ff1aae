/*
 * Drives the tax-invoice screens through their controls: frmTaxInvoiceMng opened for bills (mode
 * "N") or for a saved invoice (mode "M"), its fee-line picker, and the frmTaxInvoiceDetail list
 * opened from the main menu. Each test seeds rows straight into the server's SQLite file with Job,
 * Bill and Invoice. It sets controls and calls handlers through Screen's reflection, then checks
 * both the controls and the database. All tests share one database, so each uses its own
 * T8-prefixed ids. Modal forms that the code opens go to Dialogs.OnForm, and work that raises
 * message boxes inside such a form is queued with Later.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DormeVan.Common.Data;
using DormeVan.WinMain;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace DormeVan.WinFinance.Tests
{
	/// <summary>The tax-invoice screens' jobs, driven through their controls against the server stand-in.</summary>
	[Collection("Server")]
	public class TaxInvoiceTests
	{
		private readonly ServerFixture server;

		public TaxInvoiceTests(ServerFixture server)
		{
			this.server = server;
			// The constructor runs before every test against the same database. OR IGNORE lets the
			// partner seeding repeat without failing on rows that already exist, and the login
			// restores the session each test relies on.
			server.Sql("INSERT OR IGNORE INTO Coagent (CoagentID, CoagentShort, CoagentNameCN) VALUES ('T8C1', '华东贸易', '华东贸易有限公司'), ('T8C2', '南方物流', '南方物流有限公司'), ('T8C3', '北方船务', '北方船务有限公司')");
			server.Login();
		}

		#region 数据
		/// <summary>A job (house B/L) with a 20' and a 40' container.</summary>
		private void Job(string jobID)
		{
			// Ids are derived by concatenation: Job("T8J5") gives house B/L HBT8J5 and master B/L
			// MBT8J5, which later asserts expect. The two JobGoods rows give the 20GP and 40HQ
			// containers behind the container totals.
			server.Sql("INSERT INTO Job (JobID, JobBLTypeID, HouseBLNo, MasterBLNo, VesselName, ShippingLine, FinalDestination, ContainerInfo, SO, GoodsName, BranchID) " +
				"VALUES (@p0, 'CargoBL', 'HB' || @p0, 'MB' || @p0, 'COSCO ', 'V.08', 'HAMBURG', '1X20GP,1X40HQ', 'SO' || @p0, '玩具', 'B001')", jobID);
			server.Sql("INSERT INTO JobGoods (JobID, ContainerSizeID) VALUES (@p0, '20GP'), (@p0, '40HQ')", jobID);
		}

		/// <summary>
		/// A receivable bill (its own source bill, tax invoice requested) of the job and partner, with one fee line
		/// per amount (JobBalanceID = AccountID-n; a negative amount is a payout line); the bill's amount is their sum.
		/// </summary>
		private void Bill(string accountID, string jobID, string coagentID, string moneyType, params decimal[] lines)
		{
			// AccountAmount is the sum of the lines, e.g. 1200 and -200 give 1000. InvoiceNo is
			// "INV" plus the id (INVT8N1). The invoice header is T8C1's full name for T8C1 and
			// T8C2's full name for any other partner.
			server.Sql("INSERT INTO Account (AccountID, JobID, CoagentID, BalanceDirectionID, AccountMoneyTypeID, AccountAmount, AccountStatusID, InvoiceNo, " +
				"InvoiceHeader, SourceAccountID, IsTaxInvoice, BranchID, AccountBranchID) VALUES (@p0, @p1, @p2, 'Income', @p3, @p4, 'Normal', 'INV' || @p0, " +
				"@p5, @p0, 1, 'B001', 'B001')", accountID, jobID, coagentID, moneyType, lines.Sum(), coagentID == "T8C1" ? "华东贸易有限公司" : "南方物流有限公司");
			// Line i gets id AccountID-(i+1). A negative amount is stored as a positive Payout
			// line, with UnitPrice half the amount and UnitNumber 2, so 1200 shows as 600.00 X
			// 2.00.
			for (int i = 0; i < lines.Length; i++)
				server.Sql("INSERT INTO JobBalance (JobBalanceID, JobID, BalanceDirectionID, CoagentID, FeeTypeID, MoneyTypeID, Amount, UnitPrice, UnitNumber, AccountID, BranchID) " +
					"VALUES (@p0, @p1, @p2, @p3, 'OceanFreight', @p4, @p5, @p6, 2, @p7, 'B001')", accountID + "-" + (i + 1), jobID,
					lines[i] < 0 ? "Payout" : "Income", coagentID, moneyType, Math.Abs(lines[i]), Math.Abs(lines[i]) / 2, accountID);
		}

		/// <summary>A saved invoice with no bills (issued 2026-03-dd 09:30): TaxInvoiceNo NO + id, JobIDInfo JOB + id, Payer 抬头 + id.</summary>
		private void Invoice(string id, string type, string status, string coagentID, string moneyType, decimal amount, int day)
		{
			// TaxInvoiceNo is "NO" plus the id, e.g. NOT8U1, the number the duplicate-number test
			// types. The day argument becomes the issue day at 09:30, which the date-span query
			// filters on.
			server.Sql("INSERT INTO TaxInvoice (TaxInvoiceID, TaxInvoiceTypeID, TaxInvoiceStatusID, CoagentID, MoneyTypeID, Amount, TaxInvoiceNo, JobIDInfo, Payer, IssuedDate, BranchID) " +
				"VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'NO' || @p0, 'JOB' || @p0, '抬头' || @p0, @p6, 'B001')", id, type, status, coagentID, moneyType, amount, string.Format("2026-03-{0:00} 09:30:00", day));
		}

		/// <summary>frmTaxInvoiceDetail as the main menu opens it (财务管理 / 税票清单).</summary>
		private static frmTaxInvoiceDetail FromMenu(frmMain main)
		{
			((ToolStripMenuItem)main.MSMain.Items[0]).DropDownItems.Cast<ToolStripItem>().First(item => item.Text == "税票清单").PerformClick();
			// Single fails unless the menu click opened exactly one MDI child; each test uses a
			// fresh frmMain for this.
			return (frmTaxInvoiceDetail)main.MdiChildren.Single();
		}

		/// <summary>Queries the list by partner, type and status (all dates, no number) and returns its grid.</summary>
		private static UltraGrid Query(frmTaxInvoiceDetail list, string coagentID, string type, string status)
		{
			// Values are set on the controls directly and the query handler is called, as if the
			// user had chosen them and pressed Query.
			Screen.Get<LHHComLib.ComboBoxHz2Py>(list, "UCCoagent").Value = coagentID;
			Screen.Get<UltraOptionSet>(list, "UOSTaxInvoiceType").Value = type;
			Screen.Get<UltraOptionSet>(list, "UOSTaxInvoiceStatus").Value = status;
			Screen.Click(list, "UBQuery_Click");
			return Screen.Get<UltraGrid>(list, "UGTaxInvoice");
		}

		private static string[] IDs(UltraGrid grid)
		{
			// The ids are sorted so the comparisons do not depend on the grid's row order.
			return grid.Rows.Cast<UltraGridRow>().Select(row => Convert.ToString(row.Cells["TaxInvoiceID"].Value)).OrderBy(id => id).ToArray();
		}

		private static UltraGridRow Row(UltraGrid grid, string key, string value)
		{
			// First throws when no row matches, so a missing row fails the test here.
			return grid.Rows.Cast<UltraGridRow>().First(row => Convert.ToString(row.Cells[key].Value) == value);
		}

		private object Value(string sql, params object[] values)
		{
			// This returns the first cell of the first row; SQLite hands COUNT(*) back as a long,
			// hence 0L in the asserts.
			return server.Sql(sql, values).Rows[0][0];
		}

		/// <summary>frmTaxInvoiceMng as frmAccountMng opens it for the ticked bills: mode "N", dsID = their AccountIDs.</summary>
		private static frmTaxInvoiceMng FromBills(bool isExchangeToRMB, params string[] accountIDs)
		{
			IDData ids = new IDData();
			foreach (string accountID in accountIDs)
				ids.Tables["ID"].Rows.Add(new object[] { accountID });
			// Screen.Show pumps events once, so the form's Load has filled its controls before the
			// test reads them.
			return Screen.Show(new frmTaxInvoiceMng { mode = "N", dsID = ids, isExchangeToRMB = isExchangeToRMB });
		}

		private static string Text(Form form, string editor)
		{
			return Screen.Get<UltraTextEditor>(form, editor).Text;
		}

		/// <summary>Types the tax invoice no, saves and returns the new TaxInvoiceID.</summary>
		private static string Save(frmTaxInvoiceMng invoice, string taxInvoiceNo)
		{
			Screen.Get<UltraTextEditor>(invoice, "UTETaxInvoiceNo").Text = taxInvoiceNo;
			// On a successful save invoice.id holds the new TaxInvoiceID; a refused save leaves it
			// as it was.
			invoice.UBSave_Click(null, EventArgs.Empty);
			return invoice.id;
		}
		#endregion

		#region frmTaxInvoiceMng mode N
		[Fact]
		public void NewFromBillsTakesPayerAmountAndContentAndSaveWritesTheInvoice()
		{
			Job("T8J1");
			Bill("T8N1", "T8J1", "T8C1", "RMB", 1200m, -200m);
			using (Dialogs dialogs = new Dialogs())
			using (frmTaxInvoiceMng invoice = FromBills(false, "T8N1"))
			{
				Assert.Equal("T8C1", Screen.Get<LHHComLib.ComboBoxHz2Py>(invoice, "UCCoagent").Value);
				Assert.Equal("华东贸易有限公司", Screen.Get<LHHComLib.ComboBoxHz2Py>(invoice, "UCInvoiceHeader").Text);
				Assert.Equal("RMB", Screen.Get<LHHComLib.ComboBoxHz2Py>(invoice, "UCMoneyType").Value);
				Assert.Equal(1000m, Convert.ToDecimal(Screen.Get<UltraNumericEditor>(invoice, "UNEAmount").Value));
				Assert.Equal("人民币 壹仟元整", Text(invoice, "UTETotalInCapital"));
				Assert.Equal("1,200.00\r\n-200.00", Text(invoice, "UTEFeeAmount"));
				Assert.Equal("T8J1\r\nT8J1", Text(invoice, "UTEFeeJobID"));

				string id = Save(invoice, "T8-0001");

				Assert.Equal(new[] { "保存成功！" }, dialogs.Texts);
				// A successful save switches the form from new ("N") to modify ("M").
				Assert.Equal("M", invoice.mode);
				DataRow row = server.Sql("SELECT * FROM TaxInvoice WHERE TaxInvoiceID=@p0", id).Rows[0];
				// DisplayMode is stored as JobBalance, the mode the form starts in, and
				// InvoiceNoInfo carries the bill's InvoiceNo.
				Assert.Equal(new object[] { "Normal", "Normal", "T8C1", 1000m, "T8J1", "INVT8N1", "华东贸易有限公司", "JobBalance" },
					new[] { row["TaxInvoiceTypeID"], row["TaxInvoiceStatusID"], row["CoagentID"], row["Amount"], row["JobIDInfo"], row["InvoiceNoInfo"], row["Payer"], row["DisplayMode"] });
				Assert.Equal("T8N1", Value("SELECT AccountID FROM TaxInvoiceAccount WHERE TaxInvoiceID=@p0", id));
			}
		}

		[Fact]
		public void BankFillsItsNameAndAccountAndThePayerHeaderIsKeptAndListedForThePartner()
		{
			Job("T8J2");
			Bill("T8B1", "T8J2", "T8C1", "RMB", 100m);
			using (Dialogs dialogs = new Dialogs())
			using (frmTaxInvoiceMng invoice = FromBills(false, "T8B1"))
			{
				// Choosing bank BB001 from the seed data fills the bank name and account editors.
				Screen.Get<UltraCombo>(invoice, "UCBranchBank").Value = "BB001";
				Assert.Equal(new[] { "中国银行", "000000000001" }, new[] { Text(invoice, "UTEBankName"), Text(invoice, "UTEBankAccount") });

				LHHComLib.ComboBoxHz2Py header = Screen.Get<LHHComLib.ComboBoxHz2Py>(invoice, "UCInvoiceHeader");
				header.Text = "华东贸易(上海)有限公司";
				// Saving the typed header stores it for the current partner in
				// CoagentInvoiceHeader.
				Screen.Click(invoice, "UBSaveInvoiceHeader_Click");
				Assert.Equal(new[] { "保存成功！" }, dialogs.Texts);
				Assert.Equal("T8C1", Value("SELECT CoagentID FROM CoagentInvoiceHeader WHERE InvoiceHeader='华东贸易(上海)有限公司'"));

				// The header combo reloads its list before dropping down, so the newly saved
				// header appears in it.
				Screen.Call(invoice, "UCInvoiceHeader_BeforeDropDown", header, new System.ComponentModel.CancelEventArgs());
				Assert.Contains("华东贸易(上海)有限公司", ((DataView)header.DataSource).Cast<DataRowView>().Select(row => row["InvoiceHeader"]));
			}
		}

		[Fact]
		public void SaveRefusesAnEmptyTaxInvoiceNoOrPayer()
		{
			Job("T8J3");
			Bill("T8E1", "T8J3", "T8C1", "RMB", 100m);
			using (Dialogs dialogs = new Dialogs())
			using (frmTaxInvoiceMng invoice = FromBills(false, "T8E1"))
			{
				// The first save has no tax invoice number and the second has no payer. Each is
				// refused with its own message, the mode stays "N", and no bill link is written.
				Save(invoice, "");
				Screen.Get<LHHComLib.ComboBoxHz2Py>(invoice, "UCInvoiceHeader").Text = "";
				Save(invoice, "T8-E1");
				Assert.Equal(new[] { "请输入税票号码", "请输入付款单位" }, dialogs.Texts);
				Assert.Equal("N", invoice.mode);
			}
			Assert.Equal(0L, Value("SELECT COUNT(*) FROM TaxInvoiceAccount WHERE AccountID='T8E1'"));
		}

		[Fact]
		public void CancelTaxInvoiceRequestClearsTheFlagOfTheBillsThatHaveIt()
		{
			Job("T8J4");
			Bill("T8R1", "T8J4", "T8C1", "RMB", 100m);
			Bill("T8R2", "T8J4", "T8C1", "RMB", 50m);
			// T8R2 has no request. The cancel asks for confirmation (Dialogs answers Yes), names
			// T8R2 by its InvoiceNo, and still saves the change for T8R1.
			server.Sql("UPDATE Account SET IsTaxInvoice=0 WHERE AccountID='T8R2'");
			using (Dialogs dialogs = new Dialogs())
			using (frmTaxInvoiceMng invoice = FromBills(false, "T8R1", "T8R2"))
			{
				Screen.Click(invoice, "UBCancelIsTaxInvoice_Click");
				Assert.Equal(new[] { "确定要取消税票申请吗？", "帐单 INVT8R2 没有申请开税票！", "保存成功！" }, dialogs.Texts);
			}
			Assert.False(Convert.ToBoolean(Value("SELECT IsTaxInvoice FROM Account WHERE AccountID='T8R1'")));
		}

		[Fact]
		public void ContentListsFeeLinesBillsOrTheSumAsTheDisplayModeSays()
		{
			Job("T8J5");
			Bill("T8C01", "T8J5", "T8C1", "RMB", 1200m, -200m);
			Bill("T8C02", "T8J5", "T8C1", "Dollar", 100m);
			using (new Dialogs())
			using (frmTaxInvoiceMng invoice = FromBills(true, "T8C01", "T8C02"))
			{
				// The RMB bill is 1000, and the Dollar bill of 100 shows as 710.00 once converted
				// to RMB, so the total is 1710.
				Assert.Equal(1710m, Convert.ToDecimal(Screen.Get<UltraNumericEditor>(invoice, "UNEAmount").Value));
				Assert.Equal("1,200.00\r\n-200.00\r\n710.00", Text(invoice, "UTEFeeAmount"));
				Assert.Equal("海运费\r\n海运费\r\n海运费", Text(invoice, "UTEFeeDetail"));
				Screen.Get<UltraCheckEditor>(invoice, "UCEDisplayUnitPrice").Checked = true;
				// With unit prices shown, each fee line reads price X number = amount. The payout
				// line keeps its positive price and shows a negative amount.
				Assert.Equal("600.00 X 2.00=1,200.00\r\n100.00 X 2.00=-200.00\r\n710.00", Text(invoice, "UTEFeeAmount"));

				// AccountItm gives one line per bill (1000 and 710) with the service name shown
				// instead of the fee type.
				invoice.UOSDisplayMode.Value = "AccountItm";
				Assert.Equal("1,000.00\r\n710.00", Text(invoice, "UTEFeeAmount"));
				Assert.Equal("国际货运代理费\r\n国际货运代理费", Text(invoice, "UTEFeeDetail"));
				// BLNo replaces job ids with house B/L numbers.
				invoice.UOSNoMode.Value = "BLNo";
				Assert.Equal("HBT8J5\r\nHBT8J5", Text(invoice, "UTEFeeJobID"));

				// Sum gives a single line. Showing originals adds each bill's original currency
				// and amount to the memo.
				invoice.UOSDisplayMode.Value = "Sum";
				Screen.Get<UltraCheckEditor>(invoice, "UCEIsDisplayOriginal").Checked = true;
				Assert.Equal(new[] { "1,710.00", "国际货运代理费", "HBT8J5" }, new[] { Text(invoice, "UTEFeeAmount"), Text(invoice, "UTEFeeDetail"), Text(invoice, "UTEFeeJobID") });
				Assert.Contains("RMB1,000.00 ", Text(invoice, "UTEFeeMemo"));
				Assert.Contains("USD100.00 ", Text(invoice, "UTEFeeMemo"));
			}
		}

		[Fact]
		public void BillsOfTwoJobsGiveEachJobsBLNoAndThePrintCoversBothJobs()
		{
			Job("T8JB1");
			Job("T8JB2");
			Bill("T8K1", "T8JB1", "T8C1", "RMB", 100m);
			Bill("T8K2", "T8JB2", "T8C1", "RMB", 200m);
			using (new Dialogs())
			using (frmTaxInvoiceMng invoice = FromBills(false, "T8K1", "T8K2"))
			{
				invoice.UOSNoMode.Value = "BLNo";
				// Bills of two jobs give one house B/L per job, in both the fee-line mode and the
				// bill mode.
				Assert.Equal("HBT8JB1\r\nHBT8JB2", Text(invoice, "UTEFeeJobID"));
				invoice.UOSDisplayMode.Value = "AccountItm";
				Assert.Equal("HBT8JB1\r\nHBT8JB2", Text(invoice, "UTEFeeJobID"));

				// BuildFileData fills dsFile, the data the print uses. Master B/Ls are joined with
				// commas, and the 20' containers of both jobs count as 2X20'GP.
				invoice.BuildFileData();
				DataRow file = invoice.dsFile.Tables["File"].Rows[0];
				Assert.Equal("MBT8JB1,MBT8JB2", file["MBLNoInfo"]);
				Assert.Contains("2X20'GP", Convert.ToString(file["ContainerVolume"]));
			}
		}

		[Fact]
		public void BillInvoicedInPartGetsTheSumModeAndTheRestIsOfferedNext()
		{
			Job("T8J6");
			Bill("T8P1", "T8J6", "T8C1", "RMB", 600m, 400m);
			using (Dialogs dialogs = new Dialogs())
			{
				using (frmTaxInvoiceMng invoice = FromBills(false, "T8P1"))
				{
					Assert.Equal("JobBalance", invoice.UOSDisplayMode.Value);
					// Lowering the invoiced bill amount to 600 of the bill's 1000 switches to Sum
					// mode, shows the split-bill tip and sets the invoice amount to 600.
					Screen.Get<UltraNumericEditor>(invoice, "UNEAccountAmount").Value = 600m;
					Assert.Equal("Sum", invoice.UOSDisplayMode.Value);
					Assert.Equal("提醒：涉及的帐单拆开了税票！", Screen.Get<UltraLabel>(invoice, "ULTips").Text);
					Assert.Equal(600m, Convert.ToDecimal(Screen.Get<UltraNumericEditor>(invoice, "UNEAmount").Value));
					Save(invoice, "T8-P1");
				}
				using (frmTaxInvoiceMng invoice = FromBills(false, "T8P1"))
				{
					// Reopening the same bill offers only the 400 not yet invoiced, again in Sum
					// mode with the tip shown.
					Assert.Equal(400m, Convert.ToDecimal(Screen.Get<UltraNumericEditor>(invoice, "UNEAccountAmount").Value));
					Assert.Equal("Sum", invoice.UOSDisplayMode.Value);
					Assert.True(Screen.Get<UltraLabel>(invoice, "ULTips").Visible);
				}
			}
		}

		[Fact]
		public void TaxInvoiceNoUsedByAnotherInvoiceWarnsOnLeavingTheField()
		{
			Invoice("T8U1", "Normal", "Normal", "T8C1", "RMB", 10m, 1);
			Job("T8J7");
			Bill("T8U2", "T8J7", "T8C1", "RMB", 10m);
			using (Dialogs dialogs = new Dialogs())
			{
				using (frmTaxInvoiceMng invoice = FromBills(false, "T8U2"))
				{
					UltraTextEditor number = Screen.Get<UltraTextEditor>(invoice, "UTETaxInvoiceNo");
					number.Text = "NOT8U1";
					// Leaving the field with NOT8U1 (used by T8U1) warns; NOT8U2 does not. Opening
					// T8U1 itself does not warn on its own number, so exactly one message appears.
					Screen.Click(invoice, "UTETaxInvoiceNo_Leave");
					number.Text = "NOT8U2";
					Screen.Click(invoice, "UTETaxInvoiceNo_Leave");
				}
				using (frmTaxInvoiceMng invoice = Screen.Show(new frmTaxInvoiceMng { mode = "M", id = "T8U1" }))
					Screen.Click(invoice, "UTETaxInvoiceNo_Leave");
				Assert.Equal(new[] { "注意！该税票号已经使用！" }, dialogs.Texts);
			}
		}
		#endregion

		#region frmTaxInvoiceMngFeeDetail
		[Fact]
		public void FeeSelectListsTheFreeLinesOfTheBillsAndTheTickedOnesMakeTheAmountWithPayoutNegative()
		{
			Job("T8J8");
			Bill("T8F1", "T8J8", "T8C1", "RMB", 500m, -80m);
			Bill("T8F2", "T8J8", "T8C1", "RMB", 30m);
			// T8F2-1 is already linked to another invoice, so the picker must hide it as not free.
			server.Sql("INSERT INTO TaxInvoiceJobBalance (TaxInvoiceID, JobBalanceID) VALUES ('T8F0', 'T8F2-1')");
			using (Dialogs dialogs = new Dialogs())
			using (frmTaxInvoiceMng invoice = FromBills(false, "T8F1", "T8F2"))
			{
				UltraGrid lines = null;
				// OnForm runs when the picker opens modally: it ticks both lines of T8F1 and
				// presses OK, which returns control to UBFeeDetailSelect_Click.
				dialogs.OnForm = form =>
				{
					lines = Screen.Get<UltraGrid>(form, "UGJobBalance");
					Row(lines, "JobBalanceID", "T8F1-1").Cells["Checked"].Value = true;
					Row(lines, "JobBalanceID", "T8F1-2").Cells["Checked"].Value = true;
					Screen.Click(form, "UBOK_Click");
				};
				Screen.Click(invoice, "UBFeeDetailSelect_Click");
				Assert.True(Row(lines, "JobBalanceID", "T8F2-1").Hidden);
				// The ticked lines give 500 - 80 = 420, the payout line counting as negative.
				Assert.Equal(420m, Convert.ToDecimal(Screen.Get<UltraNumericEditor>(invoice, "UNEAmount").Value));
				Assert.Equal("500.00\r\n-80.00", Text(invoice, "UTEFeeAmount"));

				bool[] ticked = null;
				// On the second open the picker must show the earlier choice ticked. Unticking and
				// then cancelling must leave the invoice content unchanged.
				dialogs.OnForm = form =>
				{
					lines = Screen.Get<UltraGrid>(form, "UGJobBalance");
					ticked = new[] { "T8F1-1", "T8F1-2", "T8F2-1" }.Select(key => DormeVan.Common.GHelper.GetDBBool(Row(lines, "JobBalanceID", key).Cells["Checked"].Value)).ToArray();
					Row(lines, "JobBalanceID", "T8F1-1").Cells["Checked"].Value = false;
					Screen.Click(form, "UBCancel_Click");
				};
				Screen.Click(invoice, "UBFeeDetailSelect_Click");
				Assert.Equal(new[] { true, true, false }, ticked);
				Assert.Equal("500.00\r\n-80.00", Text(invoice, "UTEFeeAmount"));

				string id = Save(invoice, "T8-F1");
				// Only the ticked fee lines are linked to the saved invoice.
				Assert.Equal(new object[] { "T8F1-1", "T8F1-2" }, server.Sql("SELECT JobBalanceID FROM TaxInvoiceJobBalance WHERE TaxInvoiceID=@p0 ORDER BY JobBalanceID", id).Rows.Cast<DataRow>().Select(row => row[0]).ToArray());
			}
		}
		#endregion

		#region frmTaxInvoiceMng mode M
		[Fact]
		public void PrintPreviewsTheSavedInvoiceWithTheTaxInvoiceTemplate()
		{
			Job("T8J9");
			Bill("T8V1", "T8J9", "T8C1", "RMB", 300m);
			string id;
			using (new Dialogs())
			using (frmTaxInvoiceMng invoice = FromBills(false, "T8V1"))
				id = Save(invoice, "T8-V1");
			// With preview on, printing opens a preview form modally; OnForm records it and closes
			// it so the click returns.
			frmMain.isPreviewBeforePrint = "1";
			using (Dialogs dialogs = new Dialogs())
			using (frmTaxInvoiceMng invoice = Screen.Show(new frmTaxInvoiceMng { mode = "M", id = id }))
			{
				Form preview = null;
				dialogs.OnForm = form => { preview = form; form.Close(); };
				Screen.Get<UltraDropDownButton>(invoice, "UDDBPrint").PerformClick();

				Assert.IsType<frmRPTFile>(preview);
				DataRow file = invoice.dsFile.Tables["File"].Rows[0];
				// dsFile holds the printed values: the amount as formatted text, the master B/L
				// and the seal name from the seed data.
				Assert.Equal(new object[] { "T8-V1", "华东贸易有限公司", "300.00", "MBT8J9", "总公司发票专用章", frmMain.companyName },
					new[] { file["TaxInvoiceNo"], file["Payer"], file["FeeAmount"], file["MBLNoInfo"], file["BusinessSeal"], file["CompanyName"] });
				Assert.Contains("1X20'GP", Convert.ToString(file["ContainerVolume"]));
			}
		}
		#endregion

		#region frmTaxInvoiceDetail
		[Fact]
		public void ListFromTheMenuQueriesByItsFiltersAndSumsAllButTheVoidInvoicesShownGrey()
		{
			Invoice("T8L1", "Normal", "Normal", "T8C3", "RMB", 100m, 10);
			Invoice("T8L2", "Normal", "Disabled", "T8C3", "RMB", 50m, 11);
			Invoice("T8L3", "DoFor", "Normal", "T8C3", "Dollar", 20m, 20);
			using (new Dialogs())
			using (frmMain main = Screen.Show(new frmMain()))
			{
				frmTaxInvoiceDetail list = FromMenu(main);
				UltraGrid grid = Query(list, "T8C3", "All", "All");
				Assert.Equal(new[] { "T8L1", "T8L2", "T8L3" }, IDs(grid));
				Assert.Equal("开票金额合计:人民币:100.00 美元:20.00", Screen.Get<Label>(grid, "summaryLine").Text);
				// T8L2 is void, so the sum leaves it out (RMB 100 and Dollar 20 only) and its row
				// is shown grey.
				Assert.Equal(System.Drawing.Color.DarkGray, Row(grid, "TaxInvoiceID", "T8L2").Appearance.BackColor);

				Assert.Equal(new[] { "T8L3" }, IDs(Query(list, "T8C3", "DoFor", "All")));
				Assert.Equal(new[] { "T8L1", "T8L3" }, IDs(Query(list, "T8C3", "All", "Normal")));

				Screen.Get<UltraOptionSet>(list, "UOSNumberManner").Value = "Payer";
				Screen.Get<UltraTextEditor>(list, "UTENumber").Text = "抬头T8L2";
				// Searching by payer text alone, with no partner, finds only T8L2.
				Assert.Equal(new[] { "T8L2" }, IDs(Query(list, null, "All", "All")));

				Screen.Get<UltraTextEditor>(list, "UTENumber").Text = "";
				Screen.Get<UltraOptionSet>(list, "UOSTimeManner").Value = "Span";
				Screen.Get<UltraDateTimeEditor>(list, "UDTEBeginDate").Value = new DateTime(2026, 3, 11);
				Screen.Get<UltraDateTimeEditor>(list, "UDTEEndDate").Value = new DateTime(2026, 3, 20);
				Screen.Get<LHHComLib.ComboBoxHz2Py>(list, "UCBranch").Value = "B001";
				// The span from day 11 to day 20 keeps T8L2 and T8L3 and drops T8L1, so an invoice
				// issued during the end day is included.
				Assert.Equal(new[] { "T8L2", "T8L3" }, IDs(Query(list, "T8C3", "All", "All")));
			}
		}

		[Fact]
		public void ViewOpensTheInvoiceWithItsBillsAndLinesVoidingItAfterConfirmingAndTheListIsQueriedAgain()
		{
			Job("T8J10");
			Bill("T8W1", "T8J10", "T8C2", "RMB", 70m, 30m);
			string id;
			using (new Dialogs())
			using (frmTaxInvoiceMng invoice = FromBills(false, "T8W1"))
			{
				id = Save(invoice, "T8-W1");
			}
			using (Dialogs dialogs = new Dialogs())
			using (frmMain main = Screen.Show(new frmMain()))
			{
				frmTaxInvoiceDetail list = FromMenu(main);
				UltraGrid grid = Query(list, "T8C2", "Normal", "All");
				// The active row decides which invoice the view button opens.
				grid.ActiveRow = Row(grid, "TaxInvoiceID", id);
				frmTaxInvoiceMng opened = null;
				string[] shown = null;
				dialogs.OnForm = form =>
				{
					opened = (frmTaxInvoiceMng)form;
					shown = new[] { opened.mode, Text(opened, "UTETaxInvoiceNo"), Convert.ToString(Screen.Get<UltraGrid>(opened, "UGVAccount").Rows[0].Cells["AccountID"].Value), Text(opened, "UTEFeeAmount") };
					opened.UCTaxInvoiceStatus.Value = "Disabled";
					// The save's confirmation and result boxes must open on the detail form's own
					// loop, so the save is queued with Later rather than run inside OnForm.
					Later(form, () => opened.UBSave_Click(null, EventArgs.Empty));
				};
				Screen.Click(list, "UBTaxInvoiceDetail_Click");

				Assert.Equal(new[] { "M", "T8-W1", "T8W1", "70.00\r\n30.00" }, shown);
				Assert.Equal(new[] { "确定要作废该税票吗？", "保存成功！" }, dialogs.Texts);
				// The row shows Disabled, so after the detail form closes the list was queried
				// again.
				Assert.Equal("Disabled", Row(grid, "TaxInvoiceID", id).Cells["TaxInvoiceStatusID"].Value);
			}
			Assert.Equal("Disabled", Value("SELECT TaxInvoiceStatusID FROM TaxInvoice WHERE TaxInvoiceID=@p0", id));
		}

		[Fact]
		public void NewIssuedForOthersIsSavedForThePartnerChosenAndListed()
		{
			server.Sql("INSERT INTO CoagentInvoiceHeader (CoagentID, InvoiceHeader) VALUES ('T8C2', '南方物流(深圳)有限公司')");
			using (Dialogs dialogs = new Dialogs())
			using (frmMain main = Screen.Show(new frmMain()))
			{
				frmTaxInvoiceDetail list = FromMenu(main);
				object headers = null;
				dialogs.OnForm = form =>
				{
					frmTaxInvoiceMng invoice = (frmTaxInvoiceMng)form;
					// The form opened by UBDoFor_Click is flagged as issued for others.
					Assert.True(invoice.isDoFor);
					invoice.UCCoagent.Value = "T8C2";
					LHHComLib.ComboBoxHz2Py header = Screen.Get<LHHComLib.ComboBoxHz2Py>(invoice, "UCInvoiceHeader");
					// After the partner is chosen the header list holds exactly the one header
					// stored for T8C2; Single fails otherwise.
					headers = ((DataView)header.DataSource).Cast<DataRowView>().Select(item => item["InvoiceHeader"]).Single();
					header.Text = "南方物流(深圳)有限公司";
					Screen.Get<LHHComLib.ComboBoxHz2Py>(invoice, "UCMoneyType").Value = "Dollar";
					Screen.Get<UltraNumericEditor>(invoice, "UNEAmount").Value = 55m;
					// The save runs on the form's loop, and the close ends the modal call, so
					// UBDoFor_Click returns.
					Later(form, () => { Save(invoice, "T8-D1"); invoice.Close(); });
				};
				Screen.Click(list, "UBDoFor_Click");
				Assert.Equal("南方物流(深圳)有限公司", headers);
				Assert.Equal(new[] { "保存成功！" }, dialogs.Texts);

				UltraGrid grid = Query(list, "T8C2", "DoFor", "Normal");
				UltraGridRow row = Row(grid, "TaxInvoiceNo", "T8-D1");
				// The currency is checked by its display text and the amount by its formatted
				// text.
				Assert.Equal(new object[] { "南方物流(深圳)有限公司", "美元", "55.00" }, new object[] { row.Cells["Payer"].Value, row.Cells["MoneyTypeID"].Text, row.Cells["Amount"].Text });
			}
		}

		[Fact]
		public void DeleteVoidsAnIssuedForOthersInvoiceAndRefusesTheOthers()
		{
			Invoice("T8X1", "Normal", "Normal", "T8C1", "RMB", 10m, 5);
			Invoice("T8X2", "DoFor", "Normal", "T8C1", "RMB", 20m, 5);
			using (Dialogs dialogs = new Dialogs())
			using (frmMain main = Screen.Show(new frmMain()))
			{
				frmTaxInvoiceDetail list = FromMenu(main);
				UltraGrid grid = Query(list, "T8C1", "All", "Normal");
				grid.ActiveRow = Row(grid, "TaxInvoiceID", "T8X1");
				Screen.Click(list, "UBDelete_Click");
				grid.ActiveRow = Row(grid, "TaxInvoiceID", "T8X2");
				// The Normal-type T8X1 is refused. The issued-for-others T8X2 is voided, so it
				// drops out of the grid filtered to Normal status but stays in the table as
				// Disabled.
				Screen.Click(list, "UBDelete_Click");

				Assert.Equal(new[] { "选择的税票不是代开税票,不能删除!", "删除成功!" }, dialogs.Texts);
				Assert.DoesNotContain("T8X2", IDs(grid));
			}
			Assert.Equal(new object[] { "Normal", "Disabled" }, server.Sql("SELECT TaxInvoiceStatusID FROM TaxInvoice WHERE TaxInvoiceID IN ('T8X1', 'T8X2') ORDER BY TaxInvoiceID").Rows.Cast<DataRow>().Select(row => row[0]).ToArray());
		}

		[Fact]
		public void ListExportsAnExcelFileShowsTheLegendAndKeepsItsLayout()
		{
			Invoice("T8S1", "Normal", "Normal", "T8C1", "RMB", 10m, 6);
			string xls = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "T8S1.xls");
			System.IO.File.Delete(xls);
			// The old export and the saved grid layout are deleted so the test sees a fresh file
			// and starts from the default layout.
			System.IO.File.Delete(System.IO.Path.Combine(frmMain.startupPath, "frmTaxInvoiceDetail.UGTaxInvoice.Layout"));
			using (Dialogs dialogs = new Dialogs())
			using (frmMain main = Screen.Show(new frmMain()))
			{
				frmTaxInvoiceDetail list = FromMenu(main);
				Query(list, "T8C1", "All", "All");
				// The export opens a save-file dialog, which SaveAs fills in with the target path.
				dialogs.OnForm = form => SaveAs(form, xls);
				Screen.Click(list, "UBExport_Click");

				string[] legend = null;
				dialogs.OnForm = form =>
				{
					// The settings form shows the legend and a checked list of column captions;
					// unticking the payer caption hides that column.
					legend = Screen.Get<GroupBox>(form, "GBLegend").Controls.Cast<Control>().Select(control => control.Text).ToArray();
					CheckedListBox columns = Screen.Get<CheckedListBox>(form, "CLBColumns");
					columns.SetItemChecked(columns.Items.Cast<object>().ToList().FindIndex(item => item.ToString() == "税票抬头"), false);
					Screen.Click(form, "BTNOk_Click");
				};
				Screen.Click(list, "UBSet_Click");
				Assert.Contains("作废的发票", legend);
				// Leaving the grid saves its layout. The list reopened from the menu loads it, so
				// the Payer column stays hidden.
				Screen.Click(list, "UGTaxInvoice_Leave");
				list.Close();

				Assert.True(Query(FromMenu(main), "T8C1", "All", "All").DisplayLayout.Bands[0].Columns["Payer"].Hidden);
			}
			// Only the first four bytes are compared, enough to tell the export wrote a binary
			// workbook and not text.
			Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, System.IO.File.ReadAllBytes(xls).Take(4));
		}

		/// <summary>Runs an action that opens message boxes on a dialog's own loop, where Dialogs answers them.</summary>
		private static void Later(Form dialog, Action action)
		{
			// BeginInvoke only posts the action, which runs once the dialog's message loop picks
			// it up.
			dialog.BeginInvoke(action);
		}

		/// <summary>Answers a save-file dialog: the file name into its editable combo, then Save.</summary>
		private static void SaveAs(Control dialog, string file)
		{
			Control[] all = Descendants(dialog).ToArray();
			// The file-name box is the save dialog's only combo with DropDown style, and the
			// button is found by a caption containing "Save".
			all.OfType<ComboBox>().First(combo => combo.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
			all.OfType<Button>().First(button => button.Text.Contains("Save")).PerformClick();
		}

		private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
		{
			// Flattens the control tree depth-first, each child followed by its own descendants.
			return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
		}
		#endregion
	}
}
