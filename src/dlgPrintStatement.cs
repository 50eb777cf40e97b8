/*
 * Lets the user pick an account and a statement period, then prints, previews or e-mails that
 * account's statement, or in design mode only validates and closes with OK. The constructor
 * creates the parameters object and the reporting manager, builds the controls, and wires the
 * statement-type combo. Open binds the parameters object to the controls in place of the type set
 * in the designer, subscribes to its changes, and shows either the OK button or the output
 * buttons. Changes to the parameters object set which date and number editors are read-only and
 * whether the action buttons are enabled. Print, Preview and E-Mail all get their data through
 * GetReportData.
 */
using System;

using MELDADEX.APP.BO;
using MELDADEX.AR.Common;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Core;
using MELDADEX.APP.Common;
using MELDADEX.APP.DB;
using MELDADEX.APP.Resources;
using MELDADEX.RMS.AR.BO;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using System.Windows.Forms;
using MELDADEX.APP.PR;
using MELDADEX.AR.BO;
using Infragistics.Win.UltraWinGrid;
namespace MELDADEX.RMS.AR.Forms
{
    public partial class dlgPrintStatement
    {
        public const int FORM_ID = 101113042;

        private readonly ModuleContext _moduleContext;
        private readonly ReportingManager _reportingManager;
        private readonly paPrintStatement _printStatement;
        /// <summary>
        /// Created on first use in GetReportData and reused for every later output from this
        /// dialog.
        /// </summary>
        private StatementProvider _statementProvider = null;

        /// <summary>
        /// The parameters object and the reporting manager exist before InitializeComponent runs,
        /// and InitializeComponent must run before the next line, because ButtonsRight[0] is the
        /// editor button that InitializeComponent adds.
        /// </summary>
        public dlgPrintStatement(ModuleContext context)
        {
            FormID = FORM_ID;
            _moduleContext = context;
            _printStatement = ObjectFactory.GetObject<paPrintStatement>(context.Context);
            _reportingManager = ReportingManager.Create(context.Context);

            InitializeComponent();
            _txtAccount.ButtonsRight[0].Appearance.Image = ImgAppCore.Lookup;

            FormOptionText.StringToValueListCollection
                (typeof(StatementPrintMode), _cmbMode.Items, rhPeriodicActivity.Option.StatementMode);

            // The combo writes the chosen code to StatementTypeCode on the shared binding source;
            // its layout and rows come from the two handlers at the end of the class.
            _comStatement.AddBinding(_bindingSource, "StatementTypeCode");   
            _comStatement.InitializeLayout+= new InitializeLayoutEventHandler(this._comStatement_InitializeLayout);
            _comStatement.LoadList+= new EventHandler(this._comStatement_LoadList); 

            LoadLanguage();
            Text = FORM_NAME;
        }


        public void Open(borAccountBase account, borAccountStatementBase statement, bool design)
        {
            _printStatement.Init(account, statement);

            // The handler reacts only to later changes, so the next two calls set the starting
            // state of the controls directly.
            _printStatement.PropertyChanged += this.PrintStatement_PropertyChanged;
            _bindingSource.DataSource = _printStatement;
            AccountDependencies();
            ModeDependencies();
            // The lookup button shows only when no account was passed in; the account box is
            // read-only, so with a given account the user cannot change it.
            _txtAccount.ButtonsRight[0].Visible = account == null;
            // OK and Preview sit at the same position, so one of them shows in each mode; design
            // mode also hides the statement-type controls.
            _cmdOK.Visible = design;
            _cmdPrint.Visible = !design;
            _cmdEMail.Visible = !design;
            _cmdPreview.Visible = !design;
            _lblStatementType.Visible = !design;
            _comStatement.Visible = !design;
            _lblStatementName.Visible = !design;
        }

