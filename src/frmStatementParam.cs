/*
 * Edits statement parameters in a dialog. The constructor gets a boStatementParam from the object
 * factory and enables OK only if it grants edit access. Open loads it and hands it to the binding
 * source, so the text editors bound in the designer show its dunning-notice and e-mail fields. OK
 * saves the values and closes the dialog. Call Open before showing the form.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.AR.Forms
{
    public partial class frmStatementParam : frmBase
    {
        public static string FORM_NAME
        {
            get { return ResArText.Text("FRM_STPARAM"); }
        }
        
        public static string FORM_MENU
        {
            get { return ResArText.Text("FRM_STPARAM_MENU"); }
        }
        
        public const int FORM_ID = 101113091;
        
        private readonly ModuleContext moduleContext;
        private readonly boStatementParam statementParam;
        
        private readonly BindingSrcExt bindingSrcExt;
        
        public frmStatementParam()
            : base()
        {
            // This constructor leaves statementParam null, so calling Open on a form built this
            // way throws.
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor for <see cref="frmStatementParam"/>
        /// </summary>
        public frmStatementParam(ModuleContext context)
            : base(context)
        {
            this.FormID = FORM_ID;
            moduleContext = context;
            statementParam = ObjectFactory.GetObject<boStatementParam>(context.Context);
            this.InitializeComponent();
            // Runs after InitializeComponent, because the binding source it wraps only exists once
            // that call has run.
            bindingSrcExt = new BindingSrcExt(this.statementParamBindingSource);
            this.KeyUp += new KeyEventHandler(frmStatementParam_KeyUp);
            // Without edit access OK stays disabled, so only Cancel can close the dialog.
            this.cmdOK.Enabled = statementParam.AccessOK(AccessTokenType.Edit);
            this.Text = FORM_NAME;
        }
        #region Methods

        /// <summary>
        /// Opens the form, initialises data.
        /// </summary>
        public bool Open()
        {
            statementParam.Load();
            // Set after Load so the bindings read the loaded values; until now the source held
            // only the type.
            statementParamBindingSource.DataSource = statementParam;
            return true;
        }
        #endregion

        #region Event Handling

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                // If Save throws, DialogResult is never set, so the dialog stays open after the
                // error is shown.
                statementParam.Save();
                this.DialogResult = DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }
        #endregion

        #region Overrides

        private void frmStatementParam_KeyUp(object sender, KeyEventArgs e)
        {
            FormHelper.HandleEscapeKey(this, e);
        }

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
