using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Stands in for the typed DataSet that a job's settlement sheet (结算表) prints: one "File" table, one row
	/// with the company, operator and job fields, the income and payout lines in numbered slots (1 to 50
	/// each) and the totals per currency and in RMB.
	/// </summary>
	[Serializable]
	public class FileBalanceData : DataSet
	{
		/// <summary>
		/// Equals the name passed to Tables.Add in the constructor, so Tables[tabFile] returns the
		/// table.
		/// </summary>
		public const string tabFile = "File";
		public const string colCompanyName = "CompanyName";
		public const string colBranchShort = "BranchShort";
		public const string colBranchName = "BranchName";
		public const string colBranchNameEN = "BranchNameEN";
		public const string colBranchAddress = "BranchAddress";
		public const string colBranchAddressEN = "BranchAddressEN";
		public const string colBranchManager = "BranchManager";
		public const string colBranchTel = "BranchTel";
		public const string colBranchFax = "BranchFax";
		public const string colBranchMobile = "BranchMobile";
		public const string colBranchEmail = "BranchEmail";
		public const string colOperatorID = "OperatorID";
		public const string colOperatorName = "OperatorName";
		public const string colOperatorTel = "OperatorTel";
		public const string colOperatorFax = "OperatorFax";
		public const string colOperatorMobile = "OperatorMobile";
		public const string colOperatorEmail = "OperatorEmail";
		public const string colOperatorMsn = "OperatorMsn";
		public const string colPrintDate = "PrintDate";
		public const string colJobID = "JobID";
		public const string colSO = "SO";
		public const string colHBLNO = "HBLNO";
		public const string colMBLNO = "MBLNO";
		public const string colBLNO = "BLNO";
		public const string colPOL = "POL";
		public const string colPOD = "POD";
		public const string colETD = "ETD";
		public const string colETA = "ETA";
		public const string colVesselName = "VesselName";
		public const string colShippingLine = "ShippingLine";
		public const string colClosingDate = "ClosingDate";
		public const string colClearanceDate = "ClearanceDate";
		public const string colCavNumber = "CavNumber";
		public const string colFinalDestination = "FinalDestination";
		public const string colContainerInfo = "ContainerInfo";
		public const string colContainerVolume = "ContainerVolume";
		/// <summary>
		/// GrossProfit is a decimal column, while the totals named further down are text columns.
		/// </summary>
		public const string colGrossProfit = "GrossProfit";
		public const string colCustomer = "Customer";
		public const string colAgent = "Agent";
		public const string colShipper = "Shipper";
		public const string colConsignee = "Consignee";
		public const string colCargo = "Cargo";
		public const string colCarrier = "Carrier";
		public const string colCustomsBroker = "CustomsBroker";
		public const string colExpress = "Express";
		public const string colCustomerEn = "CustomerEn";
		public const string colAgentEn = "AgentEn";
		public const string colShipperEn = "ShipperEn";
		public const string colConsigneeEn = "ConsigneeEn";
		public const string colCargoEn = "CargoEn";
		public const string colCarrierEn = "CarrierEn";
		public const string colCustomsBrokerEn = "CustomsBrokerEn";
		public const string colExpressEn = "ExpressEn";
		public const string colSettleFlagDate = "SettleFlagDate";
		public const string colBranch = "Branch";
		public const string colPrincipal = "Principal";
		public const string colCoPrincipal = "CoPrincipal";
		public const string colSales = "Sales";
		public const string colReferenceNo = "ReferenceNo";
		/// <summary>
		/// ISum, PSum, Sum and their RMB counterparts are string columns, so totals are stored
		/// already formatted. Nothing in this class computes them from the decimal slot amounts.
		/// </summary>
		public const string colISum = "ISum";
		public const string colPSum = "PSum";
		public const string colSum = "Sum";
		public const string colISumRMB = "ISumRMB";
		public const string colPSumRMB = "PSumRMB";
		public const string colSumRMB = "SumRMB";
		/// <summary>Prefixes of the numbered fee lines (income I, payout P): the column is prefix + 1, 2 ...</summary>
		public const string colIFeeType = "IFeeType";
		public const string colICoagentNameCN = "ICoagentNameCN";
		public const string colIInvoiceNo = "IInvoiceNo";
		public const string colIMoneyType = "IMoneyType";
		/// <summary>
		/// For example, colIAmount + 12 gives "IAmount12", the income amount of the twelfth line.
		/// Numbers start at 1 with no zero padding, so the tenth payout fee type is "PFeeType10".
		/// </summary>
		public const string colIAmount = "IAmount";
		public const string colPFeeType = "PFeeType";
		public const string colPCoagentNameCN = "PCoagentNameCN";
		public const string colPInvoiceNo = "PInvoiceNo";
		public const string colPMoneyType = "PMoneyType";
		public const string colPAmount = "PAmount";

		/// <summary>
		/// No primary key, relation or default value is set. Every column of a new row starts as
		/// DBNull, including all 500 slot columns a short job leaves unused.
		/// </summary>
		public FileBalanceData()
		{
			this.DataSetName = "FileBalanceData";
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
			// PrintDate is text, so callers format the date before storing it. The shipment dates
			// ETD, ETA, ClosingDate, ClearanceDate and SettleFlagDate are DateTime columns.
			table.Columns.Add("PrintDate", typeof(string));
			table.Columns.Add("JobID", typeof(string));
			table.Columns.Add("SO", typeof(string));
			table.Columns.Add("HBLNO", typeof(string));
			table.Columns.Add("MBLNO", typeof(string));
			table.Columns.Add("BLNO", typeof(string));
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
			table.Columns.Add("GrossProfit", typeof(decimal));
			table.Columns.Add("Customer", typeof(string));
			table.Columns.Add("Agent", typeof(string));
			table.Columns.Add("Shipper", typeof(string));
			table.Columns.Add("Consignee", typeof(string));
			table.Columns.Add("Cargo", typeof(string));
			table.Columns.Add("Carrier", typeof(string));
			table.Columns.Add("CustomsBroker", typeof(string));
			table.Columns.Add("Express", typeof(string));
			table.Columns.Add("CustomerEn", typeof(string));
			table.Columns.Add("AgentEn", typeof(string));
			table.Columns.Add("ShipperEn", typeof(string));
			table.Columns.Add("ConsigneeEn", typeof(string));
			table.Columns.Add("CargoEn", typeof(string));
			table.Columns.Add("CarrierEn", typeof(string));
			table.Columns.Add("CustomsBrokerEn", typeof(string));
			table.Columns.Add("ExpressEn", typeof(string));
			table.Columns.Add("SettleFlagDate", typeof(DateTime));
			table.Columns.Add("Branch", typeof(string));
			table.Columns.Add("Principal", typeof(string));
			table.Columns.Add("CoPrincipal", typeof(string));
			table.Columns.Add("Sales", typeof(string));
			table.Columns.Add("ReferenceNo", typeof(string));
			table.Columns.Add("ISum", typeof(string));
			table.Columns.Add("PSum", typeof(string));
			table.Columns.Add("Sum", typeof(string));
			// ISum1, PSum1 and Sum1 are a second set of text totals that have no constant. Callers
			// must name them as literals.
			table.Columns.Add("ISum1", typeof(string));
			table.Columns.Add("PSum1", typeof(string));
			table.Columns.Add("Sum1", typeof(string));
			table.Columns.Add("ISumRMB", typeof(string));
			table.Columns.Add("PSumRMB", typeof(string));
			table.Columns.Add("SumRMB", typeof(string));
			// Slots are created in ascending order, and within each slot the income columns come
			// before the payout columns. The ordinals therefore run IFeeType1, ICoagentNameCN1,
			// IInvoiceNo1, IMoneyType1, IAmount1, PFeeType1 … PAmount1, then IFeeType2. A side
			// with more than 50 lines has no column for the 51st, and looking up "IAmount51" by
			// name throws ArgumentException.
			for (int i = 1; i <= 50; i++)
			{
				// "I" and "P" match the first letters of the colI* and colP* prefix constants.
				// Another letter here would add five columns per slot that no constant names.
				foreach (string p in new string[] { "I", "P" })
				{
					// Each name joins prefix, field and slot number; for example, p = "P" and i =
					// 7 give "PFeeType7". Column names must be unique within a table, and none of
					// these generated names collides with a fixed column above.
					table.Columns.Add(p + "FeeType" + i, typeof(string));
					table.Columns.Add(p + "CoagentNameCN" + i, typeof(string));
					table.Columns.Add(p + "InvoiceNo" + i, typeof(string));
					table.Columns.Add(p + "MoneyType" + i, typeof(string));
					// Only the amount in each slot is decimal; the fee type, partner name, invoice
					// number and currency are text.
					table.Columns.Add(p + "Amount" + i, typeof(decimal));
				}
			}
		}
	}
}
