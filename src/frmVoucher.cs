/*
 * Declares the form's controls, data sets and preset accounting defaults as fields, builds the
 * controls through InitializeComponent in the constructor, and releases the component container
 * when disposed. The class is partial and derives from frmBase, so these fields are state shared
 * by every part of the class. Control and DataSet fields have no initializer and hold null until
 * something assigns them.
 */
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.Misc;
using DormeVan.WinMain.WebDatawb;
using DormeVan.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using SystemFrameworks;

namespace DormeVan.WinFinance
{
	#region frmVoucher
	/// <summary>
	/// 生成会计凭证
	/// </summary>
	public partial class frmVoucher : DormeVan.WinMain.frmBase
	{
		#region control

		/// <summary>
		/// 生成
		/// </summary>
		protected UltraButton UBBuild;
		/// <summary>
		/// 关闭
		/// </summary>
		public UltraButton UBClose;
		/// <summary>
		/// 导出
		/// </summary>
		protected UltraButton UBExport;
		/// <summary>
		/// 科目
		/// </summary>
		protected UltraGrid UGFund;
		/// <summary>
		/// 账户
		/// </summary>
		protected UltraGrid UGVAccount;
		private UltraOptionSet UOSBatchManner;
		private GroupBox groupBox1;
		private UltraCheckEditor UCEIsUseVoucherNoInput;
		private UltraCheckEditor UCEBuildOne;
		private UltraLabel ultraLabel15;
		private UltraLabel ultraLabel16;
		private GroupBox groupBox2;
		private LHHComLib.TextBox UTEPeriod;
		private UltraLabel ultraLabel13;
		/// <summary>
		///查询
		/// </summary>
		protected UltraButton UBQuery;
		/// <summary>
		/// 清除
		/// </summary>
		protected UltraButton UBClear;
		private UltraGrid UGVoucher;
		private UltraCheckEditor UCESelectAll;
		private UltraDateTimeEditor UDTEEndDate;
		private UltraDateTimeEditor UDTEBegDate;
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
		private GroupBox groupBox3;
		/// <summary>
		/// The five DataSet fields start as null, so each needs an instance before any table is
		/// filled or bound to a grid.
		/// </summary>
		private System.Data.DataSet dsVAccount;
		private System.Data.DataSet dsFund;
		private System.Data.DataSet dsVoucher;
		private System.Data.DataSet dsBranchVoucherConfig;
		private System.Data.DataSet dsFinanceSystemType;
		/// <summary>
		/// 必须的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// 模式
		/// </summary>
		public string mode;
		/// <summary>
		/// 序列号
		/// </summary>
		public string id;
		
		private string dbfFile;
		/// <summary>
		/// The three group-code fields start with the same value but are independent strings, so
		/// changing one leaves the other two at their default.
		/// </summary>
		private string SettingGroupCodeAccount = "记";
		private string SettingGroupCodeFundIncome = "记";
		private string SettingGroupCodeFundPayment = "记";
		private string SettingPrepare = "Manager";
		/// <summary>
		/// Subject numbers are strings, not integers, so leading zeros or non-digit characters in a
		/// code are kept as written.
		/// </summary>
		private string SettingIncomeDebitSubjectNo = "1131";
		private string SettingIncomeCreditSubjectNo = "5101";
		private string SettingPaymentDebitSubjectNo = "5401";
		private string SettingPaymentCreditSubjectNo = "2181";
		/// <summary>
		/// Several fields share a starting code (four of them start at 2181), but each is a
		/// separate field and can be reassigned on its own.
		/// </summary>
		private string SettingFundIncomeCreditSubjectNo = "1131";
		private string SettingFundPaymentDebitSubjectNo = "2181";
		private string SettingBankCommisionSubjectNo = "2181";
		private string SettingPrepaySubjectNo = "2181";
		private string SettingIncomeMoreSubjectNo = "5101";
		private string SettingIncomeLessSubjectNo = "5102";
		private string SettingPayMoreSubjectNo = "5103";
		private string SettingPayLessSubjectNo = "5104";
		private string FinanceSystemType = "KIS";
		/// <summary>
		/// This setting is a string holding "0", not an int, so code that tests it must compare
		/// against string values.
		/// </summary>
		private string SettingSettleItemManner = "0";
		private bool SettingSettleItemCoagent = true;	
		private bool SettingSettleItemBranch = true;
		private bool SettingSettleItemSales = true;
		/// <summary>
		/// entryID and num start at zero, which C# would also give these int fields without an
		/// initializer.
		/// </summary>
		private int entryID = 0;
		private LHHComLib.ComboBoxHz2Py UCBranch;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEEndNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBegNo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private GroupBox groupBox4;
		private int num = 0;
		#endregion

		#region 构造函数
		/// <summary>
		/// 构造
		/// </summary>
		public frmVoucher()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only when disposing is true. A finalizer call passes
			// false and skips the container, because other managed objects may already have been
			// collected.
			if( disposing )
			{
				// components starts as null, so this check avoids a NullReferenceException when it
				// was never assigned.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base call runs in both cases so that frmBase and Form can release their own
			// resources, including the window handle.
			base.Dispose( disposing );
		}
	}
	#endregion
}
