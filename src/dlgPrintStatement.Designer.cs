using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using MELDADEX.APP.Core;
using MELDADEX.APP.Forms;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.AR.Forms
{
    public partial class dlgPrintStatement : frmBase
    {
        public dlgPrintStatement() : base()
        {
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            var UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var Appearance2 = new Infragistics.Win.Appearance();
            _ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            _lblStatementType = new System.Windows.Forms.Label();
            _comStatement = new MELDADEX.APP.Forms.RrAdvCombo();
            _lblStatementName = new System.Windows.Forms.Label();
            _bindingSource = new System.Windows.Forms.BindingSource(components);
            _chkCustomTemplate = new System.Windows.Forms.CheckBox();
            _lblMode = new System.Windows.Forms.Label();
            _cmbMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _lblStatement = new System.Windows.Forms.Label();
            _numStatement = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _lblOpeningDate = new System.Windows.Forms.Label();
            _datOpeningDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _lblClosingDate = new System.Windows.Forms.Label();
            _datClosingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _lblAccountName = new System.Windows.Forms.Label();
            _lblAccount = new System.Windows.Forms.Label();
            _txtAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            _cmdPreview = new Infragistics.Win.Misc.UltraButton();
            _cmdCancel = new Infragistics.Win.Misc.UltraButton();
            _ultraTC = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            _ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            _cmdPrint = new Infragistics.Win.Misc.UltraButton();
            _cmdEMail = new Infragistics.Win.Misc.UltraButton();
            _cmdDesign = new Infragistics.Win.Misc.UltraButton();
            _cmdOK = new Infragistics.Win.Misc.UltraButton();
            this._ultraTabPageControl1.SuspendLayout();
            (this._bindingSource as System.ComponentModel.ISupportInitialize).BeginInit();
            (this._cmbMode as System.ComponentModel.ISupportInitialize).BeginInit();
            (this._numStatement as System.ComponentModel.ISupportInitialize).BeginInit();
            (this._datOpeningDate as System.ComponentModel.ISupportInitialize).BeginInit();
            (this._datClosingDate as System.ComponentModel.ISupportInitialize).BeginInit();
            (this._txtAccount as System.ComponentModel.ISupportInitialize).BeginInit();
            (this._ultraTC as System.ComponentModel.ISupportInitialize).BeginInit();
            this._ultraTC.SuspendLayout();
            this.SuspendLayout();
            // _ultraTabPageControl1
            // 
            this._ultraTabPageControl1.Controls.Add(this._lblStatementType);
            this._ultraTabPageControl1.Controls.Add(this._comStatement);
            this._ultraTabPageControl1.Controls.Add(this._lblStatementName);
            this._ultraTabPageControl1.Controls.Add(this._chkCustomTemplate);
            this._ultraTabPageControl1.Controls.Add(this._lblMode);
            this._ultraTabPageControl1.Controls.Add(this._cmbMode);
            this._ultraTabPageControl1.Controls.Add(this._lblStatement);
            this._ultraTabPageControl1.Controls.Add(this._numStatement);
            this._ultraTabPageControl1.Controls.Add(this._lblOpeningDate);
            this._ultraTabPageControl1.Controls.Add(this._datOpeningDate);
            this._ultraTabPageControl1.Controls.Add(this._lblClosingDate);
            this._ultraTabPageControl1.Controls.Add(this._datClosingDate);
            this._ultraTabPageControl1.Controls.Add(this._lblAccountName);
            this._ultraTabPageControl1.Controls.Add(this._lblAccount);
            this._ultraTabPageControl1.Controls.Add(this._txtAccount);
            this._ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this._ultraTabPageControl1.Name = "ultraTabPageControl1";
            this._ultraTabPageControl1.Size = new System.Drawing.Size(372, 312);
            // 
            // _lblStatementType
            // 
            this._lblStatementType.AutoSize = true;
            this._lblStatementType.BackColor = System.Drawing.Color.Transparent;
            this._lblStatementType.Location = new System.Drawing.Point(5, 177);
            this._lblStatementType.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this._lblStatementType.MaximumSize = new System.Drawing.Size(100, 0);
            this._lblStatementType.MinimumSize = new System.Drawing.Size(100, 0);
            this._lblStatementType.Name = "lblStatementType";
            this._lblStatementType.Size = new System.Drawing.Size(100, 13);
            this._lblStatementType.TabIndex = 20;
            this._lblStatementType.Text = "Statement Type";
            // 
            // _comStatement
            // 
            this._comStatement.Location = new System.Drawing.Point(112, 172);
            this._comStatement.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this._comStatement.Name = "comStatement";
            this._comStatement.Size = new System.Drawing.Size(100, 22);
            this._comStatement.TabIndex = 21;
            // 
            // _lblStatementName
            // 
            this._lblStatementName.BackColor = System.Drawing.Color.Transparent;
            this._lblStatementName.DataBindings.Add(new System.Windows.Forms.Binding("Text", _bindingSource, "StatementTypeName", true));
            this._lblStatementName.Location = new System.Drawing.Point(215, 177);
            this._lblStatementName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._lblStatementName.Name = "lblStatementName";
            this._lblStatementName.Size = new System.Drawing.Size(97, 13);
            this._lblStatementName.TabIndex = 22;
            this._lblStatementName.Text = "1";
            // 
            // _bindingSource
            // 
            this._bindingSource.DataSource = typeof(paPrintStatement);
            // 
            // _chkCustomTemplate
            // 
            this._chkCustomTemplate.AutoSize = true;
            this._chkCustomTemplate.BackColor = System.Drawing.Color.Transparent;
            this._chkCustomTemplate.Location = new System.Drawing.Point(8, 292);
            this._chkCustomTemplate.Name = "chkCustomTemplate";
            this._chkCustomTemplate.Size = new System.Drawing.Size(127, 17);
            this._chkCustomTemplate.TabIndex = 50;
            this._chkCustomTemplate.Text = "Customized Template";
            this._chkCustomTemplate.UseVisualStyleBackColor = false;
            this._chkCustomTemplate.Visible = false;
            // 
            // _lblMode
            // 
            this._lblMode.AutoSize = true;
            this._lblMode.BackColor = System.Drawing.Color.Transparent;
            this._lblMode.Location = new System.Drawing.Point(5, 58);
            this._lblMode.MaximumSize = new System.Drawing.Size(100, 0);
            this._lblMode.MinimumSize = new System.Drawing.Size(100, 0);
            this._lblMode.Name = "lblMode";
            this._lblMode.Size = new System.Drawing.Size(100, 13);
            this._lblMode.TabIndex = 5;
            this._lblMode.Text = "Mode";
            // 
            // _cmbMode
            // 
            this._cmbMode.DataBindings.Add(new System.Windows.Forms.Binding("Value", _bindingSource, "StatementMode", true, DataSourceUpdateMode.OnPropertyChanged));
            this._cmbMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cmbMode.Location = new System.Drawing.Point(112, 54);
            this._cmbMode.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this._cmbMode.Name = "cmbMode";
            this._cmbMode.Size = new System.Drawing.Size(200, 21);
            this._cmbMode.TabIndex = 6;
            // 
            // _lblStatement
            // 
            this._lblStatement.AutoSize = true;
            this._lblStatement.BackColor = System.Drawing.Color.Transparent;
            this._lblStatement.Location = new System.Drawing.Point(5, 144);
            this._lblStatement.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this._lblStatement.MaximumSize = new System.Drawing.Size(100, 0);
            this._lblStatement.MinimumSize = new System.Drawing.Size(100, 0);
            this._lblStatement.Name = "lblStatement";
            this._lblStatement.Size = new System.Drawing.Size(100, 13);
            this._lblStatement.TabIndex = 14;
            this._lblStatement.Text = "Statement Number";
            // 
            // _numStatement
            // 
            this._numStatement.DataBindings.Add(new System.Windows.Forms.Binding("Value", _bindingSource, "StatementNumber", true));
            this._numStatement.FormatString = "";
            this._numStatement.Location = new System.Drawing.Point(112, 140);
            this._numStatement.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this._numStatement.Name = "numStatement";
            this._numStatement.Nullable = true;
            this._numStatement.Size = new System.Drawing.Size(100, 21);
            this._numStatement.TabIndex = 15;
            // 
            // _lblOpeningDate
            // 
            this._lblOpeningDate.AutoSize = true;
            this._lblOpeningDate.BackColor = System.Drawing.Color.Transparent;
            this._lblOpeningDate.Location = new System.Drawing.Point(5, 90);
            this._lblOpeningDate.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this._lblOpeningDate.MaximumSize = new System.Drawing.Size(100, 0);
            this._lblOpeningDate.MinimumSize = new System.Drawing.Size(100, 0);
            this._lblOpeningDate.Name = "lblOpeningDate";
            this._lblOpeningDate.Size = new System.Drawing.Size(100, 13);
            this._lblOpeningDate.TabIndex = 10;
            this._lblOpeningDate.Text = "Opening Date";
            // 
            // _datOpeningDate
            // 
            this._datOpeningDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", _bindingSource, "StartingDate", true));
            this._datOpeningDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            this._datOpeningDate.FormatString = "";
            this._datOpeningDate.Location = new System.Drawing.Point(112, 86);
            this._datOpeningDate.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this._datOpeningDate.MaskInput = "{date}";
            this._datOpeningDate.Name = "datOpeningDate";
            this._datOpeningDate.Size = new System.Drawing.Size(100, 21);
            this._datOpeningDate.TabIndex = 11;
            this._datOpeningDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            // 
            // _lblClosingDate
            // 
            this._lblClosingDate.AutoSize = true;
            this._lblClosingDate.BackColor = System.Drawing.Color.Transparent;
            this._lblClosingDate.Location = new System.Drawing.Point(5, 117);
            this._lblClosingDate.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this._lblClosingDate.MaximumSize = new System.Drawing.Size(100, 0);
            this._lblClosingDate.MinimumSize = new System.Drawing.Size(100, 0);
            this._lblClosingDate.Name = "lblClosingDate";
            this._lblClosingDate.Size = new System.Drawing.Size(100, 13);
            this._lblClosingDate.TabIndex = 12;
            this._lblClosingDate.Text = "Closing Date";
            // 
            // _datClosingDate
            // 
            this._datClosingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", _bindingSource, "ClosingDate", true));
            this._datClosingDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            this._datClosingDate.FormatString = "";
            this._datClosingDate.Location = new System.Drawing.Point(112, 113);
            this._datClosingDate.MaskInput = "{date}";
            this._datClosingDate.Name = "datClosingDate";
            this._datClosingDate.Size = new System.Drawing.Size(100, 21);
            this._datClosingDate.TabIndex = 13;
            this._datClosingDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            // 
            // _lblAccountName
            // 
            this._lblAccountName.BackColor = System.Drawing.Color.Transparent;
            this._lblAccountName.DataBindings.Add(new System.Windows.Forms.Binding("Text", _bindingSource, "AccountName", true));
            this._lblAccountName.Location = new System.Drawing.Point(109, 31);
            this._lblAccountName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._lblAccountName.Name = "lblAccountName";
            this._lblAccountName.Size = new System.Drawing.Size(256, 13);
            this._lblAccountName.TabIndex = 2;
            this._lblAccountName.Text = "1";
            // 
            // _lblAccount
            // 
            this._lblAccount.AutoSize = true;
            this._lblAccount.BackColor = System.Drawing.Color.Transparent;
            this._lblAccount.Location = new System.Drawing.Point(5, 10);
            this._lblAccount.MaximumSize = new System.Drawing.Size(100, 0);
            this._lblAccount.MinimumSize = new System.Drawing.Size(100, 0);
            this._lblAccount.Name = "lblAccount";
            this._lblAccount.Size = new System.Drawing.Size(100, 13);
            this._lblAccount.TabIndex = 0;
            this._lblAccount.Text = "Account";
            // 
            // _txtAccount
            // 
            this._txtAccount.ButtonsRight.Add(EditorButton1);

            this._txtAccount.DataBindings.Add(new System.Windows.Forms.Binding("Text", _bindingSource, "AccountNumber", true));
            this._txtAccount.Location = new System.Drawing.Point(112, 7);
            this._txtAccount.MaxLength = 20;
            this._txtAccount.Name = "txtAccount";
            this._txtAccount.ReadOnly = true;
            this._txtAccount.Size = new System.Drawing.Size(200, 21);
            this._txtAccount.TabIndex = 1;
            this._txtAccount.Text = "01";
            this._txtAccount.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this._txtAccount_EditorButtonClick);
            // 
            // _ultraTabPageControl2
            // 
            this._ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this._ultraTabPageControl2.Name = "ultraTabPageControl2";
            this._ultraTabPageControl2.Size = new System.Drawing.Size(372, 312);
            // 
            // _cmdPreview
            // 
            this._cmdPreview.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this._cmdPreview.Location = new System.Drawing.Point(221, 345);
            this._cmdPreview.Name = "cmdPreview";
            this._cmdPreview.Size = new System.Drawing.Size(75, 23);
            this._cmdPreview.TabIndex = 2;
            this._cmdPreview.Text = "Preview";
            this._cmdPreview.Click += new System.EventHandler(this._cmdPreview_Click);
            // 
            // _cmdCancel
            // 
            this._cmdCancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this._cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cmdCancel.Location = new System.Drawing.Point(302, 345);
            this._cmdCancel.Name = "cmdCancel";
            this._cmdCancel.Size = new System.Drawing.Size(75, 23);
            this._cmdCancel.TabIndex = 0;
            this._cmdCancel.Text = "Cancel";
            // 
            // _ultraTC
            // 
            this._ultraTC.Controls.Add(this._ultraTabSharedControlsPage1);
            this._ultraTC.Controls.Add(this._ultraTabPageControl1);
            this._ultraTC.Controls.Add(this._ultraTabPageControl2);
            this._ultraTC.Location = new System.Drawing.Point(4, 4);
            this._ultraTC.Name = "ultraTC";
            this._ultraTC.SharedControlsPage = this._ultraTabSharedControlsPage1;
            this._ultraTC.Size = new System.Drawing.Size(376, 338);
            this._ultraTC.TabIndex = 1;
            UltraTab1.TabPage = this._ultraTabPageControl1;
            UltraTab1.Text = "Default";
            UltraTab2.TabPage = this._ultraTabPageControl2;
            UltraTab2.Text = "Options";
            UltraTab2.Visible = false;
            this._ultraTC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { UltraTab1, UltraTab2 });
            // 
            // _ultraTabSharedControlsPage1
            // 
            this._ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this._ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this._ultraTabSharedControlsPage1.Size = new System.Drawing.Size(372, 312);
            // 
            // _cmdPrint
            // 
            this._cmdPrint.AcceptsFocus = false;
            this._cmdPrint.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this._cmdPrint.Location = new System.Drawing.Point(140, 345);
            this._cmdPrint.Name = "cmdPrint";
            this._cmdPrint.Size = new System.Drawing.Size(75, 23);
            this._cmdPrint.TabIndex = 3;
            this._cmdPrint.Text = "Print";
            this._cmdPrint.Click += new System.EventHandler(this._cmdPrint_Click);
            // 
            // _cmdEMail
            // 
            this._cmdEMail.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this._cmdEMail.Location = new System.Drawing.Point(59, 345);
            this._cmdEMail.Name = "cmdEMail";
            this._cmdEMail.Size = new System.Drawing.Size(75, 23);
            this._cmdEMail.TabIndex = 4;
            this._cmdEMail.Text = "E-Mail";
            this._cmdEMail.Click += new System.EventHandler(this._cmdEMail_Click);
            // 
            // _cmdDesign
            // 
            this._cmdDesign.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            Appearance2.Image = global::ImageResources.ConfigureIcon;
            this._cmdDesign.Appearance = Appearance2;
            this._cmdDesign.Location = new System.Drawing.Point(5, 345);
            this._cmdDesign.Name = "cmdDesign";
            this._cmdDesign.Size = new System.Drawing.Size(24, 23);
            this._cmdDesign.TabIndex = 5;
            this._cmdDesign.Visible = false;
            this._cmdDesign.Click += new System.EventHandler(this._cmdDesign_Click);
            // 
            // _cmdOK
            // 
            this._cmdOK.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this._cmdOK.Location = new System.Drawing.Point(221, 345);
            this._cmdOK.Name = "cmdOK";
            this._cmdOK.Size = new System.Drawing.Size(75, 23);
            this._cmdOK.TabIndex = 1;
            this._cmdOK.Text = "OK";
            this._cmdOK.Click += new System.EventHandler(this._cmdOK_Click);
            // 
            // dlgPrintStatement
            // 
            this.AcceptButton = this._cmdPreview;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.CancelButton = this._cmdCancel;
            this.ClientSize = new System.Drawing.Size(382, 372);
            this.Controls.Add(this._cmdDesign);
            this.Controls.Add(this._cmdEMail);
            this.Controls.Add(this._cmdPrint);
            this.Controls.Add(this._ultraTC);
            this.Controls.Add(this._cmdPreview);
            this.Controls.Add(this._cmdCancel);
            this.Controls.Add(this._cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgPrintStatement";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print Account Statement";
            this._ultraTabPageControl1.ResumeLayout(false);
            this._ultraTabPageControl1.PerformLayout();
            (this._bindingSource as System.ComponentModel.ISupportInitialize).EndInit();
            (this._cmbMode as System.ComponentModel.ISupportInitialize).EndInit();
            (this._numStatement as System.ComponentModel.ISupportInitialize).EndInit();
            (this._datOpeningDate as System.ComponentModel.ISupportInitialize).EndInit();
            (this._datClosingDate as System.ComponentModel.ISupportInitialize).EndInit();
            (this._txtAccount as System.ComponentModel.ISupportInitialize).EndInit();
            (this._ultraTC as System.ComponentModel.ISupportInitialize).EndInit();
            this._ultraTC.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public static string FORM_NAME
        {
            get
            {
                return ResArText.Text("FRM_PRNSTATEMENT");
            }
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraButton _cmdPreview;
        private Infragistics.Win.Misc.UltraButton _cmdCancel;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _ultraTC;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _ultraTabSharedControlsPage1;
        private Label _lblAccount;
        private UltraTextEditor _txtAccount;
        private BindingSource _bindingSource;
        private Label _lblMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cmbMode;
        private UltraButton _cmdPrint;
        private UltraButton _cmdEMail;
        private UltraButton _cmdDesign;
        private CheckBox _chkCustomTemplate;
        private UltraButton _cmdOK;
        private Label _lblClosingDate;
        private UltraDateTimeEditor _datClosingDate;
        private Label _lblOpeningDate;
        private UltraDateTimeEditor _datOpeningDate;
        private Label _lblStatement;
        private UltraNumericEditor _numStatement;
        private Label _lblAccountName;
        private Label _lblStatementType;
        private RrAdvCombo _comStatement;
        private Label _lblStatementName;
    }
}
