/*
 * Declares the controls of a payment request window built on a shared print form, plus three data
 * sets, creates the controls in the constructor and releases the component container on dispose.
 * Every control field stays null until InitializeComponent runs, so nothing may touch them before
 * construction finishes.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;

using DormeVan;
namespace DormeVan.WinFinance
{
	public partial class frmPayApply : DormeVan.WinMain.frmBasePrint2
	{
		private Infragistics.Win.UltraWinGrid.UltraGrid UGVAccount;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Public editors and combo boxes like this one can be read or set directly by code outside
		/// the form.
		/// </summary>
		public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEJobID;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		public LHHComLib.ComboBoxHz2Py UCCarrier;
		public LHHComLib.ComboBoxHz2Py UCBranch;
		public LHHComLib.ComboBoxHz2Py UCSales;
		public LHHComLib.ComboBoxHz2Py UCPrincipal;
		private Infragistics.Win.Misc.UltraLabel ultraLabel32;
		private Infragistics.Win.Misc.UltraLabel ultraLabel59;
		private Infragistics.Win.Misc.UltraLabel ultraLabel71;
		public LHHComLib.ComboBoxHz2Py UCFinalDestination;
		public LHHComLib.ComboBoxHz2Py UCPOL;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEETA;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEETD;
		public LHHComLib.ComboBoxHz2Py UCPOD;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ULFinalDestination;
		private Infragistics.Win.Misc.UltraLabel ultraLabel21;
		private Infragistics.Win.Misc.UltraLabel ultraLabel110;
		private Infragistics.Win.Misc.UltraLabel ultraLabel97;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private System.Windows.Forms.GroupBox groupBox6;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNECreditAmount;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEArrearageAmount;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private System.Windows.Forms.GroupBox groupBox4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEPayApplyDesc;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEPayDate;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGJobBalance;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ULTotal;
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCESelectAll;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGJobVAccount;
        /// <summary>
        /// dsVAccount is set to null explicitly and the other two data sets get the same default,
        /// so any code using them must assign them first.
        /// </summary>
        private System.Data.DataSet dsJobVAccount;
        protected Infragistics.Win.Misc.UltraButton UBSavePayApplyResult;
        private System.Data.DataSet dsJobBalance;
        private System.Data.DataSet dsVAccount = null;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsSelectAllPrint;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel6;
        public UltraTextEditor UTEContainerVolume;
        public UltraTextEditor UTEContainerInfo;

		/// <summary>
		/// InitializeComponent creates and lays out the controls; it must run first because every
		/// field above is null until it does.
		/// </summary>
		public frmPayApply()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
  }
}
