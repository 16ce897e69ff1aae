/*
 * Declares the controls and data holders behind the fund receipt and payment form, which inherits
 * its printing behaviour from frmBasePrint2. The constructor calls InitializeComponent before
 * anything else, so the control fields below are built before any other member of the form uses
 * them. Dispose releases the designer component container and then hands off to the base form.
 * Some fields are public or protected, so other forms and subclasses can reach the same controls
 * and values.
 */
using Infragistics.Win.UltraWinEditors;
using LHHComLib;
using LHHComLib.C1Print;
using DormeVan.WinMain;
using System.Collections;
using System.Data;
using System.Security.Policy;
using System.Windows.Forms;
using Common;
using LHHComLib.C1FlexGridUtility;

namespace DormeVan.WinFinance
{
    #region frmFundMng
    /// <summary>
    /// Using:
    /// --------------------------------------
    ///				Fund Management
    /// 
    /// Modify Date Time: 2004-05-06
    /// --------------------------------------
    /// </summary>		

    public partial class frmFundMng : DormeVan.WinMain.frmBasePrint2
    {
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCFundType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFundID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAvailableAmount;
        private Infragistics.Win.Misc.UltraLabel ULAvailableAmount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAmount;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSBalanceDirection;
        private LHHComLib.ComboBoxHz2Py UCMoneyType;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGAccount;
        /// <summary>
        /// accountFundData is created when the form object is created, before InitializeComponent
        /// runs. Code can read it without a null check unless something later replaces it.
        /// fundData, by contrast, starts as null.
        /// </summary>
        private System.Data.DataSet accountFundData = new DormeVan.Common.Data.AccountFundInfoData();
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECheckNo;
        /// <summary>
        /// The search, disable, voucher and send-notice buttons and the previous/next drop-downs
        /// are protected rather than private, so forms derived from this one can reach them.
        /// </summary>
        protected Infragistics.Win.Misc.UltraButton UBSearch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEFundDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCBranchBank;
        protected Infragistics.Win.Misc.UltraButton UBDisable;
        private System.Windows.Forms.GroupBox GBFundInfo;
        private System.Windows.Forms.GroupBox GBQueryCondition;
        protected Infragistics.Win.Misc.UltraButton BTNVoucher;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEActiveJobID;
        protected Infragistics.Win.Misc.UltraButton UBSendNotice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEBankCommision;
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// htRate is public and created at declaration, so code outside the form can fill or read
        /// it at any point in the form's life. Hashtable keys and values are untyped objects, so
        /// readers must cast what they take out.
        /// </summary>
        public System.Collections.Hashtable htRate = new System.Collections.Hashtable();
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEFactAmount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEPrePayAmount;

        /// <summary>
        /// The fund status, confirming operator, creator and partner combos are public, so code
        /// outside this class can set or read their selections directly.
        /// </summary>
        public LHHComLib.ComboBoxHz2Py UCFundStatus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsDisplayTaxNo;
        /// <summary>
        /// fundData has no initializer, so it stays null until something assigns it. Any code that
        /// reads it must run after that assignment.
        /// </summary>
        private System.Data.DataSet fundData;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEConfirmDate;
        public LHHComLib.ComboBoxHz2Py UCConfirmOp;
        public LHHComLib.ComboBoxHz2Py UCCreator;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTECreateTime;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsConfirmed;
        /// <summary>
        /// coagentIDP and balanceDirectionP are public strings with no default, so both are null
        /// unless outside code sets them.
        /// </summary>
        public string coagentIDP;
        public string balanceDirectionP;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCCommisionBank;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEVoucherNumber;
        private LHHComLib.ComboBoxHz2Py UCCommisionMoneyType;
        protected Infragistics.Win.Misc.UltraDropDownButton UDDBNextFund;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        protected Infragistics.Win.Misc.UltraDropDownButton UDDBPreviousFund;
        public LHHComLib.ComboBoxHz2Py UCCoagent;

        /// <summary>
        /// CanConfirmFund starts false, so anything gated on it stays off until code sets it to
        /// true.
        /// </summary>
        bool CanConfirmFund = false;
        public frmFundMng()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit Dispose call, where disposing is
            // true. On the finalizer path those objects may already be collected, so only the base
            // cleanup runs.
            if (disposing)
            {
                // components stays null when the form holds no component that needs a container.
                // This check avoids a NullReferenceException in that case.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call runs on both paths, so the base form's own cleanup is never skipped.
            base.Dispose(disposing);
        }
    }
    #endregion
}