        void LoadLanguage()
        {
            _lblAccount.Text = AppResource.LBL_PRNSTATEMENT_ACCOUNT;
            _lblMode.Text = AppResource.LBL_PRNSTATEMENT_MODE;
            _lblOpeningDate.Text = AppResource.LBL_PRNSTATEMENT_OPENING_DATE;
            _lblClosingDate.Text = AppResource.LBL_PRNSTATEMENT_CLOSING_DATE;
            _lblStatement.Text = AppResource.LBL_PRNSTATEMENT_STATEMENT_NUMBER;
            _lblStatementType.Text = AppResource.LBL_PRNSTATEMENT_STATEMENT_TYPE;
            _cmdEMail.Text = AppResource.CMD_EMAIL;
            _cmdPrint.Text = AppResource.CMD_PRINT;
            _cmdPreview.Text = AppResource.CMD_PREVIEW;
            _cmdCancel.Text = AppResource.CMD_CANCEL;
            // Tabs at index 0 and 1 get localized text; a tab at any other index keeps its
            // designer text.
            foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in _ultraTC.Tabs)
            {
                switch (tab.Index)
                {
                    case 0:
                        tab.Text = AppResource.TAB_PRNSTATEMENT_DEFAULT;
                        break;
                    case 1:
                        tab.Text = AppResource.TAB_PRNSTATEMENT_OPTIONS;
                        break;

                }
             
            }
           
        }
        /// <summary>
        /// Only the StatementMode and Account names cause updates; other property names are
        /// ignored, and errors are reported with this form as owner.
        /// </summary>
        void PrintStatement_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                switch (e.PropertyName)
                {
                    case "StatementMode":
                        ModeDependencies();
                        break;
                    case "Account":
                        AccountDependencies();
                        break;

                }
               
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        /// <summary>
        /// For example, StatementDateInterval leaves both dates editable and the number read-only;
        /// StatementDate makes all three read-only; StatementNumber leaves only the number
        /// editable; any other mode leaves only the closing date editable.
        /// </summary>
        private void ModeDependencies()
        {
            _datOpeningDate.ReadOnly = !(_printStatement.StatementMode == StatementPrintMode.StatementDateInterval);
            _datClosingDate.ReadOnly = _printStatement.StatementMode == StatementPrintMode.StatementDate ||
                                      _printStatement.StatementMode == StatementPrintMode.StatementNumber;
            _numStatement.ReadOnly = !(_printStatement.StatementMode == StatementPrintMode.StatementNumber);
        }

        void AccountDependencies()
        {
            // All four action buttons follow one rule: enabled only while an account is set.
            _cmdOK.Enabled = _printStatement.Account != null;
            _cmdEMail.Enabled = _printStatement.Account != null;
            _cmdPrint.Enabled = _printStatement.Account != null;
            _cmdPreview.Enabled = _printStatement.Account != null;
        }

