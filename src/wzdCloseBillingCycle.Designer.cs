namespace MELDADEX.RMS.AR.Forms
{
    partial class wzdCloseBillingCycle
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.cmdBack = new Infragistics.Win.Misc.UltraButton();
            this.cmdNext = new Infragistics.Win.Misc.UltraButton();
            this.cmdFinish = new Infragistics.Win.Misc.UltraButton();
            this.linebox = new System.Windows.Forms.Panel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.ctlMain = new ctlCloseBillingCycle();
            this.ctlFilter = new ctlWizardFilter();
            this.ctlProgress = new ctlWizardProgress();
            this.bgwClosing = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdCancel.Location = new System.Drawing.Point(233, 327);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.CmdCancel_Click);
            // 
            // cmdBack
            // 
            this.cmdBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBack.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdBack.Enabled = false;
            this.cmdBack.Location = new System.Drawing.Point(314, 327);
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Size = new System.Drawing.Size(72, 23);
            this.cmdBack.TabIndex = 2;
            this.cmdBack.Text = "< &Back";
            this.cmdBack.Click += new System.EventHandler(this.CmdBack_Click);
            // 
            // cmdNext
            // 
            this.cmdNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNext.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdNext.Enabled = false;
            this.cmdNext.Location = new System.Drawing.Point(392, 327);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(75, 23);
            this.cmdNext.TabIndex = 3;
            this.cmdNext.Text = "&Next >";
            this.cmdNext.Click += new System.EventHandler(this.CmdNext_Click);
            // 
            // cmdFinish
            // 
            this.cmdFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdFinish.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdFinish.Enabled = false;
            this.cmdFinish.Location = new System.Drawing.Point(473, 327);
            this.cmdFinish.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cmdFinish.Name = "cmdFinish";
            this.cmdFinish.Size = new System.Drawing.Size(72, 23);
            this.cmdFinish.TabIndex = 4;
            this.cmdFinish.Text = "&Finish";
            this.cmdFinish.Click += new System.EventHandler(this.CmdFinish_Click);
            // 
            // linebox
            // 
            this.linebox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.linebox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.linebox.Location = new System.Drawing.Point(5, 319);
            this.linebox.Name = "linebox";
            this.linebox.Size = new System.Drawing.Size(544, 4);
            this.linebox.TabIndex = 15;
            // 
            // picLogo
            // 
            this.picLogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picLogo.Image = ImageResources2._4_Close_billing_cycle_wizard_a;
            this.picLogo.Location = new System.Drawing.Point(4, 4);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(164, 312);
            this.picLogo.TabIndex = 16;
            this.picLogo.TabStop = false;
            // 
            // ctlMain
            // 
            this.ctlMain.Location = new System.Drawing.Point(174, 4);
            this.ctlMain.Name = "ctlMain";
            this.ctlMain.Size = new System.Drawing.Size(372, 312);
            this.ctlMain.TabIndex = 0;
            // 
            // ctlFilter
            // 
            this.ctlFilter.Location = new System.Drawing.Point(174, 4);
            this.ctlFilter.Name = "ctlFilter";
            this.ctlFilter.Size = new System.Drawing.Size(372, 312);
            this.ctlFilter.TabIndex = 0;
            // 
            // ctlProgress
            // 
            this.ctlProgress.Location = new System.Drawing.Point(174, 4);
            this.ctlProgress.Name = "ctlProgress";
            this.ctlProgress.Size = new System.Drawing.Size(372, 312);
            this.ctlProgress.TabIndex = 0;
            // 
            // bgwClosing
            // 
            this.bgwClosing.WorkerReportsProgress = true;
            this.bgwClosing.WorkerSupportsCancellation = true;
            this.bgwClosing.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgwClosing_DoWork);
            this.bgwClosing.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BgwClosing_ProgressChanged);
            this.bgwClosing.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgwClosing_RunWorkerCompleted);
            // 
            // wzdCloseBillingCycle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 354);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdBack);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.cmdFinish);
            this.Controls.Add(this.linebox);
            this.Controls.Add(this.ctlFilter);
            this.Controls.Add(this.ctlMain);
            this.Controls.Add(this.ctlProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "wzdCloseBillingCycle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Close Billing Cycle";
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton cmdCancel;
        private Infragistics.Win.Misc.UltraButton cmdBack;
        private Infragistics.Win.Misc.UltraButton cmdNext;
        private Infragistics.Win.Misc.UltraButton cmdFinish;
        private System.Windows.Forms.Panel linebox;
        private System.Windows.Forms.PictureBox picLogo;
        private ctlCloseBillingCycle ctlMain;
        private ctlWizardFilter ctlFilter;
        private ctlWizardProgress ctlProgress;
        private System.ComponentModel.BackgroundWorker bgwClosing;
    }
}
