-- Stand-in of the SOAP server the finance client talks to: the reference rows a new database starts with.
-- Reference rows only; jobs, bills and job balances are test data.

INSERT INTO Branch (BranchID, AccountBranchID, BranchShort, BranchName, BranchNameEN, Address, AddressEN, BranchManager, TEL, FAX, Mobile, Email, FSID)
  VALUES ('B001', 'B001', '总部', '总公司', 'Head Office', '上海市', 'Shanghai', '张三', '021-00000000', '021-00000001', '13800000000', 'office@example.com', '01');

INSERT INTO Role (RoleID, RoleName) VALUES ('R001', '系统管理员');
INSERT INTO Operator (OperatorID, OperatorName, Password, RoleID, BranchID, Phone, Fax, Mobile, EMail, Msn, IsSales, IsValid)
  VALUES ('admin', '管理员', 'admin', 'R001', 'B001', '021-00000000', '021-00000001', '13800000000', 'admin@example.com', '', 0, 1);

INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, IsFirstInGroupOfToolBar, IsFirstInGroup, IsInToolBar, ShortCut, SN, Memo, SecuObjNameEN, SecuObjNameBIG)
  VALUES ('M01', 'Finance', 'Menu', '', 'mnuFinance', '财务管理', '财务管理', 0, 0, 0, '', 1, '', 'Finance', '財務管理');
-- Fund screens: menu items, windows, list query schemes (Memo = WHERE text), security filters (Memo = condition), button and rights
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M0101', 'Finance', 'Form', 'M01', 'frmFundList', '收付列表', '收付列表', 10, '', 'Fund List');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M0102', 'Finance', 'Form', 'M01', 'frmFundDetail', '收付清单', '收付清单', 11, '', 'Fund Detail');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M010101', 'Finance', 'Query', 'M0101', 'QueryAllFund', '全部收付', '全部收付', 1, 'WHERE 1=1', 'All Funds');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M010102', 'Finance', 'Query', 'M0101', 'QueryNormalFund', '正常收付', '正常收付', 2, 'WHERE FundStatusID=''Normal''', 'Normal Funds');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M010103', 'Finance', 'Secu', 'M0101', 'SecuAllFund', '全部收付', '可查看的收付', 3, '1=1', 'All Funds');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M010201', 'Finance', 'Secu', 'M0102', 'SecuAllFund', '全部收付', '可查看的收付', 1, '1=1', 'All Funds');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M010202', 'Finance', 'Button', 'M0102', 'UBConfirm', '确认收付', '确认收付', 2, '', 'Confirm');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M0103', 'Finance', 'Window', 'M01', 'frmFundMng', '收付管理', '收付管理', 12, '', 'Fund');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M010301', 'Finance', 'Button', 'M0103', 'UBDisable', '作废收付', '作废收付', 1, '', 'Void');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('MB20CF01', 'Finance', 'Right', 'M01', 'CanConfirmFund', '确认收付', '可确认收付', 90, '', 'Confirm Funds');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('MB20NC02', 'Finance', 'Right', 'M01', 'CanSettleAllBranch', '核销所有分公司帐单', '收付核销时可选所有分公司的帐单', 91, '', 'Settle Bills of All Branches');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('MB20IC01', 'Finance', 'Right', 'M01', 'CanChangeFundStatus', '修改收付状态', '可修改收付状态', 92, '', 'Change Fund Status');
INSERT INTO RoleDef (RoleID, SecuObjID) SELECT 'R001', SecuObjID FROM SecuObj;

INSERT INTO MoneyType (MoneyTypeID, MoneyTypeDefCN, MoneyTypeDefEN, Symbol, IsSettle, FSID) VALUES ('RMB', '人民币', 'RMB', '￥', 1, 'RMB');
INSERT INTO MoneyType (MoneyTypeID, MoneyTypeDefCN, MoneyTypeDefEN, Symbol, IsSettle, FSID) VALUES ('Dollar', '美元', 'USD', '$', 1, 'USD');
INSERT INTO MoneyType (MoneyTypeID, MoneyTypeDefCN, MoneyTypeDefEN, Symbol, IsSettle, FSID) VALUES ('HKDollar', '港币', 'HKD', 'HK$', 1, 'HKD');

