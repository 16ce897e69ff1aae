-- Stand-in of the SOAP server the finance client talks to: the tables of its SQLite file.
-- Types: TEXT ids and names, NUMERIC(18,2) money (decimal), BIT flags (Boolean), DATETIME dates.

-- Sessions and logs
CREATE TABLE Session (Guid TEXT PRIMARY KEY, OperatorID TEXT, LogonTime DATETIME);
CREATE TABLE ExceptionLog (ExceptionLogID INTEGER PRIMARY KEY AUTOINCREMENT, Content TEXT, LogTime DATETIME);

-- Operators, roles and security objects
CREATE TABLE Operator (OperatorID TEXT PRIMARY KEY, OperatorName TEXT, Password TEXT, RoleID TEXT, BranchID TEXT,
  Phone TEXT, Fax TEXT, Mobile TEXT, EMail TEXT, Msn TEXT, IsSales BIT DEFAULT 0, IsValid BIT DEFAULT 1, FSID TEXT);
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
  AddressEN TEXT, FSID TEXT, CreditAmount NUMERIC(18,2) DEFAULT 0, CoagentStatusID TEXT DEFAULT 'Normal', TimeStamp BLOB);
CREATE TABLE MoneyType (MoneyTypeID TEXT PRIMARY KEY, MoneyTypeDefCN TEXT, MoneyTypeDefEN TEXT, Symbol TEXT, IsSettle BIT DEFAULT 0, FSID TEXT);
CREATE TABLE Port (PortID TEXT PRIMARY KEY, PortName TEXT);
CREATE TABLE ExchangeRate (ExchangeRateID TEXT PRIMARY KEY, ExchangeRateDefID TEXT, MoneyTypeID TEXT, ToMoneyTypeID TEXT,
  Rate NUMERIC(18,6), BeginDate DATETIME, EndDate DATETIME, Memo TEXT);
CREATE TABLE SysParm (SysParmID TEXT PRIMARY KEY, SysParmValue TEXT, Memo TEXT);
CREATE TABLE Template (TemplateID TEXT PRIMARY KEY, TemplateTypeID TEXT, TemplateName TEXT, TemplateDesc TEXT, IsDefault BIT DEFAULT 0);
CREATE TABLE FinanceSystemType (FinanceSystemTypeID TEXT PRIMARY KEY, FinanceSystemTypeName TEXT, DataSetName TEXT,
  VoucherFileName TEXT, Memo TEXT);
-- Per account branch: the finance system and the subjects and group codes of its vouchers (frmVoucher)
CREATE TABLE BranchVoucherConfig (BranchID TEXT PRIMARY KEY, FinanceSystemTypeID TEXT, GroupCodeAccount TEXT,
  GroupCodeFundIncome TEXT, GroupCodeFundPayment TEXT, IncomeDebitSubjectNo TEXT, IncomeCreditSubjectNo TEXT,
  PaymentDebitSubjectNo TEXT, PaymentCreditSubjectNo TEXT, FundIncomeCreditSubjectNo TEXT, FundPaymentDebitSubjectNo TEXT,
  IncomeMoreSubjectNo TEXT, IncomeLessSubjectNo TEXT, PayMoreSubjectNo TEXT, PayLessSubjectNo TEXT,
  BankCommisionSubjectNo TEXT, PrepaySubjectNo TEXT, Prepare TEXT, SettleItemManner TEXT, SettleItemCoagent BIT DEFAULT 0,
  SettleItemBranch BIT DEFAULT 0, SettleItemSales BIT DEFAULT 0, Memo TEXT);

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
  TimeStamp DATETIME, Memo TEXT, AccountGroupID TEXT, SalesCommisionStatusID TEXT, IsExport BIT DEFAULT 0, ExportID TEXT);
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

-- Jobs and notices
CREATE TABLE Job (JobID TEXT PRIMARY KEY, JobStatusID TEXT, JobModeID TEXT, SO TEXT, HouseBLNo TEXT, MasterBLNo TEXT,
  POL TEXT, POD TEXT, FinalDestination TEXT, ETD DATETIME, ETA DATETIME, ClosingDate DATETIME, VesselName TEXT,
  ShippingLine TEXT, ContainerInfo TEXT, CustomerID TEXT, CarrierID TEXT, CargoID TEXT, Principal TEXT, SalesID TEXT,
  BranchID TEXT, CreateTime DATETIME, Memo TEXT, SettleFlagDate DATETIME);
