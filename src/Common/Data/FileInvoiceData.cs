/*
 * Builds an empty DataSet "FileInvoiceData" whose table, "File", has 91 fixed columns followed by
 * five columns for each fee slot from 1 to 50, 341 in all. Unlike FileBalanceData, there is no
 * income/payout split: a slot holds a fee type and a currency, each in Chinese and English, plus a
 * decimal amount. No constants name these columns, so callers spell them as literals.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet that a bill (invoice, credit or debit note) prints: one "File" table,
	/// one row with the bill, its job, partner, bank accounts, company and operator, and its fee lines in
	/// numbered slots (1 to 50).
	/// </summary>
	[Serializable]
	public class FileInvoiceData : DataSet
	{
		public FileInvoiceData()
		{
			this.DataSetName = "FileInvoiceData";
			DataTable table = this.Tables.Add("File");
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
			table.Columns.Add("JobID", typeof(string));
			table.Columns.Add("SO", typeof(string));
			table.Columns.Add("HBLNO", typeof(string));
			table.Columns.Add("MBLNO", typeof(string));
			// This column is spelled "BLNo" here, while FileBalanceData uses "BLNO". Keep each
			// spelling as it stands when referring to the column by name.
			table.Columns.Add("BLNo", typeof(string));
			table.Columns.Add("POL", typeof(string));
			table.Columns.Add("POD", typeof(string));
			table.Columns.Add("ETD", typeof(DateTime));
			table.Columns.Add("ETA", typeof(DateTime));
			table.Columns.Add("VesselName", typeof(string));
			table.Columns.Add("ShippingLine", typeof(string));
			table.Columns.Add("ClosingDate", typeof(DateTime));
			table.Columns.Add("ClearanceDate", typeof(DateTime));
			table.Columns.Add("CavNumber", typeof(string));
			table.Columns.Add("FinalDestination", typeof(string));
			table.Columns.Add("ContainerInfo", typeof(string));
			table.Columns.Add("ContainerVolume", typeof(string));
			// GrossProfit, GrossProfitUSD and ProfitRate are decimal, while SumAmount, SumLower
			// and SumUpper further down are text.
			table.Columns.Add("GrossProfit", typeof(decimal));
			table.Columns.Add("GrossProfitUSD", typeof(decimal));
			table.Columns.Add("ProfitRate", typeof(decimal));
			table.Columns.Add("Customer", typeof(string));
			table.Columns.Add("Agent", typeof(string));
			table.Columns.Add("Shipper", typeof(string));
			table.Columns.Add("Consignee", typeof(string));
			table.Columns.Add("Cargo", typeof(string));
			table.Columns.Add("Carrier", typeof(string));
			table.Columns.Add("CustomsBroker", typeof(string));
			table.Columns.Add("CustomerEn", typeof(string));
			table.Columns.Add("AgentEn", typeof(string));
			table.Columns.Add("ShipperEn", typeof(string));
			table.Columns.Add("ConsigneeEn", typeof(string));
			table.Columns.Add("CargoEn", typeof(string));
			table.Columns.Add("CarrierEn", typeof(string));
			table.Columns.Add("CustomsBrokerEn", typeof(string));
			table.Columns.Add("SettleFlagDate", typeof(DateTime));
			table.Columns.Add("Branch", typeof(string));
			table.Columns.Add("Principal", typeof(string));
			table.Columns.Add("Sales", typeof(string));
			table.Columns.Add("ReferenceNo", typeof(string));
			table.Columns.Add("Vessel", typeof(string));
			table.Columns.Add("NotifyParty", typeof(string));
			table.Columns.Add("JobMemo", typeof(string));
			// GrossWeight, Measurement and Pieces are strings, so any number formatting happens
			// before the value is stored.
			table.Columns.Add("GrossWeight", typeof(string));
			table.Columns.Add("Measurement", typeof(string));
			table.Columns.Add("Pieces", typeof(string));
			table.Columns.Add("GoodsMemo", typeof(string));
			table.Columns.Add("OtherNo", typeof(string));
			table.Columns.Add("AccountID", typeof(string));
			table.Columns.Add("AccountAmount", typeof(decimal));
			table.Columns.Add("AccountMoneyType", typeof(string));
			table.Columns.Add("Creator", typeof(string));
			table.Columns.Add("SumAmount", typeof(string));
			table.Columns.Add("InvoiceNo", typeof(string));
			table.Columns.Add("InvoiceHeader", typeof(string));
			// CreateTime is text here although AccountData.CreateTime is DateTime, so a value
			// copied from a bill must be converted first.
			table.Columns.Add("CreateTime", typeof(string));
			table.Columns.Add("SumLower", typeof(string));
			table.Columns.Add("SumUpper", typeof(string));
			table.Columns.Add("CoagentNameCN", typeof(string));
			table.Columns.Add("CoagentNameEN", typeof(string));
			table.Columns.Add("CoagentAddressCN", typeof(string));
			table.Columns.Add("CoagentAddressEN", typeof(string));
			// PayDate stays DateTime, as it is in AccountData, and is DBNull until set.
			table.Columns.Add("PayDate", typeof(DateTime));
			table.Columns.Add("PayApplyDesc", typeof(string));
			// Bank details come in three fixed groups, RMB, USD and HKD, each with bank, number
			// and name. There is no column for any other currency.
			table.Columns.Add("BankAccountBankRMB", typeof(string));
			table.Columns.Add("BankAccountNoRMB", typeof(string));
			table.Columns.Add("BankAccountNameRMB", typeof(string));
			table.Columns.Add("BankAccountBankUSD", typeof(string));
			table.Columns.Add("BankAccountNoUSD", typeof(string));
			table.Columns.Add("BankAccountNameUSD", typeof(string));
			table.Columns.Add("BankAccountBankHKD", typeof(string));
			table.Columns.Add("BankAccountNoHKD", typeof(string));
			table.Columns.Add("BankAccountNameHKD", typeof(string));
			// Slots are added in ascending order, five columns each, so slot i begins at
			// zero-based ordinal 91 + 5 × (i − 1). For example, FeeTypeCN2 is ordinal 96. A name
			// such as "Amount51" does not exist, and looking it up throws ArgumentException.
			for (int i = 1; i <= 50; i++)
			{
				table.Columns.Add("FeeTypeCN" + i, typeof(string));
				table.Columns.Add("FeeTypeEN" + i, typeof(string));
				table.Columns.Add("MoneyTypeCN" + i, typeof(string));
				table.Columns.Add("MoneyTypeEN" + i, typeof(string));
				// Only the slot amount is decimal. Nothing in this class ties the slot amounts to
				// AccountAmount or to the text SumAmount.
				table.Columns.Add("Amount" + i, typeof(decimal));
			}
		}
	}
}
