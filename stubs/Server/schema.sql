-- Stand-in of the SOAP server the finance client talks to: the tables of its SQLite file.
-- Types: TEXT ids and names, NUMERIC(18,2) money (decimal), BIT flags (Boolean), DATETIME dates.

-- Sessions and logs
CREATE TABLE Session (Guid TEXT PRIMARY KEY, OperatorID TEXT, LogonTime DATETIME);
CREATE TABLE ExceptionLog (ExceptionLogID INTEGER PRIMARY KEY AUTOINCREMENT, Content TEXT, LogTime DATETIME);

-- Operators, roles and security objects
CREATE TABLE Operator (OperatorID TEXT PRIMARY KEY, OperatorName TEXT, Password TEXT, RoleID TEXT, BranchID TEXT,
  Phone TEXT, Fax TEXT, Mobile TEXT, EMail TEXT, Msn TEXT, IsSales BIT DEFAULT 0, IsValid BIT DEFAULT 1);
CREATE TABLE Role (RoleID TEXT PRIMARY KEY, RoleName TEXT);
CREATE TABLE RoleDef (RoleID TEXT, SecuObjID TEXT, PRIMARY KEY (RoleID, SecuObjID));
CREATE TABLE SecuObj (SecuObjID TEXT PRIMARY KEY, SecuObjCatalogID TEXT, SecuObjType TEXT, ParentID TEXT, SecuObjKey TEXT,
  SecuObjNameCN TEXT, SecuObjDesc TEXT, IsFirstInGroupOfToolBar BIT DEFAULT 0, IsFirstInGroup BIT DEFAULT 0,
  IsInToolBar BIT DEFAULT 0, ShortCut TEXT, SN INTEGER, Memo TEXT, SecuObjNameEN TEXT, SecuObjNameBIG TEXT);

-- Reference tables
CREATE TABLE Branch (BranchID TEXT PRIMARY KEY, AccountBranchID TEXT, BranchShort TEXT, BranchName TEXT, BranchNameEN TEXT,
  Address TEXT, AddressEN TEXT, BranchManager TEXT, TEL TEXT, FAX TEXT, Mobile TEXT, Email TEXT, FSID TEXT);
CREATE TABLE BranchBank (BranchBankID TEXT PRIMARY KEY, DisplayName TEXT, BankName TEXT, BankAccount TEXT, BankMoneyType TEXT,
  AccountName TEXT, BranchID TEXT, FSID TEXT, FSID_C TEXT, FSID_D TEXT, IsPublic BIT DEFAULT 0, BankNameEN TEXT,
  BankAddress TEXT, BankCode TEXT, Memo TEXT);
CREATE TABLE Coagent (CoagentID TEXT PRIMARY KEY, CoagentShort TEXT, CoagentNameCN TEXT, CoagentNameEN TEXT, AddressCN TEXT,
  AddressEN TEXT, FSID TEXT, CreditAmount NUMERIC(18,2) DEFAULT 0, TimeStamp DATETIME);
CREATE TABLE MoneyType (MoneyTypeID TEXT PRIMARY KEY, MoneyTypeDefCN TEXT, MoneyTypeDefEN TEXT, Symbol TEXT, IsSettle BIT DEFAULT 0, FSID TEXT);
CREATE TABLE Port (PortID TEXT PRIMARY KEY, PortName TEXT);
CREATE TABLE ExchangeRate (ExchangeRateID TEXT PRIMARY KEY, ExchangeRateDefID TEXT, MoneyTypeID TEXT, ToMoneyTypeID TEXT,
  Rate NUMERIC(18,6), BeginDate DATETIME, EndDate DATETIME, Memo TEXT);
CREATE TABLE SysParm (SysParmID TEXT PRIMARY KEY, SysParmValue TEXT, Memo TEXT);
CREATE TABLE Template (TemplateID TEXT PRIMARY KEY, TemplateTypeID TEXT, TemplateName TEXT, TemplateDesc TEXT, IsDefault BIT DEFAULT 0);
CREATE TABLE FinanceSystemType (FinanceSystemTypeID TEXT PRIMARY KEY, FinanceSystemTypeName TEXT, DataSetName TEXT,
  VoucherFileName TEXT, Memo TEXT);