CREATE TABLE JobCoPrincipal (JobID TEXT, CoPrincipalID TEXT, PRIMARY KEY (JobID, CoPrincipalID));
CREATE TABLE Notice (NoticeID INTEGER PRIMARY KEY AUTOINCREMENT, ReceiverID TEXT, ReceiverGroupID TEXT, NoticeTypeID TEXT,
  Title TEXT, Content TEXT, Url TEXT, Attribute1 TEXT, Attribute2 TEXT, Attribute3 TEXT, IsSendMail BIT DEFAULT 0,
  SenderID TEXT, CreateTime DATETIME);

-- Funds (receipts and payments) and what each settles on the bills
CREATE TABLE Fund (FundID TEXT PRIMARY KEY, FundTypeID TEXT, BalanceDirectionID TEXT, FundMoneyTypeID TEXT,
  FundAmount NUMERIC(18,2) DEFAULT 0, FactAmount NUMERIC(18,2) DEFAULT 0, BankCommision NUMERIC(18,2) DEFAULT 0,
  BranchBankID TEXT, CheckNo TEXT, CoagentID TEXT, FundDate DATETIME, FundStatusID TEXT, Memo TEXT,
  PrePayAmount NUMERIC(18,2) DEFAULT 0, CreateID TEXT, CreateTime DATETIME, IsConfirmed BIT DEFAULT 0, ConfirmOp TEXT,
  ConfirmDate DATETIME, CommisionMoneyTypeID TEXT, CommisionBankID TEXT, VoucherNumber TEXT, AccountBranchID TEXT,
  BranchID TEXT, JobIDInfo TEXT, M1FundAmountHKD NUMERIC(18,2), M1FundAmountRMB NUMERIC(18,2), M1FundAmountUSD NUMERIC(18,2),
  TimeStamp BLOB NULL);
CREATE TABLE AccountFund (AccountID TEXT, FundID TEXT, FundMoneyTypeID TEXT, FundAmount NUMERIC(18,2),
  SettleAmount NUMERIC(18,2), PRIMARY KEY (AccountID, FundID));

-- Views (GetDataSetBySPCondition selects them by name)
-- A bill with what a fund settles on it (one row per AccountFund row; an open bill shows null amounts) and its tax invoice.
CREATE VIEW AccountFundInfo AS
  SELECT a.AccountID, a.CoagentID, a.JobID, a.BalanceDirectionID, a.AccountMoneyTypeID, a.AccountAmount,
    af.FundMoneyTypeID, af.FundAmount, af.FundID, a.InvoiceTypeID, a.InvoiceNo, a.InvoiceAmount, a.AccountGroupID,
    a.AccountStatusID, a.Creator, a.CreateTime, a.Memo, a.BranchID, t.TaxInvoiceID, a.SourceAccountID,
    a.SalesCommisionStatusID, a.IsExport, a.ExportID, a.AccountBranchID, a.InvoiceHeader, a.TimeStamp, af.SettleAmount,
    a.OtherNo, t.TaxInvoiceNo
  FROM Account a
  LEFT JOIN AccountFund af ON af.AccountID = a.AccountID
  LEFT JOIN TaxInvoice t ON t.TaxInvoiceID = (SELECT MAX(x.TaxInvoiceID) FROM TaxInvoiceAccount x
    INNER JOIN TaxInvoice y ON y.TaxInvoiceID = x.TaxInvoiceID WHERE x.AccountID = a.AccountID AND y.TaxInvoiceStatusID <> 'Disabled');
-- The fund detail list (收付清单): funds with their partner and bank names.
CREATE VIEW GetFFundDetail AS
  SELECT f.*, c.CoagentShort, bb.DisplayName AS BranchBankName
  FROM Fund f
  LEFT JOIN Coagent c ON c.CoagentID = f.CoagentID
  LEFT JOIN BranchBank bb ON bb.BranchBankID = f.BranchBankID;
