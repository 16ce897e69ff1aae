/*
 * Declares the controls and working state of a Windows Forms screen derived from frmBaseMng. The
 * controls are text editors for ledger codes, preparer and period, date editors, option sets,
 * check boxes, three grids and action buttons. The constructor builds these controls. The state
 * fields start empty or at zero until other members of the class fill them. Dispose frees the
 * component container before passing control to the base form's cleanup.
 */
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using C1.Win.C1Sizer;
using LHHComLib;
using DormeVan.WinMain;
using DormeVan.Common.Data;
using Infragistics.Win;
using DormeVan.Baseclass.WebReference;
using DormeVan.Common.ObjectModel;
using DormeVan.Common;

namespace DormeVan.WinFinance
{
    /// <summary>
    /// 凭证导出
    /// </summary>
    public partial class frmVoucherExport : frmBaseMng
    {
        /// <summary>
        /// Each control field below is null until the constructor's initialization creates it and
        /// adds it to the form.
        /// </summary>
        private GroupBox groupBox2;
        private UltraTextEditor UTEFundPaymentGroupCode;
        private UltraTextEditor UTEFundIncomeGroupCode;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel11;
        private UltraTextEditor UTEAccountGroupCode;
        private UltraLabel ultraLabel8;
        private UltraTextEditor UTEFundIncomeCreditSubjectNo;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel10;
        private UltraTextEditor UTEIncomeDebitSubjectNo;
        private UltraTextEditor UTEIncomeCreditSubjectNo;
        private UltraTextEditor UTEPaymentCreditSubjectNo;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel6;
        private UltraTextEditor UTEPaymentDebitSubjectNo;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel7;
        private UltraTextEditor UTEFPrepare;
        private UltraGrid UGVoucher;
        /// <summary>
        /// Declared protected, unlike most controls here, so forms derived from this one can reach
        /// this button; UBBatchQuery, UBSaveParm, UBClear and two of the grids share this access.
        /// </summary>
        protected UltraButton UBBuild;
        private UltraTextEditor UTEPeriod;
        private UltraLabel ultraLabel13;
        private UltraTextEditor UTEFundPaymentDebitSubjectNo;
        private UltraOptionSet UOSManner;
        private GroupBox groupBox3;
        private UltraLabel ultraLabel14;
        private GroupBox groupBox4;
        private UltraLabel ultraLabel17;
        private UltraTextEditor ultraTextEditor3;
        private UltraLabel ultraLabel18;
        private UltraTextEditor ultraTextEditor4;
        private GroupBox groupBox5;
        private UltraLabel ultraLabel19;
        private UltraLabel ultraLabel20;
        private UltraLabel ultraLabel21;
        private UltraLabel ultraLabel22;
        private UltraTextEditor UTEIncomeMore;
        private UltraTextEditor UTEIncomeLess;
        private UltraTextEditor UTEPayMore;
        private UltraTextEditor UTEPayLess;
        private GroupBox GBCondition;
        /// <summary>
        /// Container that non-visual components register with during initialization; Dispose
        /// releases everything it holds in one call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ComboBoxHz2Py UCNumber;
        private UltraLabel ultraLabel1;
        private UltraTextEditor UTEBankCommisionSubject;
        private UltraLabel ultraLabel2;
        private UltraTextEditor UTEPrepaySubject;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private GroupBox groupBox1;
        private UltraDateTimeEditor UDTEEndDate;
        private UltraDateTimeEditor UDTEBeginDate;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel16;
        private C1SizerLight c1SizerLight1;
        private GroupBox groupBox6;
        private UltraOptionSet UOSBatchManner;
        protected UltraButton UBBatchQuery;
        protected UltraGrid UGVAccount;
        protected UltraGrid UGFund;
        private DataSet dsVAccount;
        private DataSet dsFund;
        protected UltraButton UBSaveParm;
        private UltraLabel ultraLabel23;
        private ComboBoxHz2Py UCBranch;
        protected UltraButton UBClear;
        private UltraLabel ultraLabel24;
        private ComboBoxHz2Py UCAccountBranch;
        private UltraCheckEditor UCEBuildOne;
        private UltraCheckEditor UCEIsUseVoucherNoInput;
        private UltraCheckEditor UCESelectAll;
        private UltraCheckEditor UCEAddBranchFObj;

        /// <summary>
        /// 凭证导出对象
        /// </summary>
        private DataSet dsVoucherKIS = new VoucherKISData();
        /// <summary>
        /// 系统参数对象
        /// </summary>
        DataSet dsSysParm = null;
        /// <summary>
        /// 入账对象的MID
        /// </summary>
        private int entryID = 0;
        /// <summary>
        /// 流水号
        /// </summary>
        private int num = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmVoucherExport()
        {
            // Must run first. Until it returns, every control field above is null, so nothing in
            // the class may touch them earlier.
            InitializeComponent();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when the call comes from the finalizer, and then managed objects
            // are left alone. The null check covers the case where no container was ever created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs last on both paths, so the base form still releases its child controls and its
            // own resources after the container is freed; leaving it out would leak them.
            base.Dispose(disposing);
        }
    }
}
