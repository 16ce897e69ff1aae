/*
 * Part of a Windows Forms finance form, built on a base management form, which holds job, account
 * and balance data sets and releases its designer components when disposed.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;


using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;

using DormeVan.Common.Data;

using DataDynamics.ActiveReports.Export.Tiff;

namespace DormeVan.WinFinance
{
    /// <summary>
    /// frmJobFeeDetail 的摘要说明。
    /// </summary>
    public partial class frmJobFeeDetail : DormeVan.WinMain.frmBaseMng
    {
        #region 变量
        private System.Data.DataSet dsFileBalance;
        #endregion

        /// <summary>
        /// These data sets are created by field initializers, which run before the constructor body
        /// calls InitializeComponent, so they already exist when the designer code runs.
        /// </summary>
        private DataSet dsJob = new JobData(),
                        dsVAccount = new VAccountData(),
                        dsJobBalance = new JobBalanceData();
        private bool IsEmail = false;
        /// <summary>
        /// 任务--财务费用
        /// </summary>
        public frmJobFeeDetail()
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
            // Components are released only on an explicit Dispose call, not on the finalizer path
            // where disposing is false.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form's cleanup runs in both cases, after the components are released.
            base.Dispose(disposing);
        }
    }
}