INSERT INTO FundType (ID, Code, DefCN, DefEN) VALUES ('Income', '01', '收款', 'Income');
INSERT INTO FundType (ID, Code, DefCN, DefEN) VALUES ('Payout', '02', '付款', 'Payout');
INSERT INTO FundStatus (ID, Code, DefCN, DefEN) VALUES ('Normal', '01', '正常', 'Normal');
INSERT INTO FundStatus (ID, Code, DefCN, DefEN) VALUES ('Disabled', '02', '作废', 'Disabled');
INSERT INTO BalanceDirection (ID, Code, DefCN, DefEN) VALUES ('Income', '01', '应收', 'Income');
INSERT INTO BalanceDirection (ID, Code, DefCN, DefEN) VALUES ('Payout', '02', '应付', 'Payout');
INSERT INTO InvoiceType (ID, Code, DefCN, DefEN) VALUES ('Invoice', '01', '发票', 'Invoice');
INSERT INTO InvoiceType (ID, Code, DefCN, DefEN) VALUES ('CreditNo', '02', '贷记单', 'Credit Note');
INSERT INTO InvoiceType (ID, Code, DefCN, DefEN) VALUES ('DebitNo', '03', '借记单', 'Debit Note');
INSERT INTO AccountStatus (ID, Code, DefCN, DefEN) VALUES ('Normal', '01', '正常', 'Normal');
INSERT INTO AccountStatus (ID, Code, DefCN, DefEN) VALUES ('Disabled', '02', '作废', 'Disabled');
INSERT INTO AccountStatus (ID, Code, DefCN, DefEN) VALUES ('Settle', '03', '已结算', 'Settle');
INSERT INTO TaxInvoiceStatus (ID, Code, DefCN, DefEN) VALUES ('Normal', '01', '正常', 'Normal');
INSERT INTO TaxInvoiceStatus (ID, Code, DefCN, DefEN) VALUES ('Disabled', '02', '作废', 'Disabled');
INSERT INTO PayApplyResult (ID, Code, DefCN, DefEN) VALUES ('Permit', '01', '批准', 'Permit');
INSERT INTO PayApplyResult (ID, Code, DefCN, DefEN) VALUES ('Applying', '04', '操作申请', 'Applied');
INSERT INTO PayApplyResult (ID, Code, DefCN, DefEN) VALUES ('Applying2', '02', '申请中', 'Applying');
INSERT INTO PayApplyResult (ID, Code, DefCN, DefEN) VALUES ('Normal', '03', '未申请', 'Normal');
INSERT INTO FeeType (ID, Code, DefCN, DefEN) VALUES ('OceanFreight', '01', '海运费', 'Ocean Freight');
INSERT INTO JobStatus (ID, Code, DefCN, DefEN) VALUES ('Normal', '01', '正常', 'Normal');
INSERT INTO JobStatus (ID, Code, DefCN, DefEN) VALUES ('Finish', '02', '完成', 'Finish');
INSERT INTO JobMode (ID, Code, DefCN, DefEN) VALUES ('Export', '01', '出口', 'Export');

INSERT INTO SysParm (SysParmID, SysParmValue, Memo) VALUES ('FundTypeMode', '0', '0: one currency per bill');
INSERT INTO SysParm (SysParmID, SysParmValue, Memo) VALUES ('CompanyName', '东方国际货运代理有限公司', 'printed on forms');

INSERT INTO Coagent (CoagentID, CoagentShort, CoagentNameCN, CoagentNameEN, AddressCN, AddressEN, FSID, CreditAmount, CoagentStatusID, TimeStamp)
  VALUES ('C0001', '东方贸易', '东方贸易有限公司', 'Orient Trading Co., Ltd.', '上海市', 'Shanghai', 'C0001', 0, 'Normal', X'0000000000000001');

