/*
 * Lays out the voucher export form's tabs, filters, source grids, account settings and voucher
 * grid, and wires their handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

using DormeVan.WinMain;

namespace DormeVan.WinFinance
{
	public partial class frmVoucherExport : frmBaseMng
	{
		/// <summary>
		/// UGVAccount starts hidden over UGFund, matching the batch option's default of Fund.
		/// </summary>
		private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmVoucherExport));
			Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("",-1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
			Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("",-1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 1);
			Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 2);
			Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 3);
			Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 4);
			Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 5);
			Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundTypeID", 9);
			Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 10);
			Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundStatusID", 11);
			Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNo", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundDate", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FactAmount", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankCommision", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrePayAmount", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExportID", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExport", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConfirmed", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfirmOp", 23);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfirmDate", 24);
			Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("",-1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 1);
			Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 3);
			Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 4);
			Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountMoneyTypeID", 5);
			Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmount", 6);
			Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 7);
			Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 8);
			Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 9);
			Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceTypeID", 10);
			Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNo", 11);
			Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceAmount", 12);
			Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountGroupID", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountStatusID", 14);
			Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 15);
			Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 16);
			Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 18);
			Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceNo", 19);
			Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceAccountID", 20);
			Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesCommisionStatusID", 21);
			Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExport", 22);
			Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExportID", 23);
			Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 24);
			Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 25);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MasterBLNo", 26);
			Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerInfo", 27);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETD", 28);
			Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POL", 29);
			Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POD", 30);
			Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDestination", 31);
			Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SO", 32);
			Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETA", 33);
			Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VesselName", 34);
			Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShippingLine", 35);
			Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerVolume", 36);
			Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossProfit", 37);
			Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettleFlagDate", 38);
			Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 39);
			Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesID", 40);
			Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobStatusID", 41);
			Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceID", 42);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundDate", 43);
			Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNo", 44);
			Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OtherNo", 45);
			Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 46);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTaxInvoice", 47);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusiTypeID", 48);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountDesc", 49);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HouseBLNo", 50);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDispart", 51);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayApply", 52);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountPayApplyID", 53);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAccountApply", 54);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountApplyOp", 55);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayAuthorized", 56);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuthorizeOp", 57);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayAuthorizedDate", 58);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReferenceNo", 59);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerID", 60);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierID", 61);
			Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance195 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance196 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance199 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance204 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Voucher", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FPeriod");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FGroup");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FNum");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FEntryID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FExp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAcctID");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FClsName1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjID1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjName1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FClsName2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjID2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjName2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FClsName3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjID3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjName3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FClsName4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjID4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FObjName4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FTransID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FCyID");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FExchRate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FDC");
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FFCyAmt");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FQty");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FPrice");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FDebit");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FCredit");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSettlcode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSettleno");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FPrepare");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FPay");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FCash");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FPoster");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FChecker");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAttchment");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FPosted");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FModule");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FDeleted");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40F = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSerialNo");
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.GBCondition = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.UOSManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.UCNumber = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UCESelectAll = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.UBClear = new Infragistics.Win.Misc.UltraButton();
			this.UBBatchQuery = new Infragistics.Win.Misc.UltraButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.UCEIsUseVoucherNoInput = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEBuildOne = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCAccountBranch = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.UCBranch = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTEEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UDTEBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UOSBatchManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.UCEAddBranchFObj = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UGFund = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UGVAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEFundPaymentDebitSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEIncomeDebitSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEIncomeCreditSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEPaymentCreditSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEPaymentDebitSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEFundIncomeCreditSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEBankCommisionSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEPrepaySubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.UTEFundIncomeGroupCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEPeriod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEFundPaymentGroupCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEAccountGroupCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEFPrepare = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.UTEPayLess = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEPayMore = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEIncomeLess = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEIncomeMore = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.UBSaveParm = new Infragistics.Win.Misc.UltraButton();
			this.UGVoucher = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UBBuild = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
			this.ultraTabPageControl1.SuspendLayout();
			this.GBCondition.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UOSManner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCNumber)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCAccountBranch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSBatchManner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGFund)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundPaymentDebitSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeDebitSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeCreditSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPaymentCreditSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPaymentDebitSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundIncomeCreditSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBankCommisionSubject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPrepaySubject)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundIncomeGroupCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundPaymentGroupCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAccountGroupCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFPrepare)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEPayLess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPayMore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeLess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeMore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGVoucher)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(625, 4);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new System.Drawing.Size(68, 26);
			this.UBSave.TabIndex = 6;
			this.UBSave.Text = "导出";
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(721, 4);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(68, 26);
			this.UBClose.TabIndex = 7;
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.GBCondition);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(775, 198);
			// 
			// GBCondition
			// 
			this.GBCondition.Controls.Add(this.groupBox3);
			this.GBCondition.Controls.Add(this.UCNumber);
			this.GBCondition.Controls.Add(this.ultraLabel14);
			this.GBCondition.Location = new System.Drawing.Point(176, 28);
			this.GBCondition.Name = "GBCondition";
			this.GBCondition.Size = new System.Drawing.Size(424, 92);
			this.GBCondition.TabIndex = 0;
			this.GBCondition.TabStop = false;
			this.GBCondition.Text = "生成条件";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.UOSManner);
			this.groupBox3.Location = new System.Drawing.Point(68, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(304, 44);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			// 
			// UOSManner
			// 
			this.UOSManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSManner.CheckedIndex = 0;
			this.UOSManner.ItemAppearance = appearance1;
			valueListItem1.DataValue = "JobID";
			valueListItem1.DisplayText = "按作业号";
			valueListItem2.DataValue = "FundID";
			valueListItem2.DisplayText = "按收付号";
			this.UOSManner.Items.Add(valueListItem1);
			this.UOSManner.Items.Add(valueListItem2);
			this.UOSManner.ItemSpacingHorizontal = 25;
			this.UOSManner.ItemSpacingVertical = 10;
			this.UOSManner.Location = new System.Drawing.Point(56, 12);
			this.UOSManner.Name = "UOSManner";
			this.UOSManner.Size = new System.Drawing.Size(224, 24);
			this.UOSManner.TabIndex = 0;
			this.UOSManner.Text = "按作业号";
			// 
			// UCNumber
			// 
			this.UCNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCNumber.DisplayMember = "";
			this.UCNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCNumber.Location = new System.Drawing.Point(132, 52);
			this.UCNumber.Name = "UCNumber";
			this.UCNumber.Size = new System.Drawing.Size(252, 21);
			this.UCNumber.TabIndex = 1;
			this.UCNumber.ValueMember = "";
			// 
			// ultraLabel14
			// 
			appearance69.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel14.Appearance = appearance69;
			this.ultraLabel14.Location = new System.Drawing.Point(44, 52);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(84, 21);
			this.ultraLabel14.TabIndex = 1;
			this.ultraLabel14.Text = "请输入号码：";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.UCESelectAll);
			this.ultraTabPageControl2.Controls.Add(this.groupBox6);
			this.ultraTabPageControl2.Controls.Add(this.groupBox1);
			this.ultraTabPageControl2.Controls.Add(this.UGFund);
			this.ultraTabPageControl2.Controls.Add(this.UGVAccount);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(775, 198);
			// 
			// UCESelectAll
			// 
			this.UCESelectAll.Checked = true;
			this.UCESelectAll.CheckState = System.Windows.Forms.CheckState.Checked;
			this.UCESelectAll.Location = new System.Drawing.Point(328, 4);
			this.UCESelectAll.Name = "UCESelectAll";
			this.UCESelectAll.Size = new System.Drawing.Size(52, 14);
			this.UCESelectAll.TabIndex = 221;
			this.UCESelectAll.Text = "全选";
			this.UCESelectAll.CheckedChanged += new System.EventHandler(this.UCESelectAll_CheckedChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.UBClear);
			this.groupBox6.Controls.Add(this.UBBatchQuery);
			this.groupBox6.Location = new System.Drawing.Point(232, 12);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(84, 180);
			this.groupBox6.TabIndex = 7;
			this.groupBox6.TabStop = false;
			// 
			// UBClear
			// 
			this.UBClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance91.Image = ((object)(resources.GetObject("appearance3.Image")));
			appearance91.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			appearance91.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance91.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBClear.Appearance = appearance91;
			this.UBClear.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
			this.UBClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.UBClear.Location = new System.Drawing.Point(16, 100);
			this.UBClear.Name = "UBClear";
			this.UBClear.Size = new System.Drawing.Size(56, 24);
			this.UBClear.TabIndex = 7;
			this.UBClear.Text = "清空";
			// 
			// UBBatchQuery
			// 
			this.UBBatchQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance102.Image = ((object)(resources.GetObject("appearance4.Image")));
			appearance102.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			appearance102.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance102.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBBatchQuery.Appearance = appearance102;
			this.UBBatchQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
			this.UBBatchQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.UBBatchQuery.Location = new System.Drawing.Point(16, 52);
			this.UBBatchQuery.Name = "UBBatchQuery";
			this.UBBatchQuery.Size = new System.Drawing.Size(56, 24);
			this.UBBatchQuery.TabIndex = 6;
			this.UBBatchQuery.Text = "查询";
			this.UBBatchQuery.Click += new System.EventHandler(this.UBBatchQuery_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.UCEIsUseVoucherNoInput);
			this.groupBox1.Controls.Add(this.UCEBuildOne);
			this.groupBox1.Controls.Add(this.UCAccountBranch);
			this.groupBox1.Controls.Add(this.ultraLabel24);
			this.groupBox1.Controls.Add(this.UCBranch);
			this.groupBox1.Controls.Add(this.ultraLabel23);
			this.groupBox1.Controls.Add(this.UDTEEndDate);
			this.groupBox1.Controls.Add(this.UDTEBeginDate);
			this.groupBox1.Controls.Add(this.UOSBatchManner);
			this.groupBox1.Controls.Add(this.ultraLabel15);
			this.groupBox1.Controls.Add(this.ultraLabel16);
			this.groupBox1.Controls.Add(this.UCEAddBranchFObj);
			this.groupBox1.Location = new System.Drawing.Point(3, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(221, 180);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "导入条件";
			// 
			// UCEIsUseVoucherNoInput
			// 
			this.UCEIsUseVoucherNoInput.Location = new System.Drawing.Point(108, 38);
			this.UCEIsUseVoucherNoInput.Name = "UCEIsUseVoucherNoInput";
			this.UCEIsUseVoucherNoInput.Size = new System.Drawing.Size(108, 14);
			this.UCEIsUseVoucherNoInput.TabIndex = 221;
			this.UCEIsUseVoucherNoInput.Text = "使用手录凭证号";
			// 
			// UCEBuildOne
			// 
			this.UCEBuildOne.Enabled = false;
			this.UCEBuildOne.Location = new System.Drawing.Point(8, 38);
			this.UCEBuildOne.Name = "UCEBuildOne";
			this.UCEBuildOne.Size = new System.Drawing.Size(99, 14);
			this.UCEBuildOne.TabIndex = 220;
			this.UCEBuildOne.Text = "生成一张凭证";
			// 
			// UCAccountBranch
			// 
			this.UCAccountBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn2.Header.VisiblePosition = 12;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.VisiblePosition = 0;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.VisiblePosition = 8;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.VisiblePosition = 1;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn5.Width = 208;
			ultraGridColumn6.Header.VisiblePosition = 2;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.VisiblePosition = 3;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 4;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 5;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn10.Header.VisiblePosition = 6;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.Header.VisiblePosition = 7;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.Header.VisiblePosition = 9;
			ultraGridColumn12.Width = 192;
			ultraGridColumn13.Header.VisiblePosition = 10;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Header.VisiblePosition = 11;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.VisiblePosition = 13;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.VisiblePosition = 14;
			ultraGridColumn16.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
			ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
			this.UCAccountBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UCAccountBranch.DisplayMember = "";
			this.UCAccountBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCAccountBranch.Location = new System.Drawing.Point(85, 98);
			this.UCAccountBranch.Name = "UCAccountBranch";
			this.UCAccountBranch.Size = new System.Drawing.Size(118, 21);
			this.UCAccountBranch.TabIndex = 90;
			this.UCAccountBranch.ValueMember = "";
			// 
			// ultraLabel24
			// 
			appearance103.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel24.Appearance = appearance103;
			this.ultraLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel24.Location = new System.Drawing.Point(16, 98);
			this.ultraLabel24.Name = "ultraLabel24";
			this.ultraLabel24.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel24.TabIndex = 89;
			this.ultraLabel24.Text = "帐务分公司：";
			// 
			// UCBranch
			// 
			this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridColumn17.Header.VisiblePosition = 12;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn18.Header.VisiblePosition = 0;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn19.Header.VisiblePosition = 8;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.Header.VisiblePosition = 1;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn20.Width = 208;
			ultraGridColumn21.Header.VisiblePosition = 2;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.Header.VisiblePosition = 3;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn23.Header.VisiblePosition = 4;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.Header.VisiblePosition = 5;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn25.Header.VisiblePosition = 6;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn26.Header.VisiblePosition = 7;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn27.Header.VisiblePosition = 9;
			ultraGridColumn27.Width = 192;
			ultraGridColumn28.Header.VisiblePosition = 10;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn29.Header.VisiblePosition = 11;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn30.Header.VisiblePosition = 13;
			ultraGridColumn30.Hidden = true;
			ultraGridColumn31.Header.VisiblePosition = 14;
			ultraGridColumn31.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
			ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
			this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.UCBranch.DisplayMember = "";
			this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCBranch.Enabled = false;
			this.UCBranch.Location = new System.Drawing.Point(85, 76);
			this.UCBranch.Name = "UCBranch";
			this.UCBranch.Size = new System.Drawing.Size(118, 21);
			this.UCBranch.TabIndex = 88;
			this.UCBranch.ValueMember = "";
			// 
			// ultraLabel23
			// 
			appearance70.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel23.Appearance = appearance70;
			this.ultraLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel23.Location = new System.Drawing.Point(17, 76);
			this.ultraLabel23.Name = "ultraLabel23";
			this.ultraLabel23.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel23.TabIndex = 87;
			this.ultraLabel23.Text = "分    公    司：";
			// 
			// UDTEEndDate
			// 
			appearance104.FontData.Name = "Microsoft Sans Serif";
			this.UDTEEndDate.Appearance = appearance104;
			this.UDTEEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTEEndDate.Location = new System.Drawing.Point(85, 144);
			this.UDTEEndDate.Name = "UDTEEndDate";
			this.UDTEEndDate.Size = new System.Drawing.Size(118, 23);
			this.UDTEEndDate.TabIndex = 84;
			this.UDTEEndDate.Tag = "";
			this.UDTEEndDate.Value = null;
			// 
			// UDTEBeginDate
			// 
			appearance105.FontData.Name = "Microsoft Sans Serif";
			this.UDTEBeginDate.Appearance = appearance105;
			this.UDTEBeginDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTEBeginDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTEBeginDate.Location = new System.Drawing.Point(85, 120);
			this.UDTEBeginDate.Name = "UDTEBeginDate";
			this.UDTEBeginDate.Size = new System.Drawing.Size(118, 23);
			this.UDTEBeginDate.TabIndex = 83;
			this.UDTEBeginDate.Tag = "";
			this.UDTEBeginDate.Value = null;
			// 
			// UOSBatchManner
			// 
			this.UOSBatchManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSBatchManner.CheckedIndex = 1;
			this.UOSBatchManner.ItemAppearance = appearance106;
			valueListItem3.DataValue = "Account";
			valueListItem3.DisplayText = "应收应付";
			valueListItem4.DataValue = "Fund";
			valueListItem4.DisplayText = "实收实付";
			this.UOSBatchManner.Items.Add(valueListItem3);
			this.UOSBatchManner.Items.Add(valueListItem4);
			this.UOSBatchManner.Location = new System.Drawing.Point(43, 18);
			this.UOSBatchManner.Name = "UOSBatchManner";
			this.UOSBatchManner.Size = new System.Drawing.Size(140, 20);
			this.UOSBatchManner.TabIndex = 3;
			this.UOSBatchManner.Text = "实收实付";
			this.UOSBatchManner.ValueChanged += new System.EventHandler(this.UOSBatchManner_ValueChanged);
			// 
			// ultraLabel15
			// 
			appearance107.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel15.Appearance = appearance107;
			this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel15.Location = new System.Drawing.Point(16, 121);
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel15.TabIndex = 85;
			this.ultraLabel15.Text = "开 始  时 间：";
			// 
			// ultraLabel16
			// 
			appearance108.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel16.Appearance = appearance108;
			this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel16.Location = new System.Drawing.Point(16, 145);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel16.TabIndex = 86;
			this.ultraLabel16.Text = "结 束  时 间：";
			// 
			// UCEAddBranchFObj
			// 
			this.UCEAddBranchFObj.Location = new System.Drawing.Point(8, 55);
			this.UCEAddBranchFObj.Name = "UCEAddBranchFObj";
			this.UCEAddBranchFObj.Size = new System.Drawing.Size(156, 20);
			this.UCEAddBranchFObj.TabIndex = 222;
			this.UCEAddBranchFObj.Text = "添加分公司核算项目";
			// 
			// UGFund
			// 
			this.UGFund.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.UGFund.Cursor = System.Windows.Forms.Cursors.Default;
			ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn32.Header.Caption = "收付单位";
			ultraGridColumn32.Header.VisiblePosition = 2;
			ultraGridColumn32.Width = 129;
			ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance129.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn33.CellAppearance = appearance129;
			ultraGridColumn33.Header.Caption = "收支";
			ultraGridColumn33.Header.VisiblePosition = 4;
			ultraGridColumn33.Width = 67;
			ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance130.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn34.CellAppearance = appearance130;
			ultraGridColumn34.Header.Caption = "收付币种";
			ultraGridColumn34.Header.VisiblePosition = 5;
			ultraGridColumn34.Width = 74;
			ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance131.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn35.CellAppearance = appearance131;
			ultraGridColumn35.Header.Caption = "收付金额";
			ultraGridColumn35.Header.VisiblePosition = 6;
			ultraGridColumn35.Width = 82;
			ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance132.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn36.CellAppearance = appearance132;
			ultraGridColumn36.Header.Caption = "收付号";
			ultraGridColumn36.Header.VisiblePosition = 1;
			ultraGridColumn36.Width = 86;
			appearance133.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn37.CellAppearance = appearance133;
			ultraGridColumn37.Header.Caption = "录入时间";
			ultraGridColumn37.Header.VisiblePosition = 12;
			ultraGridColumn37.Hidden = true;
			ultraGridColumn37.Width = 134;
			ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn38.Header.Caption = "备注";
			ultraGridColumn38.Header.VisiblePosition = 15;
			ultraGridColumn38.Width = 155;
			ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn39.Header.Caption = "分公司";
			ultraGridColumn39.Header.VisiblePosition = 13;
			ultraGridColumn40.Header.VisiblePosition = 16;
			ultraGridColumn40.Hidden = true;
			ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance134.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn41.CellAppearance = appearance134;
			ultraGridColumn41.Header.Caption = "付款方式";
			ultraGridColumn41.Header.VisiblePosition = 3;
			ultraGridColumn41.Width = 88;
			ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance135.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn42.CellAppearance = appearance135;
			ultraGridColumn42.Header.Caption = "录入者";
			ultraGridColumn42.Header.VisiblePosition = 11;
			ultraGridColumn42.Hidden = true;
			ultraGridColumn42.Width = 77;
			ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance136.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn43.CellAppearance = appearance136;
			ultraGridColumn43.Header.Caption = "状态";
			ultraGridColumn43.Header.VisiblePosition = 14;
			ultraGridColumn43.Width = 79;
			ultraGridColumn44.Header.VisiblePosition = 17;
			ultraGridColumn44.Hidden = true;
			ultraGridColumn45.Header.Caption = "选中";
			ultraGridColumn45.Header.VisiblePosition = 0;
			ultraGridColumn45.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			ultraGridColumn45.Width = 38;
			ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn46.Header.Caption = "收付时间";
			ultraGridColumn46.Header.VisiblePosition = 10;
			ultraGridColumn47.Header.Caption = "银行账户";
			ultraGridColumn47.Header.VisiblePosition = 18;
			ultraGridColumn47.Hidden = true;
			ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn48.Header.Caption = "银行金额";
			ultraGridColumn48.Header.VisiblePosition = 7;
			ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn49.Header.Caption = "手续费";
			ultraGridColumn49.Header.VisiblePosition = 8;
			ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn50.Header.Caption = "预收金额";
			ultraGridColumn50.Header.VisiblePosition = 9;
			ultraGridColumn51.Header.VisiblePosition = 19;
			ultraGridColumn51.Hidden = true;
			ultraGridColumn52.Header.VisiblePosition = 20;
			ultraGridColumn52.Hidden = true;
			ultraGridColumn53.Header.VisiblePosition = 21;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn54.Header.VisiblePosition = 22;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn55.Header.VisiblePosition = 23;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn56.Header.VisiblePosition = 24;
			ultraGridColumn56.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56});
			this.UGFund.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.UGFund.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
			this.UGFund.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
			this.UGFund.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.UGFund.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.UGFund.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
			appearance137.BackColor = System.Drawing.Color.LightYellow;
			appearance137.ForeColor = System.Drawing.Color.Blue;
			this.UGFund.DisplayLayout.Override.FixedCellAppearance = appearance137;
			this.UGFund.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
			appearance138.BackColor = System.Drawing.Color.LightYellow;
			appearance138.ForeColor = System.Drawing.Color.Blue;
			this.UGFund.DisplayLayout.Override.FixedHeaderAppearance = appearance138;
			this.UGFund.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance139.BackColor = System.Drawing.Color.LightCyan;
			this.UGFund.DisplayLayout.Override.RowAlternateAppearance = appearance139;
			this.UGFund.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance140.TextHAlign = Infragistics.Win.HAlign.Right;
			this.UGFund.DisplayLayout.Override.SummaryValueAppearance = appearance140;
			this.UGFund.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.UGFund.DisplayLayout.UseFixedHeaders = true;
			this.UGFund.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.UGFund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UGFund.Location = new System.Drawing.Point(328, 21);
			this.UGFund.Name = "UGFund";
			this.UGFund.Size = new System.Drawing.Size(436, 171);
			this.UGFund.TabIndex = 8;
			this.UGFund.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGFund_InitializeLayout);
			// 
			// UGVAccount
			// 
			this.UGVAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.UGVAccount.Cursor = System.Windows.Forms.Cursors.Default;
			ultraGridColumn57.DataType = typeof(bool);
			ultraGridColumn57.Header.Caption = "选中";
			ultraGridColumn57.Header.VisiblePosition = 0;
			ultraGridColumn57.Width = 38;
			ultraGridColumn58.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance141.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn58.CellAppearance = appearance141;
			ultraGridColumn58.Header.Caption = "帐单号";
			ultraGridColumn58.Header.VisiblePosition = 1;
			ultraGridColumn58.Hidden = true;
			ultraGridColumn58.Width = 79;
			ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn59.Header.Caption = "单位名称";
			ultraGridColumn59.Header.VisiblePosition = 2;
			ultraGridColumn59.Width = 83;
			ultraGridColumn60.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance142.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn60.CellAppearance = appearance142;
			ultraGridColumn60.Header.Caption = "作业号";
			ultraGridColumn60.Header.VisiblePosition = 3;
			ultraGridColumn60.Width = 95;
			ultraGridColumn61.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance143.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn61.CellAppearance = appearance143;
			ultraGridColumn61.Header.Caption = "收支";
			ultraGridColumn61.Header.VisiblePosition = 4;
			ultraGridColumn61.Width = 55;
			ultraGridColumn62.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance144.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn62.CellAppearance = appearance144;
			ultraGridColumn62.Header.Caption = "帐单币种";
			ultraGridColumn62.Header.VisiblePosition = 6;
			ultraGridColumn62.Width = 72;
			ultraGridColumn63.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance145.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn63.CellAppearance = appearance145;
			ultraGridColumn63.Format = "###,###,##0.00";
			ultraGridColumn63.Header.Caption = "帐单金额";
			ultraGridColumn63.Header.VisiblePosition = 5;
			ultraGridColumn64.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance146.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn64.CellAppearance = appearance146;
			ultraGridColumn64.Header.Caption = "收付币种";
			ultraGridColumn64.Header.VisiblePosition = 9;
			ultraGridColumn64.Hidden = true;
			ultraGridColumn64.Width = 69;
			ultraGridColumn65.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance147.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn65.CellAppearance = appearance147;
			ultraGridColumn65.Format = "###,###,##0.00";
			ultraGridColumn65.Header.Caption = "收付金额";
			ultraGridColumn65.Header.VisiblePosition = 10;
			ultraGridColumn65.Hidden = true;
			ultraGridColumn65.Width = 81;
			ultraGridColumn66.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance148.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn66.CellAppearance = appearance148;
			ultraGridColumn66.Header.Caption = "收付号";
			ultraGridColumn66.Header.VisiblePosition = 15;
			ultraGridColumn66.Hidden = true;
			ultraGridColumn67.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance149.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn67.CellAppearance = appearance149;
			ultraGridColumn67.Header.Caption = "票据类型";
			ultraGridColumn67.Header.VisiblePosition = 11;
			ultraGridColumn67.Hidden = true;
			ultraGridColumn68.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance150.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn68.CellAppearance = appearance150;
			ultraGridColumn68.Header.Caption = "票据号";
			ultraGridColumn68.Header.VisiblePosition = 12;
			ultraGridColumn69.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance151.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn69.CellAppearance = appearance151;
			ultraGridColumn69.Format = "###,###,##0.00";
			ultraGridColumn69.Header.Caption = "票据金额";
			ultraGridColumn69.Header.VisiblePosition = 13;
			ultraGridColumn69.Hidden = true;
			ultraGridColumn70.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn70.Header.VisiblePosition = 17;
			ultraGridColumn70.Hidden = true;
			ultraGridColumn71.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance152.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn71.CellAppearance = appearance152;
			ultraGridColumn71.Header.Caption = "帐单状态";
			ultraGridColumn71.Header.VisiblePosition = 46;
			ultraGridColumn71.Hidden = true;
			ultraGridColumn71.Width = 55;
			ultraGridColumn72.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance153.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn72.CellAppearance = appearance153;
			ultraGridColumn72.Header.Caption = "创建人";
			ultraGridColumn72.Header.VisiblePosition = 42;
			ultraGridColumn72.Hidden = true;
			ultraGridColumn72.Width = 67;
			ultraGridColumn73.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance154.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn73.CellAppearance = appearance154;
			ultraGridColumn73.Header.Caption = "创建时间";
			ultraGridColumn73.Header.VisiblePosition = 43;
			ultraGridColumn73.Hidden = true;
			ultraGridColumn73.Width = 69;
			ultraGridColumn74.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn74.Header.Caption = "备注";
			ultraGridColumn74.Header.VisiblePosition = 47;
			ultraGridColumn74.Hidden = true;
			ultraGridColumn75.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance155.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn75.CellAppearance = appearance155;
			ultraGridColumn75.Header.Caption = "分公司";
			ultraGridColumn75.Header.VisiblePosition = 44;
			ultraGridColumn75.Hidden = true;
			ultraGridColumn76.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance156.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn76.CellAppearance = appearance156;
			ultraGridColumn76.Header.Caption = "税票号";
			ultraGridColumn76.Header.VisiblePosition = 36;
			ultraGridColumn76.Hidden = true;
			ultraGridColumn77.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance157.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn77.CellAppearance = appearance157;
			ultraGridColumn77.Header.Caption = "源帐单号";
			ultraGridColumn77.Header.VisiblePosition = 37;
			ultraGridColumn77.Hidden = true;
			ultraGridColumn78.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance158.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn78.CellAppearance = appearance158;
			ultraGridColumn78.Header.Caption = "提成状态";
			ultraGridColumn78.Header.VisiblePosition = 38;
			ultraGridColumn78.Hidden = true;
			ultraGridColumn79.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance159.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn79.CellAppearance = appearance159;
			ultraGridColumn79.Header.Caption = "财务导出标志";
			ultraGridColumn79.Header.VisiblePosition = 39;
			ultraGridColumn79.Hidden = true;
			ultraGridColumn80.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance160.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn80.CellAppearance = appearance160;
			ultraGridColumn80.Header.VisiblePosition = 40;
			ultraGridColumn80.Hidden = true;
			ultraGridColumn81.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance161.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn81.CellAppearance = appearance161;
			ultraGridColumn81.Header.Caption = "财务归属分公司";
			ultraGridColumn81.Header.VisiblePosition = 45;
			ultraGridColumn81.Hidden = true;
			ultraGridColumn82.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn82.Header.Caption = "税票抬头";
			ultraGridColumn82.Header.VisiblePosition = 21;
			ultraGridColumn82.Hidden = true;
			ultraGridColumn83.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance162.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn83.CellAppearance = appearance162;
			ultraGridColumn83.Header.Caption = "提单号";
			ultraGridColumn83.Header.VisiblePosition = 22;
			ultraGridColumn83.Hidden = true;
			ultraGridColumn84.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn84.Header.Caption = "柜号";
			ultraGridColumn84.Header.VisiblePosition = 24;
			ultraGridColumn84.Hidden = true;
			ultraGridColumn85.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance163.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn85.CellAppearance = appearance163;
			ultraGridColumn85.Header.VisiblePosition = 25;
			ultraGridColumn85.Hidden = true;
			ultraGridColumn86.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance164.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn86.CellAppearance = appearance164;
			ultraGridColumn86.Header.VisiblePosition = 27;
			ultraGridColumn86.Hidden = true;
			ultraGridColumn87.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance165.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn87.CellAppearance = appearance165;
			ultraGridColumn87.Header.VisiblePosition = 28;
			ultraGridColumn87.Hidden = true;
			ultraGridColumn88.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance166.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn88.CellAppearance = appearance166;
			ultraGridColumn88.Header.Caption = "目的地";
			ultraGridColumn88.Header.VisiblePosition = 29;
			ultraGridColumn88.Hidden = true;
			ultraGridColumn89.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance167.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn89.CellAppearance = appearance167;
			ultraGridColumn89.Header.Caption = "定舱号";
			ultraGridColumn89.Header.VisiblePosition = 23;
			ultraGridColumn89.Hidden = true;
			ultraGridColumn90.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance168.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn90.CellAppearance = appearance168;
			ultraGridColumn90.Header.VisiblePosition = 26;
			ultraGridColumn90.Hidden = true;
			ultraGridColumn91.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance169.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn91.CellAppearance = appearance169;
			ultraGridColumn91.Header.Caption = "船名";
			ultraGridColumn91.Header.VisiblePosition = 30;
			ultraGridColumn91.Hidden = true;
			ultraGridColumn92.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance170.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn92.CellAppearance = appearance170;
			ultraGridColumn92.Header.Caption = "航次";
			ultraGridColumn92.Header.VisiblePosition = 31;
			ultraGridColumn92.Hidden = true;
			ultraGridColumn93.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance171.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn93.CellAppearance = appearance171;
			ultraGridColumn93.Header.Caption = "柜量";
			ultraGridColumn93.Header.VisiblePosition = 32;
			ultraGridColumn93.Hidden = true;
			ultraGridColumn94.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance172.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn94.CellAppearance = appearance172;
			ultraGridColumn94.Format = "###,###,##0.00";
			ultraGridColumn94.Header.Caption = "作业毛利";
			ultraGridColumn94.Header.VisiblePosition = 8;
			ultraGridColumn94.Width = 67;
			ultraGridColumn95.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance173.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn95.CellAppearance = appearance173;
			ultraGridColumn95.Header.Caption = "核算时间";
			ultraGridColumn95.Header.VisiblePosition = 33;
			ultraGridColumn95.Hidden = true;
			ultraGridColumn96.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance174.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn96.CellAppearance = appearance174;
			ultraGridColumn96.Header.Caption = "操作";
			ultraGridColumn96.Header.VisiblePosition = 34;
			ultraGridColumn96.Hidden = true;
			ultraGridColumn97.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance175.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn97.CellAppearance = appearance175;
			ultraGridColumn97.Header.Caption = "业务员";
			ultraGridColumn97.Header.VisiblePosition = 35;
			ultraGridColumn97.Hidden = true;
			ultraGridColumn98.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance176.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn98.CellAppearance = appearance176;
			ultraGridColumn98.Header.Caption = "作业状态";
			ultraGridColumn98.Header.VisiblePosition = 7;
			ultraGridColumn98.Hidden = true;
			ultraGridColumn98.Width = 67;
			ultraGridColumn99.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn99.Header.VisiblePosition = 41;
			ultraGridColumn99.Hidden = true;
			ultraGridColumn100.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance177.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn100.CellAppearance = appearance177;
			ultraGridColumn100.Header.Caption = "收付日期";
			ultraGridColumn100.Header.VisiblePosition = 16;
			ultraGridColumn100.Hidden = true;
			ultraGridColumn101.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance178.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn101.CellAppearance = appearance178;
			ultraGridColumn101.Header.Caption = "支票号";
			ultraGridColumn101.Header.VisiblePosition = 18;
			ultraGridColumn101.Hidden = true;
			ultraGridColumn102.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance179.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn102.CellAppearance = appearance179;
			ultraGridColumn102.Header.Caption = "对方号码";
			ultraGridColumn102.Header.VisiblePosition = 14;
			ultraGridColumn102.Hidden = true;
			ultraGridColumn103.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn103.Header.Caption = "银行";
			ultraGridColumn103.Header.VisiblePosition = 19;
			ultraGridColumn103.Hidden = true;
			ultraGridColumn104.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn104.DataType = typeof(bool);
			ultraGridColumn104.Header.Caption = "开税票";
			ultraGridColumn104.Header.VisiblePosition = 20;
			ultraGridColumn104.Hidden = true;
			ultraGridColumn105.Header.VisiblePosition = 48;
			ultraGridColumn105.Hidden = true;
			ultraGridColumn106.Header.VisiblePosition = 49;
			ultraGridColumn106.Hidden = true;
			ultraGridColumn107.Header.VisiblePosition = 50;
			ultraGridColumn107.Hidden = true;
			ultraGridColumn108.Header.VisiblePosition = 51;
			ultraGridColumn108.Hidden = true;
			ultraGridColumn109.Header.VisiblePosition = 52;
			ultraGridColumn109.Hidden = true;
			ultraGridColumn110.Header.VisiblePosition = 53;
			ultraGridColumn110.Hidden = true;
			ultraGridColumn111.Header.VisiblePosition = 54;
			ultraGridColumn111.Hidden = true;
			ultraGridColumn112.Header.VisiblePosition = 55;
			ultraGridColumn112.Hidden = true;
			ultraGridColumn113.Header.VisiblePosition = 56;
			ultraGridColumn113.Hidden = true;
			ultraGridColumn114.Header.VisiblePosition = 57;
			ultraGridColumn114.Hidden = true;
			ultraGridColumn115.Header.VisiblePosition = 58;
			ultraGridColumn115.Hidden = true;
			ultraGridColumn116.Header.VisiblePosition = 59;
			ultraGridColumn116.Hidden = true;
			ultraGridColumn117.Header.VisiblePosition = 60;
			ultraGridColumn117.Hidden = true;
			ultraGridColumn118.Header.VisiblePosition = 61;
			ultraGridColumn118.Hidden = true;
			ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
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
            ultraGridColumn102,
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
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118});
			this.UGVAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.UGVAccount.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
			this.UGVAccount.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
			this.UGVAccount.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.UGVAccount.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.UGVAccount.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
			appearance180.BackColor = System.Drawing.Color.LightYellow;
			appearance180.ForeColor = System.Drawing.Color.Blue;
			this.UGVAccount.DisplayLayout.Override.FixedCellAppearance = appearance180;
			this.UGVAccount.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
			appearance181.BackColor = System.Drawing.Color.LightYellow;
			appearance181.ForeColor = System.Drawing.Color.Blue;
			this.UGVAccount.DisplayLayout.Override.FixedHeaderAppearance = appearance181;
			this.UGVAccount.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance182.BackColor = System.Drawing.Color.LightCyan;
			this.UGVAccount.DisplayLayout.Override.RowAlternateAppearance = appearance182;
			this.UGVAccount.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance183.TextHAlign = Infragistics.Win.HAlign.Right;
			this.UGVAccount.DisplayLayout.Override.SummaryValueAppearance = appearance183;
			this.UGVAccount.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.UGVAccount.DisplayLayout.UseFixedHeaders = true;
			this.UGVAccount.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.UGVAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UGVAccount.Location = new System.Drawing.Point(328, 21);
			this.UGVAccount.Name = "UGVAccount";
			this.UGVAccount.Size = new System.Drawing.Size(436, 171);
			this.UGVAccount.TabIndex = 6;
			this.UGVAccount.Visible = false;
			this.UGVAccount.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGVAccount_InitializeLayout);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.groupBox2);
			this.ultraTabPageControl3.Controls.Add(this.groupBox4);
			this.ultraTabPageControl3.Controls.Add(this.groupBox5);
			this.ultraTabPageControl3.Controls.Add(this.UBSaveParm);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(775, 198);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.ultraTextEditor4);
			this.groupBox2.Controls.Add(this.ultraLabel18);
			this.groupBox2.Controls.Add(this.UTEFundPaymentDebitSubjectNo);
			this.groupBox2.Controls.Add(this.ultraTextEditor3);
			this.groupBox2.Controls.Add(this.ultraLabel17);
			this.groupBox2.Controls.Add(this.UTEIncomeDebitSubjectNo);
			this.groupBox2.Controls.Add(this.UTEIncomeCreditSubjectNo);
			this.groupBox2.Controls.Add(this.UTEPaymentCreditSubjectNo);
			this.groupBox2.Controls.Add(this.ultraLabel5);
			this.groupBox2.Controls.Add(this.ultraLabel6);
			this.groupBox2.Controls.Add(this.UTEPaymentDebitSubjectNo);
			this.groupBox2.Controls.Add(this.ultraLabel3);
			this.groupBox2.Controls.Add(this.ultraLabel4);
			this.groupBox2.Controls.Add(this.UTEFundIncomeCreditSubjectNo);
			this.groupBox2.Controls.Add(this.ultraLabel10);
			this.groupBox2.Controls.Add(this.ultraLabel9);
			this.groupBox2.Controls.Add(this.UTEBankCommisionSubject);
			this.groupBox2.Controls.Add(this.ultraLabel1);
			this.groupBox2.Controls.Add(this.ultraLabel2);
			this.groupBox2.Controls.Add(this.UTEPrepaySubject);
			this.groupBox2.Location = new System.Drawing.Point(4, 64);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(764, 72);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "科目设置";
			// 
			// ultraTextEditor4
			// 
			appearance184.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraTextEditor4.Appearance = appearance184;
			this.ultraTextEditor4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.ultraTextEditor4.Location = new System.Drawing.Point(548, 40);
			this.ultraTextEditor4.Name = "ultraTextEditor4";
			this.ultraTextEditor4.ReadOnly = true;
			this.ultraTextEditor4.Size = new System.Drawing.Size(60, 21);
			this.ultraTextEditor4.TabIndex = 10;
			this.ultraTextEditor4.Text = "银行存款";
			// 
			// ultraLabel18
			// 
			appearance185.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel18.Appearance = appearance185;
			this.ultraLabel18.Location = new System.Drawing.Point(460, 40);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel18.SupportThemes = false;
			this.ultraLabel18.TabIndex = 37;
			this.ultraLabel18.Tag = "应付帐款";
			this.ultraLabel18.Text = "实付贷方科目：";
			// 
			// UTEFundPaymentDebitSubjectNo
			// 
			this.UTEFundPaymentDebitSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEFundPaymentDebitSubjectNo.Location = new System.Drawing.Point(548, 16);
			this.UTEFundPaymentDebitSubjectNo.Name = "UTEFundPaymentDebitSubjectNo";
			this.UTEFundPaymentDebitSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEFundPaymentDebitSubjectNo.TabIndex = 6;
			this.UTEFundPaymentDebitSubjectNo.Text = "2181";
			// 
			// ultraTextEditor3
			// 
			appearance186.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraTextEditor3.Appearance = appearance186;
			this.ultraTextEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.ultraTextEditor3.Location = new System.Drawing.Point(396, 16);
			this.ultraTextEditor3.Name = "ultraTextEditor3";
			this.ultraTextEditor3.ReadOnly = true;
			this.ultraTextEditor3.Size = new System.Drawing.Size(60, 21);
			this.ultraTextEditor3.TabIndex = 9;
			this.ultraTextEditor3.Text = "银行存款";
			// 
			// ultraLabel17
			// 
			appearance187.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel17.Appearance = appearance187;
			this.ultraLabel17.Location = new System.Drawing.Point(308, 16);
			this.ultraLabel17.Name = "ultraLabel17";
			this.ultraLabel17.Size = new System.Drawing.Size(92, 21);
			this.ultraLabel17.TabIndex = 35;
			this.ultraLabel17.Tag = "应收帐款";
			this.ultraLabel17.Text = "实收借方科目：";
			// 
			// UTEIncomeDebitSubjectNo
			// 
			appearance188.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.UTEIncomeDebitSubjectNo.Appearance = appearance188;
			this.UTEIncomeDebitSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEIncomeDebitSubjectNo.Location = new System.Drawing.Point(92, 16);
			this.UTEIncomeDebitSubjectNo.Name = "UTEIncomeDebitSubjectNo";
			this.UTEIncomeDebitSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEIncomeDebitSubjectNo.TabIndex = 0;
			this.UTEIncomeDebitSubjectNo.Text = "1131";
			// 
			// UTEIncomeCreditSubjectNo
			// 
			this.UTEIncomeCreditSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEIncomeCreditSubjectNo.Location = new System.Drawing.Point(92, 40);
			this.UTEIncomeCreditSubjectNo.Name = "UTEIncomeCreditSubjectNo";
			this.UTEIncomeCreditSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEIncomeCreditSubjectNo.TabIndex = 1;
			this.UTEIncomeCreditSubjectNo.Text = "5101";
			// 
			// UTEPaymentCreditSubjectNo
			// 
			this.UTEPaymentCreditSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEPaymentCreditSubjectNo.Location = new System.Drawing.Point(244, 40);
			this.UTEPaymentCreditSubjectNo.Name = "UTEPaymentCreditSubjectNo";
			this.UTEPaymentCreditSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEPaymentCreditSubjectNo.TabIndex = 4;
			this.UTEPaymentCreditSubjectNo.Text = "2181";
			// 
			// ultraLabel5
			// 
			appearance189.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel5.Appearance = appearance189;
			this.ultraLabel5.Location = new System.Drawing.Point(7, 16);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel5.TabIndex = 20;
			this.ultraLabel5.Tag = "应收帐款";
			this.ultraLabel5.Text = "应收借方科目：";
			// 
			// ultraLabel6
			// 
			appearance190.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel6.Appearance = appearance190;
			this.ultraLabel6.Location = new System.Drawing.Point(156, 40);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel6.SupportThemes = false;
			this.ultraLabel6.TabIndex = 26;
			this.ultraLabel6.Tag = "应付帐款";
			this.ultraLabel6.Text = "应付贷方科目：";
			// 
			// UTEPaymentDebitSubjectNo
			// 
			this.UTEPaymentDebitSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEPaymentDebitSubjectNo.Location = new System.Drawing.Point(244, 16);
			this.UTEPaymentDebitSubjectNo.Name = "UTEPaymentDebitSubjectNo";
			this.UTEPaymentDebitSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEPaymentDebitSubjectNo.TabIndex = 3;
			this.UTEPaymentDebitSubjectNo.Text = "5401";
			// 
			// ultraLabel3
			// 
			appearance191.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance191;
			this.ultraLabel3.Location = new System.Drawing.Point(7, 40);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel3.TabIndex = 24;
			this.ultraLabel3.Tag = "主营业务收入";
			this.ultraLabel3.Text = "应收贷方科目：";
			// 
			// ultraLabel4
			// 
			appearance192.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance192;
			this.ultraLabel4.Location = new System.Drawing.Point(156, 16);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel4.SupportThemes = false;
			this.ultraLabel4.TabIndex = 22;
			this.ultraLabel4.Tag = "主营业务成本";
			this.ultraLabel4.Text = "应付借方科目：";
			// 
			// UTEFundIncomeCreditSubjectNo
			// 
			this.UTEFundIncomeCreditSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEFundIncomeCreditSubjectNo.Location = new System.Drawing.Point(396, 40);
			this.UTEFundIncomeCreditSubjectNo.Name = "UTEFundIncomeCreditSubjectNo";
			this.UTEFundIncomeCreditSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEFundIncomeCreditSubjectNo.TabIndex = 5;
			this.UTEFundIncomeCreditSubjectNo.Text = "1131";
			// 
			// ultraLabel10
			// 
			appearance193.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel10.Appearance = appearance193;
			this.ultraLabel10.Location = new System.Drawing.Point(308, 40);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(92, 21);
			this.ultraLabel10.TabIndex = 28;
			this.ultraLabel10.Tag = "应收帐款";
			this.ultraLabel10.Text = "实收贷方科目：";
			// 
			// ultraLabel9
			// 
			appearance194.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel9.Appearance = appearance194;
			this.ultraLabel9.Location = new System.Drawing.Point(460, 16);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel9.SupportThemes = false;
			this.ultraLabel9.TabIndex = 30;
			this.ultraLabel9.Tag = "应付帐款";
			this.ultraLabel9.Text = "实付借方科目：";
			// 
			// UTEBankCommisionSubject
			// 
			this.UTEBankCommisionSubject.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEBankCommisionSubject.Location = new System.Drawing.Point(692, 16);
			this.UTEBankCommisionSubject.Name = "UTEBankCommisionSubject";
			this.UTEBankCommisionSubject.Size = new System.Drawing.Size(60, 21);
			this.UTEBankCommisionSubject.TabIndex = 7;
			this.UTEBankCommisionSubject.Text = "2181";
			// 
			// ultraLabel1
			// 
			appearance195.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance195;
			this.ultraLabel1.Location = new System.Drawing.Point(612, 16);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel1.SupportThemes = false;
			this.ultraLabel1.TabIndex = 40;
			this.ultraLabel1.Tag = "帐款";
			this.ultraLabel1.Text = "手续费科目：";
			// 
			// ultraLabel2
			// 
			appearance196.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance196;
			this.ultraLabel2.Location = new System.Drawing.Point(612, 40);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel2.SupportThemes = false;
			this.ultraLabel2.TabIndex = 42;
			this.ultraLabel2.Tag = "帐款";
			this.ultraLabel2.Text = "预收科目：";
			// 
			// UTEPrepaySubject
			// 
			this.UTEPrepaySubject.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEPrepaySubject.Location = new System.Drawing.Point(692, 40);
			this.UTEPrepaySubject.Name = "UTEPrepaySubject";
			this.UTEPrepaySubject.Size = new System.Drawing.Size(60, 21);
			this.UTEPrepaySubject.TabIndex = 8;
			this.UTEPrepaySubject.Text = "2181";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.UTEFundIncomeGroupCode);
			this.groupBox4.Controls.Add(this.UTEPeriod);
			this.groupBox4.Controls.Add(this.UTEFundPaymentGroupCode);
			this.groupBox4.Controls.Add(this.UTEAccountGroupCode);
			this.groupBox4.Controls.Add(this.ultraLabel13);
			this.groupBox4.Controls.Add(this.ultraLabel8);
			this.groupBox4.Controls.Add(this.ultraLabel11);
			this.groupBox4.Controls.Add(this.ultraLabel12);
			this.groupBox4.Controls.Add(this.ultraLabel7);
			this.groupBox4.Controls.Add(this.UTEFPrepare);
			this.groupBox4.Location = new System.Drawing.Point(4, 12);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(764, 48);
			this.groupBox4.TabIndex = 1;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "其他设置";
			// 
			// UTEFundIncomeGroupCode
			// 
			this.UTEFundIncomeGroupCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.UTEFundIncomeGroupCode.Location = new System.Drawing.Point(396, 16);
			this.UTEFundIncomeGroupCode.Name = "UTEFundIncomeGroupCode";
			this.UTEFundIncomeGroupCode.Size = new System.Drawing.Size(60, 21);
			this.UTEFundIncomeGroupCode.TabIndex = 2;
			this.UTEFundIncomeGroupCode.Text = "记";
			// 
			// UTEPeriod
			// 
			this.UTEPeriod.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.UTEPeriod.Location = new System.Drawing.Point(92, 16);
			this.UTEPeriod.Name = "UTEPeriod";
			this.UTEPeriod.Size = new System.Drawing.Size(60, 21);
			this.UTEPeriod.TabIndex = 0;
			this.UTEPeriod.Text = "4";
			// 
			// UTEFundPaymentGroupCode
			// 
			this.UTEFundPaymentGroupCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.UTEFundPaymentGroupCode.Location = new System.Drawing.Point(548, 16);
			this.UTEFundPaymentGroupCode.Name = "UTEFundPaymentGroupCode";
			this.UTEFundPaymentGroupCode.Size = new System.Drawing.Size(51, 21);
			this.UTEFundPaymentGroupCode.TabIndex = 3;
			this.UTEFundPaymentGroupCode.Text = "记";
			// 
			// UTEAccountGroupCode
			// 
			this.UTEAccountGroupCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.UTEAccountGroupCode.Location = new System.Drawing.Point(244, 16);
			this.UTEAccountGroupCode.Name = "UTEAccountGroupCode";
			this.UTEAccountGroupCode.Size = new System.Drawing.Size(60, 21);
			this.UTEAccountGroupCode.TabIndex = 1;
			this.UTEAccountGroupCode.Text = "记";
			// 
			// ultraLabel13
			// 
			appearance197.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel13.Appearance = appearance197;
			this.ultraLabel13.Location = new System.Drawing.Point(7, 16);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel13.TabIndex = 36;
			this.ultraLabel13.Text = "期      间：";
			// 
			// ultraLabel8
			// 
			appearance198.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel8.Appearance = appearance198;
			this.ultraLabel8.Location = new System.Drawing.Point(156, 16);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel8.TabIndex = 32;
			this.ultraLabel8.Text = "收付凭证字：";
			// 
			// ultraLabel11
			// 
			appearance199.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel11.Appearance = appearance199;
			this.ultraLabel11.Location = new System.Drawing.Point(308, 16);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(92, 21);
			this.ultraLabel11.TabIndex = 34;
			this.ultraLabel11.Text = "实收凭证字：";
			// 
			// ultraLabel12
			// 
			appearance200.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel12.Appearance = appearance200;
			this.ultraLabel12.Location = new System.Drawing.Point(460, 16);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(88, 21);
			this.ultraLabel12.TabIndex = 35;
			this.ultraLabel12.Text = "实付凭证字：";
			// 
			// ultraLabel7
			// 
			appearance201.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel7.Appearance = appearance201;
			this.ultraLabel7.Location = new System.Drawing.Point(608, 16);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel7.TabIndex = 2;
			this.ultraLabel7.Text = "制  单  人：";
			// 
			// UTEFPrepare
			// 
			this.UTEFPrepare.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.UTEFPrepare.Location = new System.Drawing.Point(692, 16);
			this.UTEFPrepare.Name = "UTEFPrepare";
			this.UTEFPrepare.Size = new System.Drawing.Size(60, 21);
			this.UTEFPrepare.TabIndex = 4;
			this.UTEFPrepare.Text = "Manager";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.UTEPayLess);
			this.groupBox5.Controls.Add(this.ultraLabel22);
			this.groupBox5.Controls.Add(this.UTEPayMore);
			this.groupBox5.Controls.Add(this.UTEIncomeLess);
			this.groupBox5.Controls.Add(this.UTEIncomeMore);
			this.groupBox5.Controls.Add(this.ultraLabel19);
			this.groupBox5.Controls.Add(this.ultraLabel20);
			this.groupBox5.Controls.Add(this.ultraLabel21);
			this.groupBox5.Location = new System.Drawing.Point(4, 144);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(624, 44);
			this.groupBox5.TabIndex = 3;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "调整科目";
			// 
			// UTEPayLess
			// 
			this.UTEPayLess.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEPayLess.Location = new System.Drawing.Point(548, 16);
			this.UTEPayLess.Name = "UTEPayLess";
			this.UTEPayLess.Size = new System.Drawing.Size(60, 21);
			this.UTEPayLess.TabIndex = 3;
			this.UTEPayLess.Text = "5101";
			// 
			// ultraLabel22
			// 
			appearance202.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel22.Appearance = appearance202;
			this.ultraLabel22.Location = new System.Drawing.Point(460, 16);
			this.ultraLabel22.Name = "ultraLabel22";
			this.ultraLabel22.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel22.TabIndex = 42;
			this.ultraLabel22.Tag = "应收帐款";
			this.ultraLabel22.Text = "少付调整科目：";
			// 
			// UTEPayMore
			// 
			this.UTEPayMore.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEPayMore.Location = new System.Drawing.Point(396, 16);
			this.UTEPayMore.Name = "UTEPayMore";
			this.UTEPayMore.Size = new System.Drawing.Size(60, 21);
			this.UTEPayMore.TabIndex = 2;
			this.UTEPayMore.Text = "5101";
			// 
			// UTEIncomeLess
			// 
			this.UTEIncomeLess.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEIncomeLess.Location = new System.Drawing.Point(244, 16);
			this.UTEIncomeLess.Name = "UTEIncomeLess";
			this.UTEIncomeLess.Size = new System.Drawing.Size(60, 21);
			this.UTEIncomeLess.TabIndex = 1;
			this.UTEIncomeLess.Text = "5101";
			// 
			// UTEIncomeMore
			// 
			this.UTEIncomeMore.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEIncomeMore.Location = new System.Drawing.Point(92, 16);
			this.UTEIncomeMore.Name = "UTEIncomeMore";
			this.UTEIncomeMore.Size = new System.Drawing.Size(60, 21);
			this.UTEIncomeMore.TabIndex = 0;
			this.UTEIncomeMore.Text = "5101";
			// 
			// ultraLabel19
			// 
			appearance203.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel19.Appearance = appearance203;
			this.ultraLabel19.Location = new System.Drawing.Point(7, 16);
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel19.TabIndex = 39;
			this.ultraLabel19.Tag = "主营业务收入";
			this.ultraLabel19.Text = "多收调整科目：";
			// 
			// ultraLabel20
			// 
			appearance204.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel20.Appearance = appearance204;
			this.ultraLabel20.Location = new System.Drawing.Point(156, 16);
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel20.SupportThemes = false;
			this.ultraLabel20.TabIndex = 39;
			this.ultraLabel20.Tag = "应付帐款";
			this.ultraLabel20.Text = "少收调整科目：";
			// 
			// ultraLabel21
			// 
			appearance205.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel21.Appearance = appearance205;
			this.ultraLabel21.Location = new System.Drawing.Point(308, 16);
			this.ultraLabel21.Name = "ultraLabel21";
			this.ultraLabel21.Size = new System.Drawing.Size(92, 21);
			this.ultraLabel21.TabIndex = 39;
			this.ultraLabel21.Tag = "应收帐款";
			this.ultraLabel21.Text = "多付调整科目：";
			// 
			// UBSaveParm
			// 
			this.UBSaveParm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance206.Image = ((object)(resources.GetObject("appearance89.Image")));
			appearance206.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			appearance206.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance206.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBSaveParm.Appearance = appearance206;
			this.UBSaveParm.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
			this.UBSaveParm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.UBSaveParm.Location = new System.Drawing.Point(644, 156);
			this.UBSaveParm.Name = "UBSaveParm";
			this.UBSaveParm.Size = new System.Drawing.Size(120, 26);
			this.UBSaveParm.TabIndex = 9;
			this.UBSaveParm.Text = "保存科目设置";
			this.UBSaveParm.Click += new System.EventHandler(this.UBSaveParm_Click);
			// 
			// UGVoucher
			// 
			this.UGVoucher.Cursor = System.Windows.Forms.Cursors.Arrow;
			ultraGridColumn1.Header.Caption = "日期";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 93;
			ultraGridColumn2F.Header.Caption = "期间";
			ultraGridColumn2F.Header.VisiblePosition = 1;
			ultraGridColumn2F.Width = 32;
			appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn3F.CellAppearance = appearance14;
			ultraGridColumn3F.Header.Caption = "凭证字";
			ultraGridColumn3F.Header.VisiblePosition = 2;
			ultraGridColumn3F.Width = 45;
			appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn4F.CellAppearance = appearance15;
			appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn4F.CellButtonAppearance = appearance16;
			ultraGridColumn4F.Header.Caption = "凭证号";
			ultraGridColumn4F.Header.VisiblePosition = 3;
			ultraGridColumn4F.Width = 45;
			ultraGridColumn5F.Header.Caption = "分录号";
			ultraGridColumn5F.Header.VisiblePosition = 4;
			ultraGridColumn5F.Width = 41;
			ultraGridColumn6F.Header.Caption = "摘要";
			ultraGridColumn6F.Header.VisiblePosition = 5;
			ultraGridColumn6F.Width = 88;
			appearance17.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn7F.CellAppearance = appearance17;
			ultraGridColumn7F.Header.Caption = "科目代码";
			ultraGridColumn7F.Header.VisiblePosition = 6;
			appearance18.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn7F.MergedCellAppearance = appearance18;
			ultraGridColumn7F.Width = 58;
			ultraGridColumn8F.Header.Caption = "核算项目";
			ultraGridColumn8F.Header.VisiblePosition = 7;
			ultraGridColumn8F.Width = 57;
			ultraGridColumn9F.Header.Caption = "核算编号";
			ultraGridColumn9F.Header.VisiblePosition = 8;
			ultraGridColumn9F.Width = 63;
			ultraGridColumn10F.Header.Caption = "核算名称";
			ultraGridColumn10F.Header.VisiblePosition = 9;
			ultraGridColumn10F.Width = 66;
			ultraGridColumn11F.Header.Caption = "核算项目2";
			ultraGridColumn11F.Header.VisiblePosition = 10;
			ultraGridColumn11F.Width = 71;
			ultraGridColumn12F.Header.Caption = "核算编号2";
			ultraGridColumn12F.Header.VisiblePosition = 11;
			ultraGridColumn12F.Width = 68;
			ultraGridColumn13F.Header.Caption = "核算名称2";
			ultraGridColumn13F.Header.VisiblePosition = 12;
			ultraGridColumn13F.Width = 65;
			ultraGridColumn14F.Header.Caption = "核算项目3";
			ultraGridColumn14F.Header.VisiblePosition = 13;
			ultraGridColumn14F.Width = 64;
			ultraGridColumn15F.Header.Caption = "核算编号3";
			ultraGridColumn15F.Header.VisiblePosition = 14;
			ultraGridColumn15F.Width = 66;
			ultraGridColumn16F.Header.Caption = "核算名称3";
			ultraGridColumn16F.Header.VisiblePosition = 15;
			ultraGridColumn16F.Width = 65;
			ultraGridColumn17F.Header.VisiblePosition = 16;
			ultraGridColumn17F.Hidden = true;
			ultraGridColumn18F.Header.VisiblePosition = 17;
			ultraGridColumn18F.Hidden = true;
			ultraGridColumn19F.Header.VisiblePosition = 18;
			ultraGridColumn19F.Hidden = true;
			ultraGridColumn20F.Header.VisiblePosition = 19;
			ultraGridColumn20F.Hidden = true;
			appearance19.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn21F.CellAppearance = appearance19;
			ultraGridColumn21F.Header.Caption = "币种";
			ultraGridColumn21F.Header.VisiblePosition = 21;
			ultraGridColumn21F.Width = 45;
			ultraGridColumn22F.Header.Caption = "汇率";
			ultraGridColumn22F.Header.VisiblePosition = 22;
			ultraGridColumn22F.Width = 36;
			appearance20.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn23F.CellAppearance = appearance20;
			ultraGridColumn23F.Header.Caption = "借方贷方";
			ultraGridColumn23F.Header.VisiblePosition = 20;
			appearance21.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn23F.MergedCellAppearance = appearance21;
			ultraGridColumn23F.Width = 56;
			ultraGridColumn24F.Header.Caption = "原币金额";
			ultraGridColumn24F.Header.VisiblePosition = 23;
			ultraGridColumn24F.Width = 61;
			ultraGridColumn25F.Header.VisiblePosition = 25;
			ultraGridColumn25F.Hidden = true;
			ultraGridColumn26F.Header.VisiblePosition = 24;
			ultraGridColumn26F.Hidden = true;
			ultraGridColumn27F.Header.Caption = "借方发生额";
			ultraGridColumn27F.Header.VisiblePosition = 26;
			ultraGridColumn27F.Width = 70;
			ultraGridColumn28F.Header.Caption = "贷方发生额";
			ultraGridColumn28F.Header.VisiblePosition = 27;
			ultraGridColumn28F.Width = 70;
			ultraGridColumn29F.Header.VisiblePosition = 28;
			ultraGridColumn29F.Hidden = true;
			ultraGridColumn30F.Header.VisiblePosition = 29;
			ultraGridColumn30F.Hidden = true;
			ultraGridColumn31F.Header.Caption = "制单人";
			ultraGridColumn31F.Header.VisiblePosition = 30;
			ultraGridColumn31F.Width = 45;
			ultraGridColumn32F.Header.VisiblePosition = 31;
			ultraGridColumn32F.Hidden = true;
			ultraGridColumn33F.Header.VisiblePosition = 32;
			ultraGridColumn33F.Hidden = true;
			ultraGridColumn34F.Header.VisiblePosition = 33;
			ultraGridColumn34F.Hidden = true;
			ultraGridColumn35F.Header.VisiblePosition = 34;
			ultraGridColumn35F.Hidden = true;
			ultraGridColumn36F.Header.VisiblePosition = 35;
			ultraGridColumn36F.Hidden = true;
			ultraGridColumn37F.Header.VisiblePosition = 36;
			ultraGridColumn37F.Hidden = true;
			ultraGridColumn38F.Header.VisiblePosition = 37;
			ultraGridColumn38F.Hidden = true;
			ultraGridColumn39F.Header.VisiblePosition = 38;
			ultraGridColumn39F.Hidden = true;
			ultraGridColumn40F.Header.VisiblePosition = 39;
			ultraGridColumn40F.Hidden = true;
			ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2F,
            ultraGridColumn3F,
            ultraGridColumn4F,
            ultraGridColumn5F,
            ultraGridColumn6F,
            ultraGridColumn7F,
            ultraGridColumn8F,
            ultraGridColumn9F,
            ultraGridColumn10F,
            ultraGridColumn11F,
            ultraGridColumn12F,
            ultraGridColumn13F,
            ultraGridColumn14F,
            ultraGridColumn15F,
            ultraGridColumn16F,
            ultraGridColumn17F,
            ultraGridColumn18F,
            ultraGridColumn19F,
            ultraGridColumn20F,
            ultraGridColumn21F,
            ultraGridColumn22F,
            ultraGridColumn23F,
            ultraGridColumn24F,
            ultraGridColumn25F,
            ultraGridColumn26F,
            ultraGridColumn27F,
            ultraGridColumn28F,
            ultraGridColumn29F,
            ultraGridColumn30F,
            ultraGridColumn31F,
            ultraGridColumn32F,
            ultraGridColumn33F,
            ultraGridColumn34F,
            ultraGridColumn35F,
            ultraGridColumn36F,
            ultraGridColumn37F,
            ultraGridColumn38F,
            ultraGridColumn39F,
            ultraGridColumn40F});
			this.UGVoucher.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.UGVoucher.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.UGVoucher.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.UGVoucher.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.UGVoucher.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.UGVoucher.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.UGVoucher.Location = new System.Drawing.Point(8, 264);
			this.UGVoucher.Name = "UGVoucher";
			this.UGVoucher.Size = new System.Drawing.Size(779, 228);
			this.UGVoucher.TabIndex = 4;
			this.UGVoucher.Text = "财务凭证信息";
			this.UGVoucher.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGVoucher_InitializeRow);
			// 
			// UBBuild
			// 
			this.UBBuild.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance40.Image = ((object)(resources.GetObject("appearance98.Image")));
			appearance40.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			appearance40.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance40.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBBuild.Appearance = appearance40;
			this.UBBuild.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
			this.UBBuild.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.UBBuild.Location = new System.Drawing.Point(529, 4);
			this.UBBuild.Name = "UBBuild";
			this.UBBuild.Size = new System.Drawing.Size(68, 26);
			this.UBBuild.TabIndex = 5;
			this.UBBuild.Text = "生成";
			this.UBBuild.Click += new System.EventHandler(this.UBBuild_Click);
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl1.Location = new System.Drawing.Point(8, 36);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(779, 221);
			this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.StateButtons;
			this.ultraTabControl1.TabIndex = 8;
			ultraTab1.Key = "SingleExport";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "逐笔导出";
			ultraTab2.Key = "BatchExport";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "批量导出";
			ultraTab3.Key = "SubjectSet";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "科目设置";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(775, 198);
			// 
			// c1SizerLight1
			// 
			this.c1SizerLight1.ResizeFonts = false;
			this.c1SizerLight1.SetAutoResize(this, true);
			// 
			// frmVoucherExport
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(794, 500);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.UBBuild);
			this.Controls.Add(this.UGVoucher);
			this.Name = "frmVoucherExport";
			this.Text = "金蝶凭证接口";
			this.Load += new System.EventHandler(this.frmVoucherExport_Load);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.Controls.SetChildIndex(this.UGVoucher, 0);
			this.Controls.SetChildIndex(this.UBBuild, 0);
			this.Controls.SetChildIndex(this.ultraTabControl1, 0);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.GBCondition.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UOSManner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCNumber)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCAccountBranch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSBatchManner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGFund)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundPaymentDebitSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeDebitSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeCreditSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPaymentCreditSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPaymentDebitSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundIncomeCreditSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBankCommisionSubject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPrepaySubject)).EndInit();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEFundIncomeGroupCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundPaymentGroupCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAccountGroupCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFPrepare)).EndInit();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEPayLess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPayMore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeLess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeMore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGVoucher)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
			this.ResumeLayout(false);

		}
    }
}
