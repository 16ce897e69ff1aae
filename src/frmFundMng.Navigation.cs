/*
 * Moves the open fund record to the next or previous one while the form is in "M" mode, then
 * reloads the screen for the new record. The record is found in one of two ways, picked by the
 * "OSNextType" option set. One way steps the numeric part of the fund ID. The other walks the
 * funds whose voucher numbers share the part before the dash. The step helpers replace the shared
 * fundData and id fields, and only then do the click handlers call SetControlsValue and rebuild
 * the account grid and the Save state. The voucher number editor is also checked here for a
 * digit-dash-digit form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DormeVan.Common;
using DormeVan.WinMain;
using DormeVan.Common.Data;  
using System.Text.RegularExpressions; 

namespace DormeVan.WinFinance
{
	public partial class frmFundMng : frmBasePrint2
	{
		#region UDDB Event
		/// <summary>
		/// Stepping by fund ID can stop early: when GetNextFundID finds no next record it returns
		/// false and the screen is left as it is. Stepping by voucher number has no result, so the
		/// reload below runs even when no later voucher was found.
		/// </summary>
		private void UDDBNextFund_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.mode != "M") return;
				if (this.UTM.OptionSets["OSNextType"].SelectedTool!=null&&this.UTM.OptionSets["OSNextType"].SelectedTool.Key=="FundID")
				{
					if (!this.GetNextFundID(this.id)) return;
				}
				else if (this.UTM.OptionSets["OSNextType"].SelectedTool!=null&&this.UTM.OptionSets["OSNextType"].SelectedTool.Key=="VoucherNumber")
					this.GetNextVoucherNumber(this.UTEVoucherNumber.Text);
				this.SetControlsValue();

				// Reloads the grid with every account linked to the current fund ID in
				// AccountFund; single quotes are doubled so the ID can sit inside the SQL literal.
				this.accountFundData=WebServicesLayer.GetAccountFundInfoByCondition("WHERE AccountID IN (SELECT AccountID FROM AccountFund WHERE FundID='"+this.UTEFundID.Text.Replace("'","''")+"')");
				this.UGAccount.DataSource = this.accountFundData.Tables["AccountFundInfo"].DefaultView;
				this.UGAccount.DataBind();

				// Save is switched back on first and then turned off again when the fund is
				// "Disabled", or when it is confirmed and the operator lacks CanConfirmFund, so
				// the state carried over from the previous record does not stick.
				this.UBSave.Enabled=true;
				if (this.UCFundStatus.Value!=null&&this.UCFundStatus.Value.ToString()=="Disabled")
				{
					this.GBFundInfo.Enabled=false;
					this.UBSave.Enabled=false;
				}
				if (this.UCEIsConfirmed.Checked)
				{
					if (!this.CanConfirmFund)
					{
						this.UBSave.Enabled=false;
						this.UCEIsConfirmed.Enabled=false;
					}
				}
			}
			catch (Exception ee)
			{
				// Any failure is sent to the server together with the operator ID and then thrown
				// again, so the error still reaches the caller.
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ee.ToString());
				throw ee;
			}
		}

		/// <summary>
		/// Mirrors UDDBNextFund_Click but steps backward, with the same reload and the same Save
		/// and confirmation rules.
		/// </summary>
		private void UDDBPreviousFund_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.mode != "M") return;
				if (this.UTM.OptionSets["OSNextType"].SelectedTool!=null&&this.UTM.OptionSets["OSNextType"].SelectedTool.Key=="FundID")
				{
					if (!this.GetPreviousFundID(this.id)) return;
				}
				else if (this.UTM.OptionSets["OSNextType"].SelectedTool!=null&&this.UTM.OptionSets["OSNextType"].SelectedTool.Key=="VoucherNumber")
					this.GetPreviousVoucherNumber(this.UTEVoucherNumber.Text);
				this.SetControlsValue();

				this.accountFundData=WebServicesLayer.GetAccountFundInfoByCondition("WHERE AccountID IN (SELECT AccountID FROM AccountFund WHERE FundID='"+this.UTEFundID.Text.Replace("'","''")+"')");
				this.UGAccount.DataSource = this.accountFundData.Tables["AccountFundInfo"].DefaultView;
				this.UGAccount.DataBind();

				this.UBSave.Enabled=true;
				if (this.UCFundStatus.Value!=null&&this.UCFundStatus.Value.ToString()=="Disabled")
				{
					this.GBFundInfo.Enabled=false;
					this.UBSave.Enabled=false;
				}
				if (this.UCEIsConfirmed.Checked)
				{
					if (!this.CanConfirmFund)
					{
						this.UBSave.Enabled=false;
						this.UCEIsConfirmed.Enabled=false;
					}
				}
			}
			catch (Exception ee)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ee.ToString());
				throw ee;
			}
		}
		#endregion

		#region UDDB 动作
		/// <summary>
		/// 得到下一单编号
		/// </summary>
		private bool GetNextFundID(string fundID)
		{
			// The first three characters are the prefix and the rest must parse as an integer, so
			// IDs shorter than three characters or with a non-numeric tail throw. For example,
			// "ABC0042" gives prefix "ABC", count 4 and id 43, which is formatted with "0000" as
			// "ABC0043". If the number outgrows the width, such as 9999 becoming 10000, the ID
			// gains a digit.
			string prefix=fundID.Substring(0,3);
			string idStr=fundID.Substring(3);
			int count =idStr.Length;
			int id=Convert.ToInt32(idStr);
			id++;
			string nextFundID="";
			for (int i=0;i<count;i++)
				nextFundID+="0";
			nextFundID=prefix+id.ToString(nextFundID);

            System.Data.DataSet myds = WebServicesLayer.GetFundByFundID(nextFundID);
            // The record must exist on the server; a gap in the numbering also stops navigation
            // with the end-of-range message.
            if (myds == null || myds.Tables["Fund"].Rows.Count < 1)
            {
               WinMain.Helper.MsgInformation("已到收付号末尾！");
               return false;
            }
            else
            {
                this.fundData = myds;
                this.id = nextFundID;
                return true;
            }
		}
		/// <summary>
		/// 获取下一个凭证单号
		/// </summary>
		private void GetNextVoucherNumber(string voucherNumber)
		{
			// Only voucher numbers that contain a dash can be stepped; otherwise nothing changes.
			int dashIndex=voucherNumber.IndexOf("-");
			if (dashIndex<0) return;
			string firstPart=voucherNumber.Substring(0,dashIndex);
			// Sorting by length first keeps numeric order among same-width texts, so "9-9" comes
			// before "9-10".
			System.Data.DataSet ds=WebServicesLayer.GetFundByCondition(" WHERE VoucherNumber like '"+firstPart.Replace("'","''")+"-%' order by LEN(VoucherNumber),VoucherNumber");
			bool findIt=false;
			// Rows before the current fund are skipped; the row just after it becomes the new
			// record. If the current fund is last or not in the list, fundData and id stay
			// unchanged.
			foreach(System.Data.DataRow dr in ds.Tables["Fund"].Rows)
			{
				if (findIt)
				{
					this.fundData=new DormeVan.Common.Data.FundData();
					this.fundData.Tables["Fund"].ImportRow(dr);
					// AcceptChanges marks the imported row as unchanged, so it looks like a
					// freshly loaded record rather than a pending insert.
					this.fundData.AcceptChanges();
					this.id=GHelper.GetDBString(dr["FundID"]);
					break;
				}
				if (GHelper.GetDBString(dr["FundID"])==this.id) findIt=true;
			}
		}
		/// <summary>
		/// 得到上一单编号
		/// </summary>
		private bool GetPreviousFundID(string fundID)
		{
			// Uses the same parsing as GetNextFundID; "ABC0000" drops to -1 and stops with the
			// start-of-range message before any server call.
			string prefix=fundID.Substring(0,3);
			string idStr=fundID.Substring(3);
			int count =idStr.Length;
			int id=Convert.ToInt32(idStr);
			id--;
			if (id<0)
			{
				WinMain.Helper.MsgInformation("已到收付号起始！");
				return false;
			}
			string previousFundID="";
			for (int i=0;i<count;i++)
				previousFundID+="0";
			previousFundID=prefix+id.ToString(previousFundID);

			System.Data.DataSet myds=WebServicesLayer.GetFundByFundID(previousFundID);
			if (myds==null || myds.Tables["Fund"].Rows.Count<1)
			{
				WinMain.Helper.MsgInformation("已到收付号起始！");
				return false;
			}
			else
			{
				this.fundData=myds;
				this.id=previousFundID;
				return true;
			}
		}
		/// <summary>
		/// 获取上一个凭证单号
		/// </summary>
		private void GetPreviousVoucherNumber(string voucherNumber)
		{
			int dashIndex=voucherNumber.IndexOf("-");
			if (dashIndex<0) return;
			string firstPart=voucherNumber.Substring(0,dashIndex);
			// Descending order lets the same forward walk find the preceding voucher.
			System.Data.DataSet ds=WebServicesLayer.GetFundByCondition(" WHERE VoucherNumber like '"+firstPart.Replace("'","''")+"-%' order by LEN(VoucherNumber) DESC,VoucherNumber DESC");
			bool findIt=false;
			foreach(System.Data.DataRow dr in ds.Tables["Fund"].Rows)
			{
				if (findIt)
				{
					this.fundData=new DormeVan.Common.Data.FundData();
					this.fundData.Tables["Fund"].ImportRow(dr);
					this.fundData.AcceptChanges();
					this.id=GHelper.GetDBString(dr["FundID"]);
					break;
				}
				if (GHelper.GetDBString(dr["FundID"])==this.id) findIt=true;
			}
		}

		#endregion

		/// <summary>
		/// A failed check cancels the event, which keeps focus in the editor, selects its text and
		/// shows the error icon; a passing check clears the icon with an empty message.
		/// </summary>
		private void UTEVoucherNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				if (!this.ValidateVoucherNumber())
				{
					e.Cancel=true;
					this.UTEVoucherNumber.SelectAll();
					this.errorProvider1.SetError(this.UTEVoucherNumber,"凭证号格式不合法 例：9-123");
				}
                else this.errorProvider1.SetError(this.UTEVoucherNumber, ""); ;
			}
			catch (Exception ee)
			{
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ee.ToString());
				throw ee;
			}
		}

        private bool ValidateVoucherNumber()
		{
			// An empty voucher number is accepted. Otherwise the pattern is not anchored, so any
			// text that contains a digit, a dash and a digit in a row passes, for example "9-123".
			if (this.UTEVoucherNumber.Text=="") return true;
			Regex reg=new Regex("(\\d)-(\\d)");
			return reg.IsMatch(this.UTEVoucherNumber.Text);
		}
    }
}