INSERT INTO BranchBank (BranchBankID, DisplayName, BankName, BankAccount, BankMoneyType, AccountName, BranchID, FSID, IsPublic, Memo)
  VALUES ('BB001', '中国银行 人民币', '中国银行', '000000000001', 'RMB', '总公司', 'B001', '1002', 1, '');

INSERT INTO SysParm (SysParmID, SysParmValue, Memo) VALUES ('IsVIPClient', '1', '1: fund detail shows the auto reconcile button');

INSERT INTO Template (TemplateID, TemplateTypeID, TemplateName, TemplateDesc, IsDefault) VALUES ('FundMng', 'FundMng', '收付单', '收付单打印格式', 1);

-- Rates of each currency against RMB, rate kind ED0001
INSERT INTO ExchangeRate (ExchangeRateID, ExchangeRateDefID, MoneyTypeID, ToMoneyTypeID, Rate, BeginDate, EndDate, Memo) VALUES ('ER0001', 'ED0001', 'RMB', 'RMB', 1, '2000-01-01', NULL, '');
INSERT INTO ExchangeRate (ExchangeRateID, ExchangeRateDefID, MoneyTypeID, ToMoneyTypeID, Rate, BeginDate, EndDate, Memo) VALUES ('ER0002', 'ED0001', 'Dollar', 'RMB', 7.1, '2000-01-01', NULL, '');
INSERT INTO ExchangeRate (ExchangeRateID, ExchangeRateDefID, MoneyTypeID, ToMoneyTypeID, Rate, BeginDate, EndDate, Memo) VALUES ('ER0003', 'ED0001', 'HKDollar', 'RMB', 0.91, '2000-01-01', NULL, '');

-- Voucher export (frmVoucher): the finance system (DataSetName = the typed DataSet in Common.dll, VoucherFileName = the
-- empty dBASE III template beside the program) and branch B001's voucher settings
INSERT INTO FinanceSystemType (FinanceSystemTypeID, FinanceSystemTypeName, DataSetName, VoucherFileName, Memo)
  VALUES ('KIS', '金蝶KIS', 'DormeVan.Common.Data.VoucherKISData', 'Templates/voucher.dbf', '');
INSERT INTO BranchVoucherConfig (BranchID, FinanceSystemTypeID, GroupCodeAccount, GroupCodeFundIncome, GroupCodeFundPayment,
  IncomeDebitSubjectNo, IncomeCreditSubjectNo, PaymentDebitSubjectNo, PaymentCreditSubjectNo, FundIncomeCreditSubjectNo,
  FundPaymentDebitSubjectNo, IncomeMoreSubjectNo, IncomeLessSubjectNo, PayMoreSubjectNo, PayLessSubjectNo,
  BankCommisionSubjectNo, PrepaySubjectNo, Prepare, SettleItemManner, SettleItemCoagent, SettleItemBranch, SettleItemSales, Memo)
  VALUES ('B001', 'KIS', '记', '收', '付', '1131', '5101', '5401', '2121', '1131', '2121', '5301', '5501', '5301', '5501',
  '5503', '2131', '管理员', '1', 1, 1, 0, '');
INSERT INTO SysParm (SysParmID, SysParmValue, Memo) VALUES ('IsVoucherFundMerge', '0', '1: one voucher for the funds of a partner');
UPDATE Operator SET FSID = '001' WHERE OperatorID = 'admin';

