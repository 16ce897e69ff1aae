using System;
using System.Collections;
using System.Data;
using System.IO;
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
			MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static void MsgError(string text)
		{
			MessageBox.Show(text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Asks a yes/no question; returns DialogResult.Yes or DialogResult.No.
		/// </summary>
		public static DialogResult MsgConfirm(string text)
		{
			return MessageBox.Show(text, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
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

		public static string GetCodeTableDefCN(string codeTable, string id)
		{
			return GetMemoryDBValueByID(id, "ID", "DefCN", codeTable);
		}

		public static string GetOperatorName(string operatorID)
		{
			return GetMemoryDBValueByID(operatorID, "OperatorID", "OperatorName", "Operator");
		}

		/// <summary>
		/// valueColumn of the memoryDB row whose keyColumn is id; "" when there is none.
		/// </summary>
		private static string GetMemoryDBValueByID(string id, string keyColumn, string valueColumn, string tableName)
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
