/*
 * Provides the option panel for the account balance report. It has a single checkbox bound to
 * AllAccounts on an roAccountBalance source. Its caption joins two localized resources with a
 * space.
 */
using System; using System.Collections.Generic; using System.ComponentModel; using System.Diagnostics; using System.Drawing; using System.Text; using System.Windows.Forms; using MELDADEX.APP.Forms; using MELDADEX.APP.DB; using MELDADEX.RMS.AR.BO;
namespace MELDADEX.RMS.AR.Forms
{
	[ToolboxItem(false)]
	public class ropAccountBalance : ctlReportOptions
	{
		private IContainer components = null;
		private CheckBox chkAllAccounts;
		public ropAccountBalance() : base()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			// Replaces the designer caption and must run after InitializeComponent creates the
			// checkbox.
			this.chkAllAccounts.Text = MELDADEX.APP.Resources.AppResource.CMD_ALL + " " + MELDADEX.APP.Resources.AppResource.FRM_ACCOUNT;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.chkAllAccounts = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
			this.SuspendLayout();
			// 
			// recSource
			// 
			this.recSource.DataSource = typeof(RMS.AR.BO.roAccountBalance);
			// 
			// chkAllAccounts
			// 
			this.chkAllAccounts.AutoSize = true;
			this.chkAllAccounts.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "AllAccounts", true));
			this.chkAllAccounts.Location = new System.Drawing.Point(8, 10);
			this.chkAllAccounts.Name = "chkAllAccounts";
			this.chkAllAccounts.Size = new System.Drawing.Size(85, 17);
			this.chkAllAccounts.TabIndex = 0;
			this.chkAllAccounts.Text = "All Accounts";
			this.chkAllAccounts.UseVisualStyleBackColor = true;
			// 
			// ropAccountBalance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.chkAllAccounts);
			this.Name = "ropAccountBalance";
			((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