-- Job and pay-apply screens: the job overview menu item; the pay application screen that the bill screen
-- opens (a Window row) with its approval button; the print templates of the pay application (frmPayApply) and of the
-- settlement sheet (frmJobFeeDetail)
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M0110', 'Finance', 'Form', 'M01', 'frmJobGerenalQuery', '作业概况查询', '作业概况查询', 20, '', 'Job Overview');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M0111', 'Finance', 'Window', 'M01', 'frmPayApply', '付款申请受理', '付款申请受理', 21, '', 'Pay Applications');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M011101', 'Finance', 'Button', 'M0111', 'UBSavePayApplyResult', '保存审批', '保存审批', 1, '', 'Save Approvals');
INSERT INTO RoleDef (RoleID, SecuObjID) VALUES ('R001', 'M0110'), ('R001', 'M0111'), ('R001', 'M011101');
INSERT INTO Template (TemplateID, TemplateTypeID, TemplateName, TemplateDesc, IsDefault) VALUES ('PayApply', 'PayApply', '付款申请单', '付款申请单打印格式', 1);
INSERT INTO Template (TemplateID, TemplateTypeID, TemplateName, TemplateDesc, IsDefault) VALUES ('Balance', 'Balance', '结算表', '结算表打印格式', 1);

-- Tax-invoice screens: the tax invoice list menu item and its security filter; the print template of a tax
-- invoice (frmTaxInvoiceMng); the item text of its fee lines; the rates of kind ED0002 it divides by when the invoice
-- is not in RMB; container sizes of its print; branch B001's seal, business licence no and tax registry no
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M0120', 'Finance', 'Form', 'M01', 'frmTaxInvoiceDetail', '税票清单', '税票清单', 30, '', 'Tax Invoice Detail');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M012001', 'Finance', 'Secu', 'M0120', 'SecuAllTaxInvoice', '全部税票', '可查看的税票', 1, '1=1', 'All Tax Invoices');
INSERT INTO RoleDef (RoleID, SecuObjID) VALUES ('R001', 'M0120'), ('R001', 'M012001');
INSERT INTO Template (TemplateID, TemplateTypeID, TemplateName, TemplateDesc, IsDefault) VALUES ('TaxInvoice', 'TaxInvoice', '税票', '税票打印格式', 1);
INSERT INTO SysParm (SysParmID, SysParmValue, Memo) VALUES ('TaxInvoiceItem', '国际货运代理费', 'the item text of a tax invoice''s fee lines');
INSERT INTO ExchangeRate (ExchangeRateID, ExchangeRateDefID, MoneyTypeID, ToMoneyTypeID, Rate, BeginDate, EndDate, Memo) VALUES ('ER0121', 'ED0002', 'RMB', 'RMB', 1, '2000-01-01', NULL, '');
INSERT INTO ExchangeRate (ExchangeRateID, ExchangeRateDefID, MoneyTypeID, ToMoneyTypeID, Rate, BeginDate, EndDate, Memo) VALUES ('ER0122', 'ED0002', 'Dollar', 'RMB', 7.1, '2000-01-01', NULL, '');
INSERT INTO ExchangeRate (ExchangeRateID, ExchangeRateDefID, MoneyTypeID, ToMoneyTypeID, Rate, BeginDate, EndDate, Memo) VALUES ('ER0123', 'ED0002', 'HKDollar', 'RMB', 0.91, '2000-01-01', NULL, '');
INSERT OR IGNORE INTO ContainerSize (ContainerSizeID, ContainerSizeDefCN, ContainerSizeDefEN) VALUES ('20GP', '20''GP', '20GP'), ('40GP', '40''GP', '40GP'), ('40HQ', '40''HQ', '40HQ');
UPDATE Branch SET BusiSeal = '总公司发票专用章', BRNO = '310000000000001', TRNO = '310101000000001' WHERE BranchID = 'B001';

