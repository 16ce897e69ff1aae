/*
 * Holds the state of a form derived from frmBaseMng: data sets for a bill list, cost details and
 * two report views, plus a job identifier and an email flag, with construction and disposal of its
 * controls.
 */
using System.ComponentModel;
using System.Data;
using System.Net.Mail;
using System.Windows.Forms;
using C1.Win.C1Sizer;
using DataDynamics.ActiveReports.Export.Tiff;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Excel;
using System.Data.SqlClient;

using LHHComLib;

using DormeVan.Model.Lib;
using DormeVan.Model.BaseInfo;
using DormeVan.Model.Finance;

using DormeVan.WinMain;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Misc;
using DormeVan.WinFinance.Report;

namespace DormeVan.WinFinance
{
    public partial class frmAccountAuditing : DormeVan.WinMain.frmBaseMng
    {
        #region 变量

        private string jobID;

        //存放账单列表数据
        private DataSet dsAccount;

        //存放费用明细数据
        private DataSet dsJob;

        //用于账单报表查看，综合账单+费用明细
        private DataSet dsJobBalanceView;

        //用于账单报表查看，简单账单信息
        private DataSet dsFileBalance;

        private bool IsEmail = false;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmAccountAuditing()
        {
            // Builds the form's controls, so code that touches them must run after this call.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, meaning an explicit Dispose
            // rather than finalization; the null check covers a form with no component container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        
        #endregion
    }
}
