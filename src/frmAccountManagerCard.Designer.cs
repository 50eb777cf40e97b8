namespace MELDADEX.RMS.AR.Forms
{
	partial class frmAccountManagerCard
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountManagerCard));
			this.lblCode = new Infragistics.Win.Misc.UltraLabel();
			this.lblName = new Infragistics.Win.Misc.UltraLabel();
			this.lblPhone = new Infragistics.Win.Misc.UltraLabel();
			this.lblMobile = new Infragistics.Win.Misc.UltraLabel();
			this.lblEmail = new Infragistics.Win.Misc.UltraLabel();
			this.txtCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chkInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.pnlCard.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkInactive)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlCard
			// 
			this.pnlCard.Controls.Add(this.chkInactive);
			this.pnlCard.Controls.Add(this.txtEmail);
			this.pnlCard.Controls.Add(this.txtMobile);
			this.pnlCard.Controls.Add(this.txtPhone);
			this.pnlCard.Controls.Add(this.txtName);
			this.pnlCard.Controls.Add(this.txtCode);
			this.pnlCard.Controls.Add(this.lblEmail);
			this.pnlCard.Controls.Add(this.lblMobile);
			this.pnlCard.Controls.Add(this.lblPhone);
			this.pnlCard.Controls.Add(this.lblName);
			this.pnlCard.Controls.Add(this.lblCode);
			this.pnlCard.Location = new System.Drawing.Point(8, 151);
			this.pnlCard.Size = new System.Drawing.Size(461, 192);
			// 
			// lblCode
			// 
			this.lblCode.Location = new System.Drawing.Point(10, 12);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(75, 23);
			this.lblCode.TabIndex = 0;
			this.lblCode.Text = "Code";
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(10, 46);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(75, 23);
			this.lblName.TabIndex = 1;
			this.lblName.Text = "Full Name";
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(10, 106);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(75, 23);
			this.lblPhone.TabIndex = 3;
			this.lblPhone.Text = "Phone";
			// 
			// lblMobile
			// 
			this.lblMobile.Location = new System.Drawing.Point(10, 136);
			this.lblMobile.Name = "lblMobile";
			this.lblMobile.Size = new System.Drawing.Size(75, 23);
			this.lblMobile.TabIndex = 4;
			this.lblMobile.Text = "Mobile";
			// 
			// lblEmail
			// 
			appearance1.TextVAlignAsString = "Bottom";
			this.lblEmail.Appearance = appearance1;
			this.lblEmail.Location = new System.Drawing.Point(10, 154);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(107, 27);
			this.lblEmail.TabIndex = 5;
			this.lblEmail.Text = "E-mail";
			// 
			// txtCode
			// 
			this.txtCode.Location = new System.Drawing.Point(123, 16);
			this.txtCode.MaxLength = 20;
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(100, 21);
			this.txtCode.TabIndex = 6;
			// 
			// txtName
			// 
			this.txtName.ButtonsRight.Add(editorButton1);
			this.txtName.Location = new System.Drawing.Point(123, 44);
			this.txtName.MaxLength = 50;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(222, 21);
			this.txtName.TabIndex = 7;
			// 
			// txtPhone
			// 
			this.txtPhone.ButtonsRight.Add(editorButton2);
			this.txtPhone.Location = new System.Drawing.Point(123, 106);
			this.txtPhone.MaxLength = 30;
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Size = new System.Drawing.Size(222, 21);
			this.txtPhone.TabIndex = 8;
			// 
			// txtMobile
			// 
			this.txtMobile.ButtonsRight.Add(editorButton3);
			this.txtMobile.Location = new System.Drawing.Point(123, 134);
			this.txtMobile.MaxLength = 30;
			this.txtMobile.Name = "txtMobile";
			this.txtMobile.Size = new System.Drawing.Size(222, 21);
			this.txtMobile.TabIndex = 9;
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(123, 162);
			this.txtEmail.MaxLength = 255;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(222, 21);
			this.txtEmail.TabIndex = 10;
			this.txtEmail.Leave += new System.EventHandler(this.txtEmail_Leave);
			// 
			// chkInactive
			// 
			this.chkInactive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkInactive.Location = new System.Drawing.Point(10, 76);
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Size = new System.Drawing.Size(127, 20);
			this.chkInactive.TabIndex = 11;
			this.chkInactive.Text = "Inactive";
			// 
			// frmAccountManagerCard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(477, 351);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmAccountManagerCard";
			this.Text = "Account Manager";
			this.pnlCard.ResumeLayout(false);
			this.pnlCard.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkInactive)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private Infragistics.Win.Misc.UltraLabel lblEmail;
		private Infragistics.Win.Misc.UltraLabel lblMobile;
		private Infragistics.Win.Misc.UltraLabel lblPhone;
		private Infragistics.Win.Misc.UltraLabel lblName;
		private Infragistics.Win.Misc.UltraLabel lblCode;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInactive;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMobile;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPhone;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCode;
	}
}