-- Bill screens: the bill list's menu item (帐单管理), its query right (Memo = condition) and the buttons its
-- designer disables; the fee audit screen (opened by the bill list) and its Save; pay conditions; the bill templates
-- (the settlement sheet's Balance template stands with the job screens' rows above)
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M0130', 'Finance', 'Form', 'M01', 'frmAccountMng', '帐单管理', '帐单管理', 40, '', 'Bills');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M013001', 'Finance', 'Secu', 'M0130', 'SecuAllAccount', '全部帐单', '可查看的帐单', 1, '1=1', 'All Bills');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M013002', 'Finance', 'Button', 'M0130', 'UBTaxInvoice', '税票', '开税票', 2, '', 'Tax Invoice');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M013003', 'Finance', 'Button', 'M0130', 'UBFund', '帐单核销', '帐单核销', 3, '', 'Settle Bill');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M0131', 'Finance', 'Window', 'M0130', 'frmAccountAuditing', '费用审核', '费用审核', 41, '', 'Fee Audit');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M013101', 'Finance', 'Button', 'M0131', 'UBSave', '保存审核', '保存审核', 1, '', 'Save Audit');
INSERT INTO RoleDef (RoleID, SecuObjID) SELECT 'R001', SecuObjID FROM SecuObj WHERE SecuObjID LIKE 'M013%';
INSERT INTO PayCondition (ID, Code, DefCN, DefEN) VALUES ('PC0007', '07', '船公司到付', 'COD');
INSERT INTO PayCondition (ID, Code, DefCN, DefEN) VALUES ('PC0008', '08', '月结', 'Monthly');
INSERT INTO PayCondition (ID, Code, DefCN, DefEN) VALUES ('PC0009', '09', '半月结', 'Half-monthly');
INSERT INTO Template (TemplateID, TemplateTypeID, TemplateName, TemplateDesc, IsDefault) VALUES ('Invoice', 'Invoice', '发票', '发票打印格式', 1);
INSERT INTO Template (TemplateID, TemplateTypeID, TemplateName, TemplateDesc, IsDefault) VALUES ('CreditNote', 'CreditNote', '贷记单', '贷记单打印格式', 1);
INSERT INTO Template (TemplateID, TemplateTypeID, TemplateName, TemplateDesc, IsDefault) VALUES ('DebitNote', 'DebitNote', '借记单', '借记单打印格式', 1);

-- Voucher screens: menu items of the two voucher screens (frmVoucherFillCoagentFSID is opened by both),
-- and frmVoucherExport's subject settings for account branch B001 (SysParmID = account branch + setting)
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M0140', 'Finance', 'Form', 'M01', 'frmVoucher', '凭证导出接口', '凭证导出接口', 50, '', 'Voucher Export Interface');
INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, SN, Memo, SecuObjNameEN)
  VALUES ('M0141', 'Finance', 'Form', 'M01', 'frmVoucherExport', '金蝶凭证接口', '金蝶凭证接口', 51, '', 'KIS Voucher Interface');
INSERT INTO RoleDef (RoleID, SecuObjID) VALUES ('R001', 'M0140'), ('R001', 'M0141');
INSERT INTO SysParm (SysParmID, SysParmValue, Memo) VALUES ('B001Period', '1', '凭证期间'), ('B001AccountGroup', '记', '帐目凭证字'),
  ('B001FundIncomeGroup', '收', '收款凭证字'), ('B001FundPaymentGroup', '付', '付款凭证字'), ('B001Prepare', '管理员', '制单人'),
  ('B001IncomeDebit', '1131', '应收借方科目'), ('B001IncomeCredit', '5101', '应收贷方科目'), ('B001PaymentDebit', '5401', '应付借方科目'),
  ('B001PaymentCredit', '2121', '应付贷方科目'), ('B001FundIncomeCredit', '1131', '收款贷方科目'), ('B001FundPaymentDebit', '2121', '付款借方科目'),
  ('B001IncomeMore', '5301', '收款多收科目'), ('B001IncomeLess', '5501', '收款少收科目'), ('B001PayMore', '5301', '付款多付科目'),
  ('B001PayLess', '5501', '付款少付科目'), ('B001BankCommision', '5503', '银行手续费科目'), ('B001Prepay', '2131', '预收款科目');
