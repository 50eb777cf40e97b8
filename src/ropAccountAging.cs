/*
 * Provides the option panel for the account aging report. The designer binds a date editor to
 * ClosingDate and a combo to Include on an roAccountAging source. The constructor fills the combo
 * from the AccountAgingInclude values and then replaces the label texts with localized resources.
 */
using System; using System.Collections.Generic; using System.ComponentModel; using System.Diagnostics; using System.Drawing; using System.Text; using System.Windows.Forms; using MELDADEX.APP.Forms; using MELDADEX.APP.DB; using MELDADEX.RMS.AR.BO;
namespace MELDADEX.RMS.AR.Forms
{
	[ToolboxItem(false)]
	public class ropAccountAging : ctlReportOptions
	{
		private IContainer components = null;
		private Label lblClosingDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datClosingDate;
		private Label lblMode;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbMode;
		public ropAccountAging() : base()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			// Must follow InitializeComponent, because cmbMode is created there.
			FormOptionText.StringToValueListCollection(typeof(AccountAgingInclude), cmbMode.Items, roAccountAging.REPORT_INCLUDE);
			this.lblClosingDate.Text = MELDADEX.APP.Resources.AppResource.COL_CLOSING_DATE;
			this.lblMode.Text = MELDADEX.APP.Resources.AppResource.LBL_INCLUDE;
		}

		/// <summary>
		/// Disposes the designer container only during explicit disposal and only if it exists.
		/// </summary>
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
			this.lblClosingDate = new System.Windows.Forms.Label();
			this.datClosingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblMode = new System.Windows.Forms.Label();
			this.cmbMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datClosingDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMode)).BeginInit();
			this.SuspendLayout();
			// 
			// recSource
			// 
			this.recSource.DataSource = typeof(RMS.AR.BO.roAccountAging);
			// 
			// lblClosingDate
			// 
			this.lblClosingDate.AutoSize = true;
			this.lblClosingDate.BackColor = System.Drawing.Color.Transparent;
			this.lblClosingDate.Location = new System.Drawing.Point(5, 10);
			this.lblClosingDate.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
			this.lblClosingDate.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblClosingDate.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblClosingDate.Name = "lblClosingDate";
			this.lblClosingDate.Size = new System.Drawing.Size(100, 13);
			this.lblClosingDate.TabIndex = 0;
			this.lblClosingDate.Text = "Closing Date";
			// 
			// datClosingDate
			// 
			this.datClosingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ClosingDate", true));
			this.datClosingDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
			this.datClosingDate.FormatString = "";
			this.datClosingDate.Location = new System.Drawing.Point(112, 7);
			this.datClosingDate.MaskInput = "{date}";
			this.datClosingDate.Name = "datClosingDate";
			this.datClosingDate.Nullable = false;
			this.datClosingDate.Size = new System.Drawing.Size(100, 21);
			this.datClosingDate.TabIndex = 1;
			this.datClosingDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
			// 
			// lblMode
			// 
			this.lblMode.AutoSize = true;
			this.lblMode.BackColor = System.Drawing.Color.Transparent;
			this.lblMode.Location = new System.Drawing.Point(5, 43);
			this.lblMode.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblMode.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblMode.Name = "lblMode";
			this.lblMode.Size = new System.Drawing.Size(100, 13);
			this.lblMode.TabIndex = 2;
			this.lblMode.Text = "Include";
			// 
			// cmbMode
			// 
			this.cmbMode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "Include", true));
			this.cmbMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbMode.Location = new System.Drawing.Point(112, 39);
			this.cmbMode.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.cmbMode.Name = "cmbMode";
			this.cmbMode.Size = new System.Drawing.Size(200, 21);
			this.cmbMode.TabIndex = 3;
			// 
			// ropAccountAging
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.lblMode);
			this.Controls.Add(this.cmbMode);
			this.Controls.Add(this.lblClosingDate);
			this.Controls.Add(this.datClosingDate);
			this.Name = "ropAccountAging";
			((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datClosingDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMode)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