-- Bills with their job and the funds that settle them (one row per AccountFund row; an open bill has a null FundID), for the voucher export.
CREATE VIEW VAccount AS
  SELECT a.AccountID, a.CoagentID, a.JobID, a.BalanceDirectionID, a.AccountMoneyTypeID, a.AccountAmount,
    af.FundMoneyTypeID, af.FundAmount, af.FundID, a.InvoiceTypeID, a.InvoiceNo, a.InvoiceAmount, a.AccountGroupID,
    a.AccountStatusID, a.Creator, a.CreateTime, a.Memo, a.BranchID, a.TaxInvoiceNo, a.SourceAccountID,
    a.SalesCommisionStatusID, a.IsExport, a.ExportID, a.AccountBranchID, a.InvoiceHeader, a.OtherNo, a.IsTaxInvoice,
    a.TaxInvoiceID, a.PayDate, a.IsPayApply, a.PayApplyDesc, a.PayApplyResultID, a.PayApplyResultDesc, a.PayApplyHandler,
    a.PayApplyHandleDate, a.IsAuditing, a.AuditingHandler, a.AuditingDate,
    j.HouseBLNo, j.MasterBLNo, j.ContainerInfo, j.ETD, j.ETA, j.POL, j.POD, j.FinalDestination, j.SO, j.VesselName,
    j.ShippingLine, j.SettleFlagDate, j.Principal, j.SalesID, j.JobStatusID, j.CustomerID, j.CarrierID,
    j.ContainerVolume, j.GrossProfit, j.OnBoardDate,
    f.FundDate, f.CheckNo, f.BranchBankID, f.VoucherNumber, f.IsConfirmed
  FROM Account a
  LEFT JOIN Job j ON j.JobID = a.JobID
  LEFT JOIN AccountFund af ON af.AccountID = a.AccountID
  LEFT JOIN Fund f ON f.FundID = af.FundID;

-- Bill, job, pay-apply and tax-invoice screens (frmAccount*, frmJob*, frmPayApply*, frmTaxInvoice*)
-- Job, bill and branch columns they read
ALTER TABLE Job ADD COLUMN AgentID TEXT;
ALTER TABLE Job ADD COLUMN ShipperID TEXT;
ALTER TABLE Job ADD COLUMN ConsigneeID TEXT;
ALTER TABLE Job ADD COLUMN CustomsBrokerID TEXT;
ALTER TABLE Job ADD COLUMN ExpressID TEXT;
ALTER TABLE Job ADD COLUMN CoPrincipal TEXT;
ALTER TABLE Job ADD COLUMN JobBLTypeID TEXT;
ALTER TABLE Job ADD COLUMN ReferenceNo TEXT;
ALTER TABLE Job ADD COLUMN ClearanceDate DATETIME;
ALTER TABLE Job ADD COLUMN OnBoardDate DATETIME;
ALTER TABLE Job ADD COLUMN CavNumber TEXT;
ALTER TABLE Job ADD COLUMN ContainerVolume TEXT;
ALTER TABLE Job ADD COLUMN GrossProfit NUMERIC(18,2);
ALTER TABLE Job ADD COLUMN DeliveryPlaceID TEXT;
ALTER TABLE Job ADD COLUMN NotifyPartyInfo TEXT;
ALTER TABLE Job ADD COLUMN GoodsName TEXT;
ALTER TABLE Account ADD COLUMN BusiTypeID TEXT;
ALTER TABLE Account ADD COLUMN AccountDesc TEXT;
ALTER TABLE Account ADD COLUMN IsDispart BIT DEFAULT 0;
ALTER TABLE Account ADD COLUMN IsNotForSettle BIT DEFAULT 0;
ALTER TABLE Account ADD COLUMN VoucherNumber TEXT;
ALTER TABLE Account ADD COLUMN ConsolID TEXT;
ALTER TABLE Account ADD COLUMN Attn TEXT;
ALTER TABLE Account ADD COLUMN Tel TEXT;
ALTER TABLE Account ADD COLUMN AccountConfirmStatusID TEXT;
-- A branch's business seal, business licence no and tax registry no (Helper.GetBranchPropertyValue)
ALTER TABLE Branch ADD COLUMN BusiSeal TEXT;
ALTER TABLE Branch ADD COLUMN BRNO TEXT;
ALTER TABLE Branch ADD COLUMN TRNO TEXT;
-- The fee lines of a job (one per fee, partner and currency; AccountID = the bill it is on), its goods
CREATE TABLE JobBalance (JobBalanceID TEXT PRIMARY KEY, JobID TEXT, Seq INTEGER, BalanceDirectionID TEXT, CoagentID TEXT,
  FeeTypeID TEXT, MoneyTypeID TEXT, Amount NUMERIC(18,2) DEFAULT 0, UnitPrice NUMERIC(18,2), UnitNumber NUMERIC(18,2),
  AccountID TEXT, BranchID TEXT, BalanceStatusID TEXT, IsSettled BIT DEFAULT 0, InvoiceNum TEXT, FundID TEXT,
  ConsolBalanceID TEXT, IsConfirmed BIT DEFAULT 0, IsSuspicion BIT DEFAULT 0, CreateID TEXT, CreateTime DATETIME,
  UpdateID TEXT, UpdateTime DATETIME, Memo TEXT);
