/*
 * Edits statement-printing options for a paPrintStatement business object through one
 * BindingSource that ties the filter, closing date, print count and delivery method editors to its
 * properties. Callers must call Init with the context and object first, then Open, which sets
 * defaults, attaches the binding and applies the read-only rules. StatementPrintModeChanged is
 * public so the caller can reapply the closing-date rule after the statement mode changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MELDADEX.APP.Forms;
using MELDADEX.AR.Common;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;
using MELDADEX.RMS.AR.BO;
using MELDADEX.APP.Resources;

namespace MELDADEX.RMS.AR.Forms {
	public class ctlPrintStatement : UserControl {
		#region Designer
		IModuleContext CTX;
		paPrintStatement BO;
		System.Windows.Forms.Label lblFilter;
		Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFilter;
		BindingSource bnsPrintStatement;
		System.Windows.Forms.Label lblClosingDate;
		Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datClosingDate;
		Infragistics.Win.UltraWinEditors.UltraNumericEditor numPrintCount;
		System.Windows.Forms.Label lblPrintCount;
		System.ComponentModel.IContainer components = null;
		Label lblDelivery;
		UltraComboEditor cmbDelivery;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
		    this.components = new System.ComponentModel.Container();
		    Infragistics.Win.UltraWinEditors.StateEditorButton stateEditorButton1 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
		    this.lblFilter = new System.Windows.Forms.Label();
		    this.cmbFilter = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		    this.bnsPrintStatement = new System.Windows.Forms.BindingSource(this.components);
		    this.lblClosingDate = new System.Windows.Forms.Label();
		    this.datClosingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		    this.numPrintCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
		    this.lblPrintCount = new System.Windows.Forms.Label();
		    this.lblDelivery = new System.Windows.Forms.Label();
		    this.cmbDelivery = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		    ((System.ComponentModel.ISupportInitialize)(this.cmbFilter)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.bnsPrintStatement)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.datClosingDate)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numPrintCount)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cmbDelivery)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // lblFilter
		    // 
		    this.lblFilter.AutoSize = true;
		    this.lblFilter.BackColor = System.Drawing.Color.Transparent;
		    this.lblFilter.Location = new System.Drawing.Point(4, 292);
		    this.lblFilter.MaximumSize = new System.Drawing.Size(100, 0);
		    this.lblFilter.MinimumSize = new System.Drawing.Size(100, 0);
		    this.lblFilter.Name = "lblFilter";
		    this.lblFilter.Size = new System.Drawing.Size(100, 13);
		    this.lblFilter.TabIndex = 50;
		    this.lblFilter.Text = "Filter";
		    // 
		    // cmbFilter
		    // 
		    this.cmbFilter.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bnsPrintStatement, "FilterType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
		    this.cmbFilter.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
		    this.cmbFilter.Location = new System.Drawing.Point(112, 288);
		    this.cmbFilter.Name = "cmbFilter";
		    this.cmbFilter.Size = new System.Drawing.Size(160, 21);
		    this.cmbFilter.TabIndex = 51;
		    // 
		    // bnsPrintStatement
		    // 
		    this.bnsPrintStatement.DataSource = typeof(MELDADEX.RMS.AR.BO.paPrintStatement);
		    // 
		    // lblClosingDate
		    // 
		    this.lblClosingDate.AutoSize = true;
		    this.lblClosingDate.BackColor = System.Drawing.Color.Transparent;
		    this.lblClosingDate.Location = new System.Drawing.Point(4, 4);
		    this.lblClosingDate.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
		    this.lblClosingDate.MaximumSize = new System.Drawing.Size(100, 0);
		    this.lblClosingDate.MinimumSize = new System.Drawing.Size(100, 0);
		    this.lblClosingDate.Name = "lblClosingDate";
		    this.lblClosingDate.Size = new System.Drawing.Size(100, 13);
		    this.lblClosingDate.TabIndex = 1;
		    this.lblClosingDate.Text = "Closing Date";
		    // 
		    // datClosingDate
		    // 
		    this.datClosingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bnsPrintStatement, "ClosingDate", true));
		    this.datClosingDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
		    this.datClosingDate.FormatString = "";
		    this.datClosingDate.Location = new System.Drawing.Point(112, 1);
		    this.datClosingDate.MaskInput = "{date}";
		    this.datClosingDate.Name = "datClosingDate";
		    this.datClosingDate.Size = new System.Drawing.Size(100, 21);
		    this.datClosingDate.TabIndex = 1;
		    this.datClosingDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
		    // 
		    // numPrintCount
		    // 
		    stateEditorButton1.Checked = true;
		    this.numPrintCount.ButtonsRight.Add(stateEditorButton1);
		    this.numPrintCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bnsPrintStatement, "PrintCount", true));
		    this.numPrintCount.Location = new System.Drawing.Point(112, 35);
		    this.numPrintCount.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
		    this.numPrintCount.MaskInput = "nn";
		    this.numPrintCount.MaxValue = 99;
		    this.numPrintCount.MinValue = 0;
		    this.numPrintCount.Name = "numPrintCount";
		    this.numPrintCount.Nullable = true;
		    this.numPrintCount.ReadOnly = true;
		    this.numPrintCount.ShowInkButton = Infragistics.Win.ShowInkButton.WhenRequired;
		    this.numPrintCount.Size = new System.Drawing.Size(100, 21);
		    this.numPrintCount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
		    this.numPrintCount.TabIndex = 11;
		    this.numPrintCount.Visible = false;
		    this.numPrintCount.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.numPrintCount_EditorButtonClick);
		    // 
		    // lblPrintCount
		    // 
		    this.lblPrintCount.AutoSize = true;
		    this.lblPrintCount.BackColor = System.Drawing.Color.Transparent;
		    this.lblPrintCount.Location = new System.Drawing.Point(4, 39);
		    this.lblPrintCount.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
		    this.lblPrintCount.MaximumSize = new System.Drawing.Size(100, 0);
		    this.lblPrintCount.MinimumSize = new System.Drawing.Size(100, 0);
		    this.lblPrintCount.Name = "lblPrintCount";
		    this.lblPrintCount.Size = new System.Drawing.Size(100, 13);
		    this.lblPrintCount.TabIndex = 10;
		    this.lblPrintCount.Text = "Printed Count";
		    this.lblPrintCount.Visible = false;
		    // 
		    // lblDelivery
		    // 
		    this.lblDelivery.AutoSize = true;
		    this.lblDelivery.BackColor = System.Drawing.Color.Transparent;
		    this.lblDelivery.Location = new System.Drawing.Point(4, 73);
		    this.lblDelivery.MaximumSize = new System.Drawing.Size(100, 0);
		    this.lblDelivery.MinimumSize = new System.Drawing.Size(100, 0);
		    this.lblDelivery.Name = "lblDelivery";
		    this.lblDelivery.Size = new System.Drawing.Size(100, 13);
		    this.lblDelivery.TabIndex = 20;
		    this.lblDelivery.Text = "Delivery Method";
		    // 
		    // cmbDelivery
		    // 
		    this.cmbDelivery.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bnsPrintStatement, "DeliveryMethod", true));
		    this.cmbDelivery.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
		    this.cmbDelivery.Location = new System.Drawing.Point(112, 69);
		    this.cmbDelivery.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
		    this.cmbDelivery.Name = "cmbDelivery";
		    this.cmbDelivery.Size = new System.Drawing.Size(160, 21);
		    this.cmbDelivery.TabIndex = 21;
		    // 
		    // ctlPrintStatement
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.lblDelivery);
		    this.Controls.Add(this.cmbDelivery);
		    this.Controls.Add(this.lblPrintCount);
		    this.Controls.Add(this.numPrintCount);
		    this.Controls.Add(this.lblClosingDate);
		    this.Controls.Add(this.datClosingDate);
		    this.Controls.Add(this.lblFilter);
		    this.Controls.Add(this.cmbFilter);
		    this.Name = "ctlPrintStatement";
		    this.Size = new System.Drawing.Size(372, 312);
		    ((System.ComponentModel.ISupportInitialize)(this.cmbFilter)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.bnsPrintStatement)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.datClosingDate)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numPrintCount)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cmbDelivery)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The combo item lists are filled here, before Open binds data, so that bound values find
		/// matching entries.
		/// </summary>
		public ctlPrintStatement() {
			InitializeComponent();

            FormOptionText.StringToValueListCollection(typeof(MELDADEX.AR.DB.StatementDeliveryMethod), cmbDelivery.Items, rhAccount.Option.Text.StatementDelivery(false));
			FormOptionText.StringToValueListCollection(cmbFilter.Items, rhPeriodicActivity.Option.FilterType);

			InitText();
		}

		#region Initialise

		/// <summary>
		/// Replaces the designer's fixed captions with localized resource text, each followed by a
		/// colon.
		/// </summary>
		void InitText() {
			lblClosingDate.Text = AppResource.COL_CLOSING_DATE + ":";			
			lblPrintCount.Text = AppResource.LBL_PRINTED_COUNT + ":";
			lblDelivery.Text = AppResource.LBL_DELIVERY_METHOD + ":";
			lblFilter.Text = AppResource.LBL_FILTER + ":";
		}
		#endregion

		public void Init(MELDADEX.APP.Forms.IModuleContext CTX, paPrintStatement BO) {
			this.CTX = CTX;
			this.BO = BO;
		}


		public void Open()
        {
            // The state button starts checked, so Open leaves PrintCount at 0 and the editor
            // read-only.
            SetPrintCount();

            BO.FilterType = 1; //default value
			bnsPrintStatement.DataSource = BO; 
			StatementPrintModeChanged();
        }

        /// <summary>
        /// The closing date is read-only in EligibleOnly or SelectedOnly mode and editable in every
        /// other mode.
        /// </summary>
        public void StatementPrintModeChanged() 
        {
			bool lbReadOnly;
			lbReadOnly = (BO.StatementMode == MELDADEX.AR.BO.StatementPrintMode.EligibleOnly ||
				BO.StatementMode == MELDADEX.AR.BO.StatementPrintMode.SelectedOnly);
			datClosingDate.ReadOnly = lbReadOnly;
		}

		#region Event

        private void numPrintCount_EditorButtonClick(object sender, EditorButtonEventArgs e){
			try {
				SetPrintCount();
			} catch (Exception loEx) {
				Dialog.HandleError(loEx);
			}
		}

		/// <summary>
		/// Checked means read-only, not nullable, PrintCount 0; unchecked means editable, nullable,
		/// PrintCount null. ButtonsRight[0] is the single state button added in
		/// InitializeComponent.
		/// </summary>
		private void SetPrintCount(){
			StateEditorButton loButton = (StateEditorButton)numPrintCount.ButtonsRight[0];

			numPrintCount.ReadOnly = !loButton.Checked;
			numPrintCount.Nullable = !loButton.Checked;
			
			if (loButton.Checked)
				BO.PrintCount = 0;
			else
				BO.PrintCount = null;

		}

		#endregion
    }	//*** Class
}  //*** namespace
