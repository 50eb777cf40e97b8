namespace MELDADEX.RMS.AR.Forms
{
    partial class ropCustomerStatement
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblOpeningDate = new System.Windows.Forms.Label();
            this.datOpeningDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblClosingDate = new System.Windows.Forms.Label();
            this.datClosingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.chkAllCustomers = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datOpeningDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datClosingDate)).BeginInit();
            this.SuspendLayout();
            // 
            // recSource
            // 
            this.recSource.DataSource = typeof(MELDADEX.RMS.AR.BO.roCustomerStatement);
            // 
            // lblOpeningDate
            // 
            this.lblOpeningDate.AutoSize = true;
            this.lblOpeningDate.BackColor = System.Drawing.Color.Transparent;
            this.lblOpeningDate.Location = new System.Drawing.Point(5, 10);
            this.lblOpeningDate.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblOpeningDate.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblOpeningDate.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblOpeningDate.Name = "lblOpeningDate";
            this.lblOpeningDate.Size = new System.Drawing.Size(100, 13);
            this.lblOpeningDate.TabIndex = 0;
            this.lblOpeningDate.Text = "Opening Date";
            // 
            // datOpeningDate
            // 
            this.datOpeningDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "StartingDate", true));
            this.datOpeningDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            this.datOpeningDate.FormatString = "";
            this.datOpeningDate.Location = new System.Drawing.Point(112, 7);
            this.datOpeningDate.MaskInput = "{date}";
            this.datOpeningDate.Name = "datOpeningDate";
            this.datOpeningDate.Size = new System.Drawing.Size(100, 21);
            this.datOpeningDate.TabIndex = 1;
            this.datOpeningDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            // 
            // lblClosingDate
            // 
            this.lblClosingDate.AutoSize = true;
            this.lblClosingDate.BackColor = System.Drawing.Color.Transparent;
            this.lblClosingDate.Location = new System.Drawing.Point(5, 38);
            this.lblClosingDate.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblClosingDate.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblClosingDate.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblClosingDate.Name = "lblClosingDate";
            this.lblClosingDate.Size = new System.Drawing.Size(100, 13);
            this.lblClosingDate.TabIndex = 2;
            this.lblClosingDate.Text = "Closing Date";
            // 
            // datClosingDate
            // 
            this.datClosingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ClosingDate", true));
            this.datClosingDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            this.datClosingDate.FormatString = "";
            this.datClosingDate.Location = new System.Drawing.Point(112, 34);
            this.datClosingDate.MaskInput = "{date}";
            this.datClosingDate.Name = "datClosingDate";
            this.datClosingDate.Size = new System.Drawing.Size(100, 21);
            this.datClosingDate.TabIndex = 3;
            this.datClosingDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            // 
            // chkAllCustomers
            // 
            this.chkAllCustomers.AutoSize = true;
            this.chkAllCustomers.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "AllCustomers", true));
            this.chkAllCustomers.Location = new System.Drawing.Point(8, 66);
            this.chkAllCustomers.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chkAllCustomers.Name = "chkAllCustomers";
            this.chkAllCustomers.Size = new System.Drawing.Size(199, 17);
            this.chkAllCustomers.TabIndex = 4;
            this.chkAllCustomers.Text = "Include all Customers with a Balance";
            this.chkAllCustomers.UseVisualStyleBackColor = true;
            // 
            // ropCustomerStatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.chkAllCustomers);
            this.Controls.Add(this.lblOpeningDate);
            this.Controls.Add(this.datOpeningDate);
            this.Controls.Add(this.lblClosingDate);
            this.Controls.Add(this.datClosingDate);
            this.Name = "ropCustomerStatement";
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datOpeningDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datClosingDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblOpeningDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datOpeningDate;
        private System.Windows.Forms.Label lblClosingDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datClosingDate;
        private System.Windows.Forms.CheckBox chkAllCustomers;
    }
}
