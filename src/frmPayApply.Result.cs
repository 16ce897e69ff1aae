/*
 * Saves the pay-apply decision for changed bills, colors account grid rows by status, and sets the
 * print check on every non-group-by row of the grid. Each changed VAccount row becomes one ID row,
 * which is sent to the service together with the operator ID.
 */
#region
using System;
using System.Data;
using System.Drawing;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using DormeVan.Common;
using DormeVan.Common.Data;
using DormeVan.WinMain;
#endregion
namespace DormeVan.WinFinance
{
	/// <summary>
	/// 客户付款申请页面。
	/// </summary>
	public partial class frmPayApply : frmBasePrint2
	{
		#region 保存点击事件
		private void UBSavePayApplyResult_Click(object sender, System.EventArgs e)
		{
			try
			{
				DataSet dsChange = dsVAccount.GetChanges();
				// GetChanges returns null when nothing was edited, so the click then does nothing.
				if(dsChange == null)
					return;
				DataSet dsPermit = new IDData();
				foreach(DataRow drChange in dsChange.Tables["VAccount"].Rows)
				{
					DataRow drPermit = dsPermit.Tables["ID"].NewRow();
					dsPermit.Tables["ID"].Rows.Add(drPermit);
					drPermit["ID"] = drChange["AccountID"];
					// A "Permit" result is stored as "1" and carries its description; any other
					// result is stored as "0".
					if(GHelper.GetDBString(drChange["PayApplyResultID"])== "Permit")
					{
						drPermit["Value"] = "1";
						drPermit["Attribute1"]=drChange["PayApplyResultDesc"];
					}
					else
						drPermit["Value"] = "0";
				}
				if(WSLayer.SaveAccountPayApplyPermit(dsPermit,frmMain.operatorID))
				{
					Helper.MsgInformation("保存成功！");
					// Defaults are reset only after a successful save; if the save fails, no
					// message is shown.
					SetDefaultValue();
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
		#endregion
		#region 按账户状态设置行颜色
		private void UGJobVAccount_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			try
			{
				// Only band 0 rows are colored. Any other status keeps the default color.
				if(e.Row.Band.Index == 0)
				{ 
					string sAccountStatusID = Convert.ToString(e.Row.Cells["AccountStatusID"].Value);
					if(sAccountStatusID == "Normal")
						e.Row.Appearance.BackColor = Color.LightCyan;
					else if(sAccountStatusID == "Disabled")
						e.Row.Appearance.BackColor = Color.DarkGray;
					else if(sAccountStatusID == "Settle")
						e.Row.Appearance.BackColor = Color.LemonChiffon;
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
		#endregion
		#region 全选/全部取消点击事件
		private void UCEIsSelectAllPrint_CheckedChanged(object sender, System.EventArgs e)
		{
			foreach (UltraGridRow UGR in UGVAccount.Rows.GetAllNonGroupByRows())
				UGR.Cells["CheckedPrint"].Value = UCEIsSelectAllPrint.Checked;
			// UpdateData commits the changed cell values to the bound data.
			UGVAccount.UpdateData();
		}
		#endregion
	}
}
