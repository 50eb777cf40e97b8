namespace MELDADEX.RMS.AR.Forms
{
    partial class frmStatementParam
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTCP1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTCP2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblDunningNotice4 = new System.Windows.Forms.Label();
            this.txtDunningNotice4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.statementParamBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblDunningNotice3 = new System.Windows.Forms.Label();
            this.txtDunningNotice3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDunningNotice2 = new System.Windows.Forms.Label();
            this.txtDunningNotice2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDunningNotice1 = new System.Windows.Forms.Label();
            this.txtDunningNotice1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDunningNotice0 = new System.Windows.Forms.Label();
            this.txtDunningNotice0 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblEMailFrom = new System.Windows.Forms.Label();
            this.txtEMailFrom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdOK = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraTC = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTCP0 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTCP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDunningNotice4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statementParamBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDunningNotice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDunningNotice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDunningNotice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDunningNotice0)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMailFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTC)).BeginInit();
            this.ultraTC.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTCP1
            // 
            this.ultraTCP1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTCP1.Name = "ultraTCP1";
            this.ultraTCP1.Size = new System.Drawing.Size(387, 224);
            //
            // ultraTCP2
            //
            this.ultraTCP2.Controls.Add(this.lblDunningNotice4);
            this.ultraTCP2.Controls.Add(this.txtDunningNotice4);
            this.ultraTCP2.Controls.Add(this.lblDunningNotice3);
            this.ultraTCP2.Controls.Add(this.txtDunningNotice3);
            this.ultraTCP2.Controls.Add(this.lblDunningNotice2);
            this.ultraTCP2.Controls.Add(this.txtDunningNotice2);
            this.ultraTCP2.Controls.Add(this.lblDunningNotice1);
            this.ultraTCP2.Controls.Add(this.txtDunningNotice1);
            this.ultraTCP2.Controls.Add(this.lblDunningNotice0);
            this.ultraTCP2.Controls.Add(this.txtDunningNotice0);
            this.ultraTCP2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTCP2.Name = "ultraTCP2";
            this.ultraTCP2.Size = new System.Drawing.Size(387, 224);
            // 
            // lblDunningNotice4
            // 
            this.lblDunningNotice4.AutoSize = true;
            this.lblDunningNotice4.BackColor = System.Drawing.Color.Transparent;
            this.lblDunningNotice4.Location = new System.Drawing.Point(5, 118);
            this.lblDunningNotice4.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblDunningNotice4.Name = "lblDunningNotice4";
            this.lblDunningNotice4.Size = new System.Drawing.Size(72, 13);
            this.lblDunningNotice4.TabIndex = 8;
            this.lblDunningNotice4.Text = "Over 90 Days";
            //
            // txtDunningNotice4
            //
            this.txtDunningNotice4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.statementParamBindingSource, "DunningNotice4", true));
            this.txtDunningNotice4.Location = new System.Drawing.Point(112, 115);
            this.txtDunningNotice4.Name = "txtDunningNotice4";
            this.txtDunningNotice4.Size = new System.Drawing.Size(268, 21);
            this.txtDunningNotice4.TabIndex = 9;
            // 
            // statementParamBindingSource
            // 
            this.statementParamBindingSource.DataSource = typeof(MELDADEX.RMS.AR.BO.boStatementParam);
            //
            // lblDunningNotice3
            //
            this.lblDunningNotice3.AutoSize = true;
            this.lblDunningNotice3.BackColor = System.Drawing.Color.Transparent;
            this.lblDunningNotice3.Location = new System.Drawing.Point(5, 91);
            this.lblDunningNotice3.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblDunningNotice3.Name = "lblDunningNotice3";
            this.lblDunningNotice3.Size = new System.Drawing.Size(61, 13);
            this.lblDunningNotice3.TabIndex = 6;
            this.lblDunningNotice3.Text = "61-90 Days";
            //
            // txtDunningNotice3
            //
            this.txtDunningNotice3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.statementParamBindingSource, "DunningNotice3", true));
            this.txtDunningNotice3.Location = new System.Drawing.Point(112, 88);
            this.txtDunningNotice3.Name = "txtDunningNotice3";
            this.txtDunningNotice3.Size = new System.Drawing.Size(268, 21);
            this.txtDunningNotice3.TabIndex = 7;
            //
            // lblDunningNotice2
            //
            this.lblDunningNotice2.AutoSize = true;
            this.lblDunningNotice2.BackColor = System.Drawing.Color.Transparent;
            this.lblDunningNotice2.Location = new System.Drawing.Point(5, 64);
            this.lblDunningNotice2.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblDunningNotice2.Name = "lblDunningNotice2";
            this.lblDunningNotice2.Size = new System.Drawing.Size(61, 13);
            this.lblDunningNotice2.TabIndex = 4;
            this.lblDunningNotice2.Text = "31-60 Days";
            //
            // txtDunningNotice2
            //
            this.txtDunningNotice2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.statementParamBindingSource, "DunningNotice2", true));
            this.txtDunningNotice2.Location = new System.Drawing.Point(112, 61);
            this.txtDunningNotice2.Name = "txtDunningNotice2";
            this.txtDunningNotice2.Size = new System.Drawing.Size(268, 21);
            this.txtDunningNotice2.TabIndex = 5;
            //
            // lblDunningNotice1
            //
            this.lblDunningNotice1.AutoSize = true;
            this.lblDunningNotice1.BackColor = System.Drawing.Color.Transparent;
            this.lblDunningNotice1.Location = new System.Drawing.Point(5, 37);
            this.lblDunningNotice1.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblDunningNotice1.Name = "lblDunningNotice1";
            this.lblDunningNotice1.Size = new System.Drawing.Size(55, 13);
            this.lblDunningNotice1.TabIndex = 2;
            this.lblDunningNotice1.Text = "1-30 Days";
            //
            // txtDunningNotice1
            //
            this.txtDunningNotice1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.statementParamBindingSource, "DunningNotice1", true));
            this.txtDunningNotice1.Location = new System.Drawing.Point(112, 34);
            this.txtDunningNotice1.Name = "txtDunningNotice1";
            this.txtDunningNotice1.Size = new System.Drawing.Size(268, 21);
            this.txtDunningNotice1.TabIndex = 3;
            //
            // lblDunningNotice0
            //
            this.lblDunningNotice0.AutoSize = true;
            this.lblDunningNotice0.BackColor = System.Drawing.Color.Transparent;
            this.lblDunningNotice0.Location = new System.Drawing.Point(5, 10);
            this.lblDunningNotice0.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblDunningNotice0.Name = "lblDunningNotice0";
            this.lblDunningNotice0.Size = new System.Drawing.Size(47, 13);
            this.lblDunningNotice0.TabIndex = 0;
            this.lblDunningNotice0.Text = "Not Due";
            //
            // txtDunningNotice0
            //
            this.txtDunningNotice0.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.statementParamBindingSource, "DunningNotice0", true));
            this.txtDunningNotice0.Location = new System.Drawing.Point(112, 7);
            this.txtDunningNotice0.Name = "txtDunningNotice0";
            this.txtDunningNotice0.Size = new System.Drawing.Size(268, 21);
            this.txtDunningNotice0.TabIndex = 1;
            //
            // ultraTabPageControl1
            //
            this.ultraTabPageControl1.Controls.Add(this.lblEMailFrom);
            this.ultraTabPageControl1.Controls.Add(this.txtEMailFrom);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(387, 224);
            // 
            // lblEMailFrom
            // 
            this.lblEMailFrom.AutoSize = true;
            this.lblEMailFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblEMailFrom.Location = new System.Drawing.Point(5, 10);
            this.lblEMailFrom.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblEMailFrom.Name = "lblEMailFrom";
            this.lblEMailFrom.Size = new System.Drawing.Size(30, 13);
            this.lblEMailFrom.TabIndex = 0;
            this.lblEMailFrom.Text = "From";
            //
            // txtEMailFrom
            //
            this.txtEMailFrom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.statementParamBindingSource, "EMailFrom", true));
            this.txtEMailFrom.Location = new System.Drawing.Point(112, 7);
            this.txtEMailFrom.Name = "txtEMailFrom";
            this.txtEMailFrom.Size = new System.Drawing.Size(268, 21);
            this.txtEMailFrom.TabIndex = 1;
            //
            // cmdOK
            //
            this.cmdOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdOK.Location = new System.Drawing.Point(238, 256);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            //
            // cmdCancel
            //
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(319, 256);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(72, 23);
            this.cmdCancel.TabIndex = 0;
            this.cmdCancel.Text = "Cancel";
            // 
            // ultraTC
            // 
            this.ultraTC.Controls.Add(this.ultraTCP0);
            this.ultraTC.Controls.Add(this.ultraTCP1);
            this.ultraTC.Controls.Add(this.ultraTCP2);
            this.ultraTC.Controls.Add(this.ultraTabPageControl1);
            this.ultraTC.Location = new System.Drawing.Point(3, 3);
            this.ultraTC.Name = "ultraTC";
            this.ultraTC.SharedControlsPage = this.ultraTCP0;
            this.ultraTC.Size = new System.Drawing.Size(391, 250);
            this.ultraTC.TabIndex = 2;
            ultraTab1.Key = "D";
            ultraTab1.TabPage = this.ultraTCP1;
            ultraTab1.Text = "Default";
            ultraTab1.Visible = false;
            ultraTab2.Key = "N";
            ultraTab2.TabPage = this.ultraTCP2;
            ultraTab2.Text = "Dunning Notice";
            ultraTab3.Key = "M";
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "E-Mail";
            this.ultraTC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            //
            // ultraTCP0
            //
            this.ultraTCP0.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTCP0.Name = "ultraTCP0";
            this.ultraTCP0.Size = new System.Drawing.Size(387, 224);
            // 
            // frmStatementParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(396, 283);
            this.Controls.Add(this.ultraTC);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatementParam";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Statement Parameters";
            this.ultraTCP2.ResumeLayout(false);
            this.ultraTCP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDunningNotice4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statementParamBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDunningNotice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDunningNotice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDunningNotice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDunningNotice0)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMailFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTC)).EndInit();
            this.ultraTC.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private Infragistics.Win.Misc.UltraButton cmdOK;
        private Infragistics.Win.Misc.UltraButton cmdCancel;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTC;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTCP0;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTCP1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTCP2;
        private System.Windows.Forms.BindingSource statementParamBindingSource;
        private System.Windows.Forms.Label lblDunningNotice0;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDunningNotice0;
        private System.Windows.Forms.Label lblDunningNotice4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDunningNotice4;
        private System.Windows.Forms.Label lblDunningNotice3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDunningNotice3;
        private System.Windows.Forms.Label lblDunningNotice2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDunningNotice2;
        private System.Windows.Forms.Label lblDunningNotice1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDunningNotice1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.Label lblEMailFrom;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEMailFrom;
    }
}
