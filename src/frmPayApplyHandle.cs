/*
 * Holds the control fields and lifetime code of a Windows Forms form derived from frmBaseMng. The
 * constructor builds the controls through InitializeComponent, three DataSet fields sit beside the
 * controls, and Dispose releases the component container before passing disposal to the base form.
 */
namespace DormeVan.WinFinance
{
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using LHHComLib;
    using DormeVan.WinMain;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmPayApplyHandle : frmBaseMng
    {
        private GroupBox groupBox1;
        private UltraLabel ultraLabel6;
        private UltraCombo UCAccountMoneyType;
        private UltraLabel ultraLabel3;
        private UltraCombo UCCoagent;
        private UltraLabel ultraLabel2;
        private UltraTextEditor UTECoagentBankAccount;
        private UltraLabel ultraLabel10;
        private UltraTextEditor UTEPayApplyDesc;
        /// <summary>
        /// Several editors and combo boxes are declared public, so any code holding a reference to
        /// the form can reach them directly, while UBExport is protected for derived forms and the
        /// rest are private.
        /// </summary>
        public UltraDateTimeEditor UDTEPayDate;
        private UltraLabel ultraLabel20;
        private UltraLabel ultraLabel9;
        private GroupBox groupBox5;
        private UltraLabel ultraLabel18;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel4;
        private UltraGrid UGVAccount;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox6;
        private UltraOptionSet UOSPayApplyResult;
        private UltraTextEditor UTEPayApplyResultDesc;
        private UltraNumericEditor UNECreditAmount;
        private UltraNumericEditor UNEArrearageAmount;
        private GroupBox groupBox2;
        private UltraLabel ultraLabel55;
        private UltraLabel ultraLabel63;
        public ComboBoxHz2Py UCFinalDestination;
        public UltraDateTimeEditor UDTECloseDate;
        private UltraLabel ultraLabel19;
        public ComboBoxHz2Py UCPOL;
        public UltraDateTimeEditor UDTEETA;
        public UltraDateTimeEditor UDTEETD;
        public ComboBoxHz2Py UCPOD;
        private UltraLabel ultraLabel5;
        private UltraLabel ULFinalDestination;
        private UltraLabel ultraLabel21;
        private UltraLabel ultraLabel110;
        private UltraLabel ultraLabel97;
        public ComboBoxHz2Py UCBranch;
        public ComboBoxHz2Py UCSales;
        public ComboBoxHz2Py UCPrincipal;
        private UltraLabel ultraLabel32;
        private UltraLabel ultraLabel59;
        private UltraLabel ultraLabel71;
        public ComboBoxHz2Py UCCargo;
        public ComboBoxHz2Py UCCarrier;
        private UltraLabel ultraLabel8;
        public UltraTextEditor UTEJobID;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel12;
        public ComboBoxHz2Py UCPayApplyHandler;
        public UltraDateTimeEditor UDTEPayApplyHandleDate;
        private UltraNumericEditor UNEAccountAmount;
        private UltraTextEditor UTEInvoiceNo;
        private UltraLabel ultraLabel7;
        /// <summary>
        /// These DataSet fields have no initializers, so they are null until some code assigns
        /// them.
        /// </summary>
        private DataSet dsAccount;
        private DataSet dsVAccount;
        private DataSet dsJobBalance;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraGrid UGJobBalance;
        protected UltraButton UBExport;
        private GroupBox groupBox7;
        private UltraCheckEditor UCEIsAuditing;
        public ComboBoxHz2Py UCAuditingHandler;
        private UltraLabel ultraLabel13;
        public UltraDateTimeEditor UDTEAuditingDate;
        private UltraLabel ultraLabel14;
        /// <summary>
        /// Starts as null, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// InitializeComponent runs here so the control fields are set up before any other code on
        /// the form uses them.
        /// </summary>
        public frmPayApplyHandle()
        {
            this.InitializeComponent();
        }

        
        /// <summary>
        /// Uses the standard Windows Forms dispose pattern, where disposing is true for an explicit
        /// Dispose call and false when called from a finalizer, in which case managed objects such
        /// as the container are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Base disposal runs whether or not disposing is true, and runs after the container.
            base.Dispose(disposing);
        }
        
    }
}
