/*
 * Holds the controls and working state of a tax-invoice window derived from frmBasePrint: text
 * editors for header, voyage and port details, combos, an account grid, option sets for display
 * and numbering, fee-detail fields and action buttons. Alongside the controls it keeps five typed
 * DataSets, for the invoice, its fee lines, job balances, accounts and jobs, plus a few job, bill
 * and invoice strings. The constructor only builds the controls, and Dispose releases the
 * components container before handing off to the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using DormeVan.Common;
using DormeVan.Common.Data;
using System.Data;
using DormeVan.WinMain;

namespace DormeVan.WinFinance
{
    public partial class frmTaxInvoiceMng : frmBasePrint
    {
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETaxInvoiceNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETotalInCapital;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEVessel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBankAccount;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEOrigin;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTELoadPort;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEDisPort;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEDestination;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTELumpSum;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBusinessLicenseNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETaxRegistryNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECheckedBY;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBusinessSeal;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEIssuedBy;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEDateArrival;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCBranchBank;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGVAccount;
        /// <summary>
        /// Container for non-visual components; it may stay null, which is why Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBankName;
        private Infragistics.Win.Misc.UltraButton UBSaveInvoiceHeader;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAmount;
        private LHHComLib.ComboBoxHz2Py UCMoneyType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private GroupBox groupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.Misc.UltraLabel ULTips;
        /// <summary>
        /// Public, unlike most controls here, so code outside the class can read or set the chosen
        /// display mode directly; the same holds for UCTaxInvoiceStatus, UOSNoMode and UCCoagent
        /// below.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraOptionSet UOSDisplayMode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFeeDetail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFeeAmount;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFeeMemo;
        public LHHComLib.ComboBoxHz2Py UCTaxInvoiceStatus;
        /// <summary>
        /// Protected, so forms derived from this one can reach the button and its events.
        /// </summary>
        protected Infragistics.Win.Misc.UltraButton UBCancelIsTaxInvoice;
        public Infragistics.Win.UltraWinEditors.UltraOptionSet UOSNoMode;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEDisplayUnitPrice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCAccountMoneyType;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAccountAmount;
        private System.Windows.Forms.GroupBox groupBox5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsDisplayOriginal;
        private LHHComLib.ComboBoxHz2Py UCInvoiceHeader;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEDateIssued;
        public LHHComLib.ComboBoxHz2Py UCCoagent;
        protected Infragistics.Win.Misc.UltraButton UBFeeDetailSelect;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFeeJobID;
        /// <summary>
        /// Public fields, so a caller can set dsID, isDoFor and isExchangeToRMB after constructing
        /// the form and before showing it.
        /// </summary>
        public DataSet dsID;
        public bool isDoFor = false;
        /// <summary>
        /// The three strings below start empty rather than null, so they can be compared or joined
        /// before any value is stored.
        /// </summary>
        bool isPart = false;
        string jobIDInfo = "";
        string blNoInfo = "";
        string invoiceNoInfo = "";
        public bool isExchangeToRMB = false;
        /// <summary>
        /// Each set is created by a field initialiser, which runs before any constructor body, so
        /// all five exist and are empty as soon as the form is constructed.
        /// </summary>
        DataSet dsTaxInvoice = new TaxInvoiceData();//发票主表
        DataSet dsTaxInvoiceAccount = new TaxInvoiceAccountData();//费用明细表
        DataSet dsTaxInvoiceJobBalance = new TaxInvoiceJobBalanceData();//业务核算表
        DataSet dsVAccount = new VAccountData();//帐户列表
        DataSet dsJob = new JobData();//业务
        /// <summary>
        /// Starting empty means any non-empty job ID compares as different until this field is
        /// first updated.
        /// </summary>
        string jobIDTmp = "";//用来比较:是改变了jobid，还是直接改动了branchcode

        public frmTaxInvoiceMng()
        {
            // The field initialisers above have already run by the time this call builds the
            // controls.
            InitializeComponent();
        }

        /// <summary>
        /// Runs with disposing true from an explicit Dispose call and false from a finaliser; only
        /// in the first case are the managed components released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            // Called in both cases and after the local cleanup, so the base form releases its own
            // resources last.
            base.Dispose(disposing);
        }
    }
}
