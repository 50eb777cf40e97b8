namespace MELDADEX.RMS.AR.Forms
{
   partial class ctlPaymentProfile
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.bs = new System.Windows.Forms.BindingSource(this.components);
         this.cmdAdd = new Infragistics.Win.Misc.UltraButton();
         this.cmdDelete = new Infragistics.Win.Misc.UltraButton();
         this.lblAmount = new System.Windows.Forms.Label();
         this.numAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.lblBalance = new System.Windows.Forms.Label();
         this.numBalance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.txtCurrency = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.lblCurrency = new System.Windows.Forms.Label();
         this.listGrid = new MELDADEX.APP.Forms.RrAdvGrid();
         ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numAmount)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numBalance)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
         this.SuspendLayout();
         // 
         // cmdAdd
         // 
         this.cmdAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.cmdAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
         this.cmdAdd.Location = new System.Drawing.Point(85, 354);
         this.cmdAdd.Name = "cmdAdd";
         this.cmdAdd.Size = new System.Drawing.Size(75, 23);
         this.cmdAdd.TabIndex = 2;
         this.cmdAdd.Text = "Add";
         this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
         // 
         // cmdDelete
         // 
         this.cmdDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.cmdDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
         this.cmdDelete.Location = new System.Drawing.Point(4, 354);
         this.cmdDelete.Name = "cmdDelete";
         this.cmdDelete.Size = new System.Drawing.Size(75, 23);
         this.cmdDelete.TabIndex = 1;
         this.cmdDelete.Text = "Delete";
         this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
         // 
         // lblAmount
         // 
         this.lblAmount.AutoSize = true;
         this.lblAmount.BackColor = System.Drawing.Color.Transparent;
         this.lblAmount.Location = new System.Drawing.Point(322, 11);
         this.lblAmount.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.lblAmount.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblAmount.MinimumSize = new System.Drawing.Size(100, 0);
         this.lblAmount.Name = "lblAmount";
         this.lblAmount.Size = new System.Drawing.Size(100, 13);
         this.lblAmount.TabIndex = 8;
         this.lblAmount.Text = "Amount";
         // 
         // numAmount
         // 
         this.numAmount.Location = new System.Drawing.Point(429, 7);
         this.numAmount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
         this.numAmount.Name = "numAmount";
         this.numAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numAmount.ReadOnly = true;
         this.numAmount.Size = new System.Drawing.Size(100, 21);
         this.numAmount.TabIndex = 9;
         this.numAmount.TabStop = false;
         // 
         // lblBalance
         // 
         this.lblBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.lblBalance.AutoSize = true;
         this.lblBalance.BackColor = System.Drawing.Color.Transparent;
         this.lblBalance.Location = new System.Drawing.Point(322, 358);
         this.lblBalance.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.lblBalance.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblBalance.MinimumSize = new System.Drawing.Size(100, 0);
         this.lblBalance.Name = "lblBalance";
         this.lblBalance.Size = new System.Drawing.Size(100, 13);
         this.lblBalance.TabIndex = 4;
         this.lblBalance.Text = "Balance";
         // 
         // numBalance
         // 
         this.numBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.numBalance.Location = new System.Drawing.Point(429, 354);
         this.numBalance.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
         this.numBalance.Name = "numBalance";
         this.numBalance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numBalance.ReadOnly = true;
         this.numBalance.Size = new System.Drawing.Size(100, 21);
         this.numBalance.TabIndex = 5;
         this.numBalance.TabStop = false;
         // 
         // txtCurrency
         // 
         this.txtCurrency.Location = new System.Drawing.Point(112, 7);
         this.txtCurrency.Name = "txtCurrency";
         this.txtCurrency.ReadOnly = true;
         this.txtCurrency.Size = new System.Drawing.Size(100, 21);
         this.txtCurrency.TabIndex = 7;
         this.txtCurrency.TabStop = false;
         this.txtCurrency.Visible = false;
         // 
         // lblCurrency
         // 
         this.lblCurrency.AutoSize = true;
         this.lblCurrency.BackColor = System.Drawing.Color.Transparent;
         this.lblCurrency.Location = new System.Drawing.Point(5, 10);
         this.lblCurrency.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCurrency.Name = "lblCurrency";
         this.lblCurrency.Size = new System.Drawing.Size(49, 13);
         this.lblCurrency.TabIndex = 6;
         this.lblCurrency.Text = "Currency";
         this.lblCurrency.Visible = false;
         // 
         // listGrid
         // 
         this.listGrid.DataMember = "";
         this.listGrid.DataSource = this.bs;
         this.listGrid.Location = new System.Drawing.Point(4, 34);
         this.listGrid.Name = "listGrid";
         this.listGrid.Size = new System.Drawing.Size(594, 314);
         this.listGrid.TabIndex = 0;
         this.listGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.listGrid_InitializeLayout);
         // 
         // ctlPaymentProfile
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.txtCurrency);
         this.Controls.Add(this.lblCurrency);
         this.Controls.Add(this.lblBalance);
         this.Controls.Add(this.numBalance);
         this.Controls.Add(this.lblAmount);
         this.Controls.Add(this.numAmount);
         this.Controls.Add(this.cmdAdd);
         this.Controls.Add(this.cmdDelete);
         this.Controls.Add(this.listGrid);
         this.Name = "ctlPaymentProfile";
         this.Size = new System.Drawing.Size(600, 380);
         ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numAmount)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numBalance)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private MELDADEX.APP.Forms.RrAdvGrid listGrid;
      private System.Windows.Forms.BindingSource bs;
      private Infragistics.Win.Misc.UltraButton cmdAdd;
      private Infragistics.Win.Misc.UltraButton cmdDelete;
      private System.Windows.Forms.Label lblAmount;
      private Infragistics.Win.UltraWinEditors.UltraNumericEditor numAmount;
      private System.Windows.Forms.Label lblBalance;
      private Infragistics.Win.UltraWinEditors.UltraNumericEditor numBalance;
      private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCurrency;
      private System.Windows.Forms.Label lblCurrency;
   }
}
