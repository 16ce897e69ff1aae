/*
 * Collects a settlement amount against a bill, plus the matching received or paid amount in
 * another currency, and checks both before closing as OK. The bill amount, currency texts, rates
 * and availableAmount are exposed as public fields, so they can be set and read from outside the
 * form. The "Get" and "Cal" buttons on each amount editor either copy a source value or convert
 * through the two rates. Every change to the settlement amount recomputes the remaining amount,
 * which drives the partial-settlement tip shown when that field loses focus.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Excel;
using DormeVan.WinMain;
using DormeVan.Common;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Data.SqlClient;
using ActiveReports;

namespace DormeVan.WinFinance {
	public class frmFundMngAdjust : DormeVan.WinMain.frmBase {
		#region 成员变量
		private Infragistics.Win.Misc.UltraButton UBOk;
		private Infragistics.Win.Misc.UltraButton UBCancel;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel60;
		private Infragistics.Win.Misc.UltraLabel ultraLabel45;
		private Infragistics.Win.Misc.UltraLabel ultraLabel58;
		private Infragistics.Win.Misc.UltraLabel ultraLabel59;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAccountAmount;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFundMoneyType;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAccountMoneyType;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor UNESettleAmount;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.GroupBox groupBox2;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEFundAmount;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAccountRate;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEFundRate;
		public Infragistics.Win.Misc.UltraLabel ULAccountRate;
		public Infragistics.Win.Misc.UltraLabel ULFundRate;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor UNELeftAmount;
		private Infragistics.Win.Misc.UltraLabel ULTip;
		private System.ComponentModel.Container components = null;
		
		#endregion

		#region 公共变量
		/// <summary>
		/// Upper limit for the fund amount when both direction strings match, and the value the
		/// fund "Get" button copies; it stays 0 unless set from outside.
		/// </summary>
		public decimal availableAmount=0; //可用余额
		#endregion

		#region 构造函数
		public frmFundMngAdjust() {
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		#endregion

		#region 内部函数
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region 设计器生成的代码
		private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmFundMngAdjust));
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Get");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("Cal");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Get");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton7 = new Infragistics.Win.UltraWinEditors.EditorButton("Cal");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.UBOk = new Infragistics.Win.Misc.UltraButton();
            this.UBCancel = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UNEFundAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UNELeftAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UNESettleAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UNEAccountAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UTEFundMoneyType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEAccountMoneyType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel58 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
            this.ULAccountRate = new Infragistics.Win.Misc.UltraLabel();
            this.UNEAccountRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UNEFundRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ULFundRate = new Infragistics.Win.Misc.UltraLabel();
            this.ULTip = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UNEFundAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNELeftAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNESettleAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFundMoneyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAccountMoneyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAccountRate)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UNEFundRate)).BeginInit();
            this.SuspendLayout();
            // 
            // UBOk
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.UBOk.Appearance = appearance1;
            this.UBOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.UBOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBOk.Location = new System.Drawing.Point(272, 8);
            this.UBOk.Name = "UBOk";
            this.UBOk.Size = new System.Drawing.Size(60, 24);
            this.UBOk.TabIndex = 2;
            this.UBOk.Text = "确定";
            this.UBOk.Click += new System.EventHandler(this.UBOk_Click);
            // 
            // UBCancel
            // 
            appearance28.Image = resources.GetObject("appearance2.Image");
            this.UBCancel.Appearance = appearance28;
            this.UBCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.UBCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBCancel.Location = new System.Drawing.Point(344, 8);
            this.UBCancel.Name = "UBCancel";
            this.UBCancel.Size = new System.Drawing.Size(60, 24);
            this.UBCancel.TabIndex = 3;
            this.UBCancel.Text = "取消";
            this.UBCancel.Click += new System.EventHandler(this.UBCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UNEFundAmount);
            this.groupBox1.Controls.Add(this.UNELeftAmount);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.UNESettleAmount);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.UNEAccountAmount);
            this.groupBox1.Controls.Add(this.UTEFundMoneyType);
            this.groupBox1.Controls.Add(this.UTEAccountMoneyType);
            this.groupBox1.Controls.Add(this.ultraLabel60);
            this.groupBox1.Controls.Add(this.ultraLabel45);
            this.groupBox1.Controls.Add(this.ultraLabel58);
            this.groupBox1.Controls.Add(this.ultraLabel59);
            this.groupBox1.Location = new System.Drawing.Point(8, 82);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(392, 134);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "核销信息";
            // 
            // UNEFundAmount
            // 
            appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
            editorButton1.Appearance = appearance11;
            editorButton1.Key = "Get";
            editorButton1.Text = "＝";
            this.UNEFundAmount.ButtonsLeft.Add(editorButton1);
            appearance18.TextHAlign = Infragistics.Win.HAlign.Center;
            editorButton6.Appearance = appearance18;
            editorButton6.Key = "Cal";
            editorButton6.Text = "↑";
            this.UNEFundAmount.ButtonsRight.Add(editorButton6);
            this.UNEFundAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEFundAmount.Location = new System.Drawing.Point(260, 100);
            this.UNEFundAmount.MaskInput = "nnnnnn.nn";
            this.UNEFundAmount.Name = "UNEFundAmount";
            this.UNEFundAmount.Nullable = true;
            this.UNEFundAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.UNEFundAmount.Size = new System.Drawing.Size(112, 21);
            this.UNEFundAmount.TabIndex = 5;
            this.UNEFundAmount.TabStop = false;
            this.UNEFundAmount.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.UNEFundAmount_EditorButtonClick);
            this.UNEFundAmount.Enter += new System.EventHandler(this.UNEFundAmount_Enter);
            // 
            // UNELeftAmount
            // 
            this.UNELeftAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNELeftAmount.Location = new System.Drawing.Point(260, 20);
            this.UNELeftAmount.Name = "UNELeftAmount";
            this.UNELeftAmount.Nullable = true;
            this.UNELeftAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.UNELeftAmount.ReadOnly = true;
            this.UNELeftAmount.Size = new System.Drawing.Size(112, 21);
            this.UNELeftAmount.TabIndex = 3;
            this.UNELeftAmount.TabStop = false;
            // 
            // ultraLabel2
            // 
            appearance8.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Location = new System.Drawing.Point(200, 20);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel2.TabIndex = 42;
            this.ultraLabel2.Text = "剩余金额：";
            // 
            // UNESettleAmount
            // 
            appearance21.TextHAlign = Infragistics.Win.HAlign.Center;
            editorButton2.Appearance = appearance21;
            editorButton2.Key = "Get";
            editorButton2.Text = "＝";
            this.UNESettleAmount.ButtonsLeft.Add(editorButton2);
            appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
            editorButton7.Appearance = appearance13;
            editorButton7.Key = "Cal";
            editorButton7.Text = "↓";
            this.UNESettleAmount.ButtonsRight.Add(editorButton7);
            this.UNESettleAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNESettleAmount.Location = new System.Drawing.Point(260, 60);
            this.UNESettleAmount.MaskInput = "nnnnnn.nn";
            this.UNESettleAmount.Name = "UNESettleAmount";
            this.UNESettleAmount.Nullable = true;
            this.UNESettleAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.UNESettleAmount.Size = new System.Drawing.Size(112, 21);
            this.UNESettleAmount.TabIndex = 2;
            this.UNESettleAmount.TabStop = false;
            this.UNESettleAmount.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.UNESettleAmount_EditorButtonClick);
            this.UNESettleAmount.ValueChanged += new System.EventHandler(this.UNESettleAmount_ValueChanged);
            this.UNESettleAmount.Leave += new System.EventHandler(this.UNESettleAmount_Leave);
            this.UNESettleAmount.Enter += new System.EventHandler(this.UNESettleAmount_Enter);
            // 
            // ultraLabel1
            // 
            appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Location = new System.Drawing.Point(200, 60);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel1.TabIndex = 41;
            this.ultraLabel1.Text = "核销金额：";
            // 
            // UNEAccountAmount
            // 
            this.UNEAccountAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEAccountAmount.Location = new System.Drawing.Point(68, 20);
            this.UNEAccountAmount.Name = "UNEAccountAmount";
            this.UNEAccountAmount.Nullable = true;
            this.UNEAccountAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.UNEAccountAmount.ReadOnly = true;
            this.UNEAccountAmount.Size = new System.Drawing.Size(112, 21);
            this.UNEAccountAmount.TabIndex = 1;
            this.UNEAccountAmount.TabStop = false;
            // 
            // UTEFundMoneyType
            // 
            appearance15.TextHAlign = Infragistics.Win.HAlign.Right;
            this.UTEFundMoneyType.Appearance = appearance15;
            this.UTEFundMoneyType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEFundMoneyType.Location = new System.Drawing.Point(68, 100);
            this.UTEFundMoneyType.Name = "UTEFundMoneyType";
            this.UTEFundMoneyType.ReadOnly = true;
            this.UTEFundMoneyType.Size = new System.Drawing.Size(112, 21);
            this.UTEFundMoneyType.TabIndex = 4;
            this.UTEFundMoneyType.TabStop = false;
            // 
            // UTEAccountMoneyType
            // 
            appearance12.TextHAlign = Infragistics.Win.HAlign.Right;
            this.UTEAccountMoneyType.Appearance = appearance12;
            this.UTEAccountMoneyType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEAccountMoneyType.Location = new System.Drawing.Point(68, 60);
            this.UTEAccountMoneyType.Name = "UTEAccountMoneyType";
            this.UTEAccountMoneyType.ReadOnly = true;
            this.UTEAccountMoneyType.Size = new System.Drawing.Size(112, 21);
            this.UTEAccountMoneyType.TabIndex = 0;
            this.UTEAccountMoneyType.TabStop = false;
            // 
            // ultraLabel60
            // 
            appearance14.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel60.Appearance = appearance14;
            this.ultraLabel60.Location = new System.Drawing.Point(8, 60);
            this.ultraLabel60.Name = "ultraLabel60";
            this.ultraLabel60.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel60.TabIndex = 33;
            this.ultraLabel60.Text = "帐单币种：";
            // 
            // ultraLabel45
            // 
            appearance16.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel45.Appearance = appearance16;
            this.ultraLabel45.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel45.TabIndex = 39;
            this.ultraLabel45.Text = "帐单金额：";
            // 
            // ultraLabel58
            // 
            appearance17.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel58.Appearance = appearance17;
            this.ultraLabel58.Location = new System.Drawing.Point(200, 100);
            this.ultraLabel58.Name = "ultraLabel58";
            this.ultraLabel58.Size = new System.Drawing.Size(74, 21);
            this.ultraLabel58.TabIndex = 35;
            this.ultraLabel58.Text = "实收金额：";
            // 
            // ultraLabel59
            // 
            appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel59.Appearance = appearance9;
            this.ultraLabel59.Location = new System.Drawing.Point(8, 100);
            this.ultraLabel59.Name = "ultraLabel59";
            this.ultraLabel59.Size = new System.Drawing.Size(74, 21);
            this.ultraLabel59.TabIndex = 34;
            this.ultraLabel59.Text = "实收币种：";
            // 
            // ULAccountRate
            // 
            appearance19.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULAccountRate.Appearance = appearance19;
            this.ULAccountRate.Location = new System.Drawing.Point(8, 16);
            this.ULAccountRate.Name = "ULAccountRate";
            this.ULAccountRate.Size = new System.Drawing.Size(67, 21);
            this.ULAccountRate.TabIndex = 45;
            this.ULAccountRate.Text = "美元：";
            // 
            // UNEAccountRate
            // 
            this.UNEAccountRate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEAccountRate.Location = new System.Drawing.Point(68, 16);
            this.UNEAccountRate.MaskInput = "nnnnnnn.nnn";
            this.UNEAccountRate.Name = "UNEAccountRate";
            this.UNEAccountRate.Nullable = true;
            this.UNEAccountRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.UNEAccountRate.Size = new System.Drawing.Size(112, 21);
            this.UNEAccountRate.TabIndex = 0;
            this.UNEAccountRate.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UNEFundRate);
            this.groupBox2.Controls.Add(this.ULFundRate);
            this.groupBox2.Controls.Add(this.UNEAccountRate);
            this.groupBox2.Controls.Add(this.ULAccountRate);
            this.groupBox2.Location = new System.Drawing.Point(8, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(392, 44);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "汇率信息";
            // 
            // UNEFundRate
            // 
            this.UNEFundRate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEFundRate.Location = new System.Drawing.Point(260, 16);
            this.UNEFundRate.MaskInput = "nnnnnnn.nnn";
            this.UNEFundRate.Name = "UNEFundRate";
            this.UNEFundRate.Nullable = true;
            this.UNEFundRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.UNEFundRate.Size = new System.Drawing.Size(112, 21);
            this.UNEFundRate.TabIndex = 1;
            this.UNEFundRate.TabStop = false;
            // 
            // ULFundRate
            // 
            appearance20.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULFundRate.Appearance = appearance20;
            this.ULFundRate.Location = new System.Drawing.Point(200, 16);
            this.ULFundRate.Name = "ULFundRate";
            this.ULFundRate.Size = new System.Drawing.Size(67, 21);
            this.ULFundRate.TabIndex = 47;
            this.ULFundRate.Text = "人民币：";
            // 
            // ULTip
            // 
            appearance2.ForeColor = System.Drawing.Color.Red;
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULTip.Appearance = appearance2;
            this.ULTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULTip.Location = new System.Drawing.Point(8, 8);
            this.ULTip.Name = "ULTip";
            this.ULTip.Size = new System.Drawing.Size(260, 21);
            this.ULTip.TabIndex = 206;
            this.ULTip.Visible = false;
            // 
            // frmFundMngAdjust
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(412, 225);
            this.Controls.Add(this.ULTip);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.UBOk);
            this.Controls.Add(this.UBCancel);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFundMngAdjust";
            this.Text = "收付调整";
            this.Load += new System.EventHandler(this.frmFundMngAdjust_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UNEFundAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNELeftAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNESettleAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFundMoneyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAccountMoneyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAccountRate)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UNEFundRate)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region 窗体事件
		/// <summary>
		/// Puts descriptive text in the Tag of each of the four editor buttons; the keys used here
		/// must match the Key values given in InitializeComponent.
		/// </summary>
		private void frmFundMngAdjust_Load(object sender, System.EventArgs e) {
			try {
				UNESettleAmount.ButtonsLeft["Get"].Tag="将核销金额置为当前帐单金额";
				UNESettleAmount.ButtonsRight["Cal"].Tag="根据核销金额及汇率计算实收金额";
				UNEFundAmount.ButtonsLeft["Get"].Tag="将实收金额置为当前支支余额";
				UNEFundAmount.ButtonsRight["Cal"].Tag="根据实收金额及汇率计算核销金额";
			}
			catch(Exception err) { WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+err.ToString());throw err; }
		}

		/// <summary>
		/// Checks run in order: settlement entered, fund amount entered, balance, bill limit. Any
		/// failure leaves DialogResult unset, so the dialog stays open.
		/// </summary>
		private void UBOk_Click(object sender, System.EventArgs e) {
			try {
				if(!Helper.IsEmpty(UNESettleAmount,"请输入核销金额！"))
				if(!Helper.IsEmpty(UNEFundAmount,"请输入收付金额！")) {
					string fundDirection= GHelper.GetDBString(parm1);
					string accountDirection= GHelper.GetDBString(parm2);
					// Balance is enforced only when the two direction strings are equal; e.g. with
					// availableAmount 300, a fund amount of 300.01 is refused.
					if( fundDirection == accountDirection && Convert.ToDecimal(UNEFundAmount.Value) > availableAmount ) {
						Helper.MsgInformation("可用余额不足！");
						UNEFundAmount.SelectAll(); 
						return;
					}
					// An empty bill amount converts to 0, and then any positive settlement is
					// rejected.
					if( Convert.ToDecimal(UNESettleAmount.Value) > Convert.ToDecimal(UNEAccountAmount.Value) ) {
						Helper.MsgInformation("核算金额不能大于帐单金额！");
						UNESettleAmount.SelectAll(); 
						return;
					}
					this.DialogResult=DialogResult.OK;
				}
			}
			catch(Exception err) { WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+err.ToString());throw err; }
		}

		private void UBCancel_Click(object sender, System.EventArgs e) {
			this.DialogResult=DialogResult.Cancel;
		}

		private void UNESettleAmount_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e) {
			try {
				switch(e.Button.Key) {
				case "Get":
					UNESettleAmount.Value=UNEAccountAmount.Value;
					break;
				case "Cal":
					if(!Helper.IsEmpty(UNEAccountRate,"请指定汇率！"))
					if(!Helper.IsEmpty(UNEFundRate,"请指定汇率！")) {
						if(Convert.ToDecimal(UNEFundRate.Value)==0) { Helper.MsgInformation("请指定汇率！"); return; }
						// Converts through both rates: settlement 100 at bill rate 6.5 and fund
						// rate 1 gives 650, rounded to two places below; the zero check above
						// guards the divisor.
						decimal fundAmount=Convert.ToDecimal(UNESettleAmount.Value)*Convert.ToDecimal(UNEAccountRate.Value)/Convert.ToDecimal(UNEFundRate.Value);
						fundAmount=GHelper.Round(fundAmount,2);
						UNEFundAmount.Value=fundAmount;
					}
					break;
				}
			}
			catch(Exception err) { WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+err.ToString());throw err; }		
		}

		private void UNEFundAmount_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e) {
			try {
				switch(e.Button.Key) {
				case "Get":
					UNEFundAmount.Value=availableAmount;
					break;
				case "Cal":
					if(!Helper.IsEmpty(UNEAccountRate,"请指定汇率！"))
					if(!Helper.IsEmpty(UNEFundRate,"请指定汇率！")) {
						if(Convert.ToDecimal(UNEAccountRate.Value)==0) { Helper.MsgInformation("请指定汇率！"); return; }
						// Inverse of the settlement "Cal" conversion: fund 650 at fund rate 1 and
						// bill rate 6.5 gives 100. The bill rate is the divisor here, hence its
						// zero check.
						decimal settleAmount=Convert.ToDecimal(UNEFundAmount.Value)*Convert.ToDecimal(UNEFundRate.Value)/Convert.ToDecimal(UNEAccountRate.Value);
						settleAmount=GHelper.Round(settleAmount,2);
						UNESettleAmount.Value=settleAmount;
					}
					break;
				}
			}
			catch(Exception err) { WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+err.ToString());throw err; }		
		}

		private void UNESettleAmount_ValueChanged(object sender, System.EventArgs e) {
			// 核销剩余金额计算
			try {
				// Runs on every value change, including values set by the "Get" and "Cal" buttons,
				// so the remaining amount stays in step; a cleared editor counts as 0.
				decimal leftAmount=Convert.ToDecimal(UNEAccountAmount.Value)-Convert.ToDecimal(UNESettleAmount.Value);
				UNELeftAmount.Value=leftAmount;
			}
			catch(Exception err) { WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+err.ToString());throw err; }
		}

		private void UNESettleAmount_Leave(object sender, System.EventArgs e) {
			// 核销剩余金额提示
			try {
				decimal leftAmount=Convert.ToDecimal(UNELeftAmount.Value);
				// Only a positive remainder shows the tip; e.g. bill 500 with settlement 300 shows
				// 200, while zero or negative hides it. The tip updates only when focus leaves
				// this editor.
				if(leftAmount>0) {
					string misc=string.Format("注意：部分核销，将拆分出金额为：{0}的帐单",leftAmount);
					ULTip.Visible=true;
					ULTip.Text=misc;
				}else{
					ULTip.Visible=false;
					ULTip.Text="";
				}
			}
			catch(Exception err) { WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+err.ToString());throw err; }	
		}

		private void UNESettleAmount_Enter(object sender, System.EventArgs e) {
			// Selects the whole value on entry so typing replaces it.
			UNESettleAmount.SelectAll();
		}

		private void UNEFundAmount_Enter(object sender, System.EventArgs e) {
			UNEFundAmount.SelectAll();
		}
		#endregion
	}
}
