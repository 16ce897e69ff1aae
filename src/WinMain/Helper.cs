using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DormeVan.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace DormeVan.WinMain
{
	/// <summary>
	/// Shared helpers of the screens: message boxes, rights and lookups in memoryDB.
	/// </summary>
	public class Helper
	{
		#region 消息框
		public static void MsgWarning(string text)
		{
			MessageBox.Show(text, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static void MsgInformation(string text)
		{
			MessageBox.Show(GetResString(text), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static void MsgError(string text)
		{
			MessageBox.Show(GetResString(text), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Asks a yes/no question; returns DialogResult.Yes or DialogResult.No.
		/// </summary>
		public static DialogResult MsgConfirm(string text)
		{
			return MessageBox.Show(text, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		/// <summary>
		/// The text of a message: the message keys the screens pass (Message.Save.OK ...) have theirs here; any
		/// other key is its own text.
		/// </summary>
		public static string GetResString(string key)
		{
			return key == "Message.Save.OK" ? "保存成功！" : key == "Message.Save.Error" ? "保存失败！" : key;
		}
		#endregion

		#region 权限
		/// <summary>
		/// memoryDB's SecuObj table holds only the rows the operator's role grants, so a right is
		/// granted when a row with that SecuObjKey is there.
		/// </summary>
		public static bool IsAuthorized(string secuObjKey)
		{
			return SecuObjRows("SecuObjKey = '" + Quote(secuObjKey) + "'").Length > 0;
		}

		public static bool IsAuthorizedByID(string secuObjID)
		{
			return SecuObjRows("SecuObjID = '" + Quote(secuObjID) + "'").Length > 0;
		}

		/// <summary>
		/// The SQL fragment that limits a query to the rows the operator may see: the Memo texts of
		/// the granted "Secu" rows under the form's SecuObj row, joined by OR; "" when the role
		/// grants none (the callers then refuse to query).
		/// </summary>
		public static string GetSecuString(string formName)
		{
			DataRow form = GetFormSecuObj(formName);
			if (form == null)
				return "";
			string secu = "";
			foreach (DataRow row in SecuObjRows("ParentID = '" + Quote(GHelper.GetDBString(form["SecuObjID"])) + "' AND SecuObjType = 'Secu'", "SN"))
			{
				string memo = GHelper.GetDBString(row["Memo"]).Trim();
				if (memo == "")
					continue;
				secu += (secu == "" ? "" : " OR ") + "(" + memo + ")";
			}
			return secu;
		}

		/// <summary>
		/// The granted SecuObj row of a screen: type "Form" (a menu item) or "Window" (a screen that
		/// another screen opens), SecuObjKey = the form's name.
		/// </summary>
		internal static DataRow GetFormSecuObj(string formName)
		{
			DataRow[] rows = SecuObjRows("SecuObjType IN ('Form', 'Window') AND SecuObjKey = '" + Quote(formName) + "'");
			return rows.Length > 0 ? rows[0] : null;
		}

		internal static DataRow[] SecuObjRows(string filter)
		{
			return SecuObjRows(filter, "");
		}

		internal static DataRow[] SecuObjRows(string filter, string sort)
		{
			return frmMain.memoryDB.Tables["SecuObj"].Select(filter, sort);
		}
		#endregion

		#region 系统参数
		public static string GetSysParmValue(string sysParmID)
		{
			return GetMemoryDBValueByID(sysParmID, "SysParmID", "SysParmValue", "SysParm");
		}

		/// <summary>
		/// A VIP client has the system parameter IsVIPClient set to "1".
		/// </summary>
		public static bool IsVIPClient()
		{
			return GetSysParmValue("IsVIPClient") == "1";
		}

		public static DateTime GetSysTime()
		{
			return DateTime.Now;
		}
		#endregion

		#region 绑定下拉框
		public static void BindUCCode(UltraCombo uc, string codeTable)
		{
			BindUC(uc, codeTable, "ID", "DefCN");
		}

		public static void BindUCCoagent(UltraCombo uc)
		{
			BindUC(uc, "Coagent", "CoagentID", "CoagentShort");
		}

		public static void BindUCBranch(UltraCombo uc)
		{
			BindUC(uc, "Branch", "BranchID", "BranchName");
		}

		public static void BindUCMoneyType(UltraCombo uc)
		{
			BindUC(uc, "MoneyType", "MoneyTypeID", "MoneyTypeDefCN");
		}

		public static void BindUCBranchBank(UltraCombo uc)
		{
			BindUC(uc, "BranchBank", "BranchBankID", "DisplayName");
		}

		public static void BindUCOperator(UltraCombo uc)
		{
			BindUC(uc, "Operator", "OperatorID", "OperatorName");
		}

		public static void BindUCPort(UltraCombo uc)
		{
			BindUC(uc, "Port", "PortID", "PortName");
		}

		/// <summary>
		/// Binds a combo to its own view of a memoryDB table (one view per combo, so two combos on
		/// one form do not share a current row).
		/// </summary>
		private static void BindUC(UltraCombo uc, string tableName, string valueMember, string displayMember)
		{
			uc.DataSource = new DataView(frmMain.memoryDB.Tables[tableName]);
			uc.ValueMember = valueMember;
			uc.DisplayMember = displayMember;
			uc.DataBind();
		}
		#endregion

		#region 表格
		/// <summary>
		/// A grid whose cells can be edited; rows cannot be added or deleted unless isAllowAddNew.
		/// </summary>
		public static void InitUltraGridWithEdit(UltraGrid ug, string caption)
		{
			InitUltraGridWithEdit(ug, caption, false);
		}

		public static void InitUltraGridWithEdit(UltraGrid ug, string caption, bool isAllowAddNew)
		{
			InitGrid(ug, caption);
			ug.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
			ug.DisplayLayout.Override.AllowAddNew = isAllowAddNew ? AllowAddNew.Yes : AllowAddNew.No;
			ug.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
		}

		/// <summary>
		/// A read-only grid that can be grouped by dragging a column header.
		/// </summary>
		public static void InitUltraGrid(UltraGrid ug, string caption)
		{
			InitGrid(ug, caption);
			ug.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
			ug.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
			ug.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
		}

		/// <summary>
		/// As InitUltraGrid, with the group-by box's prompt text.
		/// </summary>
		public static void InitUltraGrid(UltraGrid ug, string caption, string groupByPrompt)
		{
			InitUltraGrid(ug, caption);
			ug.DisplayLayout.GroupByBox.Prompt = groupByPrompt;
		}

		/// <summary>
		/// A read-only grid without grouping: the view of saved data.
		/// </summary>
		public static void InitUltraGridFixed(UltraGrid ug, string caption)
		{
			InitUltraGrid(ug, caption);
			ug.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
			ug.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
		}

		private static void InitGrid(UltraGrid ug, string caption)
		{
			ug.Text = caption;
			ug.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			ug.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.True;
			ug.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
			ug.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
		}

		/// <summary>
		/// Lets the user sort by several columns and move and size the columns.
		/// </summary>
		public static void InitUGColumnViewMode(UltraGrid ug)
		{
			ug.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			ug.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand;
			ug.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
		}

		public static void DoUGExport(UltraGrid ug)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "Excel文档(*.xls)|*.xls|所有文件(*.*)|*.*";
			sfd.FileName = ug.Text;
			if (sfd.ShowDialog() == DialogResult.OK)
			{
				UltraGridExcelExporter exporter = new UltraGridExcelExporter();
				exporter.Export(ug, sfd.FileName);
				MsgInformation("导出成功！");
			}
			sfd.Dispose();
		}

		/// <summary>
		/// Shows the grid-settings dialog: which columns show, and a legend of the row colours
		/// (htLegend maps a caption to a Color).
		/// </summary>
		public static void DoUGSet(UltraGrid ug, Hashtable htLegend)
		{
			frmUGSet frm = new frmUGSet();
			frm.SetGrid(ug, htLegend);
			frm.ShowDialog(ug.FindForm());
			frm.Dispose();
		}

		public static void DoUGLayoutLoad(UltraGrid ug)
		{
			string fileName = GetLayoutFileName(ug);
			if (File.Exists(fileName))
				ug.DisplayLayout.Load(fileName, PropertyCategories.All);
		}

		public static void DoUGLayoutSave(UltraGrid ug)
		{
			ug.DisplayLayout.Save(GetLayoutFileName(ug), PropertyCategories.All);
		}

		/// <summary>
		/// startupPath\&lt;form name&gt;.&lt;grid name&gt;.Layout
		/// </summary>
		private static string GetLayoutFileName(UltraGrid ug)
		{
			Form form = ug.FindForm();
			string formName = form == null ? "" : form.Name;
			return Path.Combine(frmMain.startupPath, formName + "." + ug.Name + ".Layout");
		}
		#endregion

		#region 控件取值
		/// <summary>
		/// The value a control holds, DBNull.Value when it is empty.
		/// </summary>
		public static object GetControlValue(Control control)
		{
			object value;
			if (control is UltraCombo)
				value = ((UltraCombo)control).Value;
			else if (control is UltraOptionSet)
				value = ((UltraOptionSet)control).Value;
			else if (control is UltraNumericEditor)
				value = ((UltraNumericEditor)control).Value;
			else if (control is UltraDateTimeEditor)
				value = ((UltraDateTimeEditor)control).Value;
			else if (control is UltraCheckEditor)
				value = ((UltraCheckEditor)control).Checked;
			else
				value = control.Text;

			if (value == null || value == DBNull.Value || (value is string && (string)value == ""))
				return DBNull.Value;
			return value;
		}

		/// <summary>
		/// True (after showing msg and focusing the control) when the control is empty.
		/// </summary>
		public static bool IsEmpty(Control control, string msg)
		{
			if (GetControlValue(control) != DBNull.Value)
				return false;
			MsgInformation(msg);
			control.Focus();
			return true;
		}
		#endregion

		#region 数据库值
		public static string GetDBString(object value)
		{
			return GHelper.GetDBString(value);
		}

		public static decimal GetDBDecimal(object value)
		{
			return GHelper.GetDBDecimal(value);
		}

		/// <summary>
		/// The date, or null for null and DBNull (an empty date editor).
		/// </summary>
		public static object GetDBDateTime(object value)
		{
			if (value == null || value == DBNull.Value)
				return null;
			return Convert.ToDateTime(value);
		}

		/// <summary>
		/// A DataSet as text (XML with its schema), to keep in a text column such as
		/// TaxInvoice.FileContent; GetDBDataSet reads it back.
		/// </summary>
		public static object SerializeDataSet(DataSet ds)
		{
			StringWriter writer = new StringWriter();
			ds.WriteXml(writer, XmlWriteMode.WriteSchema);
			return writer.ToString();
		}

		/// <summary>
		/// The DataSet that SerializeDataSet wrote; null when the value is empty.
		/// </summary>
		public static DataSet GetDBDataSet(object value)
		{
			string xml = GHelper.GetDBString(value);
			if (xml == "")
				return null;
			DataSet ds = new DataSet();
			ds.ReadXml(new StringReader(xml), XmlReadMode.ReadSchema);
			return ds;
		}
		#endregion

		#region memoryDB 查询
		/// <summary>
		/// The rate of a currency in the rate set exchangeRateDefID (ExchangeRate rows: MoneyTypeID,
		/// ExchangeRateDefID, Rate, BeginDate, EndDate); the row valid today with the latest
		/// BeginDate; 0 when there is none.
		/// </summary>
		public static decimal GetExchangeRate(string moneyTypeID, string exchangeRateDefID)
		{
			DateTime today = GetSysTime().Date;
			DataRow[] rows = frmMain.memoryDB.Tables["ExchangeRate"].Select(
				"MoneyTypeID = '" + Quote(moneyTypeID) + "' AND ExchangeRateDefID = '" + Quote(exchangeRateDefID) + "'", "BeginDate DESC");
			foreach (DataRow row in rows)
			{
				if (row["BeginDate"] != DBNull.Value && Convert.ToDateTime(row["BeginDate"]).Date > today)
					continue;
				if (row["EndDate"] != DBNull.Value && Convert.ToDateTime(row["EndDate"]).Date < today)
					continue;
				return GHelper.GetDBDecimal(row["Rate"]);
			}
			return 0;
		}

		public static string GetBranchName(string branchID)
		{
			return GetMemoryDBValueByID(branchID, "BranchID", "BranchName", "Branch");
		}

		public static string GetMoneyTypeDefCN(string moneyTypeID)
		{
			return GetMemoryDBValueByID(moneyTypeID, "MoneyTypeID", "MoneyTypeDefCN", "MoneyType");
		}

		public static string GetMoneyTypeDefEN(string moneyTypeID)
		{
			return GetMemoryDBValueByID(moneyTypeID, "MoneyTypeID", "MoneyTypeDefEN", "MoneyType");
		}

		public static string GetCodeTableDefCN(string codeTable, object id)
		{
			return GetMemoryDBValueByID(GHelper.GetDBString(id), "ID", "DefCN", codeTable);
		}

		public static string GetCodeTableDefEN(string codeTable, string id)
		{
			return GetMemoryDBValueByID(id, "ID", "DefEN", codeTable);
		}

		public static string GetMoneyTypeSymbol(string moneyTypeID)
		{
			return GetMemoryDBValueByID(moneyTypeID, "MoneyTypeID", "Symbol", "MoneyType");
		}

		public static string GetPortName(object portID)
		{
			return GetMemoryDBValueByID(GHelper.GetDBString(portID), "PortID", "PortName", "Port");
		}

		public static string GetContainerSizeDefCN(string containerSizeID)
		{
			return GetMemoryDBValueByID(containerSizeID, "ContainerSizeID", "ContainerSizeDefCN", "ContainerSize");
		}

		public static string GetCoagentNameCN(object coagentID)
		{
			return GetMemoryDBValueByID(GHelper.GetDBString(coagentID), "CoagentID", "CoagentNameCN", "Coagent");
		}

		public static string GetCoagentNameEN(string coagentID)
		{
			return GetMemoryDBValueByID(coagentID, "CoagentID", "CoagentNameEN", "Coagent");
		}

		public static string GetCoagentAddressCN(string coagentID)
		{
			return GetMemoryDBValueByID(coagentID, "CoagentID", "AddressCN", "Coagent");
		}

		public static string GetCoagentAddressEN(string coagentID)
		{
			return GetMemoryDBValueByID(coagentID, "CoagentID", "AddressEN", "Coagent");
		}

		public static string GetBranchAccountBranchID(string branchID)
		{
			return GetMemoryDBValueByID(branchID, "BranchID", "AccountBranchID", "Branch");
		}

		/// <summary>
		/// A property of a branch that its Branch row holds in the column of that name (BusiSeal,
		/// BRNO business licence no, TRNO tax registry no).
		/// </summary>
		public static string GetBranchPropertyValue(string branchID, string propertyID)
		{
			return GetMemoryDBValueByID(branchID, "BranchID", propertyID, "Branch");
		}

		public static string GetOperatorName(string operatorID)
		{
			return GetMemoryDBValueByID(operatorID, "OperatorID", "OperatorName", "Operator");
		}

		/// <summary>
		/// valueColumn of the memoryDB row whose keyColumn is id; "" when there is none.
		/// </summary>
		public static string GetMemoryDBValueByID(string id, string keyColumn, string valueColumn, string tableName)
		{
			DataRow[] rows = frmMain.memoryDB.Tables[tableName].Select(keyColumn + " = '" + Quote(id) + "'");
			return rows.Length > 0 ? GHelper.GetDBString(rows[0][valueColumn]) : "";
		}

		private static string Quote(string text)
		{
			return (text == null ? "" : text).Replace("'", "''");
		}
		#endregion

		#region 凭证: memoryDB 查询
		/// <summary>
		/// The rate of a currency to RMB on a date (ExchangeRate rows with ToMoneyTypeID "RMB"):
		/// the row valid that day with the latest BeginDate; RMB itself is 1; 0 when there is none.
		/// </summary>
		public static decimal GetExchangeRateToRMB(string moneyTypeID, DateTime date)
		{
			DataRow[] rows = frmMain.memoryDB.Tables["ExchangeRate"].Select(
				"MoneyTypeID = '" + Quote(moneyTypeID) + "' AND ToMoneyTypeID = 'RMB'", "BeginDate DESC");
			foreach (DataRow row in rows)
			{
				if (row["BeginDate"] != DBNull.Value && Convert.ToDateTime(row["BeginDate"]).Date > date.Date)
					continue;
				if (row["EndDate"] != DBNull.Value && Convert.ToDateTime(row["EndDate"]).Date < date.Date)
					continue;
				return GHelper.GetDBDecimal(row["Rate"]);
			}
			return moneyTypeID == "RMB" ? 1 : 0;
		}

		/// <summary>
		/// The rate of a currency to RMB on a date (as GetExchangeRateToRMB).
		/// </summary>
		public static decimal GetExchangeRate(string moneyTypeID, DateTime date)
		{
			return GetExchangeRateToRMB(moneyTypeID, date);
		}

		/// <summary>
		/// The rate from one currency to another on a date, through their rates to RMB; 0 when the
		/// target currency has no rate.
		/// </summary>
		public static decimal GetExchangeRate(string fromMoneyTypeID, string toMoneyTypeID, DateTime date)
		{
			decimal toRate = GetExchangeRateToRMB(toMoneyTypeID, date);
			return toRate == 0 ? 0 : GetExchangeRateToRMB(fromMoneyTypeID, date) / toRate;
		}

		/// <summary>
		/// An amount in another currency at today's rates, rounded to cents.
		/// </summary>
		public static decimal ExchangeMoney(decimal amount, string fromMoneyTypeID, string toMoneyTypeID)
		{
			if (fromMoneyTypeID == toMoneyTypeID)
				return amount;
			return GHelper.Round(amount * GetExchangeRate(fromMoneyTypeID, toMoneyTypeID, GetSysTime()), 2);
		}

		/// <summary>
		/// A job's gross profit in RMB: its bills that are not Disabled (table "Account"), income
		/// less payout, at the rates of the date.
		/// </summary>
		public static decimal GetJobGrossProfit(DataSet dsAccount, DateTime date)
		{
			decimal profit = 0;
			foreach (DataRow row in dsAccount.Tables["Account"].Rows)
			{
				if (GHelper.GetDBString(row["AccountStatusID"]) == "Disabled")
					continue;
				decimal amount = GHelper.GetDBDecimal(row["AccountAmount"]) * GetExchangeRateToRMB(GHelper.GetDBString(row["AccountMoneyTypeID"]), date);
				string direction = GHelper.GetDBString(row["BalanceDirectionID"]);
				if (direction == "Income")
					profit += amount;
				else if (direction == "Payout")
					profit -= amount;
			}
			return GHelper.Round(profit, 2);
		}

		/// <summary>
		/// An amount in Chinese capitals, e.g. 1005.5 as 壹仟零伍元伍角, 100 as 壹佰元整.
		/// </summary>
		public static string ToUpper(decimal amount)
		{
			const string digits = "零壹贰叁肆伍陆柒捌玖";
			const string units = "分角元拾佰仟万拾佰仟亿拾佰仟万";
			string number = ((long)Math.Round(Math.Abs(amount) * 100, MidpointRounding.AwayFromZero)).ToString();
			if (number == "0")
				return "零元整";
			string text = "";
			for (int i = 0; i < number.Length; i++)
				text += digits[number[i] - '0'].ToString() + units[number.Length - 1 - i];
			text = Regex.Replace(text, "零[拾佰仟]", "零");
			text = Regex.Replace(text, "零+", "零");
			text = Regex.Replace(text, "零([万亿])", "$1");
			text = text.Replace("亿万", "亿").Replace("零元", "元");
			text = Regex.Replace(text, "零角零分$", "整");
			text = Regex.Replace(text, "零分$", "").Replace("零角", "零");
			text = Regex.Replace(text, "^元?零?", "");
			return (amount < 0 ? "负" : "") + text;
		}

		/// <summary>
		/// The finance system's code of a currency (MoneyType.FSID).
		/// </summary>
		public static string GetMoneyTypeFSID(string moneyTypeID)
		{
			return GetMemoryDBValueByID(moneyTypeID, "MoneyTypeID", "FSID", "MoneyType");
		}

		public static string GetCoagentFSID(string coagentID)
		{
			return GetMemoryDBValueByID(coagentID, "CoagentID", "FSID", "Coagent");
		}

		public static string GetCoagentShort(string coagentID)
		{
			return GetMemoryDBValueByID(coagentID, "CoagentID", "CoagentShort", "Coagent");
		}

		/// <summary>
		/// A partner's bank accounts (server table CoagentBankAccount), one a line: currency, bank,
		/// account no and name.
		/// </summary>
		public static string GetCoagentBankAccount(string coagentID)
		{
			DataSet ds = WebServicesLayer.GetCoagentBankAccountByCondition(" WHERE CoagentID='" + Quote(coagentID) + "'");
			string text = "";
			foreach (DataRow row in ds.Tables["CoagentBankAccount"].Rows)
				text += (text == "" ? "" : "\r\n") + GetMoneyTypeDefCN(GHelper.GetDBString(row["BankAccountMoneyTypeID"])) + " "
					+ GHelper.GetDBString(row["BankAccountBank"]) + " " + GHelper.GetDBString(row["BankAccountNo"]) + " " + GHelper.GetDBString(row["BankAccountName"]);
			return text;
		}

		/// <summary>
		/// Keeps a payer header (invoice header) for a partner (server table CoagentInvoiceHeader);
		/// one already kept counts as saved.
		/// </summary>
		public static bool SaveTaxInvoiceHeader(string coagentID, string invoiceHeader)
		{
			DataSet ds = WebServicesLayer.GetCoagentInvoiceHeaderByCondition(" WHERE CoagentID='" + Quote(coagentID) + "'");
			DataTable table = ds.Tables["CoagentInvoiceHeader"];
			if (table.Select("InvoiceHeader = '" + Quote(invoiceHeader) + "'").Length > 0)
				return true;
			DataRow row = table.NewRow();
			row["CoagentID"] = coagentID;
			row["InvoiceHeader"] = invoiceHeader;
			table.Rows.Add(row);
			return WebServicesLayer.SaveCoagentInvoiceHeader(ds);
		}

		public static string GetBranchFSID(string branchID)
		{
			return GetMemoryDBValueByID(branchID, "BranchID", "FSID", "Branch");
		}

		public static string GetBranchShort(string branchID)
		{
			return GetMemoryDBValueByID(branchID, "BranchID", "BranchShort", "Branch");
		}

		public static string GetBranchBankFSID(string branchBankID)
		{
			return GetMemoryDBValueByID(branchBankID, "BranchBankID", "FSID", "BranchBank");
		}

		public static string GetOperatorFSID(string operatorID)
		{
			return GetMemoryDBValueByID(operatorID, "OperatorID", "FSID", "Operator");
		}
		#endregion

		#region 邮件
		/// <summary>
		/// Sends a mail from the operator with a file attached through System.Net.Mail, as the
		/// config file's system.net/mailSettings/smtp says (read from the file here: under Mono
		/// SmtpClient does not read it, and after the first SOAP call ConfigurationManager answers
		/// from System.Web's configuration). With SpecifiedPickupDirectory the mail is written as an
		/// .eml file into that folder (a relative folder is under startupPath).
		/// </summary>
		public static void SendEmail(string to, string subject, string body, string attachmentFile)
		{
			SmtpSection settings = (SmtpSection)ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).GetSection("system.net/mailSettings/smtp");
			SmtpClient client = new SmtpClient();
			if (settings.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
			{
				client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
				client.PickupDirectoryLocation = Path.Combine(frmMain.startupPath, settings.SpecifiedPickupDirectory.PickupDirectoryLocation);
				Directory.CreateDirectory(client.PickupDirectoryLocation);
			}
			MailMessage mail = new MailMessage();
			mail.From = new MailAddress(GHelper.GetDBString(frmMain.rowOperator["EMail"]), GHelper.GetDBString(frmMain.rowOperator["OperatorName"]));
			if (to != "")
				mail.To.Add(to);
			mail.Subject = subject;
			mail.Body = body;
			mail.Attachments.Add(new Attachment(attachmentFile));
			client.Send(mail);
			mail.Dispose();
		}
		#endregion

		#region 凭证: 转换
		/// <summary>
		/// The bytes as upper-case hex digits, two a byte, first byte first (a row version as
		/// text for Convert.ToInt64(.., 16)); "" for null.
		/// </summary>
		public static string ByteArrayToHexString(byte[] bytes)
		{
			if (bytes == null)
				return "";
			System.Text.StringBuilder sb = new System.Text.StringBuilder(bytes.Length * 2);
			foreach (byte b in bytes)
				sb.Append(b.ToString("X2"));
			return sb.ToString();
		}
		#endregion
	}
}