CREATE TABLE JobGoods (JobGoodsID INTEGER PRIMARY KEY AUTOINCREMENT, JobID TEXT, ContainerSizeID TEXT,
  GrossWeight NUMERIC(18,3), Measurement NUMERIC(18,3), PackTypeID TEXT, Piece NUMERIC(18,0), Memo TEXT);
-- Partners' bank accounts (one per currency) and the payer headers kept for their tax invoices
CREATE TABLE CoagentBankAccount (CoagentBankAccountID INTEGER PRIMARY KEY AUTOINCREMENT, CoagentID TEXT,
  BankAccountMoneyTypeID TEXT, BankAccountBank TEXT, BankAccountNo TEXT, BankAccountName TEXT);
CREATE TABLE CoagentInvoiceHeader (CoagentInvoiceHeaderID INTEGER PRIMARY KEY AUTOINCREMENT, CoagentID TEXT,
  InvoiceHeader TEXT, Memo TEXT);
-- Code tables (memoryDB)
CREATE TABLE ContainerSize (ContainerSizeID TEXT PRIMARY KEY, ContainerSizeDefCN TEXT, ContainerSizeDefEN TEXT, Memo TEXT);
CREATE TABLE PackType (ID TEXT PRIMARY KEY, Code TEXT, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE PayCondition (ID TEXT PRIMARY KEY, Code TEXT, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE SalesCommisionStatus (ID TEXT PRIMARY KEY, Code TEXT, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
-- A job's fee lines as the settlement sheets read them (GetJobBalanceInfoByCondition / ByJobID): the invoice no
-- of the bill a line is on, else the line's own
CREATE VIEW JobBalanceInfo AS
  SELECT jb.JobBalanceID, jb.JobID, jb.Seq, jb.BalanceDirectionID, jb.CoagentID, jb.FeeTypeID, jb.MoneyTypeID, jb.Amount,
    jb.AccountID, jb.BranchID, jb.BalanceStatusID, jb.IsSettled, COALESCE(a.InvoiceNo, jb.InvoiceNum) AS InvoiceNum, jb.FundID,
    jb.CreateID, jb.CreateTime, jb.UpdateID, jb.UpdateTime, jb.Memo
  FROM JobBalance jb
  LEFT JOIN Account a ON a.AccountID = jb.AccountID;

-- Job and pay-apply screens: a job's containers (frmJobGerenalQuery finds a job by container no)
CREATE TABLE JobContainer (JobContainerID INTEGER PRIMARY KEY AUTOINCREMENT, JobID TEXT, ContainerSizeID TEXT,
  ContainerNumber TEXT, SealNumber TEXT);

-- Tax-invoice screens: the tax invoice list (frmTaxInvoiceDetail): each invoice with what Normal funds settled
-- of its bills (FundSumRMB at the ED0001 rates, the last FundDate) and so its collection status 未收 / 部分收 / 已收
CREATE VIEW StatTaxInvoice AS
  SELECT t.TaxInvoiceID, t.CoagentID, t.MoneyTypeID, t.Amount, t.JobIDInfo, t.InvoiceNoInfo, t.TaxInvoiceNo, t.Payer,
    t.TemplateID, t.FileContent, t.Creator, t.IssuedDate, t.Memo, t.BranchID, t.TaxInvoiceStatusID,
    CASE WHEN s.FundSumRMB IS NULL THEN '未收' WHEN EXISTS (SELECT 1 FROM TaxInvoiceAccount y INNER JOIN Account a ON a.AccountID = y.AccountID
      WHERE y.TaxInvoiceID = t.TaxInvoiceID AND a.AccountStatusID <> 'Settle') THEN '部分收' ELSE '已收' END AS TaxInvoiceFundStatus,
    s.FundSumRMB, s.FundDate, t.TaxInvoiceTypeID
  FROM TaxInvoice t
  LEFT JOIN (SELECT x.TaxInvoiceID, ROUND(SUM(af.FundAmount * (SELECT r.Rate FROM ExchangeRate r WHERE r.ExchangeRateDefID = 'ED0001'
      AND r.MoneyTypeID = af.FundMoneyTypeID ORDER BY r.BeginDate DESC LIMIT 1)), 2) AS FundSumRMB, MAX(f.FundDate) AS FundDate
    FROM TaxInvoiceAccount x INNER JOIN AccountFund af ON af.AccountID = x.AccountID
    INNER JOIN Fund f ON f.FundID = af.FundID AND f.FundStatusID = 'Normal' GROUP BY x.TaxInvoiceID) s ON s.TaxInvoiceID = t.TaxInvoiceID;

-- Bill screens: the bill list (frmAccountMng) and the fee audit's settlement sheet (frmAccountAuditing)
-- A partner's pay terms, for the bill list's pay reminders: its PayCondition, the days to pay in and the days of notice before
ALTER TABLE Coagent ADD COLUMN PayConditionID TEXT;
ALTER TABLE Coagent ADD COLUMN PaySettleDays INTEGER;
ALTER TABLE Coagent ADD COLUMN PaySettleNoticeDays INTEGER;
-- The bill list (帐单管理), one row per bill with its job, partner, latest Normal fund and invoiced amount; AcctInOutFlag:
-- 1 its fee lines are income only, 2 payout only, 3 both. A procedure: the screen's WHERE text (a = Account, j = Job)
-- goes after this SELECT (Service.GetDataSetBySPCondition).
CREATE VIEW GetFAccountMng AS
  SELECT a.AccountID, a.JobID, a.CoagentID, c.CoagentShort AS 往来单位, a.BalanceDirectionID, a.AccountMoneyTypeID,
    m.MoneyTypeDefCN AS 帐单币种, a.AccountAmount, af.FundID, fm.MoneyTypeDefCN AS 收付币种, af.FundAmount, a.AccountStatusID,
    a.InvoiceNo, a.OtherNo, a.IsTaxInvoice, a.IsAuditing, a.PayApplyResultID, a.BranchID, a.CreateTime,
    j.ETA, j.SettleFlagDate, j.GrossProfit AS 作业毛利, c.PayConditionID, c.PaySettleDays, c.PaySettleNoticeDays,
    IFNULL((SELECT SUM(t.AccountAmount) FROM TaxInvoiceAccount ta INNER JOIN TaxInvoice t ON t.TaxInvoiceID = ta.TaxInvoiceID
      WHERE ta.AccountID = a.AccountID AND t.TaxInvoiceStatusID <> 'Disabled'), 0) AS TaxInvoiceAmount,
    (SELECT MAX(CASE b.BalanceDirectionID WHEN 'Income' THEN 1 ELSE 0 END) + MAX(CASE b.BalanceDirectionID WHEN 'Payout' THEN 2 ELSE 0 END)
      FROM JobBalance b WHERE b.AccountID = a.AccountID) AS AcctInOutFlag
  FROM Account a
  LEFT JOIN Job j ON j.JobID = a.JobID
  LEFT JOIN Coagent c ON c.CoagentID = a.CoagentID
  LEFT JOIN MoneyType m ON m.MoneyTypeID = a.AccountMoneyTypeID
  LEFT JOIN AccountFund af ON af.AccountID = a.AccountID AND af.FundID = (SELECT MAX(x.FundID) FROM AccountFund x
    INNER JOIN Fund f ON f.FundID = x.FundID WHERE x.AccountID = a.AccountID AND f.FundStatusID = 'Normal')
  LEFT JOIN MoneyType fm ON fm.MoneyTypeID = af.FundMoneyTypeID;
-- A job's settlement sheet (结算表): its fee lines with the names shown; AccountID and 已审核 from the bill a line is on
CREATE VIEW GetFAccountAuditingJobBalance AS
  SELECT jb.JobID, jb.Seq, bd.DefCN AS 收支, c.CoagentShort AS 单位, ft.DefCN AS 费用, m.MoneyTypeDefCN AS 币种, jb.Amount AS 金额,
    jb.InvoiceNum AS 票据号, br.BranchShort AS 分公司, jb.AccountID, a.IsAuditing AS 已审核
  FROM JobBalance jb
  LEFT JOIN BalanceDirection bd ON bd.ID = jb.BalanceDirectionID
  LEFT JOIN Coagent c ON c.CoagentID = jb.CoagentID
  LEFT JOIN FeeType ft ON ft.ID = jb.FeeTypeID
  LEFT JOIN MoneyType m ON m.MoneyTypeID = jb.MoneyTypeID
  LEFT JOIN Branch br ON br.BranchID = jb.BranchID
  LEFT JOIN Account a ON a.AccountID = jb.AccountID;

-- Voucher screens: Coagent.TimeStamp stands for the row version no partner row lacks (frmVoucherFillCoagentFSID
-- reads every partner's); a row written without one gets the lowest, SaveCoagentSimple gives saved rows rising ones
CREATE TRIGGER CoagentTimeStamp AFTER INSERT ON Coagent WHEN NEW.TimeStamp IS NULL
  BEGIN UPDATE Coagent SET TimeStamp = X'0000000000000000' WHERE CoagentID = NEW.CoagentID; END;
