-- Stand-in of the SOAP server the finance client talks to: the reference rows a new database starts with.
-- Reference rows only; jobs, bills and job balances are test data.

INSERT INTO Branch (BranchID, AccountBranchID, BranchShort, BranchName, BranchNameEN, Address, AddressEN, BranchManager, TEL, FAX, Mobile, Email, FSID)
  VALUES ('B001', 'B001', '总部', '总公司', 'Head Office', '上海市', 'Shanghai', '张三', '021-00000000', '021-00000001', '13800000000', 'office@example.com', '01');

INSERT INTO Role (RoleID, RoleName) VALUES ('R001', '系统管理员');
INSERT INTO Operator (OperatorID, OperatorName, Password, RoleID, BranchID, Phone, Fax, Mobile, EMail, Msn, IsSales, IsValid)
  VALUES ('admin', '管理员', 'admin', 'R001', 'B001', '021-00000000', '021-00000001', '13800000000', 'admin@example.com', '', 0, 1);

INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, IsFirstInGroupOfToolBar, IsFirstInGroup, IsInToolBar, ShortCut, SN, Memo, SecuObjNameEN, SecuObjNameBIG)
  VALUES ('M01', 'Finance', 'Menu', '', 'mnuFinance', '财务管理', '财务管理', 0, 0, 0, '', 1, '', 'Finance', '財務管理');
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
INSERT INTO PayApplyResult (ID, Code, DefCN, DefEN) VALUES ('Applying2', '02', '申请中', 'Applying');
INSERT INTO PayApplyResult (ID, Code, DefCN, DefEN) VALUES ('Normal', '03', '未申请', 'Normal');
INSERT INTO FeeType (ID, Code, DefCN, DefEN) VALUES ('OceanFreight', '01', '海运费', 'Ocean Freight');
INSERT INTO JobStatus (ID, Code, DefCN, DefEN) VALUES ('Normal', '01', '正常', 'Normal');
INSERT INTO JobStatus (ID, Code, DefCN, DefEN) VALUES ('Finish', '02', '完成', 'Finish');
INSERT INTO JobMode (ID, Code, DefCN, DefEN) VALUES ('Export', '01', '出口', 'Export');

INSERT INTO SysParm (SysParmID, SysParmValue, Memo) VALUES ('FundTypeMode', '0', '0: one currency per bill');
INSERT INTO SysParm (SysParmID, SysParmValue, Memo) VALUES ('CompanyName', '东方国际货运代理有限公司', 'printed on forms');

INSERT INTO Coagent (CoagentID, CoagentShort, CoagentNameCN, CoagentNameEN, AddressCN, AddressEN, FSID, CreditAmount)
  VALUES ('C0001', '东方贸易', '东方贸易有限公司', 'Orient Trading Co., Ltd.', '上海市', 'Shanghai', 'C0001', 0);

INSERT INTO BranchBank (BranchBankID, DisplayName, BankName, BankAccount, BankMoneyType, AccountName, BranchID, FSID, IsPublic, Memo)
  VALUES ('BB001', '中国银行 人民币', '中国银行', '000000000001', 'RMB', '总公司', 'B001', '1002', 1, '');
