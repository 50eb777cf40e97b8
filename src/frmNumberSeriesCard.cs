/*
 * A card form that edits one number series record: its code, name, inactive flag, prefix, digit
 * count and last-used number. The context constructor builds the controls, gets a list business
 * object from the factory, seeds a blank record and localizes the labels. InitRecord picks which
 * record to show, copies its fields into the editors through ShowRecord, and binds it to
 * recSource. SaveRecord reads the editors back into that same record and calls Update on it.
 * RecordID reports the record's ID.
 */
namespace MELDADEX.RMS.AR.Forms
{
    using MELDADEX.APP.BO;
    using MELDADEX.APP.Forms;
    using MELDADEX.APP.Resources;
    using MELDADEX.AR.Common;
    using MELDADEX.AR.DB;
    using MELDADEX.RMS.BO;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmNumberSeriesCard : frmBaseCardRec, IParentForm
    {
        /// <summary>
        /// Assigned to base.FormID in the context constructor.
        /// </summary>
        public const int FORM_ID = 941001131;
        private readonly ModuleContext moduleContext;
        private readonly boNumberSeriesList numberSeriesList;
        /// <summary>
        /// The record on screen. InitRecord replaces it on each call, and SaveRecord writes the
        /// editors back into it. It can be null after a failed Edit, so RecordID checks before
        /// reading it.
        /// </summary>
        private borNumberSeries numberSeries;
        private IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel lblCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCode;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInactive;
        private Infragistics.Win.Misc.UltraLabel lblLastUsed;
        private Infragistics.Win.Misc.UltraLabel lblNoOfDigit;
        private Infragistics.Win.Misc.UltraLabel lblPrefix;
        private Infragistics.Win.Misc.UltraLabel lblName;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtLastUsed;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtNoOfDigit;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrefix;

        public frmNumberSeriesCard()
        {
            this.InitializeComponent();
        }

        private void LocalizeLabels()
        {
            this.lblCode.Text = AppResource.FRM_SELECT_CODE + ":";
            this.lblName.Text = AppResource.FRM_SELECT_NAME + ":";
            this.chkInactive.Text = AppResource.CARD_COLUMN_INACTIVE + ":";
            this.lblPrefix.Text = AppResource.LBL_PREFIX + ":";
            this.lblNoOfDigit.Text = AppResource.LBL_NOOFDIGIT + ":";
            this.lblLastUsed.Text = AppResource.LBL_LASTUSED + ":";
        }

        /// <summary>
        /// Reads numberSeries without a null check. InitRecord calls it only after both of its null
        /// checks have passed.
        /// </summary>
        private void ShowRecord()
        {
            this.txtCode.Text = this.numberSeries.Code;
            this.txtName.Text = this.numberSeries.Name;
            if (this.numberSeries.Inactive)
            {
                this.chkInactive.Checked = true;
            }
            else
            {
                this.chkInactive.Checked = false;
            }
            this.txtPrefix.Value = this.numberSeries.Prefix;
            this.txtNoOfDigit.Value = this.numberSeries.NoOfDigit;
            this.txtLastUsed.Value = this.numberSeries.LastUsed;
        }

        public void SynchRecord(int ID, int param)
        {
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNumberSeriesCard));
            this.lblCode = new Infragistics.Win.Misc.UltraLabel();
            this.lblName = new Infragistics.Win.Misc.UltraLabel();
            this.lblPrefix = new Infragistics.Win.Misc.UltraLabel();
            this.lblNoOfDigit = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastUsed = new Infragistics.Win.Misc.UltraLabel();
            this.chkInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPrefix = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNoOfDigit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtLastUsed = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pnlCard.SuspendLayout();
            ((ISupportInitialize) this.recSource).BeginInit();
            ((ISupportInitialize) this.chkInactive).BeginInit();
            ((ISupportInitialize) this.txtCode).BeginInit();
            ((ISupportInitialize) this.txtName).BeginInit();
            ((ISupportInitialize) this.txtPrefix).BeginInit();
            ((ISupportInitialize) this.txtNoOfDigit).BeginInit();
            ((ISupportInitialize) this.txtLastUsed).BeginInit();
            this.SuspendLayout();
            this.pnlCard.Controls.Add(this.txtLastUsed);
            this.pnlCard.Controls.Add(this.txtNoOfDigit);
            this.pnlCard.Controls.Add(this.txtPrefix);
            this.pnlCard.Controls.Add(this.txtName);
            this.pnlCard.Controls.Add(this.txtCode);
            this.pnlCard.Controls.Add(this.chkInactive);
            this.pnlCard.Controls.Add(this.lblLastUsed);
            this.pnlCard.Controls.Add(this.lblNoOfDigit);
            this.pnlCard.Controls.Add(this.lblPrefix);
            this.pnlCard.Controls.Add(this.lblName);
            this.pnlCard.Controls.Add(this.lblCode);
            this.pnlCard.Location = new Point(8, 0x97);
            this.pnlCard.Size = new Size(460, 0xc1);
            this.lblCode.Location = new Point(10, 12);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new Size(100, 0x17);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Code";
            this.lblName.Location = new Point(10, 0x2a);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(100, 0x17);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name";
            this.lblPrefix.Location = new Point(10, 0x65);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new Size(100, 0x17);
            this.lblPrefix.TabIndex = 3;
            this.lblPrefix.Text = "Prefix";
            this.lblNoOfDigit.Location = new Point(10, 0x83);
            this.lblNoOfDigit.Name = "lblNoOfDigit";
            this.lblNoOfDigit.Size = new Size(100, 0x17);
            this.lblNoOfDigit.TabIndex = 4;
            this.lblNoOfDigit.Text = "No. Of Digit";
            this.lblLastUsed.Location = new Point(10, 0xa1);
            this.lblLastUsed.Name = "lblLastUsed";
            this.lblLastUsed.Size = new Size(100, 0x17);
            this.lblLastUsed.TabIndex = 5;
            this.lblLastUsed.Text = "Last Used";
            this.chkInactive.CheckAlign = ContentAlignment.MiddleRight;
            this.chkInactive.Location = new Point(10, 0x48);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new Size(0x81, 20);
            this.chkInactive.TabIndex = 2;
            this.chkInactive.Text = "Inactive";
            this.txtCode.Location = new Point(0x7f, 12);
            this.txtCode.MaxLength = 20;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(100, 0x15);
            this.txtCode.TabIndex = 0;
            this.txtName.Location = new Point(0x7f, 0x2a);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(250, 0x15);
            this.txtName.TabIndex = 1;
            this.txtPrefix.Location = new Point(0x7f, 0x65);
            this.txtPrefix.MaxLength = 5;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new Size(100, 0x15);
            this.txtPrefix.TabIndex = 3;
            this.txtNoOfDigit.Location = new Point(0x7f, 0x83);
            this.txtNoOfDigit.MaxValue = 0xff;
            this.txtNoOfDigit.Name = "txtNoOfDigit";
            this.txtNoOfDigit.PromptChar = ' ';
            this.txtNoOfDigit.Size = new Size(100, 0x15);
            this.txtNoOfDigit.TabIndex = 4;
            this.txtLastUsed.Location = new Point(0x7f, 0xa1);
            this.txtLastUsed.Name = "txtLastUsed";
            this.txtLastUsed.PromptChar = ' ';
            this.txtLastUsed.Size = new Size(100, 0x15);
            this.txtLastUsed.TabIndex = 5;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1dc, 0x160);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "frmNumberSeriesCard";
            this.Text = "Number Series";
            this.pnlCard.ResumeLayout(false);
            this.pnlCard.PerformLayout();
            ((ISupportInitialize) this.recSource).EndInit();
            ((ISupportInitialize) this.chkInactive).EndInit();
            ((ISupportInitialize) this.txtCode).EndInit();
            ((ISupportInitialize) this.txtName).EndInit();
            ((ISupportInitialize) this.txtPrefix).EndInit();
            ((ISupportInitialize) this.txtNoOfDigit).EndInit();
            ((ISupportInitialize) this.txtLastUsed).EndInit();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent must run before LocalizeLabels, because LocalizeLabels writes to
        /// label controls that InitializeComponent creates. Init seeds numberSeries so the field
        /// holds a record before any InitRecord call.
        /// </summary>
        public frmNumberSeriesCard(ModuleContext context) : base(context)
        {
            this.components = null;
            this.InitializeComponent();
            this.numberSeriesList = ObjectFactory.GetObject<boNumberSeriesList>(context.Context);
            this.numberSeries = this.numberSeriesList.Init();
            base.FormID = FORM_ID;
            this.moduleContext = context;
            this.LocalizeLabels();
            base.Icon = ImageResources2.NumberSeries;
        }

        /// <summary>
        /// There are three cases. Add with ID 0 takes a fresh record from Init. Add with any other
        /// ID, for example 12, takes Copy(12, nsEditOnly); both add cases title the form as new.
        /// Any other action loads Edit(ID) and titles the form with the record's name and code. The
        /// method returns false when no record comes back.
        /// </summary>
        protected override bool InitRecord(CardFormAction action, int ID)
        {
            if (action == CardFormAction.cfaAdd)
            {
                base.ActiveControl = this.txtCode;
            }
            if (action == CardFormAction.cfaAdd)
            {
                if (ID == 0)
                {
                    this.numberSeries = this.numberSeriesList.Init();
                    this.Text = AppResource.LBL_NUMBERSERIES + " : " + AppResource.TXT_NEW;
                }
                else
                {
                    this.numberSeries = this.numberSeriesList.Copy(ID, borNumberSeriesEditMode.nsEditOnly);
                    this.Text = AppResource.LBL_NUMBERSERIES + " : " + AppResource.TXT_NEW;
                }
            }
            else
            {
                this.numberSeries = this.numberSeriesList.Edit(ID, borNumberSeriesEditMode.nsEditOnly);
                if (this.numberSeries == null)
                {
                    return false;
                }
                this.Text = AppResource.LBL_NUMBERSERIES + " : " + this.numberSeries.Name + " - " + this.numberSeries.Code;
            }
            // Catches a null from Init or Copy; only the Edit branch checks for null earlier.
            if (this.numberSeries == null)
            {
                return false;
            }
            this.ShowRecord();
            // ShowRecord has already filled the editors before the base initialization runs. After
            // it, recSource is bound to the record that was just loaded.
            base.InitRecord(action, ID);
            this.recSource.DataSource = this.numberSeries;
            this.ToolBar.Tools["Refresh"].SharedProps.Visible = false;
            return true;
        }

        /// <summary>
        /// The action argument is not read. The method returns true after Update.
        /// </summary>
        protected override bool SaveRecord(int action)
        {
            this.numberSeries.Code = this.txtCode.Text;
            this.numberSeries.Name = this.txtName.Text;
            if (this.chkInactive.Checked)
            {
                this.numberSeries.Inactive = true;
            }
            else
            {
                this.numberSeries.Inactive = false;
            }
            this.numberSeries.Prefix = Convert.ToString(this.txtPrefix.Value);
            // txtNoOfDigit has a MaxValue of 0xff (255), which is the largest value a byte can
            // hold. Larger values would make Convert.ToByte throw.
            this.numberSeries.NoOfDigit = Convert.ToByte(this.txtNoOfDigit.Value);
            this.numberSeries.LastUsed = Convert.ToInt32(this.txtLastUsed.Value);
            this.numberSeries.Update();
            return true;
        }

        /// <summary>
        /// Returns 0 whenever numberSeries is null.
        /// </summary>
        protected override int RecordID
        {
            get
            {
                if (this.numberSeries != null)
                {
                    return this.numberSeries.ID;
                }
                return 0;
            }
        }

        protected override string GetManagerRightKey
        {
            get
            {
                return MELDADEX.APP.Common.ManagerRights.Setup.Customer.AccountReceivable.NUMBER_SERIES;
            }
        }
    }
}
