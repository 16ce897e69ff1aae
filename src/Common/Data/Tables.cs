/*
 * Gathers table and column names as string constants, so screens can index DataTables and DataRows
 * by name instead of repeating literals. Each class covers one table. TableJob and TableJobBalance
 * also name the table itself, while TableBranch and TableOperator give columns only. Because they
 * are const, each value is copied at compile time into every assembly that uses it, so a changed
 * value takes effect only after those assemblies are rebuilt.
 */
namespace DormeVan.Data
{
	/// <summary>
	/// Names of the Job table and its columns, as the screens read them from the server's data.
	/// </summary>
	public class TableJob
	{
		/// <summary>
		/// Matches the table name in JobData, and colJobID, colSO, colContainerInfo, colPrincipal
		/// and colSalesID match JobData's columns; the other constants here name columns JobData
		/// does not define.
		/// </summary>
		public const string tabJob = "Job";
		public const string colJobID = "JobID";
		public const string colSO = "SO";
		public const string colHouseBLNo = "HouseBLNo";
		public const string colMasterBLNo = "MasterBLNo";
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
		public const string colGrossProfit = "GrossProfit";
		public const string colCustomerID = "CustomerID";
		public const string colAgentID = "AgentID";
		public const string colShipperID = "ShipperID";
		public const string colConsigneeID = "ConsigneeID";
		public const string colCargoID = "CargoID";
		public const string colCarrierID = "CarrierID";
		public const string colCustomsBrokerID = "CustomsBrokerID";
		public const string colExpressID = "ExpressID";
		public const string colJobBLTypeID = "JobBLTypeID";
		public const string colSettleFlagDate = "SettleFlagDate";
		public const string colBranchID = "BranchID";
		public const string colPrincipal = "Principal";
		public const string colCoPrincipal = "CoPrincipal";
		public const string colSalesID = "SalesID";
		public const string colReferenceNo = "ReferenceNo";
		public const string colAccountStatusID = "AccountStatusID";
	}

	/// <summary>
	/// Names of the job balance lines (view JobBalanceInfo) and their columns.
	/// </summary>
	public class TableJobBalance
	{
		/// <summary>
		/// The table name JobBalanceInfo differs from the JobBalance table that JobBalanceData
		/// builds, though each column constant below matches one of that class's columns.
		/// </summary>
		public const string tabJobBalanceInfo = "JobBalanceInfo";
		public const string colCoagentID = "CoagentID";
		public const string colMoneyTypeID = "MoneyTypeID";
		public const string colFeeTypeID = "FeeTypeID";
		public const string colBalanceDirectionID = "BalanceDirectionID";
		public const string colInvoiceNum = "InvoiceNum";
		public const string colAmount = "Amount";
		public const string colBranchID = "BranchID";
		public const string colCreateID = "CreateID";
		public const string colUpdateID = "UpdateID";
	}

	/// <summary>
	/// Column names of the Branch table (memoryDB, frmMain.rowBranch).
	/// </summary>
	public class TableBranch
	{
		public const string colBranchID = "BranchID";
		public const string colBranchShort = "BranchShort";
		public const string colBranchName = "BranchName";
		/// <summary>
		/// The values keep their own casing (BranchNameEN, AddressEN, TEL, FAX), which differs from
		/// the constant names, so use the constant rather than a retyped string.
		/// </summary>
		public const string colBranchNameEn = "BranchNameEN";
		public const string colAddress = "Address";
		public const string colAddressEn = "AddressEN";
		public const string colBranchManager = "BranchManager";
		public const string colTel = "TEL";
		public const string colFax = "FAX";
		public const string colMobile = "Mobile";
		public const string colEmail = "Email";
	}

	/// <summary>
	/// Column names of the Operator table (memoryDB, frmMain.rowOperator).
	/// </summary>
	public class TableOperator
	{
		public const string colOperatorID = "OperatorID";
		public const string colOperatorName = "OperatorName";
		public const string colPhone = "Phone";
		/// <summary>
		/// TableOperator's fax column is Fax and its mail column EMail, while TableBranch uses FAX
		/// and Email, so the two classes' constants are not interchangeable.
		/// </summary>
		public const string colFax = "Fax";
		public const string colMobile = "Mobile";
		public const string colEMail = "EMail";
		public const string colMsn = "Msn";
	}
}
