/*
 * Lays out the payment-request window: read-only detail fields, grids for the job's bills and
 * settlement lines, and the decision controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
namespace DormeVan.WinFinance
{
	/// <summary>
	/// 付款申请处理窗口
	/// </summary>
	public partial class frmPayApplyHandle : DormeVan.WinMain.frmBaseMng
	{
		#region 窗口设计器
		/// <summary>
		/// The three decision options store Permit, Applying2 or Normal as their data values.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 23);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 24);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 25);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 26);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 27);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 28);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 29);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 30);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 31);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 32);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 33);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 34);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 35);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn302 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn306 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 23);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 24);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn308 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 25);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 26);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn310 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 27);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 28);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn312 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 29);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 30);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 31);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 32);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn316 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 33);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 34);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn318 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 35);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn319 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn320 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn322 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn323 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn324 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn325 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn326 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn327 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn328 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn329 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn330 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn331 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn333 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn334 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn335 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn336 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn337 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn338 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn339 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn340 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn341 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn342 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn343 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn344 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn345 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn346 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn347 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn348 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn349 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn350 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn351 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn352 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn353 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn354 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn355 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn356 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn357 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn358 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn359 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn360 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn361 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn362 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn363 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn364 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn365 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn366 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn367 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn368 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn369 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn370 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn371 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn372 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn373 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn374 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn375 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn376 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn377 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn378 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn379 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn380 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 5);
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn381 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn382 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn383 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn384 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn385 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn386 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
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
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn387 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn388 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn389 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn390 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn391 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn392 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn393 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn394 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn395 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn396 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn397 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn398 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn399 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn400 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn401 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn402 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn403 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn404 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn405 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn406 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn407 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn408 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn409 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn410 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 23);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn411 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 24);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn412 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 25);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn413 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 26);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn414 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 27);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn415 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 28);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn416 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 29);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn417 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 30);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn418 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 31);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn419 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 32);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn420 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 33);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn421 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 34);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn422 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 35);
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn423 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn424 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Symbol", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn425 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocaleID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn426 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSettle", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn427 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeCode", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn428 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeDefCN", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn429 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeDefEN", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn430 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeDefBIG", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn431 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExchangeRate", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn432 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn433 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn434 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 11);
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn435 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 0);
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn436 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn437 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 2);
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn438 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 3);
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn439 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountMoneyTypeID", 4);
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn440 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmount", 5);
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn441 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 6);
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn442 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 7);
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn443 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 8);
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn444 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceTypeID", 9);
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn445 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNo", 10);
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn446 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceAmount", 11);
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn447 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountGroupID", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn448 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountStatusID", 13);
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn449 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 14);
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn450 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 15);
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn451 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn452 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn453 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceNo", 18);
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn454 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceAccountID", 19);
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn455 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesCommisionStatusID", 20);
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn456 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExport", 21);
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn457 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExportID", 22);
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn458 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 23);
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn459 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 24);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn460 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MasterBLNo", 25);
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn461 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerInfo", 26);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn462 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETD", 27);
			Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn463 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POL", 28);
			Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn464 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POD", 29);
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn465 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDestination", 30);
			Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn466 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SO", 31);
			Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn467 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETA", 32);
			Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn468 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VesselName", 33);
			Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn469 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShippingLine", 34);
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn470 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerVolume", 35);
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn471 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossProfit", 36);
			Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn472 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettleFlagDate", 37);
			Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn473 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 38);
			Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn474 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesID", 39);
			Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn475 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobStatusID", 40);
			Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn476 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceID", 41);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn477 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundDate", 42);
			Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn478 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNo", 43);
			Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn479 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OtherNo", 44);
			Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn480 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 45);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn481 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTaxInvoice", 46);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn482 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HouseBLNo", 47);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn483 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDispart", 48);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn484 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReferenceNo", 49);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn485 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusiTypeID", 50);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn486 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountDesc", 51);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn487 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayApply", 52);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn488 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountPayApplyID", 53);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn489 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAccountApply", 54);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn490 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountApplyOp", 55);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn491 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPayAuthorized", 56);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn492 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuthorizeOp", 57);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn493 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayAuthorizedDate", 58);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn494 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobBalanceID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn495 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn496 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Seq", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn497 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn498 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn499 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeTypeID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn500 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn501 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn502 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn503 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitNumber", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn504 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn505 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn506 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn507 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn508 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn509 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn510 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn511 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceStatusID", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn512 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 18);
			Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn513 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn514 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn515 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn516 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn517 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn518 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn519 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn520 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn521 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn522 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn523 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn524 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn525 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn526 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn527 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn528 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
			Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DormeVan.WinFinance.frmPayApplyHandle));
			Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn531 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn532 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn533 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn534 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn535 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn536 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn537 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn538 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn539 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn540 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn541 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn542 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn543 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn544 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn545 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn546 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn547 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn548 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
			Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.UDTEAuditingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UCAuditingHandler = new PELNENOComLib.ComboBoxHz2Py();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.UCEIsAuditing = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.UTEJobID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.UCCargo = new PELNENOComLib.ComboBoxHz2Py();
			this.UCCarrier = new PELNENOComLib.ComboBoxHz2Py();
			this.UCBranch = new PELNENOComLib.ComboBoxHz2Py();
			this.UCSales = new PELNENOComLib.ComboBoxHz2Py();
			this.UCPrincipal = new PELNENOComLib.ComboBoxHz2Py();
			this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel71 = new Infragistics.Win.Misc.UltraLabel();
			this.UCFinalDestination = new PELNENOComLib.ComboBoxHz2Py();
			this.UDTECloseDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.UCPOL = new PELNENOComLib.ComboBoxHz2Py();
			this.UDTEETA = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UDTEETD = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UCPOD = new PELNENOComLib.ComboBoxHz2Py();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ULFinalDestination = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel110 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel97 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.UNECreditAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UNEArrearageAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.UTECoagentBankAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEPayApplyDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UDTEPayDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.UCCoagent = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.UCAccountMoneyType = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UNEAccountAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UGVAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UGJobBalance = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UOSPayApplyResult = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.UDTEPayApplyHandleDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UCPayApplyHandler = new PELNENOComLib.ComboBoxHz2Py();
			this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel63 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEPayApplyResultDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.UTEInvoiceNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.UBExport = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCargo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCarrier)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCSales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFinalDestination)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTECloseDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCPOL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEETA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEETD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCPOD)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UNECreditAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEArrearageAmount)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentBankAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPayApplyDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEPayDate)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCAccountMoneyType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmount)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UGJobBalance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSPayApplyResult)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UDTEPayApplyHandleDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCPayApplyHandler)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPayApplyResultDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEInvoiceNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCAuditingHandler)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEAuditingDate)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Name = "UBSave";
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Name = "UBClose";
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.groupBox1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(770, 328);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupBox7);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.groupBox6);
			this.groupBox1.Controls.Add(this.groupBox4);
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.groupBox1.Location = new System.Drawing.Point(5, 7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(756, 311);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "基本信息";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.UDTEAuditingDate);
			this.groupBox7.Controls.Add(this.UCAuditingHandler);
			this.groupBox7.Controls.Add(this.ultraLabel13);
			this.groupBox7.Controls.Add(this.UCEIsAuditing);
			this.groupBox7.Controls.Add(this.ultraLabel14);
			this.groupBox7.Location = new System.Drawing.Point(10, 128);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(330, 64);
			this.groupBox7.TabIndex = 4;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "审核情况";
			// 
			// UCEIsAuditing
			// 
			this.UCEIsAuditing.Enabled = false;
			this.UCEIsAuditing.Location = new System.Drawing.Point(32, 26);
			this.UCEIsAuditing.Name = "UCEIsAuditing";
			this.UCEIsAuditing.Size = new System.Drawing.Size(60, 20);
			this.UCEIsAuditing.TabIndex = 1;
			this.UCEIsAuditing.Text = "已审核";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.UTEJobID);
			this.groupBox2.Controls.Add(this.ultraLabel11);
			this.groupBox2.Controls.Add(this.UCCargo);
			this.groupBox2.Controls.Add(this.UCCarrier);
			this.groupBox2.Controls.Add(this.UCBranch);
			this.groupBox2.Controls.Add(this.UCSales);
			this.groupBox2.Controls.Add(this.UCPrincipal);
			this.groupBox2.Controls.Add(this.ultraLabel32);
			this.groupBox2.Controls.Add(this.ultraLabel59);
			this.groupBox2.Controls.Add(this.ultraLabel71);
			this.groupBox2.Controls.Add(this.UCFinalDestination);
			this.groupBox2.Controls.Add(this.UDTECloseDate);
			this.groupBox2.Controls.Add(this.ultraLabel19);
			this.groupBox2.Controls.Add(this.UCPOL);
			this.groupBox2.Controls.Add(this.UDTEETA);
			this.groupBox2.Controls.Add(this.UDTEETD);
			this.groupBox2.Controls.Add(this.UCPOD);
			this.groupBox2.Controls.Add(this.ultraLabel5);
			this.groupBox2.Controls.Add(this.ULFinalDestination);
			this.groupBox2.Controls.Add(this.ultraLabel21);
			this.groupBox2.Controls.Add(this.ultraLabel110);
			this.groupBox2.Controls.Add(this.ultraLabel97);
			this.groupBox2.Controls.Add(this.ultraLabel8);
			this.groupBox2.Controls.Add(this.ultraLabel12);
			this.groupBox2.Location = new System.Drawing.Point(10, 195);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(737, 108);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "作业信息";
			// 
			// UTEJobID
			// 
			this.UTEJobID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEJobID.Location = new System.Drawing.Point(72, 20);
			this.UTEJobID.Name = "UTEJobID";
			this.UTEJobID.ReadOnly = true;
			this.UTEJobID.Size = new System.Drawing.Size(121, 21);
			this.UTEJobID.TabIndex = 0;
			this.UTEJobID.TabStop = false;
			// 
			// ultraLabel11
			// 
			appearance1.FontData.Name = "Microsoft Sans Serif";
			appearance1.FontData.SizeInPoints = 8F;
			appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel11.Appearance = appearance1;
			this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel11.Location = new System.Drawing.Point(20, 20);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(68, 22);
			this.ultraLabel11.TabIndex = 269;
			this.ultraLabel11.Text = "作业号：";
			// 
			// UCCargo
			// 
			appearance2.FontData.Name = "Microsoft Sans Serif";
			this.UCCargo.Appearance = appearance2;
			this.UCCargo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn247.Header.VisiblePosition = 0;
			ultraGridColumn247.Hidden = true;
			ultraGridColumn248.Header.Caption = "简称";
			ultraGridColumn248.Header.VisiblePosition = 1;
			ultraGridColumn248.Width = 150;
			ultraGridColumn249.Header.Caption = "中文全称";
			ultraGridColumn249.Header.VisiblePosition = 2;
			ultraGridColumn249.Width = 250;
			ultraGridColumn250.Header.Caption = "名称(英文)";
			ultraGridColumn250.Header.VisiblePosition = 3;
			ultraGridColumn250.Hidden = true;
			ultraGridColumn251.Header.VisiblePosition = 4;
			ultraGridColumn251.Hidden = true;
			ultraGridColumn252.Header.VisiblePosition = 5;
			ultraGridColumn252.Hidden = true;
			ultraGridColumn253.Header.VisiblePosition = 6;
			ultraGridColumn253.Hidden = true;
			ultraGridColumn254.Header.VisiblePosition = 7;
			ultraGridColumn254.Hidden = true;
			ultraGridColumn255.Header.VisiblePosition = 8;
			ultraGridColumn255.Hidden = true;
			ultraGridColumn256.Header.VisiblePosition = 9;
			ultraGridColumn256.Hidden = true;
			ultraGridColumn257.Header.VisiblePosition = 10;
			ultraGridColumn257.Hidden = true;
			ultraGridColumn258.Header.VisiblePosition = 11;
			ultraGridColumn258.Hidden = true;
			ultraGridColumn259.Header.VisiblePosition = 12;
			ultraGridColumn259.Hidden = true;
			ultraGridColumn260.Header.VisiblePosition = 13;
			ultraGridColumn260.Hidden = true;
			ultraGridColumn261.Header.VisiblePosition = 14;
			ultraGridColumn261.Hidden = true;
			ultraGridColumn262.Header.VisiblePosition = 15;
			ultraGridColumn262.Hidden = true;
			ultraGridColumn263.Header.VisiblePosition = 16;
			ultraGridColumn263.Hidden = true;
			ultraGridColumn264.Header.VisiblePosition = 17;
			ultraGridColumn264.Hidden = true;
			ultraGridColumn265.Header.VisiblePosition = 18;
			ultraGridColumn265.Hidden = true;
			ultraGridColumn266.Header.VisiblePosition = 19;
			ultraGridColumn266.Hidden = true;
			ultraGridColumn267.Header.VisiblePosition = 20;
			ultraGridColumn267.Hidden = true;
			ultraGridColumn268.Header.VisiblePosition = 21;
			ultraGridColumn268.Hidden = true;
			ultraGridColumn269.Header.VisiblePosition = 22;
			ultraGridColumn269.Hidden = true;
			ultraGridColumn270.Header.VisiblePosition = 23;
			ultraGridColumn270.Hidden = true;
			ultraGridColumn271.Header.VisiblePosition = 24;
			ultraGridColumn271.Hidden = true;
			ultraGridColumn272.Header.VisiblePosition = 25;
			ultraGridColumn272.Hidden = true;
			ultraGridColumn273.Header.VisiblePosition = 26;
			ultraGridColumn273.Hidden = true;
			ultraGridColumn274.Header.VisiblePosition = 27;
			ultraGridColumn274.Hidden = true;
			ultraGridColumn275.Header.VisiblePosition = 28;
			ultraGridColumn275.Hidden = true;
			ultraGridColumn276.Header.VisiblePosition = 29;
			ultraGridColumn276.Hidden = true;
			ultraGridColumn277.Header.VisiblePosition = 30;
			ultraGridColumn277.Hidden = true;
			ultraGridColumn278.Header.VisiblePosition = 31;
			ultraGridColumn278.Hidden = true;
			ultraGridColumn279.Header.VisiblePosition = 32;
			ultraGridColumn279.Hidden = true;
			ultraGridColumn280.Header.VisiblePosition = 33;
			ultraGridColumn280.Hidden = true;
			ultraGridColumn281.Header.VisiblePosition = 34;
			ultraGridColumn281.Hidden = true;
			ultraGridColumn282.Header.VisiblePosition = 35;
			ultraGridColumn282.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn256,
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
            ultraGridColumn282});
			ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
			this.UCCargo.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.UCCargo.DisplayMember = "";
			this.UCCargo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCCargo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCCargo.Location = new System.Drawing.Point(72, 48);
			this.UCCargo.Name = "UCCargo";
			this.UCCargo.ReadOnly = true;
			this.UCCargo.Size = new System.Drawing.Size(121, 21);
			this.UCCargo.TabIndex = 4;
			this.UCCargo.ValueMember = "CoagentID";
			// 
			// UCCarrier
			// 
			appearance3.FontData.Name = "Microsoft Sans Serif";
			this.UCCarrier.Appearance = appearance3;
			this.UCCarrier.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn283.Header.VisiblePosition = 0;
			ultraGridColumn283.Hidden = true;
			ultraGridColumn284.Header.Caption = "简称";
			ultraGridColumn284.Header.VisiblePosition = 1;
			ultraGridColumn284.Width = 150;
			ultraGridColumn285.Header.Caption = "中文全称";
			ultraGridColumn285.Header.VisiblePosition = 2;
			ultraGridColumn285.Width = 250;
			ultraGridColumn286.Header.Caption = "名称(英文)";
			ultraGridColumn286.Header.VisiblePosition = 3;
			ultraGridColumn286.Hidden = true;
			ultraGridColumn287.Header.VisiblePosition = 4;
			ultraGridColumn287.Hidden = true;
			ultraGridColumn288.Header.VisiblePosition = 5;
			ultraGridColumn288.Hidden = true;
			ultraGridColumn289.Header.VisiblePosition = 6;
			ultraGridColumn289.Hidden = true;
			ultraGridColumn290.Header.VisiblePosition = 7;
			ultraGridColumn290.Hidden = true;
			ultraGridColumn291.Header.VisiblePosition = 8;
			ultraGridColumn291.Hidden = true;
			ultraGridColumn292.Header.VisiblePosition = 9;
			ultraGridColumn292.Hidden = true;
			ultraGridColumn293.Header.VisiblePosition = 10;
			ultraGridColumn293.Hidden = true;
			ultraGridColumn294.Header.VisiblePosition = 11;
			ultraGridColumn294.Hidden = true;
			ultraGridColumn295.Header.VisiblePosition = 12;
			ultraGridColumn295.Hidden = true;
			ultraGridColumn296.Header.VisiblePosition = 13;
			ultraGridColumn296.Hidden = true;
			ultraGridColumn297.Header.VisiblePosition = 14;
			ultraGridColumn297.Hidden = true;
			ultraGridColumn298.Header.VisiblePosition = 15;
			ultraGridColumn298.Hidden = true;
			ultraGridColumn299.Header.VisiblePosition = 16;
			ultraGridColumn299.Hidden = true;
			ultraGridColumn300.Header.VisiblePosition = 17;
			ultraGridColumn300.Hidden = true;
			ultraGridColumn301.Header.VisiblePosition = 18;
			ultraGridColumn301.Hidden = true;
			ultraGridColumn302.Header.VisiblePosition = 19;
			ultraGridColumn302.Hidden = true;
			ultraGridColumn303.Header.VisiblePosition = 20;
			ultraGridColumn303.Hidden = true;
			ultraGridColumn304.Header.VisiblePosition = 21;
			ultraGridColumn304.Hidden = true;
			ultraGridColumn305.Header.VisiblePosition = 22;
			ultraGridColumn305.Hidden = true;
			ultraGridColumn306.Header.VisiblePosition = 23;
			ultraGridColumn306.Hidden = true;
			ultraGridColumn307.Header.VisiblePosition = 24;
			ultraGridColumn307.Hidden = true;
			ultraGridColumn308.Header.VisiblePosition = 25;
			ultraGridColumn308.Hidden = true;
			ultraGridColumn309.Header.VisiblePosition = 26;
			ultraGridColumn309.Hidden = true;
			ultraGridColumn310.Header.VisiblePosition = 27;
			ultraGridColumn310.Hidden = true;
			ultraGridColumn311.Header.VisiblePosition = 28;
			ultraGridColumn311.Hidden = true;
			ultraGridColumn312.Header.VisiblePosition = 29;
			ultraGridColumn312.Hidden = true;
			ultraGridColumn313.Header.VisiblePosition = 30;
			ultraGridColumn313.Hidden = true;
			ultraGridColumn314.Header.VisiblePosition = 31;
			ultraGridColumn314.Hidden = true;
			ultraGridColumn315.Header.VisiblePosition = 32;
			ultraGridColumn315.Hidden = true;
			ultraGridColumn316.Header.VisiblePosition = 33;
			ultraGridColumn316.Hidden = true;
			ultraGridColumn317.Header.VisiblePosition = 34;
			ultraGridColumn317.Hidden = true;
			ultraGridColumn318.Header.VisiblePosition = 35;
			ultraGridColumn318.Hidden = true;
			ultraGridBand4.Columns.AddRange(new object[] {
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
            ultraGridColumn318});
			ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
			this.UCCarrier.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.UCCarrier.DisplayMember = "";
			this.UCCarrier.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCCarrier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCCarrier.Location = new System.Drawing.Point(72, 76);
			this.UCCarrier.Name = "UCCarrier";
			this.UCCarrier.ReadOnly = true;
			this.UCCarrier.Size = new System.Drawing.Size(121, 21);
			this.UCCarrier.TabIndex = 5;
			this.UCCarrier.ValueMember = "CoagentID";
			// 
			// UCBranch
			// 
			appearance4.FontData.Name = "Microsoft Sans Serif";
			this.UCBranch.Appearance = appearance4;
			this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand5.ColHeadersVisible = false;
			ultraGridColumn319.Header.Caption = "简码";
			ultraGridColumn319.Header.VisiblePosition = 0;
			ultraGridColumn319.Hidden = true;
			ultraGridColumn320.Header.Caption = "名称";
			ultraGridColumn320.Header.VisiblePosition = 1;
			ultraGridColumn320.Width = 230;
			ultraGridColumn321.Header.VisiblePosition = 2;
			ultraGridColumn321.Hidden = true;
			ultraGridColumn322.Header.VisiblePosition = 3;
			ultraGridColumn322.Hidden = true;
			ultraGridColumn323.Header.VisiblePosition = 4;
			ultraGridColumn323.Hidden = true;
			ultraGridColumn324.Header.VisiblePosition = 5;
			ultraGridColumn324.Hidden = true;
			ultraGridColumn325.Header.VisiblePosition = 6;
			ultraGridColumn325.Hidden = true;
			ultraGridColumn326.Header.VisiblePosition = 7;
			ultraGridColumn326.Hidden = true;
			ultraGridColumn327.Header.VisiblePosition = 8;
			ultraGridColumn327.Hidden = true;
			ultraGridColumn328.Header.VisiblePosition = 9;
			ultraGridColumn328.Hidden = true;
			ultraGridColumn329.Header.VisiblePosition = 10;
			ultraGridColumn329.Hidden = true;
			ultraGridColumn330.Header.VisiblePosition = 11;
			ultraGridColumn330.Hidden = true;
			ultraGridColumn331.Header.VisiblePosition = 12;
			ultraGridColumn331.Hidden = true;
			ultraGridColumn332.Header.VisiblePosition = 13;
			ultraGridColumn332.Hidden = true;
			ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn319,
            ultraGridColumn320,
            ultraGridColumn321,
            ultraGridColumn322,
            ultraGridColumn323,
            ultraGridColumn324,
            ultraGridColumn325,
            ultraGridColumn326,
            ultraGridColumn327,
            ultraGridColumn328,
            ultraGridColumn329,
            ultraGridColumn330,
            ultraGridColumn331,
            ultraGridColumn332});
			ultraGridBand5.SummaryFooterCaption = "Grand Summaries";
			this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.UCBranch.DisplayMember = "";
			this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCBranch.Location = new System.Drawing.Point(256, 20);
			this.UCBranch.Name = "UCBranch";
			this.UCBranch.ReadOnly = true;
			this.UCBranch.Size = new System.Drawing.Size(106, 21);
			this.UCBranch.TabIndex = 1;
			this.UCBranch.ValueMember = "BranchID";
			// 
			// UCSales
			// 
			appearance5.FontData.Name = "Microsoft Sans Serif";
			this.UCSales.Appearance = appearance5;
			this.UCSales.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand6.ColHeadersVisible = false;
			ultraGridColumn333.Header.Caption = "操作员简码";
			ultraGridColumn333.Header.VisiblePosition = 0;
			ultraGridColumn333.Hidden = true;
			ultraGridColumn334.Header.Caption = "分公司简码";
			ultraGridColumn334.Header.VisiblePosition = 1;
			ultraGridColumn334.Hidden = true;
			ultraGridColumn335.Header.VisiblePosition = 2;
			ultraGridColumn335.Hidden = true;
			ultraGridColumn336.Header.VisiblePosition = 3;
			ultraGridColumn336.Hidden = true;
			ultraGridColumn337.Header.VisiblePosition = 4;
			ultraGridColumn337.Hidden = true;
			ultraGridColumn338.Header.VisiblePosition = 5;
			ultraGridColumn338.Hidden = true;
			ultraGridColumn339.Header.Caption = "操作员姓名";
			ultraGridColumn339.Header.VisiblePosition = 6;
			ultraGridColumn339.Width = 116;
			ultraGridColumn340.Header.VisiblePosition = 7;
			ultraGridColumn340.Hidden = true;
			ultraGridColumn341.Header.VisiblePosition = 8;
			ultraGridColumn341.Hidden = true;
			ultraGridColumn342.Header.VisiblePosition = 9;
			ultraGridColumn342.Hidden = true;
			ultraGridColumn343.Header.VisiblePosition = 10;
			ultraGridColumn343.Hidden = true;
			ultraGridColumn344.Header.VisiblePosition = 11;
			ultraGridColumn344.Hidden = true;
			ultraGridColumn345.Header.VisiblePosition = 12;
			ultraGridColumn345.Hidden = true;
			ultraGridColumn346.Header.VisiblePosition = 13;
			ultraGridColumn346.Hidden = true;
			ultraGridColumn347.Header.VisiblePosition = 14;
			ultraGridColumn347.Hidden = true;
			ultraGridColumn348.Header.VisiblePosition = 15;
			ultraGridColumn348.Hidden = true;
			ultraGridColumn349.Header.VisiblePosition = 16;
			ultraGridColumn349.Hidden = true;
			ultraGridColumn350.Header.VisiblePosition = 17;
			ultraGridColumn350.Hidden = true;
			ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn333,
            ultraGridColumn334,
            ultraGridColumn335,
            ultraGridColumn336,
            ultraGridColumn337,
            ultraGridColumn338,
            ultraGridColumn339,
            ultraGridColumn340,
            ultraGridColumn341,
            ultraGridColumn342,
            ultraGridColumn343,
            ultraGridColumn344,
            ultraGridColumn345,
            ultraGridColumn346,
            ultraGridColumn347,
            ultraGridColumn348,
            ultraGridColumn349,
            ultraGridColumn350});
			ultraGridBand6.SummaryFooterCaption = "Grand Summaries";
			this.UCSales.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.UCSales.DisplayMember = "";
			this.UCSales.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCSales.Enabled = false;
			this.UCSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCSales.Location = new System.Drawing.Point(612, 20);
			this.UCSales.Name = "UCSales";
			this.UCSales.ReadOnly = true;
			this.UCSales.Size = new System.Drawing.Size(108, 21);
			this.UCSales.TabIndex = 3;
			this.UCSales.ValueMember = "OperatorID";
			// 
			// UCPrincipal
			// 
			appearance6.FontData.Name = "Microsoft Sans Serif";
			this.UCPrincipal.Appearance = appearance6;
			this.UCPrincipal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand7.ColHeadersVisible = false;
			ultraGridColumn351.Header.Caption = "操作员简码";
			ultraGridColumn351.Header.VisiblePosition = 0;
			ultraGridColumn351.Hidden = true;
			ultraGridColumn352.Header.Caption = "分公司简码";
			ultraGridColumn352.Header.VisiblePosition = 1;
			ultraGridColumn352.Hidden = true;
			ultraGridColumn353.Header.VisiblePosition = 2;
			ultraGridColumn353.Hidden = true;
			ultraGridColumn354.Header.VisiblePosition = 3;
			ultraGridColumn354.Hidden = true;
			ultraGridColumn355.Header.VisiblePosition = 4;
			ultraGridColumn355.Hidden = true;
			ultraGridColumn356.Header.VisiblePosition = 5;
			ultraGridColumn356.Hidden = true;
			ultraGridColumn357.Header.Caption = "操作员姓名";
			ultraGridColumn357.Header.VisiblePosition = 6;
			ultraGridColumn357.Width = 86;
			ultraGridColumn358.Header.VisiblePosition = 7;
			ultraGridColumn358.Hidden = true;
			ultraGridColumn359.Header.VisiblePosition = 8;
			ultraGridColumn359.Hidden = true;
			ultraGridColumn360.Header.VisiblePosition = 9;
			ultraGridColumn360.Hidden = true;
			ultraGridColumn361.Header.VisiblePosition = 10;
			ultraGridColumn361.Hidden = true;
			ultraGridColumn362.Header.VisiblePosition = 11;
			ultraGridColumn362.Hidden = true;
			ultraGridColumn363.Header.VisiblePosition = 12;
			ultraGridColumn363.Hidden = true;
			ultraGridColumn364.Header.VisiblePosition = 13;
			ultraGridColumn364.Hidden = true;
			ultraGridColumn365.Header.VisiblePosition = 14;
			ultraGridColumn365.Hidden = true;
			ultraGridColumn366.Header.VisiblePosition = 15;
			ultraGridColumn366.Hidden = true;
			ultraGridColumn367.Header.VisiblePosition = 16;
			ultraGridColumn367.Hidden = true;
			ultraGridColumn368.Header.VisiblePosition = 17;
			ultraGridColumn368.Hidden = true;
			ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn351,
            ultraGridColumn352,
            ultraGridColumn353,
            ultraGridColumn354,
            ultraGridColumn355,
            ultraGridColumn356,
            ultraGridColumn357,
            ultraGridColumn358,
            ultraGridColumn359,
            ultraGridColumn360,
            ultraGridColumn361,
            ultraGridColumn362,
            ultraGridColumn363,
            ultraGridColumn364,
            ultraGridColumn365,
            ultraGridColumn366,
            ultraGridColumn367,
            ultraGridColumn368});
			ultraGridBand7.SummaryFooterCaption = "Grand Summaries";
			this.UCPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.UCPrincipal.DisplayMember = "";
			this.UCPrincipal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCPrincipal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCPrincipal.Location = new System.Drawing.Point(432, 20);
			this.UCPrincipal.Name = "UCPrincipal";
			this.UCPrincipal.ReadOnly = true;
			this.UCPrincipal.Size = new System.Drawing.Size(116, 21);
			this.UCPrincipal.TabIndex = 2;
			this.UCPrincipal.ValueMember = "OperatorID";
			// 
			// ultraLabel32
			// 
			appearance7.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel32.Appearance = appearance7;
			this.ultraLabel32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel32.Location = new System.Drawing.Point(368, 20);
			this.ultraLabel32.Name = "ultraLabel32";
			this.ultraLabel32.Size = new System.Drawing.Size(77, 25);
			this.ultraLabel32.TabIndex = 262;
			this.ultraLabel32.Text = "跟  单 人：";
			// 
			// ultraLabel59
			// 
			appearance8.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance8.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel59.Appearance = appearance8;
			this.ultraLabel59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel59.Location = new System.Drawing.Point(207, 20);
			this.ultraLabel59.Name = "ultraLabel59";
			this.ultraLabel59.Size = new System.Drawing.Size(52, 25);
			this.ultraLabel59.TabIndex = 263;
			this.ultraLabel59.Text = "分公司：";
			// 
			// ultraLabel71
			// 
			appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel71.Appearance = appearance9;
			this.ultraLabel71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel71.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel71.Location = new System.Drawing.Point(552, 20);
			this.ultraLabel71.Name = "ultraLabel71";
			this.ultraLabel71.Size = new System.Drawing.Size(77, 25);
			this.ultraLabel71.TabIndex = 264;
			this.ultraLabel71.Text = "业务员：";
			// 
			// UCFinalDestination
			// 
			appearance10.FontData.Name = "Microsoft Sans Serif";
			this.UCFinalDestination.Appearance = appearance10;
			this.UCFinalDestination.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand8.ColHeadersVisible = false;
			ultraGridColumn369.Header.VisiblePosition = 0;
			ultraGridColumn369.Hidden = true;
			ultraGridColumn370.Header.VisiblePosition = 1;
			ultraGridColumn370.Hidden = true;
			ultraGridColumn371.Header.VisiblePosition = 2;
			ultraGridColumn371.Width = 96;
			ultraGridColumn372.Header.VisiblePosition = 3;
			ultraGridColumn372.Hidden = true;
			ultraGridColumn373.Header.VisiblePosition = 4;
			ultraGridColumn373.Hidden = true;
			ultraGridColumn374.Header.VisiblePosition = 5;
			ultraGridColumn374.Hidden = true;
			ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn369,
            ultraGridColumn370,
            ultraGridColumn371,
            ultraGridColumn372,
            ultraGridColumn373,
            ultraGridColumn374});
			ultraGridBand8.SummaryFooterCaption = "Grand Summaries";
			this.UCFinalDestination.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
			this.UCFinalDestination.DisplayMember = "";
			this.UCFinalDestination.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCFinalDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCFinalDestination.Location = new System.Drawing.Point(432, 48);
			this.UCFinalDestination.Name = "UCFinalDestination";
			this.UCFinalDestination.ReadOnly = true;
			this.UCFinalDestination.Size = new System.Drawing.Size(116, 21);
			this.UCFinalDestination.TabIndex = 8;
			this.UCFinalDestination.ValueMember = "PortID";
			// 
			// UDTECloseDate
			// 
			appearance11.FontData.Name = "Microsoft Sans Serif";
			this.UDTECloseDate.Appearance = appearance11;
			this.UDTECloseDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTECloseDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTECloseDate.Location = new System.Drawing.Point(432, 76);
			this.UDTECloseDate.Name = "UDTECloseDate";
			this.UDTECloseDate.ReadOnly = true;
			this.UDTECloseDate.Size = new System.Drawing.Size(116, 21);
			this.UDTECloseDate.TabIndex = 9;
			this.UDTECloseDate.Value = null;
			// 
			// ultraLabel19
			// 
			appearance12.TextHAlign = Infragistics.Win.HAlign.Center;
			this.ultraLabel19.Appearance = appearance12;
			this.ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel19.Location = new System.Drawing.Point(364, 80);
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.Size = new System.Drawing.Size(77, 24);
			this.ultraLabel19.TabIndex = 255;
			this.ultraLabel19.Text = "截关时间：";
			// 
			// UCPOL
			// 
			appearance13.FontData.Name = "Microsoft Sans Serif";
			this.UCPOL.Appearance = appearance13;
			this.UCPOL.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand9.ColHeadersVisible = false;
			ultraGridColumn375.Header.VisiblePosition = 0;
			ultraGridColumn375.Hidden = true;
			ultraGridColumn376.Header.Caption = "名称";
			ultraGridColumn376.Header.VisiblePosition = 1;
			ultraGridColumn376.Width = 96;
			ultraGridColumn377.Header.Caption = "国家";
			ultraGridColumn377.Header.VisiblePosition = 2;
			ultraGridColumn377.Hidden = true;
			ultraGridColumn378.Header.VisiblePosition = 3;
			ultraGridColumn378.Hidden = true;
			ultraGridColumn379.Header.VisiblePosition = 4;
			ultraGridColumn379.Hidden = true;
			ultraGridColumn380.Header.VisiblePosition = 5;
			ultraGridColumn380.Hidden = true;
			ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn375,
            ultraGridColumn376,
            ultraGridColumn377,
            ultraGridColumn378,
            ultraGridColumn379,
            ultraGridColumn380});
			ultraGridBand9.SummaryFooterCaption = "Grand Summaries";
			this.UCPOL.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
			this.UCPOL.DisplayMember = "";
			this.UCPOL.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCPOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCPOL.Location = new System.Drawing.Point(256, 48);
			this.UCPOL.Name = "UCPOL";
			this.UCPOL.ReadOnly = true;
			this.UCPOL.Size = new System.Drawing.Size(106, 21);
			this.UCPOL.TabIndex = 6;
			this.UCPOL.ValueMember = "PortID";
			// 
			// UDTEETA
			// 
			appearance14.FontData.Name = "Microsoft Sans Serif";
			this.UDTEETA.Appearance = appearance14;
			this.UDTEETA.DateTime = new System.DateTime(2004, 1, 16, 0, 0, 0, 0);
			this.UDTEETA.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTEETA.Location = new System.Drawing.Point(612, 76);
			this.UDTEETA.Name = "UDTEETA";
			this.UDTEETA.ReadOnly = true;
			this.UDTEETA.Size = new System.Drawing.Size(108, 21);
			this.UDTEETA.TabIndex = 11;
			this.UDTEETA.Value = new System.DateTime(2004, 1, 16, 0, 0, 0, 0);
			// 
			// UDTEETD
			// 
			appearance15.FontData.Name = "Microsoft Sans Serif";
			this.UDTEETD.Appearance = appearance15;
			this.UDTEETD.DateTime = new System.DateTime(2004, 1, 16, 0, 0, 0, 0);
			this.UDTEETD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTEETD.Location = new System.Drawing.Point(612, 48);
			this.UDTEETD.Name = "UDTEETD";
			this.UDTEETD.ReadOnly = true;
			this.UDTEETD.Size = new System.Drawing.Size(108, 21);
			this.UDTEETD.TabIndex = 10;
			this.UDTEETD.Value = new System.DateTime(2004, 1, 16, 0, 0, 0, 0);
			// 
			// UCPOD
			// 
			appearance16.FontData.Name = "Microsoft Sans Serif";
			this.UCPOD.Appearance = appearance16;
			this.UCPOD.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand10.ColHeadersVisible = false;
			ultraGridColumn381.Header.VisiblePosition = 0;
			ultraGridColumn381.Hidden = true;
			ultraGridColumn382.Header.VisiblePosition = 1;
			ultraGridColumn382.Hidden = true;
			ultraGridColumn383.Header.VisiblePosition = 2;
			ultraGridColumn383.Width = 96;
			ultraGridColumn384.Header.VisiblePosition = 3;
			ultraGridColumn384.Hidden = true;
			ultraGridColumn385.Header.VisiblePosition = 4;
			ultraGridColumn385.Hidden = true;
			ultraGridColumn386.Header.VisiblePosition = 5;
			ultraGridColumn386.Hidden = true;
			ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn381,
            ultraGridColumn382,
            ultraGridColumn383,
            ultraGridColumn384,
            ultraGridColumn385,
            ultraGridColumn386});
			ultraGridBand10.SummaryFooterCaption = "Grand Summaries";
			this.UCPOD.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
			this.UCPOD.DisplayMember = "";
			this.UCPOD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCPOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCPOD.Location = new System.Drawing.Point(256, 76);
			this.UCPOD.Name = "UCPOD";
			this.UCPOD.ReadOnly = true;
			this.UCPOD.Size = new System.Drawing.Size(106, 21);
			this.UCPOD.TabIndex = 7;
			this.UCPOD.ValueMember = "PortID";
			// 
			// ultraLabel5
			// 
			appearance17.TextHAlign = Infragistics.Win.HAlign.Center;
			this.ultraLabel5.Appearance = appearance17;
			this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel5.Location = new System.Drawing.Point(220, 52);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(40, 24);
			this.ultraLabel5.TabIndex = 253;
			this.ultraLabel5.Text = "POL：";
			// 
			// ULFinalDestination
			// 
			appearance18.TextHAlign = Infragistics.Win.HAlign.Center;
			this.ULFinalDestination.Appearance = appearance18;
			this.ULFinalDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ULFinalDestination.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ULFinalDestination.Location = new System.Drawing.Point(356, 52);
			this.ULFinalDestination.Name = "ULFinalDestination";
			this.ULFinalDestination.Size = new System.Drawing.Size(94, 22);
			this.ULFinalDestination.TabIndex = 254;
			this.ULFinalDestination.Text = "目  的  地：";
			// 
			// ultraLabel21
			// 
			appearance19.TextHAlign = Infragistics.Win.HAlign.Center;
			this.ultraLabel21.Appearance = appearance19;
			this.ultraLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel21.Location = new System.Drawing.Point(217, 80);
			this.ultraLabel21.Name = "ultraLabel21";
			this.ultraLabel21.Size = new System.Drawing.Size(44, 24);
			this.ultraLabel21.TabIndex = 247;
			this.ultraLabel21.Text = "POD：";
			// 
			// ultraLabel110
			// 
			appearance20.FontData.Name = "Microsoft Sans Serif";
			appearance20.FontData.SizeInPoints = 8F;
			appearance20.TextHAlign = Infragistics.Win.HAlign.Center;
			this.ultraLabel110.Appearance = appearance20;
			this.ultraLabel110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel110.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel110.Location = new System.Drawing.Point(572, 52);
			this.ultraLabel110.Name = "ultraLabel110";
			this.ultraLabel110.Size = new System.Drawing.Size(54, 22);
			this.ultraLabel110.TabIndex = 256;
			this.ultraLabel110.Text = "ETD：";
			// 
			// ultraLabel97
			// 
			appearance21.FontData.Name = "Microsoft Sans Serif";
			appearance21.FontData.SizeInPoints = 8F;
			appearance21.TextHAlign = Infragistics.Win.HAlign.Center;
			this.ultraLabel97.Appearance = appearance21;
			this.ultraLabel97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel97.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel97.Location = new System.Drawing.Point(572, 80);
			this.ultraLabel97.Name = "ultraLabel97";
			this.ultraLabel97.Size = new System.Drawing.Size(54, 24);
			this.ultraLabel97.TabIndex = 257;
			this.ultraLabel97.Text = "ETA：";
			// 
			// ultraLabel8
			// 
			appearance22.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance22.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel8.Appearance = appearance22;
			this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel8.Location = new System.Drawing.Point(12, 48);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(68, 24);
			this.ultraLabel8.TabIndex = 267;
			this.ultraLabel8.Text = "定舱代理：";
			// 
			// ultraLabel12
			// 
			appearance23.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance23.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel12.Appearance = appearance23;
			this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel12.Location = new System.Drawing.Point(16, 72);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(76, 25);
			this.ultraLabel12.TabIndex = 270;
			this.ultraLabel12.Text = "船公司：";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.UNECreditAmount);
			this.groupBox6.Controls.Add(this.UNEArrearageAmount);
			this.groupBox6.Controls.Add(this.ultraLabel1);
			this.groupBox6.Controls.Add(this.ultraLabel4);
			this.groupBox6.Location = new System.Drawing.Point(10, 86);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(330, 42);
			this.groupBox6.TabIndex = 1;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "信用信息";
			// 
			// UNECreditAmount
			// 
			appearance24.FontData.Name = "Microsoft Sans Serif";
			appearance24.FontData.SizeInPoints = 8F;
			this.UNECreditAmount.Appearance = appearance24;
			this.UNECreditAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UNECreditAmount.Location = new System.Drawing.Point(236, 15);
			this.UNECreditAmount.Name = "UNECreditAmount";
			this.UNECreditAmount.Nullable = true;
			this.UNECreditAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.UNECreditAmount.ReadOnly = true;
			this.UNECreditAmount.Size = new System.Drawing.Size(84, 21);
			this.UNECreditAmount.TabIndex = 1;
			// 
			// UNEArrearageAmount
			// 
			appearance25.FontData.Name = "Microsoft Sans Serif";
			appearance25.FontData.SizeInPoints = 8F;
			this.UNEArrearageAmount.Appearance = appearance25;
			this.UNEArrearageAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UNEArrearageAmount.Location = new System.Drawing.Point(72, 15);
			this.UNEArrearageAmount.Name = "UNEArrearageAmount";
			this.UNEArrearageAmount.Nullable = true;
			this.UNEArrearageAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.UNEArrearageAmount.ReadOnly = true;
			this.UNEArrearageAmount.Size = new System.Drawing.Size(84, 21);
			this.UNEArrearageAmount.TabIndex = 0;
			// 
			// ultraLabel1
			// 
			appearance26.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance26.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance26;
			this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel1.Location = new System.Drawing.Point(176, 15);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(64, 21);
			this.ultraLabel1.TabIndex = 169;
			this.ultraLabel1.Text = "信用额度：";
			// 
			// ultraLabel4
			// 
			appearance27.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance27.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance27;
			this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel4.Location = new System.Drawing.Point(9, 15);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(67, 21);
			this.ultraLabel4.TabIndex = 168;
			this.ultraLabel4.Text = "欠费金额：";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.UTECoagentBankAccount);
			this.groupBox4.Controls.Add(this.ultraLabel10);
			this.groupBox4.Controls.Add(this.UTEPayApplyDesc);
			this.groupBox4.Controls.Add(this.UDTEPayDate);
			this.groupBox4.Controls.Add(this.ultraLabel20);
			this.groupBox4.Controls.Add(this.ultraLabel9);
			this.groupBox4.Location = new System.Drawing.Point(343, 15);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(404, 177);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "申请信息";
			// 
			// UTECoagentBankAccount
			// 
			appearance28.FontData.BoldAsString = "False";
			appearance28.FontData.ItalicAsString = "False";
			appearance28.FontData.Name = "Microsoft Sans Serif";
			appearance28.FontData.SizeInPoints = 8F;
			appearance28.FontData.StrikeoutAsString = "False";
			appearance28.FontData.UnderlineAsString = "False";
			this.UTECoagentBankAccount.Appearance = appearance28;
			this.UTECoagentBankAccount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTECoagentBankAccount.Location = new System.Drawing.Point(69, 82);
			this.UTECoagentBankAccount.Multiline = true;
			this.UTECoagentBankAccount.Name = "UTECoagentBankAccount";
			this.UTECoagentBankAccount.ReadOnly = true;
			this.UTECoagentBankAccount.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.UTECoagentBankAccount.Size = new System.Drawing.Size(327, 82);
			this.UTECoagentBankAccount.TabIndex = 3;
			// 
			// ultraLabel10
			// 
			appearance29.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel10.Appearance = appearance29;
			this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel10.Location = new System.Drawing.Point(5, 83);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(82, 21);
			this.ultraLabel10.TabIndex = 181;
			this.ultraLabel10.Text = "银行帐户：";
			// 
			// UTEPayApplyDesc
			// 
			appearance30.FontData.BoldAsString = "False";
			appearance30.FontData.ItalicAsString = "False";
			appearance30.FontData.Name = "Microsoft Sans Serif";
			appearance30.FontData.SizeInPoints = 8F;
			appearance30.FontData.StrikeoutAsString = "False";
			appearance30.FontData.UnderlineAsString = "False";
			this.UTEPayApplyDesc.Appearance = appearance30;
			this.UTEPayApplyDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEPayApplyDesc.Location = new System.Drawing.Point(69, 52);
			this.UTEPayApplyDesc.Name = "UTEPayApplyDesc";
			this.UTEPayApplyDesc.ReadOnly = true;
			this.UTEPayApplyDesc.Size = new System.Drawing.Size(327, 21);
			this.UTEPayApplyDesc.TabIndex = 2;
			// 
			// UDTEPayDate
			// 
			appearance31.FontData.Name = "Microsoft Sans Serif";
			this.UDTEPayDate.Appearance = appearance31;
			this.UDTEPayDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTEPayDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTEPayDate.Location = new System.Drawing.Point(69, 22);
			this.UDTEPayDate.Name = "UDTEPayDate";
			this.UDTEPayDate.ReadOnly = true;
			this.UDTEPayDate.Size = new System.Drawing.Size(133, 21);
			this.UDTEPayDate.TabIndex = 0;
			this.UDTEPayDate.TabStop = false;
			this.UDTEPayDate.Tag = "";
			this.UDTEPayDate.Value = null;
			// 
			// ultraLabel20
			// 
			appearance32.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel20.Appearance = appearance32;
			this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel20.Location = new System.Drawing.Point(5, 22);
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.Size = new System.Drawing.Size(92, 20);
			this.ultraLabel20.TabIndex = 179;
			this.ultraLabel20.Text = "付款时间：";
			// 
			// ultraLabel9
			// 
			appearance33.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel9.Appearance = appearance33;
			this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel9.Location = new System.Drawing.Point(5, 52);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(88, 20);
			this.ultraLabel9.TabIndex = 180;
			this.ultraLabel9.Text = "申请说明：";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.UCCoagent);
			this.groupBox3.Controls.Add(this.UCAccountMoneyType);
			this.groupBox3.Controls.Add(this.ultraLabel3);
			this.groupBox3.Controls.Add(this.ultraLabel2);
			this.groupBox3.Controls.Add(this.UNEAccountAmount);
			this.groupBox3.Controls.Add(this.ultraLabel6);
			this.groupBox3.Location = new System.Drawing.Point(10, 14);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(330, 70);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "帐单信息";
			// 
			// UCCoagent
			// 
			appearance34.FontData.Name = "Microsoft Sans Serif";
			appearance34.FontData.SizeInPoints = 8F;
			this.UCCoagent.Appearance = appearance34;
			this.UCCoagent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn387.Header.VisiblePosition = 0;
			ultraGridColumn387.Hidden = true;
			ultraGridColumn388.Header.Caption = "简称";
			ultraGridColumn388.Header.VisiblePosition = 1;
			ultraGridColumn388.Width = 150;
			ultraGridColumn389.Header.Caption = "中文全称";
			ultraGridColumn389.Header.VisiblePosition = 2;
			ultraGridColumn389.Width = 250;
			ultraGridColumn390.Header.Caption = "名称(英文)";
			ultraGridColumn390.Header.VisiblePosition = 3;
			ultraGridColumn390.Hidden = true;
			ultraGridColumn391.Header.VisiblePosition = 4;
			ultraGridColumn391.Hidden = true;
			ultraGridColumn392.Header.VisiblePosition = 5;
			ultraGridColumn392.Hidden = true;
			ultraGridColumn393.Header.VisiblePosition = 6;
			ultraGridColumn393.Hidden = true;
			ultraGridColumn394.Header.VisiblePosition = 7;
			ultraGridColumn394.Hidden = true;
			ultraGridColumn395.Header.VisiblePosition = 8;
			ultraGridColumn395.Hidden = true;
			ultraGridColumn396.Header.VisiblePosition = 9;
			ultraGridColumn396.Hidden = true;
			ultraGridColumn397.Header.VisiblePosition = 10;
			ultraGridColumn397.Hidden = true;
			ultraGridColumn398.Header.VisiblePosition = 11;
			ultraGridColumn398.Hidden = true;
			ultraGridColumn399.Header.VisiblePosition = 12;
			ultraGridColumn399.Hidden = true;
			ultraGridColumn400.Header.VisiblePosition = 13;
			ultraGridColumn400.Hidden = true;
			ultraGridColumn401.Header.VisiblePosition = 14;
			ultraGridColumn401.Hidden = true;
			ultraGridColumn402.Header.VisiblePosition = 15;
			ultraGridColumn402.Hidden = true;
			ultraGridColumn403.Header.VisiblePosition = 16;
			ultraGridColumn403.Hidden = true;
			ultraGridColumn404.Header.VisiblePosition = 17;
			ultraGridColumn404.Hidden = true;
			ultraGridColumn405.Header.VisiblePosition = 18;
			ultraGridColumn405.Hidden = true;
			ultraGridColumn406.Header.VisiblePosition = 19;
			ultraGridColumn406.Hidden = true;
			ultraGridColumn407.Header.VisiblePosition = 20;
			ultraGridColumn407.Hidden = true;
			ultraGridColumn408.Header.VisiblePosition = 21;
			ultraGridColumn408.Hidden = true;
			ultraGridColumn409.Header.VisiblePosition = 22;
			ultraGridColumn409.Hidden = true;
			ultraGridColumn410.Header.VisiblePosition = 23;
			ultraGridColumn410.Hidden = true;
			ultraGridColumn411.Header.VisiblePosition = 24;
			ultraGridColumn411.Hidden = true;
			ultraGridColumn412.Header.VisiblePosition = 25;
			ultraGridColumn412.Hidden = true;
			ultraGridColumn413.Header.VisiblePosition = 26;
			ultraGridColumn413.Hidden = true;
			ultraGridColumn414.Header.VisiblePosition = 27;
			ultraGridColumn414.Hidden = true;
			ultraGridColumn415.Header.VisiblePosition = 30;
			ultraGridColumn415.Hidden = true;
			ultraGridColumn416.Header.VisiblePosition = 31;
			ultraGridColumn416.Hidden = true;
			ultraGridColumn417.Header.VisiblePosition = 28;
			ultraGridColumn417.Hidden = true;
			ultraGridColumn418.Header.VisiblePosition = 29;
			ultraGridColumn418.Hidden = true;
			ultraGridColumn419.Header.VisiblePosition = 32;
			ultraGridColumn419.Hidden = true;
			ultraGridColumn420.Header.VisiblePosition = 33;
			ultraGridColumn420.Hidden = true;
			ultraGridColumn421.Header.VisiblePosition = 34;
			ultraGridColumn421.Hidden = true;
			ultraGridColumn422.Header.VisiblePosition = 35;
			ultraGridColumn422.Hidden = true;
			ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn387,
            ultraGridColumn388,
            ultraGridColumn389,
            ultraGridColumn390,
            ultraGridColumn391,
            ultraGridColumn392,
            ultraGridColumn393,
            ultraGridColumn394,
            ultraGridColumn395,
            ultraGridColumn396,
            ultraGridColumn397,
            ultraGridColumn398,
            ultraGridColumn399,
            ultraGridColumn400,
            ultraGridColumn401,
            ultraGridColumn402,
            ultraGridColumn403,
            ultraGridColumn404,
            ultraGridColumn405,
            ultraGridColumn406,
            ultraGridColumn407,
            ultraGridColumn408,
            ultraGridColumn409,
            ultraGridColumn410,
            ultraGridColumn411,
            ultraGridColumn412,
            ultraGridColumn413,
            ultraGridColumn414,
            ultraGridColumn415,
            ultraGridColumn416,
            ultraGridColumn417,
            ultraGridColumn418,
            ultraGridColumn419,
            ultraGridColumn420,
            ultraGridColumn421,
            ultraGridColumn422});
			ultraGridBand11.SummaryFooterCaption = "Grand Summaries";
			this.UCCoagent.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
			this.UCCoagent.DisplayMember = "";
			this.UCCoagent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCCoagent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCCoagent.Location = new System.Drawing.Point(68, 17);
			this.UCCoagent.Name = "UCCoagent";
			this.UCCoagent.ReadOnly = true;
			this.UCCoagent.Size = new System.Drawing.Size(218, 21);
			this.UCCoagent.TabIndex = 0;
			this.UCCoagent.ValueMember = "CoagentID";
			// 
			// UCAccountMoneyType
			// 
			appearance35.FontData.Name = "Microsoft Sans Serif";
			appearance35.FontData.SizeInPoints = 8F;
			this.UCAccountMoneyType.Appearance = appearance35;
			this.UCAccountMoneyType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand12.ColHeadersVisible = false;
			ultraGridColumn423.Header.VisiblePosition = 0;
			ultraGridColumn423.Hidden = true;
			ultraGridColumn423.Width = 112;
			ultraGridColumn424.Header.VisiblePosition = 1;
			ultraGridColumn424.Hidden = true;
			ultraGridColumn425.Header.VisiblePosition = 2;
			ultraGridColumn425.Hidden = true;
			ultraGridColumn426.Header.VisiblePosition = 3;
			ultraGridColumn426.Hidden = true;
			ultraGridColumn427.Header.VisiblePosition = 4;
			ultraGridColumn427.Hidden = true;
			ultraGridColumn428.Header.VisiblePosition = 5;
			ultraGridColumn428.Width = 112;
			ultraGridColumn429.Header.VisiblePosition = 6;
			ultraGridColumn429.Hidden = true;
			ultraGridColumn429.Width = 112;
			ultraGridColumn430.Header.VisiblePosition = 7;
			ultraGridColumn430.Hidden = true;
			ultraGridColumn430.Width = 112;
			ultraGridColumn431.Header.VisiblePosition = 8;
			ultraGridColumn431.Hidden = true;
			ultraGridColumn432.Header.VisiblePosition = 9;
			ultraGridColumn432.Hidden = true;
			ultraGridColumn433.Header.VisiblePosition = 10;
			ultraGridColumn433.Hidden = true;
			ultraGridColumn434.Header.VisiblePosition = 11;
			ultraGridColumn434.Hidden = true;
			ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn423,
            ultraGridColumn424,
            ultraGridColumn425,
            ultraGridColumn426,
            ultraGridColumn427,
            ultraGridColumn428,
            ultraGridColumn429,
            ultraGridColumn430,
            ultraGridColumn431,
            ultraGridColumn432,
            ultraGridColumn433,
            ultraGridColumn434});
			this.UCAccountMoneyType.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
			this.UCAccountMoneyType.DisplayMember = "";
			this.UCAccountMoneyType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCAccountMoneyType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCAccountMoneyType.Location = new System.Drawing.Point(68, 42);
			this.UCAccountMoneyType.Name = "UCAccountMoneyType";
			this.UCAccountMoneyType.ReadOnly = true;
			this.UCAccountMoneyType.Size = new System.Drawing.Size(78, 21);
			this.UCAccountMoneyType.TabIndex = 1;
			this.UCAccountMoneyType.ValueMember = "MoneyTypeID";
			// 
			// ultraLabel3
			// 
			appearance36.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance36.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance36;
			this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel3.Location = new System.Drawing.Point(10, 42);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(65, 21);
			this.ultraLabel3.TabIndex = 159;
			this.ultraLabel3.Text = "币        种：";
			// 
			// ultraLabel2
			// 
			appearance37.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance37.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance37;
			this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel2.Location = new System.Drawing.Point(10, 17);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(65, 21);
			this.ultraLabel2.TabIndex = 155;
			this.ultraLabel2.Text = "单位名称：";
			// 
			// UNEAccountAmount
			// 
			appearance38.FontData.Name = "Microsoft Sans Serif";
			appearance38.FontData.SizeInPoints = 8F;
			this.UNEAccountAmount.Appearance = appearance38;
			this.UNEAccountAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UNEAccountAmount.Location = new System.Drawing.Point(206, 42);
			this.UNEAccountAmount.Name = "UNEAccountAmount";
			this.UNEAccountAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.UNEAccountAmount.ReadOnly = true;
			this.UNEAccountAmount.Size = new System.Drawing.Size(80, 21);
			this.UNEAccountAmount.TabIndex = 2;
			// 
			// ultraLabel6
			// 
			appearance39.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance39.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel6.Appearance = appearance39;
			this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel6.Location = new System.Drawing.Point(153, 42);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(60, 21);
			this.ultraLabel6.TabIndex = 165;
			this.ultraLabel6.Text = "金      额：";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.UGVAccount);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(770, 328);
			// 
			// UGVAccount
			// 
			this.UGVAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance40.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn435.CellAppearance = appearance40;
			ultraGridColumn435.Header.Caption = "帐单号";
			ultraGridColumn435.Header.VisiblePosition = 0;
			ultraGridColumn435.Hidden = true;
			ultraGridColumn435.Width = 79;
			ultraGridColumn436.Header.Caption = "单位名称";
			ultraGridColumn436.Header.VisiblePosition = 1;
			ultraGridColumn436.Width = 83;
			appearance41.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn437.CellAppearance = appearance41;
			ultraGridColumn437.Header.Caption = "作业号";
			ultraGridColumn437.Header.VisiblePosition = 2;
			ultraGridColumn437.Hidden = true;
			ultraGridColumn437.Width = 95;
			appearance42.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn438.CellAppearance = appearance42;
			ultraGridColumn438.Header.Caption = "收支";
			ultraGridColumn438.Header.VisiblePosition = 4;
			ultraGridColumn438.Width = 35;
			appearance43.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn439.CellAppearance = appearance43;
			ultraGridColumn439.Header.Caption = "帐单币种";
			ultraGridColumn439.Header.VisiblePosition = 6;
			ultraGridColumn439.Width = 57;
			appearance44.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn440.CellAppearance = appearance44;
			ultraGridColumn440.Format = "###,###,##0.00";
			ultraGridColumn440.Header.Caption = "帐单金额";
			ultraGridColumn440.Header.VisiblePosition = 39;
			ultraGridColumn440.Width = 61;
			appearance45.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn441.CellAppearance = appearance45;
			ultraGridColumn441.Header.Caption = "支付币种";
			ultraGridColumn441.Header.VisiblePosition = 42;
			ultraGridColumn441.Width = 58;
			appearance46.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn442.CellAppearance = appearance46;
			ultraGridColumn442.Format = "###,###,##0.00";
			ultraGridColumn442.Header.Caption = "支付金额";
			ultraGridColumn442.Header.VisiblePosition = 43;
			ultraGridColumn442.Width = 73;
			appearance47.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn443.CellAppearance = appearance47;
			ultraGridColumn443.Header.Caption = "支付号";
			ultraGridColumn443.Header.VisiblePosition = 7;
			ultraGridColumn443.Hidden = true;
			appearance48.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn444.CellAppearance = appearance48;
			ultraGridColumn444.Header.Caption = "票据类型";
			ultraGridColumn444.Header.VisiblePosition = 8;
			ultraGridColumn444.Hidden = true;
			appearance49.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn445.CellAppearance = appearance49;
			ultraGridColumn445.Header.Caption = "票据号";
			ultraGridColumn445.Header.VisiblePosition = 40;
			ultraGridColumn445.Width = 85;
			appearance50.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn446.CellAppearance = appearance50;
			ultraGridColumn446.Format = "###,###,##0.00";
			ultraGridColumn446.Header.Caption = "票据金额";
			ultraGridColumn446.Header.VisiblePosition = 9;
			ultraGridColumn446.Hidden = true;
			ultraGridColumn447.Header.VisiblePosition = 10;
			ultraGridColumn447.Hidden = true;
			appearance51.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn448.CellAppearance = appearance51;
			ultraGridColumn448.Header.Caption = "帐单状态";
			ultraGridColumn448.Header.VisiblePosition = 21;
			ultraGridColumn448.Hidden = true;
			ultraGridColumn448.Width = 55;
			appearance52.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn449.CellAppearance = appearance52;
			ultraGridColumn449.Header.Caption = "创建人";
			ultraGridColumn449.Header.VisiblePosition = 19;
			ultraGridColumn449.Hidden = true;
			ultraGridColumn449.Width = 67;
			ultraGridColumn450.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance53.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn450.CellAppearance = appearance53;
			ultraGridColumn450.Header.Caption = "创建时间";
			ultraGridColumn450.Header.VisiblePosition = 20;
			ultraGridColumn450.Hidden = true;
			ultraGridColumn450.Width = 69;
			ultraGridColumn451.Header.Caption = "备注";
			ultraGridColumn451.Header.VisiblePosition = 22;
			ultraGridColumn451.Hidden = true;
			appearance54.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn452.CellAppearance = appearance54;
			ultraGridColumn452.Header.Caption = "分公司";
			ultraGridColumn452.Header.VisiblePosition = 11;
			ultraGridColumn452.Hidden = true;
			appearance55.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn453.CellAppearance = appearance55;
			ultraGridColumn453.Header.Caption = "税票号";
			ultraGridColumn453.Header.VisiblePosition = 30;
			ultraGridColumn453.Hidden = true;
			appearance56.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn454.CellAppearance = appearance56;
			ultraGridColumn454.Header.Caption = "源帐单号";
			ultraGridColumn454.Header.VisiblePosition = 31;
			ultraGridColumn454.Hidden = true;
			appearance57.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn455.CellAppearance = appearance57;
			ultraGridColumn455.Header.Caption = "提成状态";
			ultraGridColumn455.Header.VisiblePosition = 32;
			ultraGridColumn455.Hidden = true;
			appearance58.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn456.CellAppearance = appearance58;
			ultraGridColumn456.Header.Caption = "财务导出标志";
			ultraGridColumn456.Header.VisiblePosition = 33;
			ultraGridColumn456.Hidden = true;
			appearance59.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn457.CellAppearance = appearance59;
			ultraGridColumn457.Header.VisiblePosition = 34;
			ultraGridColumn457.Hidden = true;
			appearance60.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn458.CellAppearance = appearance60;
			ultraGridColumn458.Header.Caption = "财务归属分公司";
			ultraGridColumn458.Header.VisiblePosition = 35;
			ultraGridColumn458.Hidden = true;
			ultraGridColumn459.Header.Caption = "税票抬头";
			ultraGridColumn459.Header.VisiblePosition = 36;
			ultraGridColumn459.Hidden = true;
			appearance61.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn460.CellAppearance = appearance61;
			ultraGridColumn460.Header.Caption = "提单号";
			ultraGridColumn460.Header.VisiblePosition = 13;
			ultraGridColumn460.Hidden = true;
			ultraGridColumn461.Header.Caption = "柜号";
			ultraGridColumn461.Header.VisiblePosition = 14;
			ultraGridColumn461.Hidden = true;
			ultraGridColumn462.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance62.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn462.CellAppearance = appearance62;
			ultraGridColumn462.Header.VisiblePosition = 15;
			ultraGridColumn462.Hidden = true;
			ultraGridColumn463.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance63.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn463.CellAppearance = appearance63;
			ultraGridColumn463.Header.VisiblePosition = 16;
			ultraGridColumn463.Hidden = true;
			ultraGridColumn464.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance64.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn464.CellAppearance = appearance64;
			ultraGridColumn464.Header.VisiblePosition = 17;
			ultraGridColumn464.Hidden = true;
			appearance65.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn465.CellAppearance = appearance65;
			ultraGridColumn465.Header.Caption = "目的地";
			ultraGridColumn465.Header.VisiblePosition = 18;
			ultraGridColumn465.Hidden = true;
			appearance66.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn466.CellAppearance = appearance66;
			ultraGridColumn466.Header.Caption = "定舱号";
			ultraGridColumn466.Header.VisiblePosition = 12;
			ultraGridColumn466.Hidden = true;
			appearance67.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn467.CellAppearance = appearance67;
			ultraGridColumn467.Header.VisiblePosition = 23;
			ultraGridColumn467.Hidden = true;
			appearance68.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn468.CellAppearance = appearance68;
			ultraGridColumn468.Header.Caption = "船名";
			ultraGridColumn468.Header.VisiblePosition = 24;
			ultraGridColumn468.Hidden = true;
			appearance69.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn469.CellAppearance = appearance69;
			ultraGridColumn469.Header.Caption = "航次";
			ultraGridColumn469.Header.VisiblePosition = 25;
			ultraGridColumn469.Hidden = true;
			appearance70.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn470.CellAppearance = appearance70;
			ultraGridColumn470.Header.Caption = "柜量";
			ultraGridColumn470.Header.VisiblePosition = 26;
			ultraGridColumn470.Hidden = true;
			appearance71.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn471.CellAppearance = appearance71;
			ultraGridColumn471.Format = "###,###,##0.00";
			ultraGridColumn471.Header.Caption = "作业毛利";
			ultraGridColumn471.Header.VisiblePosition = 5;
			ultraGridColumn471.Hidden = true;
			ultraGridColumn471.Width = 67;
			ultraGridColumn472.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance72.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn472.CellAppearance = appearance72;
			ultraGridColumn472.Header.Caption = "核算时间";
			ultraGridColumn472.Header.VisiblePosition = 27;
			ultraGridColumn472.Hidden = true;
			appearance73.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn473.CellAppearance = appearance73;
			ultraGridColumn473.Header.Caption = "操作";
			ultraGridColumn473.Header.VisiblePosition = 28;
			ultraGridColumn473.Hidden = true;
			appearance74.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn474.CellAppearance = appearance74;
			ultraGridColumn474.Header.Caption = "业务员";
			ultraGridColumn474.Header.VisiblePosition = 29;
			ultraGridColumn474.Hidden = true;
			appearance75.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn475.CellAppearance = appearance75;
			ultraGridColumn475.Header.Caption = "作业状态";
			ultraGridColumn475.Header.VisiblePosition = 3;
			ultraGridColumn475.Hidden = true;
			ultraGridColumn475.Width = 67;
			ultraGridColumn476.Header.VisiblePosition = 37;
			ultraGridColumn476.Hidden = true;
			ultraGridColumn477.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance76.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn477.CellAppearance = appearance76;
			ultraGridColumn477.Header.Caption = "收付日期";
			ultraGridColumn477.Header.VisiblePosition = 41;
			ultraGridColumn477.Width = 74;
			ultraGridColumn478.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance77.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn478.CellAppearance = appearance77;
			ultraGridColumn478.Header.Caption = "支票号";
			ultraGridColumn478.Header.VisiblePosition = 45;
			ultraGridColumn478.Width = 85;
			ultraGridColumn479.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance78.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn479.CellAppearance = appearance78;
			ultraGridColumn479.Header.Caption = "对方号码";
			ultraGridColumn479.Header.VisiblePosition = 38;
			ultraGridColumn479.Hidden = true;
			ultraGridColumn480.Header.Caption = "银行";
			ultraGridColumn480.Header.VisiblePosition = 44;
			ultraGridColumn480.Width = 93;
			ultraGridColumn481.Header.VisiblePosition = 46;
			ultraGridColumn481.Hidden = true;
			ultraGridColumn482.Header.VisiblePosition = 47;
			ultraGridColumn482.Hidden = true;
			ultraGridColumn483.Header.Caption = "拆分帐";
			ultraGridColumn483.Header.VisiblePosition = 48;
			ultraGridColumn484.Header.VisiblePosition = 49;
			ultraGridColumn484.Hidden = true;
			ultraGridColumn485.Header.VisiblePosition = 50;
			ultraGridColumn485.Hidden = true;
			ultraGridColumn486.Header.VisiblePosition = 51;
			ultraGridColumn486.Hidden = true;
			ultraGridColumn487.Header.VisiblePosition = 52;
			ultraGridColumn487.Hidden = true;
			ultraGridColumn488.Header.VisiblePosition = 53;
			ultraGridColumn488.Hidden = true;
			ultraGridColumn489.Header.VisiblePosition = 54;
			ultraGridColumn489.Hidden = true;
			ultraGridColumn490.Header.VisiblePosition = 55;
			ultraGridColumn490.Hidden = true;
			ultraGridColumn491.Header.VisiblePosition = 56;
			ultraGridColumn491.Hidden = true;
			ultraGridColumn492.Header.VisiblePosition = 57;
			ultraGridColumn492.Hidden = true;
			ultraGridColumn493.Header.VisiblePosition = 58;
			ultraGridColumn493.Hidden = true;
			ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn435,
            ultraGridColumn436,
            ultraGridColumn437,
            ultraGridColumn438,
            ultraGridColumn439,
            ultraGridColumn440,
            ultraGridColumn441,
            ultraGridColumn442,
            ultraGridColumn443,
            ultraGridColumn444,
            ultraGridColumn445,
            ultraGridColumn446,
            ultraGridColumn447,
            ultraGridColumn448,
            ultraGridColumn449,
            ultraGridColumn450,
            ultraGridColumn451,
            ultraGridColumn452,
            ultraGridColumn453,
            ultraGridColumn454,
            ultraGridColumn455,
            ultraGridColumn456,
            ultraGridColumn457,
            ultraGridColumn458,
            ultraGridColumn459,
            ultraGridColumn460,
            ultraGridColumn461,
            ultraGridColumn462,
            ultraGridColumn463,
            ultraGridColumn464,
            ultraGridColumn465,
            ultraGridColumn466,
            ultraGridColumn467,
            ultraGridColumn468,
            ultraGridColumn469,
            ultraGridColumn470,
            ultraGridColumn471,
            ultraGridColumn472,
            ultraGridColumn473,
            ultraGridColumn474,
            ultraGridColumn475,
            ultraGridColumn476,
            ultraGridColumn477,
            ultraGridColumn478,
            ultraGridColumn479,
            ultraGridColumn480,
            ultraGridColumn481,
            ultraGridColumn482,
            ultraGridColumn483,
            ultraGridColumn484,
            ultraGridColumn485,
            ultraGridColumn486,
            ultraGridColumn487,
            ultraGridColumn488,
            ultraGridColumn489,
            ultraGridColumn490,
            ultraGridColumn491,
            ultraGridColumn492,
            ultraGridColumn493});
			this.UGVAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
			this.UGVAccount.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.UGVAccount.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.UGVAccount.Location = new System.Drawing.Point(8, 12);
			this.UGVAccount.Name = "UGVAccount";
			this.UGVAccount.Size = new System.Drawing.Size(752, 307);
			this.UGVAccount.TabIndex = 0;
			this.UGVAccount.Text = "帐单列表";
			this.UGVAccount.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGVAccount_InitializeLayout);
			this.UGVAccount.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGVAccount_InitializeRow);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.UGJobBalance);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(770, 328);
			// 
			// UGJobBalance
			// 
			this.UGJobBalance.Cursor = System.Windows.Forms.Cursors.Default;
			ultraGridColumn494.Header.VisiblePosition = 0;
			ultraGridColumn494.Hidden = true;
			ultraGridColumn495.Header.VisiblePosition = 1;
			ultraGridColumn495.Hidden = true;
			ultraGridColumn496.Header.VisiblePosition = 2;
			ultraGridColumn496.Hidden = true;
			ultraGridColumn497.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn497.Header.Caption = "收支";
			ultraGridColumn497.Header.VisiblePosition = 3;
			ultraGridColumn497.Width = 46;
			ultraGridColumn498.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn498.Header.Caption = "收付单位";
			ultraGridColumn498.Header.VisiblePosition = 4;
			ultraGridColumn499.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn499.Header.Caption = "费用类型";
			ultraGridColumn499.Header.VisiblePosition = 5;
			ultraGridColumn499.Width = 78;
			ultraGridColumn500.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn500.Header.Caption = "币种";
			ultraGridColumn500.Header.VisiblePosition = 6;
			ultraGridColumn500.Width = 75;
			ultraGridColumn501.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn501.Header.Caption = "金额";
			ultraGridColumn501.Header.VisiblePosition = 7;
			ultraGridColumn502.Header.VisiblePosition = 8;
			ultraGridColumn502.Hidden = true;
			ultraGridColumn503.Header.VisiblePosition = 9;
			ultraGridColumn503.Hidden = true;
			ultraGridColumn504.Header.VisiblePosition = 10;
			ultraGridColumn504.Hidden = true;
			ultraGridColumn505.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn505.Header.Caption = "分公司";
			ultraGridColumn505.Header.VisiblePosition = 11;
			ultraGridColumn505.Width = 116;
			ultraGridColumn506.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn506.Header.Caption = "录入人";
			ultraGridColumn506.Header.VisiblePosition = 12;
			ultraGridColumn507.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn507.Header.Caption = "录入时间";
			ultraGridColumn507.Header.VisiblePosition = 13;
			ultraGridColumn508.Header.VisiblePosition = 14;
			ultraGridColumn508.Hidden = true;
			ultraGridColumn509.Header.VisiblePosition = 15;
			ultraGridColumn509.Hidden = true;
			ultraGridColumn510.Header.VisiblePosition = 16;
			ultraGridColumn510.Hidden = true;
			ultraGridColumn511.Header.VisiblePosition = 17;
			ultraGridColumn511.Hidden = true;
			ultraGridColumn512.Header.VisiblePosition = 18;
			ultraGridColumn512.Hidden = true;
			ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn494,
            ultraGridColumn495,
            ultraGridColumn496,
            ultraGridColumn497,
            ultraGridColumn498,
            ultraGridColumn499,
            ultraGridColumn500,
            ultraGridColumn501,
            ultraGridColumn502,
            ultraGridColumn503,
            ultraGridColumn504,
            ultraGridColumn505,
            ultraGridColumn506,
            ultraGridColumn507,
            ultraGridColumn508,
            ultraGridColumn509,
            ultraGridColumn510,
            ultraGridColumn511,
            ultraGridColumn512});
			this.UGJobBalance.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
			this.UGJobBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UGJobBalance.Location = new System.Drawing.Point(9, 9);
			this.UGJobBalance.Name = "UGJobBalance";
			this.UGJobBalance.Size = new System.Drawing.Size(750, 311);
			this.UGJobBalance.TabIndex = 2;
			this.UGJobBalance.Text = "结算表";
			this.UGJobBalance.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGJobBalance_InitializeLayout);
			// 
			// UOSPayApplyResult
			// 
			this.UOSPayApplyResult.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSPayApplyResult.ItemAppearance = appearance79;
			valueListItem4.DataValue = "Permit";
			valueListItem4.DisplayText = "允许付款";
			valueListItem5.DataValue = "Applying2";
			valueListItem5.DisplayText = "转上级审批";
			valueListItem6.DataValue = "Normal";
			valueListItem6.DisplayText = "驳回";
			this.UOSPayApplyResult.Items.Add(valueListItem4);
			this.UOSPayApplyResult.Items.Add(valueListItem5);
			this.UOSPayApplyResult.Items.Add(valueListItem6);
			this.UOSPayApplyResult.ItemSpacingHorizontal = 11;
			this.UOSPayApplyResult.ItemSpacingVertical = 5;
			this.UOSPayApplyResult.Location = new System.Drawing.Point(16, 26);
			this.UOSPayApplyResult.Name = "UOSPayApplyResult";
			this.UOSPayApplyResult.Size = new System.Drawing.Size(282, 20);
			this.UOSPayApplyResult.TabIndex = 0;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.UDTEPayApplyHandleDate);
			this.groupBox5.Controls.Add(this.UCPayApplyHandler);
			this.groupBox5.Controls.Add(this.ultraLabel55);
			this.groupBox5.Controls.Add(this.ultraLabel63);
			this.groupBox5.Controls.Add(this.UTEPayApplyResultDesc);
			this.groupBox5.Controls.Add(this.ultraLabel18);
			this.groupBox5.Controls.Add(this.UOSPayApplyResult);
			this.groupBox5.Location = new System.Drawing.Point(8, 40);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(776, 92);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "处理意见";
			// 
			// UDTEPayApplyHandleDate
			// 
			appearance80.FontData.Name = "Microsoft Sans Serif";
			this.UDTEPayApplyHandleDate.Appearance = appearance80;
			this.UDTEPayApplyHandleDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTEPayApplyHandleDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTEPayApplyHandleDate.Location = new System.Drawing.Point(624, 60);
			this.UDTEPayApplyHandleDate.Name = "UDTEPayApplyHandleDate";
			this.UDTEPayApplyHandleDate.ReadOnly = true;
			this.UDTEPayApplyHandleDate.Size = new System.Drawing.Size(131, 23);
			this.UDTEPayApplyHandleDate.TabIndex = 3;
			this.UDTEPayApplyHandleDate.TabStop = false;
			this.UDTEPayApplyHandleDate.Tag = "";
			this.UDTEPayApplyHandleDate.Value = null;
			// 
			// UCPayApplyHandler
			// 
			appearance81.FontData.Name = "Microsoft Sans Serif";
			this.UCPayApplyHandler.Appearance = appearance81;
			this.UCPayApplyHandler.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand15.ColHeadersVisible = false;
			ultraGridColumn513.Header.Caption = "操作员简码";
			ultraGridColumn513.Header.VisiblePosition = 0;
			ultraGridColumn513.Hidden = true;
			ultraGridColumn514.Header.Caption = "分公司简码";
			ultraGridColumn514.Header.VisiblePosition = 1;
			ultraGridColumn514.Hidden = true;
			ultraGridColumn515.Header.VisiblePosition = 2;
			ultraGridColumn515.Hidden = true;
			ultraGridColumn516.Header.VisiblePosition = 3;
			ultraGridColumn516.Hidden = true;
			ultraGridColumn517.Header.VisiblePosition = 4;
			ultraGridColumn517.Hidden = true;
			ultraGridColumn518.Header.VisiblePosition = 5;
			ultraGridColumn518.Hidden = true;
			ultraGridColumn519.Header.Caption = "操作员姓名";
			ultraGridColumn519.Header.VisiblePosition = 6;
			ultraGridColumn519.Width = 86;
			ultraGridColumn520.Header.VisiblePosition = 7;
			ultraGridColumn520.Hidden = true;
			ultraGridColumn521.Header.VisiblePosition = 8;
			ultraGridColumn521.Hidden = true;
			ultraGridColumn522.Header.VisiblePosition = 9;
			ultraGridColumn522.Hidden = true;
			ultraGridColumn523.Header.VisiblePosition = 10;
			ultraGridColumn523.Hidden = true;
			ultraGridColumn524.Header.VisiblePosition = 11;
			ultraGridColumn524.Hidden = true;
			ultraGridColumn525.Header.VisiblePosition = 12;
			ultraGridColumn525.Hidden = true;
			ultraGridColumn526.Header.VisiblePosition = 13;
			ultraGridColumn526.Hidden = true;
			ultraGridColumn527.Header.VisiblePosition = 14;
			ultraGridColumn527.Hidden = true;
			ultraGridColumn528.Header.VisiblePosition = 15;
			ultraGridColumn528.Hidden = true;
			ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn513,
            ultraGridColumn514,
            ultraGridColumn515,
            ultraGridColumn516,
            ultraGridColumn517,
            ultraGridColumn518,
            ultraGridColumn519,
            ultraGridColumn520,
            ultraGridColumn521,
            ultraGridColumn522,
            ultraGridColumn523,
            ultraGridColumn524,
            ultraGridColumn525,
            ultraGridColumn526,
            ultraGridColumn527,
            ultraGridColumn528});
			ultraGridBand15.SummaryFooterCaption = "Grand Summaries";
			this.UCPayApplyHandler.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
			this.UCPayApplyHandler.DisplayMember = "";
			this.UCPayApplyHandler.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCPayApplyHandler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCPayApplyHandler.Location = new System.Drawing.Point(624, 25);
			this.UCPayApplyHandler.Name = "UCPayApplyHandler";
			this.UCPayApplyHandler.ReadOnly = true;
			this.UCPayApplyHandler.Size = new System.Drawing.Size(131, 21);
			this.UCPayApplyHandler.TabIndex = 2;
			this.UCPayApplyHandler.ValueMember = "OperatorID";
			// 
			// ultraLabel55
			// 
			appearance82.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance82.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel55.Appearance = appearance82;
			this.ultraLabel55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel55.Location = new System.Drawing.Point(548, 24);
			this.ultraLabel55.Name = "ultraLabel55";
			this.ultraLabel55.Size = new System.Drawing.Size(92, 24);
			this.ultraLabel55.TabIndex = 247;
			this.ultraLabel55.Text = "处  理  人：";
			// 
			// ultraLabel63
			// 
			appearance83.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance83.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel63.Appearance = appearance83;
			this.ultraLabel63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel63.Location = new System.Drawing.Point(548, 59);
			this.ultraLabel63.Name = "ultraLabel63";
			this.ultraLabel63.Size = new System.Drawing.Size(92, 24);
			this.ultraLabel63.TabIndex = 249;
			this.ultraLabel63.Text = "处理时间：";
			// 
			// UTEPayApplyResultDesc
			// 
			this.UTEPayApplyResultDesc.AcceptsReturn = true;
			appearance84.FontData.BoldAsString = "False";
			appearance84.FontData.ItalicAsString = "False";
			appearance84.FontData.Name = "Microsoft Sans Serif";
			appearance84.FontData.SizeInPoints = 8F;
			appearance84.FontData.UnderlineAsString = "False";
			this.UTEPayApplyResultDesc.Appearance = appearance84;
			this.UTEPayApplyResultDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEPayApplyResultDesc.Location = new System.Drawing.Point(86, 60);
			this.UTEPayApplyResultDesc.Name = "UTEPayApplyResultDesc";
			this.UTEPayApplyResultDesc.Size = new System.Drawing.Size(446, 21);
			this.UTEPayApplyResultDesc.TabIndex = 1;
			// 
			// ultraLabel18
			// 
			appearance85.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel18.Appearance = appearance85;
			this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel18.Location = new System.Drawing.Point(16, 60);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Size = new System.Drawing.Size(88, 21);
			this.ultraLabel18.TabIndex = 174;
			this.ultraLabel18.Text = "处理意见：";
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ultraTabControl1.Location = new System.Drawing.Point(10, 138);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(774, 351);
			this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
			this.ultraTabControl1.TabIndex = 2;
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
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(770, 328);
			// 
			// UTEInvoiceNo
			// 
			appearance86.FontData.BoldAsString = "False";
			appearance86.FontData.ItalicAsString = "False";
			appearance86.FontData.Name = "Microsoft Sans Serif";
			appearance86.FontData.SizeInPoints = 8F;
			appearance86.FontData.StrikeoutAsString = "False";
			appearance86.FontData.UnderlineAsString = "False";
			this.UTEInvoiceNo.Appearance = appearance86;
			this.UTEInvoiceNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEInvoiceNo.Location = new System.Drawing.Point(67, 12);
			this.UTEInvoiceNo.Name = "UTEInvoiceNo";
			this.UTEInvoiceNo.ReadOnly = true;
			this.UTEInvoiceNo.Size = new System.Drawing.Size(105, 21);
			this.UTEInvoiceNo.TabIndex = 0;
			// 
			// ultraLabel7
			// 
			appearance87.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel7.Appearance = appearance87;
			this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel7.Location = new System.Drawing.Point(8, 13);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(88, 20);
			this.ultraLabel7.TabIndex = 206;
			this.ultraLabel7.Text = "票据号：";
			// 
			// UBExport
			// 
			this.UBExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance88.Image = ((object)(resources.GetObject("appearance88.Image")));
			appearance88.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance88.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance88.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBExport.Appearance = appearance88;
			this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UBExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBExport.Location = new System.Drawing.Point(516, 8);
			this.UBExport.Name = "UBExport";
			this.UBExport.Size = new System.Drawing.Size(92, 26);
			this.UBExport.TabIndex = 207;
			this.UBExport.Text = "导出结算表";
			this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
			// 
			// UCAuditingHandler
			// 
			appearance89.FontData.Name = "Microsoft Sans Serif";
			this.UCAuditingHandler.Appearance = appearance89;
			this.UCAuditingHandler.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand16.ColHeadersVisible = false;
			ultraGridColumn531.Header.Caption = "操作员简码";
			ultraGridColumn531.Header.VisiblePosition = 0;
			ultraGridColumn531.Hidden = true;
			ultraGridColumn532.Header.Caption = "分公司简码";
			ultraGridColumn532.Header.VisiblePosition = 1;
			ultraGridColumn532.Hidden = true;
			ultraGridColumn533.Header.VisiblePosition = 2;
			ultraGridColumn533.Hidden = true;
			ultraGridColumn534.Header.VisiblePosition = 3;
			ultraGridColumn534.Hidden = true;
			ultraGridColumn535.Header.VisiblePosition = 4;
			ultraGridColumn535.Hidden = true;
			ultraGridColumn536.Header.VisiblePosition = 5;
			ultraGridColumn536.Hidden = true;
			ultraGridColumn537.Header.Caption = "操作员姓名";
			ultraGridColumn537.Header.VisiblePosition = 6;
			ultraGridColumn537.Width = 86;
			ultraGridColumn538.Header.VisiblePosition = 7;
			ultraGridColumn538.Hidden = true;
			ultraGridColumn539.Header.VisiblePosition = 8;
			ultraGridColumn539.Hidden = true;
			ultraGridColumn540.Header.VisiblePosition = 9;
			ultraGridColumn540.Hidden = true;
			ultraGridColumn541.Header.VisiblePosition = 10;
			ultraGridColumn541.Hidden = true;
			ultraGridColumn542.Header.VisiblePosition = 11;
			ultraGridColumn542.Hidden = true;
			ultraGridColumn543.Header.VisiblePosition = 12;
			ultraGridColumn543.Hidden = true;
			ultraGridColumn544.Header.VisiblePosition = 13;
			ultraGridColumn544.Hidden = true;
			ultraGridColumn545.Header.VisiblePosition = 14;
			ultraGridColumn545.Hidden = true;
			ultraGridColumn546.Header.VisiblePosition = 15;
			ultraGridColumn546.Hidden = true;
			ultraGridColumn547.Header.VisiblePosition = 16;
			ultraGridColumn547.Hidden = true;
			ultraGridColumn548.Header.VisiblePosition = 17;
			ultraGridColumn548.Hidden = true;
			ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn531,
            ultraGridColumn532,
            ultraGridColumn533,
            ultraGridColumn534,
            ultraGridColumn535,
            ultraGridColumn536,
            ultraGridColumn537,
            ultraGridColumn538,
            ultraGridColumn539,
            ultraGridColumn540,
            ultraGridColumn541,
            ultraGridColumn542,
            ultraGridColumn543,
            ultraGridColumn544,
            ultraGridColumn545,
            ultraGridColumn546,
            ultraGridColumn547,
            ultraGridColumn548});
			ultraGridBand16.SummaryFooterCaption = "Grand Summaries";
			this.UCAuditingHandler.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
			this.UCAuditingHandler.DisplayMember = "";
			this.UCAuditingHandler.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCAuditingHandler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCAuditingHandler.Location = new System.Drawing.Point(200, 12);
			this.UCAuditingHandler.Name = "UCAuditingHandler";
			this.UCAuditingHandler.ReadOnly = true;
			this.UCAuditingHandler.Size = new System.Drawing.Size(120, 21);
			this.UCAuditingHandler.TabIndex = 2;
			this.UCAuditingHandler.ValueMember = "OperatorID";
			// 
			// ultraLabel13
			// 
			appearance90.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance90.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel13.Appearance = appearance90;
			this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel13.Location = new System.Drawing.Point(140, 10);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(64, 25);
			this.ultraLabel13.TabIndex = 264;
			this.ultraLabel13.Text = "审  核  人：";
			// 
			// UDTEAuditingDate
			// 
			appearance91.FontData.Name = "Microsoft Sans Serif";
			this.UDTEAuditingDate.Appearance = appearance91;
			this.UDTEAuditingDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTEAuditingDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTEAuditingDate.Location = new System.Drawing.Point(200, 36);
			this.UDTEAuditingDate.Name = "UDTEAuditingDate";
			this.UDTEAuditingDate.ReadOnly = true;
			this.UDTEAuditingDate.Size = new System.Drawing.Size(120, 21);
			this.UDTEAuditingDate.TabIndex = 3;
			this.UDTEAuditingDate.Value = null;
			// 
			// ultraLabel14
			// 
			appearance92.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance92.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel14.Appearance = appearance92;
			this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel14.Location = new System.Drawing.Point(140, 34);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(64, 25);
			this.ultraLabel14.TabIndex = 266;
			this.ultraLabel14.Text = "审核时间：";
			// 
			// frmPayApplyHandle
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(794, 500);
			this.Controls.Add(this.UBExport);
			this.Controls.Add(this.UTEInvoiceNo);
			this.Controls.Add(this.ultraLabel7);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.groupBox5);
			this.Name = "frmPayApplyHandle";
			this.Text = "付款申请处理";
			this.Load += new System.EventHandler(this.frmPayApplyHandle_Load);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.Controls.SetChildIndex(this.groupBox5, 0);
			this.Controls.SetChildIndex(this.ultraTabControl1, 0);
			this.Controls.SetChildIndex(this.ultraLabel7, 0);
			this.Controls.SetChildIndex(this.UTEInvoiceNo, 0);
			this.Controls.SetChildIndex(this.UBExport, 0);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCargo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCarrier)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCSales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFinalDestination)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTECloseDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCPOL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEETA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEETD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCPOD)).EndInit();
			this.groupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UNECreditAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEArrearageAmount)).EndInit();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentBankAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPayApplyDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEPayDate)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCAccountMoneyType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmount)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UGJobBalance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSPayApplyResult)).EndInit();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UDTEPayApplyHandleDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCPayApplyHandler)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPayApplyResultDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEInvoiceNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCAuditingHandler)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEAuditingDate)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
