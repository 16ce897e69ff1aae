using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DormeVan.WinMain;
namespace DormeVan.WinFinance
{
    partial class frmPayApply
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 5);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 28);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 29);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 30);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 31);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 32);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 33);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 34);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 35);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 0);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 2);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 3);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountMoneyTypeID", 4);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmount", 5);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 6);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 7);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 8);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceTypeID", 9);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNo", 10);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceAmount", 11);
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountStatusID", 12);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 13);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 14);
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 16);
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceNo", 17);
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceAccountID", 18);
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 19);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MasterBLNo", 21);
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerInfo", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETD", 23);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POL", 24);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POD", 25);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDestination", 26);
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SO", 27);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETA", 28);
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VesselName", 29);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShippingLine", 30);
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerVolume", 31);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossProfit", 32);
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettleFlagDate", 33);
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 34);
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesID", 35);
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobStatusID", 36);
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceID", 37);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundDate", 38);
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNo", 39);
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OtherNo", 40);
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 41);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTaxInvoice", 42);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HouseBLNo", 43);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDispart", 44);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReferenceNo", 45);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusiTypeID", 46);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountDesc", 47);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayApply", 48);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountPayApplyID", 49);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAccountApply", 50);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountApplyOp", 51);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayAuthorized", 52);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuthorizeOp", 53);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayAuthorizedDate", 54);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsolID", 55);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDischarged", 56);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceAmount", 57);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConfirmed", 58);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsNotForSettle", 59);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayDate", 60);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerID", 61);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierID", 62);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyDesc", 63);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyResultID", 64);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyResultDesc", 65);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyHandler", 66);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyHandleDate", 67);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAuditing", 68);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditingHandler", 69);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditingDate", 70);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VoucherNumber", 71);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayConditionID", 72);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleDays", 73);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleNoticeDays", 74);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountConfirmStatusID", 75);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobBalanceID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Seq", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeTypeID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitNumber", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceStatusID", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsolBalanceID", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConfirmed", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSuspicion", 21);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 0);
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 2);
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 3);
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountMoneyTypeID", 4);
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmount", 5);
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 6);
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 7);
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 8);
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceTypeID", 9);
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNo", 10);
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceAmount", 11);
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountStatusID", 12);
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 13);
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 14);
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 16);
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceNo", 17);
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceAccountID", 18);
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 19);
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MasterBLNo", 21);
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerInfo", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETD", 23);
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POL", 24);
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POD", 25);
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDestination", 26);
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SO", 27);
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETA", 28);
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VesselName", 29);
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShippingLine", 30);
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerVolume", 31);
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossProfit", 32);
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettleFlagDate", 33);
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 34);
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesID", 35);
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobStatusID", 36);
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 37);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceID", 38);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundDate", 39);
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNo", 40);
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OtherNo", 41);
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 42);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTaxInvoice", 43);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReferenceNo", 44);
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn302 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HouseBLNo", 45);
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDispart", 46);
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayApply", 47);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusiTypeID", 48);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn306 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountDesc", 49);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerID", 50);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn308 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierID", 51);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayDate", 52);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn310 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyDesc", 53);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyResultID", 54);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn312 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyResultDesc", 55);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyHandler", 56);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayApplyHandleDate", 57);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAuditing", 58);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn316 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditingHandler", 59);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditingDate", 60);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn318 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VoucherNumber", 61);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn319 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsolID", 62);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn320 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDischarged", 63);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceAmount", 64);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn322 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConfirmed", 65);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn323 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsNotForSettle", 66);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn324 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayConditionID", 67);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn325 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleDays", 68);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn326 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleNoticeDays", 69);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn327 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckedPrint", 70);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn328 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobCreateTime", 71);
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPayApply));
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UTEContainerInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEContainerVolume = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UCPOL = new LHHComLib.ComboBoxHz2Py();
            this.UCFinalDestination = new LHHComLib.ComboBoxHz2Py();
            this.UDTEETD = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UTEJobID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.UCCarrier = new LHHComLib.ComboBoxHz2Py();
            this.UCBranch = new LHHComLib.ComboBoxHz2Py();
            this.UCSales = new LHHComLib.ComboBoxHz2Py();
            this.UCPrincipal = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel71 = new Infragistics.Win.Misc.UltraLabel();
            this.UDTEETA = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UCPOD = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ULFinalDestination = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel110 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel97 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.UNECreditAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UNEArrearageAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UTEPayApplyDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UDTEPayDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGJobVAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGJobBalance = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UGVAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UBSavePayApplyResult = new Infragistics.Win.Misc.UltraButton();
            this.UCESelectAll = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ULTotal = new Infragistics.Win.Misc.UltraLabel();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.UCEIsSelectAllPrint = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContainerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContainerVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCFinalDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEETD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEETA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOD)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UNECreditAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEArrearageAmount)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEPayApplyDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEPayDate)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGJobVAccount)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGJobBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            this.SuspendLayout();
            // 
            // UDDBPrint
            // 
            this.UDDBPrint.Location = new System.Drawing.Point(545, 8);
            this.UDDBPrint.Name = "UDDBPrint";
            this.UDDBPrint.TabIndex = 4;
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(725, 8);
            this.UBClose.Name = "UBClose";
            this.UBClose.TabIndex = 6;
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(696, 188);
            this.UBSave.Name = "UBSave";
            this.UBSave.Visible = false;
            // 
            // UTM
            // 
            this.UTM.MenuSettings.ForceSerialization = true;
            this.UTM.ToolbarSettings.ForceSerialization = true;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.groupBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(773, 185);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(5, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(763, 175);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UTEContainerInfo);
            this.groupBox2.Controls.Add(this.ultraLabel6);
            this.groupBox2.Controls.Add(this.UTEContainerVolume);
            this.groupBox2.Controls.Add(this.ultraLabel3);
            this.groupBox2.Controls.Add(this.UCPOL);
            this.groupBox2.Controls.Add(this.UCFinalDestination);
            this.groupBox2.Controls.Add(this.UDTEETD);
            this.groupBox2.Controls.Add(this.UTEJobID);
            this.groupBox2.Controls.Add(this.ultraLabel11);
            this.groupBox2.Controls.Add(this.UCCarrier);
            this.groupBox2.Controls.Add(this.UCBranch);
            this.groupBox2.Controls.Add(this.UCSales);
            this.groupBox2.Controls.Add(this.UCPrincipal);
            this.groupBox2.Controls.Add(this.ultraLabel59);
            this.groupBox2.Controls.Add(this.ultraLabel71);
            this.groupBox2.Controls.Add(this.UDTEETA);
            this.groupBox2.Controls.Add(this.UCPOD);
            this.groupBox2.Controls.Add(this.ultraLabel5);
            this.groupBox2.Controls.Add(this.ULFinalDestination);
            this.groupBox2.Controls.Add(this.ultraLabel21);
            this.groupBox2.Controls.Add(this.ultraLabel110);
            this.groupBox2.Controls.Add(this.ultraLabel97);
            this.groupBox2.Controls.Add(this.ultraLabel12);
            this.groupBox2.Controls.Add(this.ultraLabel32);
            this.groupBox2.Location = new System.Drawing.Point(9, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(743, 100);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "作业信息";
            // 
            // UTEContainerInfo
            // 
            this.UTEContainerInfo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEContainerInfo.Location = new System.Drawing.Point(352, 72);
            this.UTEContainerInfo.Name = "UTEContainerInfo";
            this.UTEContainerInfo.ReadOnly = true;
            this.UTEContainerInfo.Size = new System.Drawing.Size(380, 21);
            this.UTEContainerInfo.TabIndex = 11;
            this.UTEContainerInfo.TabStop = false;
            // 
            // ultraLabel6
            // 
            appearance1.FontData.Name = "Microsoft Sans Serif";
            appearance1.FontData.SizeInPoints = 8F;
            appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.Appearance = appearance1;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel6.Location = new System.Drawing.Point(296, 71);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(68, 22);
            this.ultraLabel6.TabIndex = 274;
            this.ultraLabel6.Text = "柜    号：";
            // 
            // UTEContainerVolume
            // 
            this.UTEContainerVolume.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEContainerVolume.Location = new System.Drawing.Point(60, 72);
            this.UTEContainerVolume.Name = "UTEContainerVolume";
            this.UTEContainerVolume.ReadOnly = true;
            this.UTEContainerVolume.Size = new System.Drawing.Size(236, 21);
            this.UTEContainerVolume.TabIndex = 10;
            this.UTEContainerVolume.TabStop = false;
            // 
            // ultraLabel3
            // 
            appearance2.FontData.Name = "Microsoft Sans Serif";
            appearance2.FontData.SizeInPoints = 8F;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel3.Location = new System.Drawing.Point(5, 71);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(68, 22);
            this.ultraLabel3.TabIndex = 272;
            this.ultraLabel3.Text = "柜    量：";
            // 
            // UCPOL
            // 
            appearance3.FontData.Name = "Microsoft Sans Serif";
            this.UCPOL.Appearance = appearance3;
            this.UCPOL.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand8.ColHeadersVisible = false;
            ultraGridColumn55.Header.VisiblePosition = 0;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.Caption = "名称";
            ultraGridColumn56.Header.VisiblePosition = 1;
            ultraGridColumn56.Width = 96;
            ultraGridColumn57.Header.Caption = "国家";
            ultraGridColumn57.Header.VisiblePosition = 2;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 3;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 4;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 5;
            ultraGridColumn60.Hidden = true;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60});
            ultraGridBand8.SummaryFooterCaption = "Grand Summaries";
            this.UCPOL.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.UCPOL.DisplayMember = "";
            this.UCPOL.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UCPOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCPOL.Location = new System.Drawing.Point(204, 20);
            this.UCPOL.Name = "UCPOL";
            this.UCPOL.ReadOnly = true;
            this.UCPOL.Size = new System.Drawing.Size(92, 21);
            this.UCPOL.TabIndex = 2;
            this.UCPOL.ValueMember = "PortID";
            // 
            // UCFinalDestination
            // 
            appearance4.FontData.Name = "Microsoft Sans Serif";
            this.UCFinalDestination.Appearance = appearance4;
            this.UCFinalDestination.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand9.ColHeadersVisible = false;
            ultraGridColumn61.Header.VisiblePosition = 0;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 1;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 2;
            ultraGridColumn63.Width = 96;
            ultraGridColumn64.Header.VisiblePosition = 3;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 4;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 5;
            ultraGridColumn66.Hidden = true;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66});
            ultraGridBand9.SummaryFooterCaption = "Grand Summaries";
            this.UCFinalDestination.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.UCFinalDestination.DisplayMember = "";
            this.UCFinalDestination.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UCFinalDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCFinalDestination.Location = new System.Drawing.Point(352, 20);
            this.UCFinalDestination.Name = "UCFinalDestination";
            this.UCFinalDestination.ReadOnly = true;
            this.UCFinalDestination.TabIndex = 4;
            this.UCFinalDestination.ValueMember = "PortID";
            // 
            // UDTEETD
            // 
            appearance5.FontData.Name = "Microsoft Sans Serif";
            this.UDTEETD.Appearance = appearance5;
            this.UDTEETD.DateTime = new System.DateTime(2004, 1, 16, 0, 0, 0, 0);
            this.UDTEETD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UDTEETD.Location = new System.Drawing.Point(492, 20);
            this.UDTEETD.Name = "UDTEETD";
            this.UDTEETD.ReadOnly = true;
            this.UDTEETD.Size = new System.Drawing.Size(108, 21);
            this.UDTEETD.TabIndex = 6;
            this.UDTEETD.Value = new System.DateTime(2004, 1, 16, 0, 0, 0, 0);
            // 
            // UTEJobID
            // 
            this.UTEJobID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEJobID.Location = new System.Drawing.Point(60, 20);
            this.UTEJobID.Name = "UTEJobID";
            this.UTEJobID.ReadOnly = true;
            this.UTEJobID.Size = new System.Drawing.Size(104, 21);
            this.UTEJobID.TabIndex = 0;
            this.UTEJobID.TabStop = false;
            // 
            // ultraLabel11
            // 
            appearance6.FontData.Name = "Microsoft Sans Serif";
            appearance6.FontData.SizeInPoints = 8F;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel11.Appearance = appearance6;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel11.Location = new System.Drawing.Point(5, 19);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(68, 22);
            this.ultraLabel11.TabIndex = 269;
            this.ultraLabel11.Text = "作业号：";
            // 
            // UCCarrier
            // 
            appearance7.FontData.Name = "Microsoft Sans Serif";
            this.UCCarrier.Appearance = appearance7;
            this.UCCarrier.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn67.Header.VisiblePosition = 0;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.Caption = "简称";
            ultraGridColumn68.Header.VisiblePosition = 1;
            ultraGridColumn68.Width = 150;
            ultraGridColumn69.Header.Caption = "中文全称";
            ultraGridColumn69.Header.VisiblePosition = 2;
            ultraGridColumn69.Width = 250;
            ultraGridColumn70.Header.Caption = "名称(英文)";
            ultraGridColumn70.Header.VisiblePosition = 3;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 4;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 5;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 6;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 7;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 8;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 9;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 10;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 11;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 12;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 13;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 14;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 15;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 16;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 17;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 18;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 19;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 20;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 21;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 22;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 23;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 24;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 25;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 26;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 27;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 28;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 29;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 30;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 31;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 32;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 33;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 34;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 35;
            ultraGridColumn102.Hidden = true;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102});
            ultraGridBand10.SummaryFooterCaption = "Grand Summaries";
            this.UCCarrier.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.UCCarrier.DisplayMember = "";
            this.UCCarrier.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UCCarrier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCCarrier.Location = new System.Drawing.Point(352, 46);
            this.UCCarrier.Name = "UCCarrier";
            this.UCCarrier.ReadOnly = true;
            this.UCCarrier.TabIndex = 5;
            this.UCCarrier.ValueMember = "CoagentID";
            // 
            // UCBranch
            // 
            appearance8.FontData.Name = "Microsoft Sans Serif";
            this.UCBranch.Appearance = appearance8;
            this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand11.ColHeadersVisible = false;
            ultraGridColumn103.Header.Caption = "简码";
            ultraGridColumn103.Header.VisiblePosition = 0;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.Caption = "名称";
            ultraGridColumn104.Header.VisiblePosition = 1;
            ultraGridColumn104.Width = 230;
            ultraGridColumn105.Header.VisiblePosition = 2;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 3;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.Header.VisiblePosition = 4;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.Header.VisiblePosition = 5;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 6;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.Header.VisiblePosition = 7;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 8;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.Header.VisiblePosition = 9;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 10;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.Header.VisiblePosition = 11;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.Header.VisiblePosition = 12;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.Header.VisiblePosition = 13;
            ultraGridColumn116.Hidden = true;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116});
            ultraGridBand11.SummaryFooterCaption = "Grand Summaries";
            this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.UCBranch.DisplayMember = "";
            this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UCBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCBranch.Location = new System.Drawing.Point(60, 46);
            this.UCBranch.Name = "UCBranch";
            this.UCBranch.ReadOnly = true;
            this.UCBranch.Size = new System.Drawing.Size(106, 21);
            this.UCBranch.TabIndex = 1;
            this.UCBranch.ValueMember = "BranchID";
            // 
            // UCSales
            // 
            appearance9.FontData.Name = "Microsoft Sans Serif";
            this.UCSales.Appearance = appearance9;
            this.UCSales.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand12.ColHeadersVisible = false;
            ultraGridColumn117.Header.Caption = "操作员简码";
            ultraGridColumn117.Header.VisiblePosition = 0;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.Caption = "分公司简码";
            ultraGridColumn118.Header.VisiblePosition = 1;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn119.Header.VisiblePosition = 2;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.VisiblePosition = 3;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn121.Header.VisiblePosition = 4;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 5;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn123.Header.Caption = "操作员姓名";
            ultraGridColumn123.Header.VisiblePosition = 6;
            ultraGridColumn123.Width = 116;
            ultraGridColumn124.Header.VisiblePosition = 7;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 8;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.Header.VisiblePosition = 9;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.Header.VisiblePosition = 10;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.Header.VisiblePosition = 11;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.Header.VisiblePosition = 12;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 13;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 14;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn132.Header.VisiblePosition = 15;
            ultraGridColumn132.Hidden = true;
            ultraGridColumn133.Header.VisiblePosition = 16;
            ultraGridColumn133.Hidden = true;
            ultraGridColumn134.Header.VisiblePosition = 17;
            ultraGridColumn134.Hidden = true;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134});
            ultraGridBand12.SummaryFooterCaption = "Grand Summaries";
            this.UCSales.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.UCSales.DisplayMember = "";
            this.UCSales.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UCSales.Enabled = false;
            this.UCSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCSales.Location = new System.Drawing.Point(656, 20);
            this.UCSales.Name = "UCSales";
            this.UCSales.ReadOnly = true;
            this.UCSales.Size = new System.Drawing.Size(76, 21);
            this.UCSales.TabIndex = 8;
            this.UCSales.ValueMember = "OperatorID";
            // 
            // UCPrincipal
            // 
            appearance10.FontData.Name = "Microsoft Sans Serif";
            this.UCPrincipal.Appearance = appearance10;
            this.UCPrincipal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand13.ColHeadersVisible = false;
            ultraGridColumn135.Header.Caption = "操作员简码";
            ultraGridColumn135.Header.VisiblePosition = 0;
            ultraGridColumn135.Hidden = true;
            ultraGridColumn136.Header.Caption = "分公司简码";
            ultraGridColumn136.Header.VisiblePosition = 1;
            ultraGridColumn136.Hidden = true;
            ultraGridColumn137.Header.VisiblePosition = 2;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn138.Header.VisiblePosition = 3;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.Header.VisiblePosition = 4;
            ultraGridColumn139.Hidden = true;
            ultraGridColumn140.Header.VisiblePosition = 5;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn141.Header.Caption = "操作员姓名";
            ultraGridColumn141.Header.VisiblePosition = 6;
            ultraGridColumn141.Width = 86;
            ultraGridColumn142.Header.VisiblePosition = 7;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn143.Header.VisiblePosition = 8;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn144.Header.VisiblePosition = 9;
            ultraGridColumn144.Hidden = true;
            ultraGridColumn145.Header.VisiblePosition = 10;
            ultraGridColumn145.Hidden = true;
            ultraGridColumn146.Header.VisiblePosition = 11;
            ultraGridColumn146.Hidden = true;
            ultraGridColumn147.Header.VisiblePosition = 12;
            ultraGridColumn147.Hidden = true;
            ultraGridColumn148.Header.VisiblePosition = 13;
            ultraGridColumn148.Hidden = true;
            ultraGridColumn149.Header.VisiblePosition = 14;
            ultraGridColumn149.Hidden = true;
            ultraGridColumn150.Header.VisiblePosition = 15;
            ultraGridColumn150.Hidden = true;
            ultraGridColumn151.Header.VisiblePosition = 16;
            ultraGridColumn151.Hidden = true;
            ultraGridColumn152.Header.VisiblePosition = 17;
            ultraGridColumn152.Hidden = true;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152});
            ultraGridBand13.SummaryFooterCaption = "Grand Summaries";
            this.UCPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.UCPrincipal.DisplayMember = "";
            this.UCPrincipal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UCPrincipal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCPrincipal.Location = new System.Drawing.Point(656, 46);
            this.UCPrincipal.Name = "UCPrincipal";
            this.UCPrincipal.ReadOnly = true;
            this.UCPrincipal.Size = new System.Drawing.Size(76, 21);
            this.UCPrincipal.TabIndex = 9;
            this.UCPrincipal.ValueMember = "OperatorID";
            // 
            // ultraLabel59
            // 
            appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance11.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel59.Appearance = appearance11;
            this.ultraLabel59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel59.Location = new System.Drawing.Point(13, 44);
            this.ultraLabel59.Name = "ultraLabel59";
            this.ultraLabel59.Size = new System.Drawing.Size(52, 25);
            this.ultraLabel59.TabIndex = 263;
            this.ultraLabel59.Text = "分公司：";
            // 
            // ultraLabel71
            // 
            appearance12.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance12.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel71.Appearance = appearance12;
            this.ultraLabel71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel71.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel71.Location = new System.Drawing.Point(596, 18);
            this.ultraLabel71.Name = "ultraLabel71";
            this.ultraLabel71.Size = new System.Drawing.Size(77, 25);
            this.ultraLabel71.TabIndex = 264;
            this.ultraLabel71.Text = "业务员：";
            // 
            // UDTEETA
            // 
            appearance13.FontData.Name = "Microsoft Sans Serif";
            this.UDTEETA.Appearance = appearance13;
            this.UDTEETA.DateTime = new System.DateTime(2004, 1, 16, 0, 0, 0, 0);
            this.UDTEETA.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UDTEETA.Location = new System.Drawing.Point(492, 46);
            this.UDTEETA.Name = "UDTEETA";
            this.UDTEETA.ReadOnly = true;
            this.UDTEETA.Size = new System.Drawing.Size(108, 21);
            this.UDTEETA.TabIndex = 7;
            this.UDTEETA.Value = new System.DateTime(2004, 1, 16, 0, 0, 0, 0);
            // 
            // UCPOD
            // 
            appearance14.FontData.Name = "Microsoft Sans Serif";
            this.UCPOD.Appearance = appearance14;
            this.UCPOD.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand14.ColHeadersVisible = false;
            ultraGridColumn153.Header.VisiblePosition = 0;
            ultraGridColumn153.Hidden = true;
            ultraGridColumn154.Header.VisiblePosition = 1;
            ultraGridColumn154.Hidden = true;
            ultraGridColumn155.Header.VisiblePosition = 2;
            ultraGridColumn155.Width = 96;
            ultraGridColumn156.Header.VisiblePosition = 3;
            ultraGridColumn156.Hidden = true;
            ultraGridColumn157.Header.VisiblePosition = 4;
            ultraGridColumn157.Hidden = true;
            ultraGridColumn158.Header.VisiblePosition = 5;
            ultraGridColumn158.Hidden = true;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158});
            ultraGridBand14.SummaryFooterCaption = "Grand Summaries";
            this.UCPOD.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.UCPOD.DisplayMember = "";
            this.UCPOD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UCPOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCPOD.Location = new System.Drawing.Point(204, 46);
            this.UCPOD.Name = "UCPOD";
            this.UCPOD.ReadOnly = true;
            this.UCPOD.Size = new System.Drawing.Size(92, 21);
            this.UCPOD.TabIndex = 3;
            this.UCPOD.ValueMember = "PortID";
            // 
            // ultraLabel5
            // 
            appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel5.Appearance = appearance15;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel5.Location = new System.Drawing.Point(171, 25);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(40, 24);
            this.ultraLabel5.TabIndex = 253;
            this.ultraLabel5.Text = "POL：";
            // 
            // ULFinalDestination
            // 
            appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ULFinalDestination.Appearance = appearance16;
            this.ULFinalDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULFinalDestination.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULFinalDestination.Location = new System.Drawing.Point(304, 23);
            this.ULFinalDestination.Name = "ULFinalDestination";
            this.ULFinalDestination.Size = new System.Drawing.Size(52, 22);
            this.ULFinalDestination.TabIndex = 254;
            this.ULFinalDestination.Text = "目的地：";
            // 
            // ultraLabel21
            // 
            appearance17.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel21.Appearance = appearance17;
            this.ultraLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel21.Location = new System.Drawing.Point(168, 50);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(44, 24);
            this.ultraLabel21.TabIndex = 247;
            this.ultraLabel21.Text = "POD：";
            // 
            // ultraLabel110
            // 
            appearance18.FontData.Name = "Microsoft Sans Serif";
            appearance18.FontData.SizeInPoints = 8F;
            appearance18.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel110.Appearance = appearance18;
            this.ultraLabel110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel110.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel110.Location = new System.Drawing.Point(452, 25);
            this.ultraLabel110.Name = "ultraLabel110";
            this.ultraLabel110.Size = new System.Drawing.Size(54, 22);
            this.ultraLabel110.TabIndex = 256;
            this.ultraLabel110.Text = "ETD：";
            // 
            // ultraLabel97
            // 
            appearance19.FontData.Name = "Microsoft Sans Serif";
            appearance19.FontData.SizeInPoints = 8F;
            appearance19.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel97.Appearance = appearance19;
            this.ultraLabel97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel97.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel97.Location = new System.Drawing.Point(452, 51);
            this.ultraLabel97.Name = "ultraLabel97";
            this.ultraLabel97.Size = new System.Drawing.Size(54, 24);
            this.ultraLabel97.TabIndex = 257;
            this.ultraLabel97.Text = "ETA：";
            // 
            // ultraLabel12
            // 
            appearance20.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance20.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel12.Appearance = appearance20;
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel12.Location = new System.Drawing.Point(304, 44);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(52, 25);
            this.ultraLabel12.TabIndex = 270;
            this.ultraLabel12.Text = "船公司：";
            // 
            // ultraLabel32
            // 
            appearance21.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance21.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel32.Appearance = appearance21;
            this.ultraLabel32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel32.Location = new System.Drawing.Point(596, 44);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(77, 25);
            this.ultraLabel32.TabIndex = 262;
            this.ultraLabel32.Text = "跟单人：";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.UNECreditAmount);
            this.groupBox6.Controls.Add(this.UNEArrearageAmount);
            this.groupBox6.Controls.Add(this.ultraLabel1);
            this.groupBox6.Controls.Add(this.ultraLabel4);
            this.groupBox6.Location = new System.Drawing.Point(452, 16);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(300, 48);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "信用信息";
            // 
            // UNECreditAmount
            // 
            appearance22.FontData.Name = "Microsoft Sans Serif";
            appearance22.FontData.SizeInPoints = 8F;
            this.UNECreditAmount.Appearance = appearance22;
            this.UNECreditAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UNECreditAmount.Location = new System.Drawing.Point(212, 15);
            this.UNECreditAmount.Name = "UNECreditAmount";
            this.UNECreditAmount.Nullable = true;
            this.UNECreditAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNECreditAmount.ReadOnly = true;
            this.UNECreditAmount.Size = new System.Drawing.Size(80, 21);
            this.UNECreditAmount.TabIndex = 1;
            // 
            // UNEArrearageAmount
            // 
            appearance23.FontData.Name = "Microsoft Sans Serif";
            appearance23.FontData.SizeInPoints = 8F;
            this.UNEArrearageAmount.Appearance = appearance23;
            this.UNEArrearageAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UNEArrearageAmount.Location = new System.Drawing.Point(68, 15);
            this.UNEArrearageAmount.Name = "UNEArrearageAmount";
            this.UNEArrearageAmount.Nullable = true;
            this.UNEArrearageAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNEArrearageAmount.ReadOnly = true;
            this.UNEArrearageAmount.Size = new System.Drawing.Size(80, 21);
            this.UNEArrearageAmount.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            appearance24.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance24.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance24;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.Location = new System.Drawing.Point(152, 15);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel1.TabIndex = 169;
            this.ultraLabel1.Text = "信用额度：";
            // 
            // ultraLabel4
            // 
            appearance25.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance25.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance25;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel4.Location = new System.Drawing.Point(4, 15);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel4.TabIndex = 168;
            this.ultraLabel4.Text = "欠费金额：";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UTEPayApplyDesc);
            this.groupBox4.Controls.Add(this.UDTEPayDate);
            this.groupBox4.Controls.Add(this.ultraLabel20);
            this.groupBox4.Controls.Add(this.ultraLabel9);
            this.groupBox4.Location = new System.Drawing.Point(8, 16);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(436, 48);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "申请信息";
            // 
            // UTEPayApplyDesc
            // 
            appearance26.FontData.BoldAsString = "False";
            appearance26.FontData.ItalicAsString = "False";
            appearance26.FontData.Name = "Microsoft Sans Serif";
            appearance26.FontData.SizeInPoints = 8F;
            appearance26.FontData.StrikeoutAsString = "False";
            appearance26.FontData.UnderlineAsString = "False";
            this.UTEPayApplyDesc.Appearance = appearance26;
            this.UTEPayApplyDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEPayApplyDesc.Location = new System.Drawing.Point(240, 17);
            this.UTEPayApplyDesc.Name = "UTEPayApplyDesc";
            this.UTEPayApplyDesc.ReadOnly = true;
            this.UTEPayApplyDesc.Size = new System.Drawing.Size(188, 21);
            this.UTEPayApplyDesc.TabIndex = 2;
            // 
            // UDTEPayDate
            // 
            appearance27.FontData.Name = "Microsoft Sans Serif";
            this.UDTEPayDate.Appearance = appearance27;
            this.UDTEPayDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEPayDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UDTEPayDate.Location = new System.Drawing.Point(69, 17);
            this.UDTEPayDate.Name = "UDTEPayDate";
            this.UDTEPayDate.ReadOnly = true;
            this.UDTEPayDate.Size = new System.Drawing.Size(107, 21);
            this.UDTEPayDate.TabIndex = 0;
            this.UDTEPayDate.TabStop = false;
            this.UDTEPayDate.Tag = "";
            this.UDTEPayDate.Value = null;
            // 
            // ultraLabel20
            // 
            appearance28.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel20.Appearance = appearance28;
            this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel20.Location = new System.Drawing.Point(5, 17);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(92, 20);
            this.ultraLabel20.TabIndex = 179;
            this.ultraLabel20.Text = "付款时间：";
            // 
            // ultraLabel9
            // 
            appearance29.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel9.Appearance = appearance29;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel9.Location = new System.Drawing.Point(180, 17);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(88, 20);
            this.ultraLabel9.TabIndex = 180;
            this.ultraLabel9.Text = "申请说明：";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.UGJobVAccount);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(773, 185);
            // 
            // UGJobVAccount
            // 
            this.UGJobVAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance30.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn159.CellAppearance = appearance30;
            ultraGridColumn159.Header.Caption = "帐单号";
            ultraGridColumn159.Header.VisiblePosition = 0;
            ultraGridColumn159.Hidden = true;
            ultraGridColumn159.Width = 79;
            ultraGridColumn160.Header.Caption = "单位名称";
            ultraGridColumn160.Header.VisiblePosition = 1;
            ultraGridColumn160.Width = 83;
            appearance31.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn161.CellAppearance = appearance31;
            ultraGridColumn161.Header.Caption = "作业号";
            ultraGridColumn161.Header.VisiblePosition = 2;
            ultraGridColumn161.Hidden = true;
            ultraGridColumn161.Width = 95;
            appearance32.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn162.CellAppearance = appearance32;
            ultraGridColumn162.Header.Caption = "收支";
            ultraGridColumn162.Header.VisiblePosition = 4;
            ultraGridColumn162.Width = 35;
            appearance33.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn163.CellAppearance = appearance33;
            ultraGridColumn163.Header.Caption = "帐单币种";
            ultraGridColumn163.Header.VisiblePosition = 6;
            ultraGridColumn163.Width = 57;
            appearance34.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn164.CellAppearance = appearance34;
            ultraGridColumn164.Format = "###,###,##0.00";
            ultraGridColumn164.Header.Caption = "帐单金额";
            ultraGridColumn164.Header.VisiblePosition = 35;
            ultraGridColumn164.Width = 61;
            appearance35.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn165.CellAppearance = appearance35;
            ultraGridColumn165.Header.Caption = "支付币种";
            ultraGridColumn165.Header.VisiblePosition = 38;
            ultraGridColumn165.Width = 58;
            appearance36.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn166.CellAppearance = appearance36;
            ultraGridColumn166.Format = "###,###,##0.00";
            ultraGridColumn166.Header.Caption = "支付金额";
            ultraGridColumn166.Header.VisiblePosition = 39;
            ultraGridColumn166.Width = 73;
            appearance37.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn167.CellAppearance = appearance37;
            ultraGridColumn167.Header.Caption = "支付号";
            ultraGridColumn167.Header.VisiblePosition = 7;
            ultraGridColumn167.Hidden = true;
            appearance38.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn168.CellAppearance = appearance38;
            ultraGridColumn168.Header.Caption = "票据类型";
            ultraGridColumn168.Header.VisiblePosition = 8;
            ultraGridColumn168.Hidden = true;
            appearance39.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn169.CellAppearance = appearance39;
            ultraGridColumn169.Header.Caption = "票据号";
            ultraGridColumn169.Header.VisiblePosition = 36;
            ultraGridColumn169.Width = 85;
            appearance40.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn170.CellAppearance = appearance40;
            ultraGridColumn170.Format = "###,###,##0.00";
            ultraGridColumn170.Header.Caption = "票据金额";
            ultraGridColumn170.Header.VisiblePosition = 9;
            ultraGridColumn170.Hidden = true;
            appearance41.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn171.CellAppearance = appearance41;
            ultraGridColumn171.Header.Caption = "帐单状态";
            ultraGridColumn171.Header.VisiblePosition = 20;
            ultraGridColumn171.Hidden = true;
            ultraGridColumn171.Width = 55;
            appearance42.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn172.CellAppearance = appearance42;
            ultraGridColumn172.Header.Caption = "创建人";
            ultraGridColumn172.Header.VisiblePosition = 18;
            ultraGridColumn172.Hidden = true;
            ultraGridColumn172.Width = 67;
            ultraGridColumn173.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance43.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn173.CellAppearance = appearance43;
            ultraGridColumn173.Header.Caption = "创建时间";
            ultraGridColumn173.Header.VisiblePosition = 19;
            ultraGridColumn173.Hidden = true;
            ultraGridColumn173.Width = 69;
            ultraGridColumn174.Header.Caption = "备注";
            ultraGridColumn174.Header.VisiblePosition = 21;
            ultraGridColumn174.Hidden = true;
            appearance44.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn175.CellAppearance = appearance44;
            ultraGridColumn175.Header.Caption = "分公司";
            ultraGridColumn175.Header.VisiblePosition = 10;
            ultraGridColumn175.Hidden = true;
            appearance45.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn176.CellAppearance = appearance45;
            ultraGridColumn176.Header.Caption = "税票号";
            ultraGridColumn176.Header.VisiblePosition = 29;
            ultraGridColumn176.Hidden = true;
            appearance46.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn177.CellAppearance = appearance46;
            ultraGridColumn177.Header.Caption = "源帐单号";
            ultraGridColumn177.Header.VisiblePosition = 30;
            ultraGridColumn177.Hidden = true;
            appearance47.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn178.CellAppearance = appearance47;
            ultraGridColumn178.Header.Caption = "财务归属分公司";
            ultraGridColumn178.Header.VisiblePosition = 31;
            ultraGridColumn178.Hidden = true;
            ultraGridColumn179.Header.Caption = "税票抬头";
            ultraGridColumn179.Header.VisiblePosition = 32;
            ultraGridColumn179.Hidden = true;
            appearance48.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn180.CellAppearance = appearance48;
            ultraGridColumn180.Header.Caption = "提单号";
            ultraGridColumn180.Header.VisiblePosition = 12;
            ultraGridColumn180.Hidden = true;
            ultraGridColumn181.Header.Caption = "柜号";
            ultraGridColumn181.Header.VisiblePosition = 13;
            ultraGridColumn181.Hidden = true;
            ultraGridColumn182.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance49.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn182.CellAppearance = appearance49;
            ultraGridColumn182.Header.VisiblePosition = 14;
            ultraGridColumn182.Hidden = true;
            ultraGridColumn183.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance50.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn183.CellAppearance = appearance50;
            ultraGridColumn183.Header.VisiblePosition = 15;
            ultraGridColumn183.Hidden = true;
            ultraGridColumn184.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance51.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn184.CellAppearance = appearance51;
            ultraGridColumn184.Header.VisiblePosition = 16;
            ultraGridColumn184.Hidden = true;
            appearance52.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn185.CellAppearance = appearance52;
            ultraGridColumn185.Header.Caption = "目的地";
            ultraGridColumn185.Header.VisiblePosition = 17;
            ultraGridColumn185.Hidden = true;
            appearance53.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn186.CellAppearance = appearance53;
            ultraGridColumn186.Header.Caption = "定舱号";
            ultraGridColumn186.Header.VisiblePosition = 11;
            ultraGridColumn186.Hidden = true;
            appearance54.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn187.CellAppearance = appearance54;
            ultraGridColumn187.Header.VisiblePosition = 22;
            ultraGridColumn187.Hidden = true;
            appearance55.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn188.CellAppearance = appearance55;
            ultraGridColumn188.Header.Caption = "船名";
            ultraGridColumn188.Header.VisiblePosition = 23;
            ultraGridColumn188.Hidden = true;
            appearance56.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn189.CellAppearance = appearance56;
            ultraGridColumn189.Header.Caption = "航次";
            ultraGridColumn189.Header.VisiblePosition = 24;
            ultraGridColumn189.Hidden = true;
            appearance57.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn190.CellAppearance = appearance57;
            ultraGridColumn190.Header.Caption = "柜量";
            ultraGridColumn190.Header.VisiblePosition = 25;
            ultraGridColumn190.Hidden = true;
            appearance58.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn191.CellAppearance = appearance58;
            ultraGridColumn191.Format = "###,###,##0.00";
            ultraGridColumn191.Header.Caption = "作业毛利";
            ultraGridColumn191.Header.VisiblePosition = 5;
            ultraGridColumn191.Hidden = true;
            ultraGridColumn191.Width = 67;
            ultraGridColumn192.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance59.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn192.CellAppearance = appearance59;
            ultraGridColumn192.Header.Caption = "核算时间";
            ultraGridColumn192.Header.VisiblePosition = 26;
            ultraGridColumn192.Hidden = true;
            appearance60.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn193.CellAppearance = appearance60;
            ultraGridColumn193.Header.Caption = "操作";
            ultraGridColumn193.Header.VisiblePosition = 27;
            ultraGridColumn193.Hidden = true;
            appearance61.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn194.CellAppearance = appearance61;
            ultraGridColumn194.Header.Caption = "业务员";
            ultraGridColumn194.Header.VisiblePosition = 28;
            ultraGridColumn194.Hidden = true;
            appearance62.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn195.CellAppearance = appearance62;
            ultraGridColumn195.Header.Caption = "作业状态";
            ultraGridColumn195.Header.VisiblePosition = 3;
            ultraGridColumn195.Hidden = true;
            ultraGridColumn195.Width = 67;
            ultraGridColumn196.Header.VisiblePosition = 33;
            ultraGridColumn196.Hidden = true;
            ultraGridColumn197.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance63.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn197.CellAppearance = appearance63;
            ultraGridColumn197.Header.Caption = "收付日期";
            ultraGridColumn197.Header.VisiblePosition = 37;
            ultraGridColumn197.Width = 74;
            ultraGridColumn198.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance64.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn198.CellAppearance = appearance64;
            ultraGridColumn198.Header.Caption = "支票号";
            ultraGridColumn198.Header.VisiblePosition = 41;
            ultraGridColumn198.Width = 85;
            ultraGridColumn199.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance65.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn199.CellAppearance = appearance65;
            ultraGridColumn199.Header.Caption = "对方号码";
            ultraGridColumn199.Header.VisiblePosition = 34;
            ultraGridColumn199.Hidden = true;
            ultraGridColumn200.Header.Caption = "银行";
            ultraGridColumn200.Header.VisiblePosition = 40;
            ultraGridColumn200.Width = 93;
            ultraGridColumn201.Header.VisiblePosition = 42;
            ultraGridColumn201.Hidden = true;
            ultraGridColumn202.Header.VisiblePosition = 43;
            ultraGridColumn202.Hidden = true;
            ultraGridColumn203.Header.Caption = "拆分帐";
            ultraGridColumn203.Header.VisiblePosition = 44;
            ultraGridColumn204.Header.VisiblePosition = 45;
            ultraGridColumn204.Hidden = true;
            ultraGridColumn205.Header.VisiblePosition = 46;
            ultraGridColumn205.Hidden = true;
            ultraGridColumn206.Header.VisiblePosition = 47;
            ultraGridColumn206.Hidden = true;
            ultraGridColumn207.Header.VisiblePosition = 48;
            ultraGridColumn207.Hidden = true;
            ultraGridColumn208.Header.VisiblePosition = 49;
            ultraGridColumn208.Hidden = true;
            ultraGridColumn209.Header.VisiblePosition = 50;
            ultraGridColumn209.Hidden = true;
            ultraGridColumn210.Header.VisiblePosition = 51;
            ultraGridColumn210.Hidden = true;
            ultraGridColumn211.Header.VisiblePosition = 52;
            ultraGridColumn211.Hidden = true;
            ultraGridColumn212.Header.VisiblePosition = 53;
            ultraGridColumn212.Hidden = true;
            ultraGridColumn213.Header.VisiblePosition = 54;
            ultraGridColumn213.Hidden = true;
            ultraGridColumn214.Header.VisiblePosition = 55;
            ultraGridColumn214.Hidden = true;
            ultraGridColumn215.Header.VisiblePosition = 56;
            ultraGridColumn215.Hidden = true;
            ultraGridColumn216.Header.VisiblePosition = 57;
            ultraGridColumn216.Hidden = true;
            ultraGridColumn217.Header.VisiblePosition = 58;
            ultraGridColumn217.Hidden = true;
            ultraGridColumn218.Header.VisiblePosition = 59;
            ultraGridColumn218.Hidden = true;
            ultraGridColumn219.Header.VisiblePosition = 60;
            ultraGridColumn219.Hidden = true;
            ultraGridColumn220.Header.VisiblePosition = 61;
            ultraGridColumn220.Hidden = true;
            ultraGridColumn221.Header.VisiblePosition = 62;
            ultraGridColumn221.Hidden = true;
            ultraGridColumn222.Header.VisiblePosition = 63;
            ultraGridColumn222.Hidden = true;
            ultraGridColumn223.Header.VisiblePosition = 64;
            ultraGridColumn223.Hidden = true;
            ultraGridColumn224.Header.VisiblePosition = 65;
            ultraGridColumn224.Hidden = true;
            ultraGridColumn225.Header.VisiblePosition = 66;
            ultraGridColumn225.Hidden = true;
            ultraGridColumn226.Header.VisiblePosition = 67;
            ultraGridColumn226.Hidden = true;
            ultraGridColumn227.Header.VisiblePosition = 68;
            ultraGridColumn227.Hidden = true;
            ultraGridColumn228.Header.VisiblePosition = 69;
            ultraGridColumn228.Hidden = true;
            ultraGridColumn229.Header.VisiblePosition = 70;
            ultraGridColumn229.Hidden = true;
            ultraGridColumn230.Header.VisiblePosition = 71;
            ultraGridColumn230.Hidden = true;
            ultraGridColumn231.Header.VisiblePosition = 73;
            ultraGridColumn231.Hidden = true;
            ultraGridColumn232.Header.VisiblePosition = 74;
            ultraGridColumn232.Hidden = true;
            ultraGridColumn233.Header.VisiblePosition = 75;
            ultraGridColumn233.Hidden = true;
            ultraGridColumn234.Header.VisiblePosition = 72;
            ultraGridColumn234.Hidden = true;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217,
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234});
            this.UGJobVAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.UGJobVAccount.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.UGJobVAccount.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGJobVAccount.Location = new System.Drawing.Point(9, 9);
            this.UGJobVAccount.Name = "UGJobVAccount";
            this.UGJobVAccount.Size = new System.Drawing.Size(755, 167);
            this.UGJobVAccount.TabIndex = 0;
            this.UGJobVAccount.Text = "帐单列表";
            this.UGJobVAccount.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGJobVAccount_InitializeLayout);
            this.UGJobVAccount.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGJobVAccount_InitializeRow);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.UGJobBalance);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(773, 185);
            // 
            // UGJobBalance
            // 
            this.UGJobBalance.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn235.Header.VisiblePosition = 0;
            ultraGridColumn235.Hidden = true;
            ultraGridColumn236.Header.VisiblePosition = 1;
            ultraGridColumn236.Hidden = true;
            ultraGridColumn237.Header.VisiblePosition = 2;
            ultraGridColumn237.Hidden = true;
            ultraGridColumn238.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn238.Header.Caption = "收支";
            ultraGridColumn238.Header.VisiblePosition = 3;
            ultraGridColumn238.Width = 46;
            ultraGridColumn239.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn239.Header.Caption = "收付单位";
            ultraGridColumn239.Header.VisiblePosition = 4;
            ultraGridColumn240.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn240.Header.Caption = "费用类型";
            ultraGridColumn240.Header.VisiblePosition = 5;
            ultraGridColumn240.Width = 65;
            ultraGridColumn241.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn241.Header.Caption = "币种";
            ultraGridColumn241.Header.VisiblePosition = 6;
            ultraGridColumn241.Width = 54;
            ultraGridColumn242.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn242.Header.Caption = "金额";
            ultraGridColumn242.Header.VisiblePosition = 7;
            ultraGridColumn242.Width = 67;
            ultraGridColumn243.Header.VisiblePosition = 8;
            ultraGridColumn243.Hidden = true;
            ultraGridColumn244.Header.VisiblePosition = 9;
            ultraGridColumn244.Hidden = true;
            ultraGridColumn245.Header.VisiblePosition = 10;
            ultraGridColumn245.Hidden = true;
            ultraGridColumn246.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn246.Header.Caption = "分公司";
            ultraGridColumn246.Header.VisiblePosition = 11;
            ultraGridColumn246.Width = 78;
            ultraGridColumn247.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn247.Header.Caption = "录入人";
            ultraGridColumn247.Header.VisiblePosition = 12;
            ultraGridColumn247.Width = 74;
            ultraGridColumn248.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn248.Header.Caption = "录入时间";
            ultraGridColumn248.Header.VisiblePosition = 13;
            ultraGridColumn249.Header.VisiblePosition = 14;
            ultraGridColumn249.Hidden = true;
            ultraGridColumn250.Header.VisiblePosition = 15;
            ultraGridColumn250.Hidden = true;
            ultraGridColumn251.Header.VisiblePosition = 16;
            ultraGridColumn251.Hidden = true;
            ultraGridColumn252.Header.VisiblePosition = 17;
            ultraGridColumn252.Hidden = true;
            ultraGridColumn253.Header.Caption = "备注";
            ultraGridColumn253.Header.VisiblePosition = 18;
            ultraGridColumn253.Width = 116;
            ultraGridColumn254.Header.VisiblePosition = 19;
            ultraGridColumn254.Hidden = true;
            ultraGridColumn255.Header.VisiblePosition = 20;
            ultraGridColumn255.Hidden = true;
            ultraGridColumn256.Header.VisiblePosition = 21;
            ultraGridColumn256.Hidden = true;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn256});
            this.UGJobBalance.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.UGJobBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGJobBalance.Location = new System.Drawing.Point(9, 9);
            this.UGJobBalance.Name = "UGJobBalance";
            this.UGJobBalance.Size = new System.Drawing.Size(755, 167);
            this.UGJobBalance.TabIndex = 2;
            this.UGJobBalance.Text = "结算表";
            this.UGJobBalance.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGJobBalance_InitializeLayout);
            // 
            // UGVAccount
            // 
            this.UGVAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance66.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn257.CellAppearance = appearance66;
            ultraGridColumn257.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn257.Header.Caption = "帐单号";
            ultraGridColumn257.Header.VisiblePosition = 3;
            ultraGridColumn257.Hidden = true;
            ultraGridColumn257.Width = 79;
            ultraGridColumn258.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn258.Header.Caption = "单位名称";
            ultraGridColumn258.Header.VisiblePosition = 4;
            ultraGridColumn258.Width = 83;
            ultraGridColumn259.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance67.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn259.CellAppearance = appearance67;
            ultraGridColumn259.Header.Caption = "作业号";
            ultraGridColumn259.Header.VisiblePosition = 5;
            ultraGridColumn259.Width = 76;
            ultraGridColumn260.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance68.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn260.CellAppearance = appearance68;
            ultraGridColumn260.Header.Caption = "收支";
            ultraGridColumn260.Header.VisiblePosition = 9;
            ultraGridColumn260.Hidden = true;
            ultraGridColumn260.Width = 55;
            ultraGridColumn261.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance69.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn261.CellAppearance = appearance69;
            ultraGridColumn261.Header.Caption = "帐单币种";
            ultraGridColumn261.Header.VisiblePosition = 11;
            ultraGridColumn261.Width = 66;
            ultraGridColumn262.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance70.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn262.CellAppearance = appearance70;
            ultraGridColumn262.Format = "###,###,##0.00";
            ultraGridColumn262.Header.Caption = "帐单金额";
            ultraGridColumn262.Header.VisiblePosition = 10;
            ultraGridColumn262.Width = 67;
            ultraGridColumn263.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance71.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn263.CellAppearance = appearance71;
            ultraGridColumn263.Header.Caption = "收付币种";
            ultraGridColumn263.Header.VisiblePosition = 17;
            ultraGridColumn263.Hidden = true;
            ultraGridColumn263.Width = 69;
            ultraGridColumn264.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance72.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn264.CellAppearance = appearance72;
            ultraGridColumn264.Format = "###,###,##0.00";
            ultraGridColumn264.Header.Caption = "收付金额";
            ultraGridColumn264.Header.VisiblePosition = 18;
            ultraGridColumn264.Hidden = true;
            ultraGridColumn264.Width = 81;
            ultraGridColumn265.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance73.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn265.CellAppearance = appearance73;
            ultraGridColumn265.Header.Caption = "收付号";
            ultraGridColumn265.Header.VisiblePosition = 19;
            ultraGridColumn265.Hidden = true;
            ultraGridColumn265.Width = 75;
            ultraGridColumn266.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance74.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn266.CellAppearance = appearance74;
            ultraGridColumn266.Header.Caption = "票据类型";
            ultraGridColumn266.Header.VisiblePosition = 12;
            ultraGridColumn266.Hidden = true;
            ultraGridColumn267.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance75.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn267.CellAppearance = appearance75;
            ultraGridColumn267.Header.Caption = "票据号";
            ultraGridColumn267.Header.VisiblePosition = 14;
            ultraGridColumn267.Width = 80;
            ultraGridColumn268.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance76.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn268.CellAppearance = appearance76;
            ultraGridColumn268.Format = "###,###,##0.00";
            ultraGridColumn268.Header.Caption = "票据金额";
            ultraGridColumn268.Header.VisiblePosition = 15;
            ultraGridColumn268.Hidden = true;
            ultraGridColumn269.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance77.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn269.CellAppearance = appearance77;
            ultraGridColumn269.Header.Caption = "帐单状态";
            ultraGridColumn269.Header.VisiblePosition = 48;
            ultraGridColumn269.Hidden = true;
            ultraGridColumn269.Width = 55;
            ultraGridColumn270.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance78.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn270.CellAppearance = appearance78;
            ultraGridColumn270.Header.Caption = "创建人";
            ultraGridColumn270.Header.VisiblePosition = 44;
            ultraGridColumn270.Hidden = true;
            ultraGridColumn270.Width = 67;
            ultraGridColumn271.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance79.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn271.CellAppearance = appearance79;
            ultraGridColumn271.Header.Caption = "创建时间";
            ultraGridColumn271.Header.VisiblePosition = 45;
            ultraGridColumn271.Hidden = true;
            ultraGridColumn271.Width = 69;
            ultraGridColumn272.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn272.Header.Caption = "备注";
            ultraGridColumn272.Header.VisiblePosition = 49;
            ultraGridColumn272.Hidden = true;
            ultraGridColumn273.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance80.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn273.CellAppearance = appearance80;
            ultraGridColumn273.Header.Caption = "分公司";
            ultraGridColumn273.Header.VisiblePosition = 46;
            ultraGridColumn273.Hidden = true;
            ultraGridColumn274.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance81.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn274.CellAppearance = appearance81;
            ultraGridColumn274.Header.Caption = "税票号";
            ultraGridColumn274.Header.VisiblePosition = 41;
            ultraGridColumn274.Hidden = true;
            ultraGridColumn275.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance82.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn275.CellAppearance = appearance82;
            ultraGridColumn275.Header.Caption = "源帐单号";
            ultraGridColumn275.Header.VisiblePosition = 42;
            ultraGridColumn275.Hidden = true;
            ultraGridColumn276.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance83.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn276.CellAppearance = appearance83;
            ultraGridColumn276.Header.Caption = "财务归属分公司";
            ultraGridColumn276.Header.VisiblePosition = 47;
            ultraGridColumn276.Hidden = true;
            ultraGridColumn277.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn277.Header.Caption = "税票抬头";
            ultraGridColumn277.Header.VisiblePosition = 24;
            ultraGridColumn277.Hidden = true;
            ultraGridColumn278.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance84.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn278.CellAppearance = appearance84;
            ultraGridColumn278.Header.Caption = "MBL";
            ultraGridColumn278.Header.VisiblePosition = 27;
            ultraGridColumn278.Hidden = true;
            ultraGridColumn279.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn279.Header.Caption = "柜号";
            ultraGridColumn279.Header.VisiblePosition = 29;
            ultraGridColumn279.Hidden = true;
            ultraGridColumn280.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance85.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn280.CellAppearance = appearance85;
            ultraGridColumn280.Header.VisiblePosition = 30;
            ultraGridColumn280.Hidden = true;
            ultraGridColumn281.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance86.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn281.CellAppearance = appearance86;
            ultraGridColumn281.Header.VisiblePosition = 32;
            ultraGridColumn281.Hidden = true;
            ultraGridColumn282.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance87.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn282.CellAppearance = appearance87;
            ultraGridColumn282.Header.VisiblePosition = 33;
            ultraGridColumn282.Hidden = true;
            ultraGridColumn283.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance88.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn283.CellAppearance = appearance88;
            ultraGridColumn283.Header.Caption = "目的地";
            ultraGridColumn283.Header.VisiblePosition = 34;
            ultraGridColumn283.Hidden = true;
            ultraGridColumn284.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance89.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn284.CellAppearance = appearance89;
            ultraGridColumn284.Header.Caption = "定舱号";
            ultraGridColumn284.Header.VisiblePosition = 28;
            ultraGridColumn284.Hidden = true;
            ultraGridColumn285.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance90.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn285.CellAppearance = appearance90;
            ultraGridColumn285.Header.VisiblePosition = 31;
            ultraGridColumn285.Width = 76;
            ultraGridColumn286.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance91.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn286.CellAppearance = appearance91;
            ultraGridColumn286.Header.Caption = "船名";
            ultraGridColumn286.Header.VisiblePosition = 35;
            ultraGridColumn286.Hidden = true;
            ultraGridColumn287.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance92.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn287.CellAppearance = appearance92;
            ultraGridColumn287.Header.Caption = "航次";
            ultraGridColumn287.Header.VisiblePosition = 36;
            ultraGridColumn287.Hidden = true;
            ultraGridColumn288.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance93.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn288.CellAppearance = appearance93;
            ultraGridColumn288.Header.Caption = "柜量";
            ultraGridColumn288.Header.VisiblePosition = 37;
            ultraGridColumn288.Width = 77;
            ultraGridColumn289.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance94.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn289.CellAppearance = appearance94;
            ultraGridColumn289.Format = "###,###,##0.00";
            ultraGridColumn289.Header.Caption = "作业毛利";
            ultraGridColumn289.Header.VisiblePosition = 7;
            ultraGridColumn289.Width = 67;
            ultraGridColumn290.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance95.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn290.CellAppearance = appearance95;
            ultraGridColumn290.Header.Caption = "核算时间";
            ultraGridColumn290.Header.VisiblePosition = 38;
            ultraGridColumn290.Hidden = true;
            ultraGridColumn291.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance96.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn291.CellAppearance = appearance96;
            ultraGridColumn291.Header.Caption = "操作";
            ultraGridColumn291.Header.VisiblePosition = 39;
            ultraGridColumn291.Hidden = true;
            ultraGridColumn292.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance97.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn292.CellAppearance = appearance97;
            ultraGridColumn292.Header.Caption = "业务员";
            ultraGridColumn292.Header.VisiblePosition = 40;
            ultraGridColumn292.Hidden = true;
            ultraGridColumn293.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance98.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn293.CellAppearance = appearance98;
            ultraGridColumn293.Header.Caption = "作业状态";
            ultraGridColumn293.Header.VisiblePosition = 6;
            ultraGridColumn293.Width = 67;
            ultraGridColumn294.DataType = typeof(bool);
            ultraGridColumn294.Header.Caption = "审批";
            ultraGridColumn294.Header.VisiblePosition = 1;
            ultraGridColumn294.Width = 44;
            ultraGridColumn295.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn295.Header.VisiblePosition = 43;
            ultraGridColumn295.Hidden = true;
            ultraGridColumn296.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance99.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn296.CellAppearance = appearance99;
            ultraGridColumn296.Header.Caption = "收付日期";
            ultraGridColumn296.Header.VisiblePosition = 20;
            ultraGridColumn296.Hidden = true;
            ultraGridColumn297.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance100.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn297.CellAppearance = appearance100;
            ultraGridColumn297.Header.Caption = "支票号";
            ultraGridColumn297.Header.VisiblePosition = 21;
            ultraGridColumn297.Hidden = true;
            ultraGridColumn298.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance101.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn298.CellAppearance = appearance101;
            ultraGridColumn298.Header.Caption = "对方号码";
            ultraGridColumn298.Header.VisiblePosition = 16;
            ultraGridColumn298.Width = 81;
            ultraGridColumn299.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn299.Header.Caption = "银行";
            ultraGridColumn299.Header.VisiblePosition = 22;
            ultraGridColumn299.Hidden = true;
            ultraGridColumn300.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn300.DataType = typeof(bool);
            ultraGridColumn300.Header.Caption = "开税票";
            ultraGridColumn300.Header.VisiblePosition = 23;
            ultraGridColumn300.Hidden = true;
            ultraGridColumn301.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance102.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn301.CellAppearance = appearance102;
            ultraGridColumn301.Header.Caption = "作业相关号";
            ultraGridColumn301.Header.VisiblePosition = 25;
            ultraGridColumn301.Hidden = true;
            ultraGridColumn302.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance103.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn302.CellAppearance = appearance103;
            ultraGridColumn302.Header.Caption = "HBL";
            ultraGridColumn302.Header.VisiblePosition = 26;
            ultraGridColumn302.Hidden = true;
            ultraGridColumn303.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance104.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn303.CellAppearance = appearance104;
            ultraGridColumn303.Header.Caption = "拆分标志";
            ultraGridColumn303.Header.VisiblePosition = 13;
            ultraGridColumn303.Hidden = true;
            ultraGridColumn304.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn304.Header.Caption = "操作申请付款";
            ultraGridColumn304.Header.VisiblePosition = 50;
            ultraGridColumn304.Hidden = true;
            ultraGridColumn305.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn305.Header.VisiblePosition = 51;
            ultraGridColumn305.Hidden = true;
            ultraGridColumn306.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn306.Header.VisiblePosition = 52;
            ultraGridColumn306.Hidden = true;
            ultraGridColumn307.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn307.Header.VisiblePosition = 54;
            ultraGridColumn307.Hidden = true;
            ultraGridColumn308.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn308.Header.VisiblePosition = 56;
            ultraGridColumn308.Hidden = true;
            ultraGridColumn309.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn309.Header.Caption = "付款时间";
            ultraGridColumn309.Header.VisiblePosition = 57;
            ultraGridColumn309.Hidden = true;
            ultraGridColumn310.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn310.Header.Caption = "申请说明";
            ultraGridColumn310.Header.VisiblePosition = 58;
            ultraGridColumn311.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn311.Header.Caption = "付款审批结果";
            ultraGridColumn311.Header.VisiblePosition = 53;
            ultraGridColumn311.Hidden = true;
            ultraGridColumn312.Header.Caption = "处理意见";
            ultraGridColumn312.Header.VisiblePosition = 2;
            ultraGridColumn312.Width = 139;
            ultraGridColumn313.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn313.Header.Caption = "处理人";
            ultraGridColumn313.Header.VisiblePosition = 55;
            ultraGridColumn313.Hidden = true;
            ultraGridColumn314.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn314.Header.Caption = "处理时间";
            ultraGridColumn314.Header.VisiblePosition = 59;
            ultraGridColumn314.Hidden = true;
            ultraGridColumn315.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn315.Header.Caption = "费用审核";
            ultraGridColumn315.Header.VisiblePosition = 8;
            ultraGridColumn315.Width = 65;
            ultraGridColumn316.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn316.Header.Caption = "审核人";
            ultraGridColumn316.Header.VisiblePosition = 60;
            ultraGridColumn317.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn317.Header.Caption = "审核时间";
            ultraGridColumn317.Header.VisiblePosition = 61;
            ultraGridColumn318.Header.VisiblePosition = 62;
            ultraGridColumn318.Hidden = true;
            ultraGridColumn319.Header.VisiblePosition = 63;
            ultraGridColumn319.Hidden = true;
            ultraGridColumn320.Header.VisiblePosition = 64;
            ultraGridColumn320.Hidden = true;
            ultraGridColumn321.Header.VisiblePosition = 65;
            ultraGridColumn321.Hidden = true;
            ultraGridColumn322.Header.VisiblePosition = 66;
            ultraGridColumn322.Hidden = true;
            ultraGridColumn323.Header.VisiblePosition = 67;
            ultraGridColumn323.Hidden = true;
            ultraGridColumn324.Header.VisiblePosition = 68;
            ultraGridColumn324.Hidden = true;
            ultraGridColumn325.Header.VisiblePosition = 69;
            ultraGridColumn325.Hidden = true;
            ultraGridColumn326.Header.VisiblePosition = 70;
            ultraGridColumn326.Hidden = true;
            ultraGridColumn327.DataType = typeof(bool);
            ultraGridColumn327.Header.Caption = "打印";
            ultraGridColumn327.Header.VisiblePosition = 0;
            ultraGridColumn327.Width = 37;
            ultraGridColumn328.Header.VisiblePosition = 71;
            ultraGridColumn328.Hidden = true;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259,
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
            ultraGridColumn264,
            ultraGridColumn265,
            ultraGridColumn266,
            ultraGridColumn267,
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272,
            ultraGridColumn273,
            ultraGridColumn274,
            ultraGridColumn275,
            ultraGridColumn276,
            ultraGridColumn277,
            ultraGridColumn278,
            ultraGridColumn279,
            ultraGridColumn280,
            ultraGridColumn281,
            ultraGridColumn282,
            ultraGridColumn283,
            ultraGridColumn284,
            ultraGridColumn285,
            ultraGridColumn286,
            ultraGridColumn287,
            ultraGridColumn288,
            ultraGridColumn289,
            ultraGridColumn290,
            ultraGridColumn291,
            ultraGridColumn292,
            ultraGridColumn293,
            ultraGridColumn294,
            ultraGridColumn295,
            ultraGridColumn296,
            ultraGridColumn297,
            ultraGridColumn298,
            ultraGridColumn299,
            ultraGridColumn300,
            ultraGridColumn301,
            ultraGridColumn302,
            ultraGridColumn303,
            ultraGridColumn304,
            ultraGridColumn305,
            ultraGridColumn306,
            ultraGridColumn307,
            ultraGridColumn308,
            ultraGridColumn309,
            ultraGridColumn310,
            ultraGridColumn311,
            ultraGridColumn312,
            ultraGridColumn313,
            ultraGridColumn314,
            ultraGridColumn315,
            ultraGridColumn316,
            ultraGridColumn317,
            ultraGridColumn318,
            ultraGridColumn319,
            ultraGridColumn320,
            ultraGridColumn321,
            ultraGridColumn322,
            ultraGridColumn323,
            ultraGridColumn324,
            ultraGridColumn325,
            ultraGridColumn326,
            ultraGridColumn327,
            ultraGridColumn328});
            this.UGVAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.UGVAccount.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
            this.UGVAccount.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.UGVAccount.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.UGVAccount.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGVAccount.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            appearance105.BackColor = System.Drawing.Color.LightYellow;
            appearance105.ForeColor = System.Drawing.Color.Blue;
            this.UGVAccount.DisplayLayout.Override.FixedCellAppearance = appearance105;
            this.UGVAccount.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
            appearance106.BackColor = System.Drawing.Color.LightYellow;
            appearance106.ForeColor = System.Drawing.Color.Blue;
            this.UGVAccount.DisplayLayout.Override.FixedHeaderAppearance = appearance106;
            this.UGVAccount.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance107.BackColor = System.Drawing.Color.LightCyan;
            this.UGVAccount.DisplayLayout.Override.RowAlternateAppearance = appearance107;
            this.UGVAccount.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance108.TextHAlign = Infragistics.Win.HAlign.Right;
            this.UGVAccount.DisplayLayout.Override.SummaryValueAppearance = appearance108;
            this.UGVAccount.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGVAccount.DisplayLayout.UseFixedHeaders = true;
            this.UGVAccount.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UGVAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UGVAccount.Location = new System.Drawing.Point(8, 40);
            this.UGVAccount.Name = "UGVAccount";
            this.UGVAccount.Size = new System.Drawing.Size(777, 236);
            this.UGVAccount.TabIndex = 2;
            this.UGVAccount.Text = "帐单列表";
            this.UGVAccount.AfterRowActivate += new System.EventHandler(this.UGVAccount_AfterRowActivate);
            this.UGVAccount.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGVAccount_AfterCellUpdate);
            this.UGVAccount.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGVAccount_InitializeLayout);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraTabControl1.Location = new System.Drawing.Point(8, 284);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(777, 208);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.ultraTabControl1.TabIndex = 3;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "基本信息(&G)";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "作业帐单信息(&J)";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "作业结算表信息(&B)";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(773, 185);
            // 
            // UBSavePayApplyResult
            // 
            this.UBSavePayApplyResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance109.Image = ((object)(resources.GetObject("appearance109.Image")));
            appearance109.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance109.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance109.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSavePayApplyResult.Appearance = appearance109;
            this.UBSavePayApplyResult.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBSavePayApplyResult.Enabled = false;
            this.UBSavePayApplyResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBSavePayApplyResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSavePayApplyResult.Location = new System.Drawing.Point(631, 8);
            this.UBSavePayApplyResult.Name = "UBSavePayApplyResult";
            this.UBSavePayApplyResult.Size = new System.Drawing.Size(80, 24);
            this.UBSavePayApplyResult.TabIndex = 5;
            this.UBSavePayApplyResult.Text = "保存审批";
            this.UBSavePayApplyResult.Click += new System.EventHandler(this.UBSavePayApplyResult_Click);
            // 
            // UCESelectAll
            // 
            this.UCESelectAll.Location = new System.Drawing.Point(84, 12);
            this.UCESelectAll.Name = "UCESelectAll";
            this.UCESelectAll.Size = new System.Drawing.Size(72, 20);
            this.UCESelectAll.TabIndex = 1;
            this.UCESelectAll.Text = "全选审批";
            this.UCESelectAll.CheckedChanged += new System.EventHandler(this.UCESelectAll_CheckedChanged);
            // 
            // ultraLabel2
            // 
            appearance110.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance110;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel2.Location = new System.Drawing.Point(208, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(44, 20);
            this.ultraLabel2.TabIndex = 211;
            this.ultraLabel2.Text = "合计：";
            // 
            // ULTotal
            // 
            appearance111.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULTotal.Appearance = appearance111;
            this.ULTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULTotal.Location = new System.Drawing.Point(252, 12);
            this.ULTotal.Name = "ULTotal";
            this.ULTotal.Size = new System.Drawing.Size(244, 20);
            this.ULTotal.TabIndex = 215;
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            // 
            // UCEIsSelectAllPrint
            // 
            this.UCEIsSelectAllPrint.Location = new System.Drawing.Point(12, 12);
            this.UCEIsSelectAllPrint.Name = "UCEIsSelectAllPrint";
            this.UCEIsSelectAllPrint.Size = new System.Drawing.Size(72, 20);
            this.UCEIsSelectAllPrint.TabIndex = 0;
            this.UCEIsSelectAllPrint.Text = "全选打印";
            this.UCEIsSelectAllPrint.CheckedChanged += new System.EventHandler(this.UCEIsSelectAllPrint_CheckedChanged);
            // 
            // frmPayApply
            // 
            this.c1SizerLight1.SetAutoResize(this, true);
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 498);
            this.Controls.Add(this.UCEIsSelectAllPrint);
            this.Controls.Add(this.ULTotal);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.UCESelectAll);
            this.Controls.Add(this.UBSavePayApplyResult);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.UGVAccount);
            this.Name = "frmPayApply";
            this.Text = "付款申请受理";
            this.Load += new System.EventHandler(this.frmPayApply_Load);
            this.Controls.SetChildIndex(this.UGVAccount, 0);
            this.Controls.SetChildIndex(this.UDDBPrint, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.ultraTabControl1, 0);
            this.Controls.SetChildIndex(this.UBSavePayApplyResult, 0);
            this.Controls.SetChildIndex(this.UCESelectAll, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.ULTotal, 0);
            this.Controls.SetChildIndex(this.UCEIsSelectAllPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEContainerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContainerVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCFinalDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEETD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEETA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOD)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UNECreditAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEArrearageAmount)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEPayApplyDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEPayDate)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGJobVAccount)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGJobBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }

   
}
