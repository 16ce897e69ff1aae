/*
 * Shapes voucher lines for the KIS import layout. The constructor builds a Voucher table of 56
 * columns, then clones its schema into a second table, VoucherKIS. The set therefore holds two
 * tables with identical columns and no rows. Voucher is added first and is therefore Tables[0].
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet of a voucher in the KIS finance system's import layout: one row a voucher line
	/// (the F* fields of its dBASE III import file). FinanceSystemType.DataSetName names this class for frmVoucher, which
	/// fills Tables[0] and reads it as "Voucher"; frmVoucherExport fills the table "VoucherKIS" of the same layout.
	/// </summary>
	[Serializable]
	public class VoucherKISData : DataSet
	{
		public VoucherKISData()
		{
			this.DataSetName = "VoucherKISData";
			DataTable table = this.Tables.Add("Voucher");
			// Every column name fits within dBASE III's ten-character field name limit
			// (FAttchment, FSettlcode, FTransDate and FReference use all ten), so keep new or
			// renamed columns within it.
			table.Columns.Add("FDate", typeof(DateTime));
			table.Columns.Add("FPeriod", typeof(int));
			table.Columns.Add("FGroup", typeof(string));
			table.Columns.Add("FNum", typeof(int));
			table.Columns.Add("FEntryID", typeof(int));
			table.Columns.Add("FExp", typeof(string));
			table.Columns.Add("FAcctID", typeof(string));
			// Eight numbered groups follow, FClsName1/FObjID1/FObjName1 through group 8, for 24
			// string columns in all.
			table.Columns.Add("FClsName1", typeof(string));
			table.Columns.Add("FObjID1", typeof(string));
			table.Columns.Add("FObjName1", typeof(string));
			table.Columns.Add("FClsName2", typeof(string));
			table.Columns.Add("FObjID2", typeof(string));
			table.Columns.Add("FObjName2", typeof(string));
			table.Columns.Add("FClsName3", typeof(string));
			table.Columns.Add("FObjID3", typeof(string));
			table.Columns.Add("FObjName3", typeof(string));
			table.Columns.Add("FClsName4", typeof(string));
			table.Columns.Add("FObjID4", typeof(string));
			table.Columns.Add("FObjName4", typeof(string));
			table.Columns.Add("FClsName5", typeof(string));
			table.Columns.Add("FObjID5", typeof(string));
			table.Columns.Add("FObjName5", typeof(string));
			table.Columns.Add("FClsName6", typeof(string));
			table.Columns.Add("FObjID6", typeof(string));
			table.Columns.Add("FObjName6", typeof(string));
			table.Columns.Add("FClsName7", typeof(string));
			table.Columns.Add("FObjID7", typeof(string));
			table.Columns.Add("FObjName7", typeof(string));
			table.Columns.Add("FClsName8", typeof(string));
			table.Columns.Add("FObjID8", typeof(string));
			table.Columns.Add("FObjName8", typeof(string));
			table.Columns.Add("FTransID", typeof(string));
			table.Columns.Add("FCyID", typeof(string));
			// FExchRate, FFCyAmt, FQty, FPrice, FDebit and FCredit are decimal; FPeriod, FNum,
			// FEntryID, FAttchment and FSerialNo are int; FPosted and FDeleted are bool.
			table.Columns.Add("FExchRate", typeof(decimal));
			table.Columns.Add("FDC", typeof(string));
			table.Columns.Add("FFCyAmt", typeof(decimal));
			table.Columns.Add("FQty", typeof(decimal));
			table.Columns.Add("FPrice", typeof(decimal));
			table.Columns.Add("FDebit", typeof(decimal));
			table.Columns.Add("FCredit", typeof(decimal));
			table.Columns.Add("FSettlcode", typeof(string));
			table.Columns.Add("FSettleno", typeof(string));
			table.Columns.Add("FPrepare", typeof(string));
			table.Columns.Add("FPay", typeof(string));
			table.Columns.Add("FCash", typeof(string));
			table.Columns.Add("FPoster", typeof(string));
			table.Columns.Add("FChecker", typeof(string));
			table.Columns.Add("FAttchment", typeof(int));
			table.Columns.Add("FPosted", typeof(bool));
			table.Columns.Add("FModule", typeof(string));
			table.Columns.Add("FDeleted", typeof(bool));
			table.Columns.Add("FSerialNo", typeof(int));
			table.Columns.Add("FTransDate", typeof(DateTime));
			table.Columns.Add("FUnitName", typeof(string));
			table.Columns.Add("FReference", typeof(string));
			table.Columns.Add("FCashflow", typeof(string));
			// Clone copies columns and their types but no rows, and it must come after the last
			// column is added; if it ran earlier, VoucherKIS would lack the later columns.
			DataTable kis = table.Clone();
			kis.TableName = "VoucherKIS";
			// Added second, so it is Tables[1] and is reached by the name VoucherKIS.
			this.Tables.Add(kis);
		}
	}
}
