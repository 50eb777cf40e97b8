using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace MELDADEX.RMS.AR.Forms
{
    partial class frmPOSTester
    {
        private UltraButton cmdOK;
        private UltraButton cmdCancel = null;
        private System.Windows.Forms.Label lblAmount;
        private UltraNumericEditor numAmount;
        private System.Windows.Forms.Label lblLedgerType;
        private UltraComboEditor cmbType;
        private System.Windows.Forms.Label lblBillingAccount;
        private UltraTextEditor txtCustomer;

        #region - Initialize component -

        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
           
            this.cmdOK = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.lblAmount = new System.Windows.Forms.Label();
            this.numAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblLedgerType = new System.Windows.Forms.Label();
            this.cmbType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblBillingAccount = new System.Windows.Forms.Label();
            this.txtCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdOK.Location = new System.Drawing.Point(159, 122);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 36;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(240, 122);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(72, 23);
            this.cmdCancel.TabIndex = 37;
            this.cmdCancel.Text = "Cancel";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount.Location = new System.Drawing.Point(5, 70);
            this.lblAmount.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblAmount.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(100, 13);
            this.lblAmount.TabIndex = 39;
            this.lblAmount.Text = "Amount";
            // 
            // numAmount
            // 
            this.numAmount.Location = new System.Drawing.Point(112, 66);
            this.numAmount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numAmount.Name = "numAmount";
            this.numAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numAmount.PromptChar = ' ';
            this.numAmount.Size = new System.Drawing.Size(100, 21);
            this.numAmount.TabIndex = 35;
            this.numAmount.Value = 10D;
            // 
            // lblLedgerType
            // 
            this.lblLedgerType.AutoSize = true;
            this.lblLedgerType.BackColor = System.Drawing.Color.Transparent;
            this.lblLedgerType.Location = new System.Drawing.Point(5, 43);
            this.lblLedgerType.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblLedgerType.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblLedgerType.Name = "lblLedgerType";
            this.lblLedgerType.Size = new System.Drawing.Size(100, 13);
            this.lblLedgerType.TabIndex = 38;
            this.lblLedgerType.Text = "Type";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Transaction";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Payment";
            this.cmbType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cmbType.Location = new System.Drawing.Point(112, 39);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(160, 21);
            this.cmbType.TabIndex = 33;
            // 
            // lblBillingAccount
            // 
            this.lblBillingAccount.AutoSize = true;
            this.lblBillingAccount.BackColor = System.Drawing.Color.Transparent;
            this.lblBillingAccount.Location = new System.Drawing.Point(5, 16);
            this.lblBillingAccount.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblBillingAccount.Name = "lblBillingAccount";
            this.lblBillingAccount.Size = new System.Drawing.Size(51, 13);
            this.lblBillingAccount.TabIndex = 34;
            this.lblBillingAccount.Text = "Customer";
            // 
            // txtCustomer
            // 
            this.txtCustomer.ButtonsRight.Add(editorButton1);
            this.txtCustomer.Location = new System.Drawing.Point(112, 12);
            this.txtCustomer.MaxLength = 20;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(200, 21);
            this.txtCustomer.TabIndex = 32;
            this.txtCustomer.Text = "0000001";
            this.txtCustomer.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.EditorButtonEventClick);
            // 
            // frmPOSTester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(320, 152);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.numAmount);
            this.Controls.Add(this.lblLedgerType);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblBillingAccount);
            this.Controls.Add(this.txtCustomer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPOSTester";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POS Tester";
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
