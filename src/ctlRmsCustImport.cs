/*
 * Collects the options for one of two import actions on a bodRmsCustImport object: importing
 * accounts or importing balances. The editors bind to the object through bnsImportAccChange, and
 * the two radio buttons write BOD.ImportBalance. ImportBalanceChanged then locks the fields that
 * belong to the action not chosen. The group combo loads its rows and layout on demand through
 * BOD.Parent. Open must run before the user interacts, because every handler dereferences BOD.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MELDADEX.APP.Forms;
using MELDADEX.APP.BO;
using MELDADEX.APP.DB;
using MELDADEX.RMS.BO;
using MELDADEX.RMS.AR.BO;
using MELDADEX.APP.Resources;
using MELDADEX.RMS.Forms;

namespace MELDADEX.RMS.AR.Forms {
	
	/// <summary>
	/// ImportAccount
	/// </summary>
	public class ctlRmsCustImport : System.Windows.Forms.UserControl {

		#region Designer

		const string WKS_RMSCUSTIMP = "WKS_RMSCUSTIMP";

		IModuleContext CTX;
		bodRmsCustImport BOD;
		readonly BindingSrcExt bnsCustImport;
		System.Windows.Forms.BindingSource bnsImportAccChange;
		System.Windows.Forms.Label lblGroup;
		RrAdvCombo comGroup;
		System.Windows.Forms.Label lblGroupName;
		Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseRmsNumber;
		System.Windows.Forms.Label lblPostingDate;
		Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datPostingDate;
		System.Windows.Forms.Label lblDescription;
		Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
		System.Windows.Forms.Label lblReference;
		Infragistics.Win.UltraWinEditors.UltraTextEditor txtReference;
		System.Windows.Forms.RadioButton optAction1;
		System.Windows.Forms.RadioButton optAction2;
		System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.bnsImportAccChange = new System.Windows.Forms.BindingSource(this.components);
			this.lblGroup = new System.Windows.Forms.Label();
			this.comGroup = new RrAdvCombo();
			this.lblGroupName = new System.Windows.Forms.Label();
			this.chkUseRmsNumber = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblPostingDate = new System.Windows.Forms.Label();
			this.datPostingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblDescription = new System.Windows.Forms.Label();
			this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblReference = new System.Windows.Forms.Label();
			this.txtReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.optAction1 = new System.Windows.Forms.RadioButton();
			this.optAction2 = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.bnsImportAccChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseRmsNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datPostingDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReference)).BeginInit();
			this.SuspendLayout();
			// 
			// bnsImportAccChange
			// 
			this.bnsImportAccChange.DataSource = typeof(MELDADEX.RMS.AR.BO.bodRmsCustImport);
			// 
			// lblGroup
			// 
			this.lblGroup.AutoSize = true;
			this.lblGroup.BackColor = System.Drawing.Color.Transparent;
			this.lblGroup.Location = new System.Drawing.Point(25, 31);
			this.lblGroup.Margin = new System.Windows.Forms.Padding(3, 8, 5, 0);
			this.lblGroup.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblGroup.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblGroup.Name = "lblGroup";
			this.lblGroup.Size = new System.Drawing.Size(100, 13);
			this.lblGroup.TabIndex = 1;
			this.lblGroup.Text = "Default Group";
			// 
			// comGroup
			// 
			this.comGroup.Location = new System.Drawing.Point(132, 26);
			this.comGroup.Name = "comGroup";
			this.comGroup.Size = new System.Drawing.Size(100, 22);
			this.comGroup.TabIndex = 2;
			// 
			// lblGroupName
			// 
			this.lblGroupName.BackColor = System.Drawing.Color.Transparent;
			this.lblGroupName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bnsImportAccChange, "GroupName", true));
			this.lblGroupName.Location = new System.Drawing.Point(236, 31);
			this.lblGroupName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblGroupName.Name = "lblGroupName";
			this.lblGroupName.Size = new System.Drawing.Size(97, 13);
			this.lblGroupName.TabIndex = 3;
			this.lblGroupName.Text = "1";
			// 
			// chkUseRmsNumber
			// 
			this.chkUseRmsNumber.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bnsImportAccChange, "UseRmsNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkUseRmsNumber.Location = new System.Drawing.Point(28, 54);
			this.chkUseRmsNumber.Name = "chkUseRmsNumber";
			this.chkUseRmsNumber.Size = new System.Drawing.Size(288, 20);
			this.chkUseRmsNumber.TabIndex = 10;
			this.chkUseRmsNumber.Text = "Use MELDADEX Account Number";
			// 
			// lblPostingDate
			// 
			this.lblPostingDate.AutoSize = true;
			this.lblPostingDate.BackColor = System.Drawing.Color.Transparent;
			this.lblPostingDate.Location = new System.Drawing.Point(25, 115);
			this.lblPostingDate.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.lblPostingDate.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblPostingDate.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblPostingDate.Name = "lblPostingDate";
			this.lblPostingDate.Size = new System.Drawing.Size(100, 13);
			this.lblPostingDate.TabIndex = 21;
			this.lblPostingDate.Text = "Posting Date";
			// 
			// datPostingDate
			// 
			this.datPostingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bnsImportAccChange, "PostingDate", true));
			this.datPostingDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.datPostingDate.FormatString = "";
			this.datPostingDate.Location = new System.Drawing.Point(131, 111);
			this.datPostingDate.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.datPostingDate.MaskInput = "{date}";
			this.datPostingDate.Name = "datPostingDate";
			this.datPostingDate.Size = new System.Drawing.Size(100, 21);
			this.datPostingDate.TabIndex = 22;
			this.datPostingDate.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblDescription.Location = new System.Drawing.Point(25, 169);
			this.lblDescription.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblDescription.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(100, 13);
			this.lblDescription.TabIndex = 25;
			this.lblDescription.Text = "Description";
			// 
			// txtDescription
			// 
			this.txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bnsImportAccChange, "Description", true));
			this.txtDescription.Location = new System.Drawing.Point(132, 165);
			this.txtDescription.MaxLength = 50;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(200, 21);
			this.txtDescription.TabIndex = 26;
			this.txtDescription.Text = "1";
			// 
			// lblReference
			// 
			this.lblReference.AutoSize = true;
			this.lblReference.BackColor = System.Drawing.Color.Transparent;
			this.lblReference.Location = new System.Drawing.Point(25, 142);
			this.lblReference.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblReference.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(100, 13);
			this.lblReference.TabIndex = 23;
			this.lblReference.Text = "Reference";
			// 
			// txtReference
			// 
			this.txtReference.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bnsImportAccChange, "Reference", true));
			this.txtReference.Location = new System.Drawing.Point(132, 138);
			this.txtReference.MaxLength = 20;
			this.txtReference.Name = "txtReference";
			this.txtReference.Size = new System.Drawing.Size(160, 21);
			this.txtReference.TabIndex = 24;
			this.txtReference.Text = "1";
			// 
			// optAction1
			// 
			this.optAction1.AutoSize = true;
			this.optAction1.Location = new System.Drawing.Point(9, 3);
			this.optAction1.Name = "optAction1";
			this.optAction1.Size = new System.Drawing.Size(102, 17);
			this.optAction1.TabIndex = 0;
			this.optAction1.TabStop = true;
			this.optAction1.Text = "Import Accounts";
			this.optAction1.UseVisualStyleBackColor = true;
			this.optAction1.CheckedChanged += new System.EventHandler(this.optAction_CheckedChanged);
			// 
			// optAction2
			// 
			this.optAction2.AutoSize = true;
			this.optAction2.Location = new System.Drawing.Point(9, 87);
			this.optAction2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.optAction2.Name = "optAction2";
			this.optAction2.Size = new System.Drawing.Size(101, 17);
			this.optAction2.TabIndex = 20;
			this.optAction2.TabStop = true;
			this.optAction2.Text = "Import Balances";
			this.optAction2.UseVisualStyleBackColor = true;
			this.optAction2.CheckedChanged += new System.EventHandler(this.optAction_CheckedChanged);
			// 
			// ctlRmsCustImport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.optAction2);
			this.Controls.Add(this.optAction1);
			this.Controls.Add(this.lblPostingDate);
			this.Controls.Add(this.datPostingDate);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.lblReference);
			this.Controls.Add(this.txtReference);
			this.Controls.Add(this.chkUseRmsNumber);
			this.Controls.Add(this.comGroup);
			this.Controls.Add(this.lblGroupName);
			this.Controls.Add(this.lblGroup);
			this.Name = "ctlRmsCustImport";
			this.Size = new System.Drawing.Size(372, 312);
			((System.ComponentModel.ISupportInitialize)(this.bnsImportAccChange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseRmsNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datPostingDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReference)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public ctlRmsCustImport() {
			InitializeComponent();
			// This wrapper is created after InitializeComponent because it wraps the binding
			// source created there.
			bnsCustImport = new BindingSrcExt(bnsImportAccChange);
			KeyUp += new KeyEventHandler(ctlRmsCustImport_KeyUp);

			// The combo writes GroupCode, while lblGroupName shows the bound GroupName beside it.
			comGroup.AddBinding(bnsImportAccChange, "GroupCode");
			comGroup.InitializeLayout += new InitializeLayoutEventHandler(comGroup_InitializeLayout);
			comGroup.LoadList += new EventHandler(comGroup_LoadList);

			InitText();

		}

		#region Initialise

		void InitText() {
			optAction1.Text = AppResource.LBL_IMPORT_ACCOUNTS;
			lblGroup.Text = AppResource.LBL_DEFAULT_GROUP + ":";
			chkUseRmsNumber.Text = AppResource.CHK_USE_MELDADEX_ACC_NO;
			optAction2.Text = AppResource.LBL_IMPORT_BAL;
			lblPostingDate.Text = AppResource.COL_CAP_POSTING_DATE + ":";
			lblReference.Text = AppResource.COL_REF + ":";
			lblDescription.Text = AppResource.DESCRIPTION_CAPTION;
		}
		#endregion

		public void Init(IModuleContext CTX) {
			this.CTX = CTX;
		}

		/// <summary>
		/// Setting Checked raises optAction_CheckedChanged, which writes the same ImportBalance
		/// value back, so the stored choice is kept. ImportBalanceChanged is called explicitly in
		/// case neither button's state changed.
		/// </summary>
		public void Open(bodRmsCustImport BOD) 
        {
            this.BOD = BOD;
            bnsImportAccChange.DataSource = BOD;
            optAction2.Checked = BOD.ImportBalance;
            optAction1.Checked = !BOD.ImportBalance;
            ImportBalanceChanged();
		}

		/// <summary>
		/// With ImportBalance true, the group is read-only and the number checkbox is disabled,
		/// while date, reference and description are editable. With false, the reverse holds.
		/// </summary>
		public void ImportBalanceChanged() 
        {
            comGroup.ReadOnly = BOD.ImportBalance;
            chkUseRmsNumber.Enabled = !BOD.ImportBalance;
            datPostingDate.ReadOnly = !BOD.ImportBalance;
            txtReference.ReadOnly = !BOD.ImportBalance;
            txtDescription.ReadOnly = !BOD.ImportBalance;
		}


		#region Event

		/// <summary>
		/// Both radio buttons share this handler, so optAction2 alone decides the flag.
		/// </summary>
		void optAction_CheckedChanged(object sender, EventArgs e) {
			BOD.ImportBalance = optAction2.Checked;

			ImportBalanceChanged();
		}

		void comGroup_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
			RrAdvCombo loCom = sender as RrAdvCombo;
			if (loCom == null) return;
			// The lookup layout uses the context of the parent object, so BOD must already be set
			// by Open.
			frmAccountGroupListEdit.LayoutLookup(e.Layout, BOD.Parent.Context);
		}

		void comGroup_LoadList(object sender, EventArgs e) {
			RrAdvCombo loCom = sender as RrAdvCombo;
			if (loCom == null) return;

			// Rows come from the parent's account-group dictionary each time the combo asks for
			// its list.
			loCom.DataSource = 
						BOD.Parent.CH.Dictionary.AccountGroups.Select();
		}

		/// <summary>
		/// Escape-key handling is delegated to the shared form helper.
		/// </summary>
		void ctlRmsCustImport_KeyUp(object sender, KeyEventArgs e) {
			FormHelper.HandleEscapeKey(this, e);
		}

		#endregion
	}	//*** Class
}  //*** namespace