        void _txtAccount_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            try
            {
                borAccountBase acc;
                // The lookup starts from the text already in the box; if it returns null, the
                // current account stays unchanged.
                acc = _moduleContext.Lookup.Account(LookupRule, true, _txtAccount.Text);
                if (acc != null)
                {
                    _printStatement.AccountID = acc.ID;
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        void _cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate throws when the input is invalid, so OK is returned only after it
                // passes; otherwise the error is shown and the dialog stays open.
                _printStatement.Validate();
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex);
            }
        }

        async void _cmdEMail_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                GetReportData(out var report, out var template);

                // The default subject holds the account's closing date in short date format; a
                // non-empty configured subject replaces it, with each <ClosingDate> placeholder
                // filled with the same date.
                string subject = string.Format("Statement at {0:d}", _printStatement.Account.ClosingDate);
                string message = null;
                EmailSettings emailSetting = null;

                emailSetting = ConfigCommand.ReadEmailSettings();
                if (emailSetting != null)
                {
                    if (!string.IsNullOrEmpty(emailSetting.Subject))
                    {
                        subject = emailSetting.Subject;
                        if (subject.Contains("<ClosingDate>"))
                            subject = subject.Replace("<ClosingDate>", string.Format("{0:d}", _printStatement.Account.ClosingDate));
                    }

                    if (!string.IsNullOrEmpty(emailSetting.MessageBody) == true)
                        message = emailSetting.MessageBody;
                    // The signature is appended even when no body is configured; the null message
                    // concatenates as an empty string, so the result is two line breaks followed
                    // by the signature.
                    if (string.IsNullOrEmpty(emailSetting.Signature) == false)
                        message = message + Environment.NewLine + Environment.NewLine + emailSetting.Signature;
                }

                if (string.IsNullOrEmpty(_printStatement.Account.AddressEMail) && string.IsNullOrEmpty(_printStatement.Account.StatementAddress))
                {
                    Dialog.HandleValidation(AppResource.MSG_EMAILADDRESS + " " + AppResource.MSG_NOT_FOUND);
                }
                else
                {
                    // The statement address wins over the general e-mail address when both are
                    // set.
                    string sendTo = string.IsNullOrEmpty(_printStatement.Account.StatementAddress) == true ? _printStatement.Account.AddressEMail : _printStatement.Account.StatementAddress;
                    
                    // The attachment name is the account statement table name followed by the
                    // closing date as yyyyMMdd.
                    _reportingManager.SendMail(template, report, null, sendTo, subject, message
                                    , string.Format("{0}{1:yyyyMMdd}", rhAccountStatement.TableName, _printStatement.Account.ClosingDate)
                                    , _printStatement.CH.Communication.Smtp
                                    , _printStatement.CH.Statement.EMail.From);

                    Cursor = System.Windows.Forms.Cursors.Default;
                    
                    // Show message box after send mail successfully.
                    MessageBox.Show(AppResource.MSG_EMAIL_SENT, AppResource.STORE_OPR_MANAGER, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    sendTo = null;
                }

                subject = null;
                message = null;
                emailSetting = null;
            }
            catch (Exception ex)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                Dialog.HandleError(ex);
            }
        }

        void _cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // GetReportData throws before printing if validation fails or no report data is
                // produced.
                GetReportData(out var report, out var template);
                _reportingManager.Print(template, report);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex);
            }
        }

        void _cmdPreview_Click(object sender, EventArgs e)
        {
            try
            {
                GetReportData(out var report, out var template);
                // The same print call with a true flag, used here for the preview.
                _reportingManager.Print(template, report, null, true);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex);
            }
        }

        private void _cmdDesign_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex);
            }
        }

        /// <summary>
        /// Uses the caller's generator instead of the statement provider and does not call
        /// Validate; GenerateStatement throws if the generator is null or returns no report.
        /// </summary>
        public string Design(IStatementGenerator generator, MELDADEX.APP.Common.IReportSource template) => _reportingManager.Design(template, GenerateStatement(generator));

        /// <summary>
        /// Validation runs first, so invalid input fails before any report is generated; the
        /// template is chosen by the same statement type that was used to generate the report.
        /// </summary>
        private void GetReportData (out object report, out MELDADEX.APP.Common.IReportSource template)
        {
            _printStatement.Validate();

            if(_statementProvider is null) _statementProvider = new StatementProvider(_moduleContext);
            report = _statementProvider.Generate(_printStatement.Statement, _printStatement.AccountID, _printStatement.StatementType);
            if (report is null)
                throw new MessageException(ResAppText.ErrorReportData());
            template = _statementProvider.GetReportSource(_printStatement.StatementType);
        }

        private object GenerateStatement(IStatementGenerator generator)
        {
            // Like GetReportData, a null report becomes a MessageException, but no statement type
            // is passed to the generator.
            if (generator is null) throw new ArgumentNullException("generator");
            object report = generator.Generate(_printStatement.Statement, _printStatement.AccountID);
            if (report is null)
                throw new MessageException(ResAppText.ErrorReportData());
            return report;
        }
        /// <summary>
        /// The combo's dropdown layout is set by the statement-type list form's lookup layout in
        /// the parameters object's context.
        /// </summary>
        private void _comStatement_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        => frmStatementTypeListEdit.LayoutLookup(e.Layout, _printStatement.Context);
        /// <summary>
        /// The rows are read again from the statement-type dictionary on each LoadList event.
        /// </summary>
        private void _comStatement_LoadList(object sender, EventArgs e)
         => this._comStatement.DataSource = _printStatement.CH.Dictionary.StatementTypes.Select();

    }
}