-- Code tables
CREATE TABLE FundType (ID TEXT PRIMARY KEY, Code TEXT, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE FundStatus (ID TEXT PRIMARY KEY, Code TEXT, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE BalanceDirection (ID TEXT PRIMARY KEY, Code TEXT, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE InvoiceType (ID TEXT PRIMARY KEY, Code TEXT, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE TaxInvoiceStatus (ID TEXT PRIMARY KEY, Code TEXT, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE FeeType (ID TEXT PRIMARY KEY, Code TEXT, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE AccountStatus (ID TEXT PRIMARY KEY, Code TEXT, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE JobStatus (ID TEXT PRIMARY KEY, Code TEXT, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE JobMode (ID TEXT PRIMARY KEY, Code TEXT, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE PayApplyResult (ID TEXT PRIMARY KEY, Code TEXT, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);

-- Bills and their documents
CREATE TABLE Account (AccountID TEXT PRIMARY KEY, JobID TEXT, CoagentID TEXT, BalanceDirectionID TEXT, AccountMoneyTypeID TEXT,
  AccountAmount NUMERIC(18,2) DEFAULT 0, AccountStatusID TEXT, InvoiceTypeID TEXT, InvoiceNo TEXT, InvoiceAmount NUMERIC(18,2) DEFAULT 0,
  InvoiceHeader TEXT, OtherNo TEXT, SourceAccountID TEXT, Creator TEXT, CreateTime DATETIME, PayDate DATETIME,
  IsPayApply BIT DEFAULT 0, PayApplyDesc TEXT, PayApplyOp TEXT, PayApplyResultID TEXT, PayApplyResultDesc TEXT,
  PayApplyHandler TEXT, PayApplyHandleDate DATETIME, IsAuditing BIT DEFAULT 0, AuditingHandler TEXT, AuditingDate DATETIME,
  IsTaxInvoice BIT DEFAULT 0, TaxInvoiceNo TEXT, TaxInvoiceID TEXT, TemplateID TEXT, AccountBranchID TEXT, BranchID TEXT,
  TimeStamp DATETIME, Memo TEXT);
CREATE TABLE JobDocTrack (JobDocTrackID INTEGER PRIMARY KEY AUTOINCREMENT, JobID TEXT, JobDocTypeID TEXT, JobDocNo TEXT,
  TrackDate DATETIME, Operator TEXT, Memo TEXT);

-- Tax invoices
CREATE TABLE TaxInvoice (TaxInvoiceID TEXT PRIMARY KEY, TaxInvoiceTypeID TEXT, TaxInvoiceStatusID TEXT, Creator TEXT,
  CreateTime DATETIME, DisplayMode TEXT, NoMode TEXT, IsDisplayUnitPrice BIT DEFAULT 0, IsDisplayOriginal BIT DEFAULT 0,
  MoneyTypeID TEXT, Amount NUMERIC(18,2) DEFAULT 0, AccountAmount NUMERIC(18,2) DEFAULT 0, AccountMoneyTypeID TEXT,
  CoagentID TEXT, JobIDInfo TEXT, InvoiceNoInfo TEXT, IssuedDate DATETIME, TaxInvoiceNo TEXT, Payer TEXT, BranchBankID TEXT,
  FileContent TEXT, BranchID TEXT, Memo TEXT, TemplateID TEXT);
CREATE TABLE TaxInvoiceAccount (TaxInvoiceID TEXT, AccountID TEXT, PRIMARY KEY (TaxInvoiceID, AccountID));
CREATE TABLE TaxInvoiceJobBalance (TaxInvoiceJobBalanceID INTEGER PRIMARY KEY AUTOINCREMENT, TaxInvoiceID TEXT,
  JobBalanceID TEXT, JobID TEXT, MoneyTypeID TEXT, Amount NUMERIC(18,2) DEFAULT 0, Memo TEXT);
