/*
 * A modal dialog for adjusting a received or paid amount. It shows the item's currency and amount
 * beside the currency and amount actually received or paid. The item amount can be edited only
 * while the split checkbox is ticked. A button on the actual-amount editor fills in
 * availableAmount, and OK closes the form only if the entered amount does not exceed that figure.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DormeVan;
using DormeVan.WinMain;
namespace DormeVan.WinFinance
{
	public class frmFundAdjust : WinMain.frmBase
	{
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel60;
        private Infragistics.Win.Misc.UltraLabel ultraLabel59;
        private Infragistics.Win.Misc.UltraLabel ultraLabel58;
        private Infragistics.Win.Misc.UltraLabel ultraLabel45;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAmountFund;
        private Infragistics.Win.Misc.UltraButton UBCancel;
        private Infragistics.Win.Misc.UltraButton UBOk;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMoneyTypeFund;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMoneyTypeItem;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAmountItem;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsDispart;
        /// <summary>
        /// The cap that CheckInput applies, and the value the AvailableValue button inserts. This
        /// class never assigns it, so it stays 0 unless set from outside.
        /// </summary>
        public decimal availableAmount = 0;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmFundAdjust()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("AvailableValue");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmFundAdjust));
            Infragistics.Win.Appearance appearance3_1 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UNEAmountItem = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UNEAmountFund = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UTEMoneyTypeFund = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEMoneyTypeItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel58 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
            this.UCEIsDispart = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UBCancel = new Infragistics.Win.Misc.UltraButton();
            this.UBOk = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAmountItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAmountFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMoneyTypeFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMoneyTypeItem)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UNEAmountItem);
            this.groupBox1.Controls.Add(this.UNEAmountFund);
            this.groupBox1.Controls.Add(this.UTEMoneyTypeFund);
            this.groupBox1.Controls.Add(this.UTEMoneyTypeItem);
            this.groupBox1.Controls.Add(this.ultraLabel60);
            this.groupBox1.Controls.Add(this.ultraLabel45);
            this.groupBox1.Controls.Add(this.ultraLabel58);
            this.groupBox1.Controls.Add(this.ultraLabel59);
            this.groupBox1.Location = new System.Drawing.Point(3, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(259, 128);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // UNEAmountItem
            // 
            this.UNEAmountItem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.UNEAmountItem.Location = new System.Drawing.Point(112, 46);
            this.UNEAmountItem.Name = "UNEAmountItem";
            this.UNEAmountItem.Nullable = true;
            this.UNEAmountItem.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.UNEAmountItem.Size = new System.Drawing.Size(124, 21);
            this.UNEAmountItem.TabIndex = 1;
            this.UNEAmountItem.TabStop = false;
            // 
            // UNEAmountFund
            // 
            editorButton1.Key = "AvailableValue";
            editorButton1.Text = "";
            this.UNEAmountFund.ButtonsRight.Add(editorButton1);
            this.UNEAmountFund.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.UNEAmountFund.Location = new System.Drawing.Point(112, 94);
            this.UNEAmountFund.Name = "UNEAmountFund";
            this.UNEAmountFund.Nullable = true;
            this.UNEAmountFund.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.UNEAmountFund.Size = new System.Drawing.Size(124, 21);
            this.UNEAmountFund.TabIndex = 3;
            this.UNEAmountFund.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.UNEAmountFund_EditorButtonClick);
            // 
            // UTEMoneyTypeFund
            // 
            appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
            this.UTEMoneyTypeFund.Appearance = appearance1;
            this.UTEMoneyTypeFund.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.UTEMoneyTypeFund.Location = new System.Drawing.Point(112, 70);
            this.UTEMoneyTypeFund.Name = "UTEMoneyTypeFund";
            this.UTEMoneyTypeFund.ReadOnly = true;
            this.UTEMoneyTypeFund.Size = new System.Drawing.Size(124, 21);
            this.UTEMoneyTypeFund.TabIndex = 2;
            this.UTEMoneyTypeFund.TabStop = false;
            // 
            // UTEMoneyTypeItem
            // 
            appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
            this.UTEMoneyTypeItem.Appearance = appearance2;
            this.UTEMoneyTypeItem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.UTEMoneyTypeItem.Location = new System.Drawing.Point(112, 22);
            this.UTEMoneyTypeItem.Name = "UTEMoneyTypeItem";
            this.UTEMoneyTypeItem.ReadOnly = true;
            this.UTEMoneyTypeItem.Size = new System.Drawing.Size(124, 21);
            this.UTEMoneyTypeItem.TabIndex = 0;
            this.UTEMoneyTypeItem.TabStop = false;
            // 
            // ultraLabel60
            // 
            this.ultraLabel60.Location = new System.Drawing.Point(33, 25);
            this.ultraLabel60.Name = "ultraLabel60";
            this.ultraLabel60.Size = new System.Drawing.Size(80, 15);
            this.ultraLabel60.TabIndex = 33;
            this.ultraLabel60.Text = "账 目 币 种：";
            // 
            // ultraLabel45
            // 
            this.ultraLabel45.Location = new System.Drawing.Point(33, 49);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(80, 15);
            this.ultraLabel45.TabIndex = 39;
            this.ultraLabel45.Text = "账 目 金 额：";
            // 
            // ultraLabel58
            // 
            this.ultraLabel58.Location = new System.Drawing.Point(28, 97);
            this.ultraLabel58.Name = "ultraLabel58";
            this.ultraLabel58.Size = new System.Drawing.Size(89, 15);
            this.ultraLabel58.TabIndex = 35;
            this.ultraLabel58.Text = "实收(付)金额：";
            // 
            // ultraLabel59
            // 
            this.ultraLabel59.Location = new System.Drawing.Point(28, 73);
            this.ultraLabel59.Name = "ultraLabel59";
            this.ultraLabel59.Size = new System.Drawing.Size(89, 15);
            this.ultraLabel59.TabIndex = 34;
            this.ultraLabel59.Text = "实收(付)币种：";
            // 
            // UCEIsDispart
            // 
            this.UCEIsDispart.Location = new System.Drawing.Point(9, 12);
            this.UCEIsDispart.Name = "UCEIsDispart";
            this.UCEIsDispart.Size = new System.Drawing.Size(76, 15);
            this.UCEIsDispart.TabIndex = 0;
            this.UCEIsDispart.Text = "拆分账目";
            this.UCEIsDispart.CheckedChanged += new System.EventHandler(this.UCEIsDispart_CheckedChanged);
            // 
            // UBCancel
            // 
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.UBCancel.Appearance = appearance3;
            this.UBCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.UBCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.UBCancel.Location = new System.Drawing.Point(204, 7);
            this.UBCancel.Name = "UBCancel";
            this.UBCancel.Size = new System.Drawing.Size(56, 24);
            this.UBCancel.TabIndex = 3;
            this.UBCancel.Text = "取消";
            this.UBCancel.Click += new System.EventHandler(this.UBCancel_Click);
            // 
            // UBOk
            // 
            appearance3_1.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.UBOk.Appearance = appearance3_1;
            this.UBOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.UBOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.UBOk.Location = new System.Drawing.Point(134, 7);
            this.UBOk.Name = "UBOk";
            this.UBOk.Size = new System.Drawing.Size(56, 24);
            this.UBOk.TabIndex = 2;
            this.UBOk.Text = "确定";
            this.UBOk.Click += new System.EventHandler(this.UBOk_Click);
            // 
            // frmFundAdjust
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(264, 165);
            this.Controls.Add(this.UBOk);
            this.Controls.Add(this.UBCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.UCEIsDispart);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFundAdjust";
            this.Text = "收付调整";
            this.Load += new System.EventHandler(this.frmFundAdjust_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UNEAmountItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAmountFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMoneyTypeFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMoneyTypeItem)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		private void frmFundAdjust_Load(object sender, System.EventArgs e)
		{
            // Setting ReadOnly directly as well covers the case where Checked is already false and
            // CheckedChanged does not fire.
            UCEIsDispart.Checked = false;
            UNEAmountItem.ReadOnly = true;

		}

        private void UCEIsDispart_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (UCEIsDispart.Checked)
                {
                    UNEAmountItem.ReadOnly = false;
                    // Selecting the existing amount lets the user's typing replace it instead of
                    // being appended.
                    UNEAmountItem.SelectAll();

                }
                else
                    UNEAmountItem.ReadOnly = true;
            }
            catch (Exception ex)
            {
                // Prefixes the operator ID to the report, then rethrows so the caller still sees
                // the failure.
                WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UBOk_Click(object sender, System.EventArgs e)
        {
            // On a failed check, DialogResult is left unset, so the form stays open for
            // correction.
            if (!CheckInput())
                return;
            this.DialogResult = DialogResult.OK;
        }

        private void UBCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void UNEAmountFund_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "AvailableValue")
                UNEAmountFund.Value = availableAmount;
        }

        private bool CheckInput()
        {
            try
            {
                // Convert.ToDecimal turns a null editor value into 0. For example, with
                // availableAmount 100, an entry of 100 passes and 100.01 is refused.
                if (Convert.ToDecimal(UNEAmountFund.Value) > availableAmount)
                {
                    MessageBox.Show("可用余额不足！", "提示");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
	}
}
