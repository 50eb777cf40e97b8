/*
 * Edits one statement type record: its code, name, dataset, inactive flag and an optional custom
 * report template. The context constructor builds the type list, the reporting manager and the
 * print settings, then starts with a blank record. InitRecord swaps in a new, copied or edited
 * record, fills the controls through InitFields and binds it to recSource. SaveRecord copies the
 * controls back and calls Update. The Design button sends either the stored template or the
 * dataset's default report to the report designer. The designer is fed sample data that
 * GenerateDataset builds after writing a placeholder account and statement to the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.DB;
using MELDADEX.APP.Forms;
using MELDADEX.APP.PR;
using MELDADEX.APP.Resources;
using MELDADEX.AR.BO;
using MELDADEX.RMS.AR.BO;
using MELDADEX.AR.DB;

namespace MELDADEX.RMS.AR.Forms
{
    public class frmStatementTypeCard : frmBaseCardRec, IParentForm
    {
        private readonly IModuleContext moduleContext;
        private readonly boStatementTypeList statementTypeList;
        /// <summary>
        /// The record on screen. InitRecord replaces it on each open, and RecordID, SaveRecord and
        /// DesignTemplate all read it.
        /// </summary>
        private borStatementType statementType;
        private readonly ReportingManager reportingManager;
        /// <summary>
        /// Print settings with default values, passed to the statement generator when sample data
        /// is built for the designer.
        /// </summary>
        private datPrintStatement printStatement;

        /// <summary>
        /// The value 0 matches the index of the only combo item, because InitFields and SaveRecord
        /// map DataSet straight to and from SelectedIndex.
        /// </summary>
        public enum EnumDataSet
        {
            Standard = 0,
        }

        public const int FORM_ID = 941000139;

        protected override string GetManagerRightKey
        {
            get
            {
                return ManagerRights.Setup.Customer.AccountReceivable.STATEMENT_TYPES;
            }
        }

        /// <summary>
        /// Only builds the controls and the dataset list; statementTypeList, reportingManager and
        /// the other context fields stay null here.
        /// </summary>
        public frmStatementTypeCard()
        {
            InitializeComponent();
            this.cmbDataset.Items.Add(new ValueListItem(EnumDataSet.Standard, AppResource.LBL_STANDARD));
        }

        /// <summary>
        /// The blank record from Init keeps statementType non-null until InitRecord replaces it.
        /// </summary>
        public frmStatementTypeCard(IModuleContext context)
            : base(context)
        {
            InitializeComponent();
            this.cmbDataset.Items.Add(new ValueListItem(EnumDataSet.Standard, AppResource.LBL_STANDARD));
            this.statementTypeList = ObjectFactory.GetObject<boStatementTypeList>(context.Context);
            reportingManager = ReportingManager.Create(context.Context);
            printStatement = new datPrintStatement();
            this.statementTypeList.LoadDataset(StatementProvider.GetDatasets(context));
            this.statementType = this.statementTypeList.Init();
            this.FormID = FORM_ID;
            this.moduleContext = context;
            InitAccessibleNames();
        }

        /// <summary>
        /// Gives 0 while no record is loaded.
        /// </summary>
        protected override int RecordID
        {
            get
            {
                return this.statementType != null ? this.statementType.ID : 0;
            }
        }

        private void InitAccessibleNames()
        {
            this.lblCode.Text = AppResource.FRM_SELECT_CODE + ":";
            this.lblName.Text = AppResource.FRM_SELECT_NAME + ":";
            this.lblDataset.Text = AppResource.LBL_DATASET + ":";
            this.chkCustomised.Text = AppResource.LBL_CUSTOMIZED + ":";
            this.chkInactive.Text = AppResource.CARD_COLUMN_INACTIVE + ":";
        }

        /// <summary>
        /// Empty: the IParentForm member performs no synchronisation.
        /// </summary>
        public void SynchRecord(int ID, int param)
        {
        }

        /// <summary>
        /// For New, a non-zero ID copies that record as the start of a new one and ID 0 gives a
        /// blank record. For any other action, Edit loads the record, and a null result returns
        /// false before the title reads its Name.
        /// </summary>
        protected override bool InitRecord(CardFormAction action, int ID)
        {
            if (action == CardFormAction.New)
            {
                ActiveControl = this.txtCode;
            }
            if (action == CardFormAction.New)
            {
                if (ID != 0)
                {
                    this.statementType = this.statementTypeList.Copy(ID, borStatementTypeEditMode.User);
                }
                else
                {
                    this.statementType = this.statementTypeList.Init();
                }
                this.Text = AppResource.SUB_MNU_STAT_TYPES + " : " + AppResource.TXT_NEW;
            }
            else
            {
                this.statementType = this.statementTypeList.Edit(ID, borStatementTypeEditMode.User);
                if (this.statementType == null)
                {
                    return false;
                }
                this.Text = AppResource.SUB_MNU_STAT_TYPES + " : " + this.statementType.Name + " - " + this.statementType.Code;
            }
            // Also returns false when Copy or Init gives null.
            if (this.statementType == null)
            {
                return false;
            }
            else
            {
                // The fields are filled before the base initialisation and the recSource binding,
                // and the Refresh tool is hidden after the base call on every open.
                InitFields();
                base.InitRecord(action, ID);
                recSource.DataSource = this.statementType;
                base.ToolBar.Tools["Refresh"].SharedProps.Visible = false;
            }
            return true;
        }

        private void InitFields()
        {
            this.txtCode.Text = this.statementType.Code;
            this.txtName.Text = this.statementType.Name;
            // The stored DataSet number is used as the combo index, so index 0 selects Standard.
            this.cmbDataset.SelectedIndex = this.statementType.DataSet;
            if (this.statementType.Inactive)
            {
                this.chkInactive.Checked = true;
            }
            else
            {
                this.chkInactive.Checked = false;
            }
            // Ticked whenever a template text exists; null and the empty string both leave it
            // unticked.
            this.chkCustomised.Checked = !string.IsNullOrEmpty(this.statementType.Template);
        }

        /// <summary>
        /// Unticking Customised sets Template to null, dropping any designed layout. Leaving it
        /// ticked keeps whatever Template holds. Returns true once Update has been called.
        /// </summary>
        protected override bool SaveRecord(int action)
        {
            this.statementType.Code = this.txtCode.Text;
            this.statementType.Name = this.txtName.Text;
            this.statementType.DataSet = this.cmbDataset.SelectedIndex;
            this.statementType.Inactive = this.chkInactive.Checked;
            if (!this.chkCustomised.Checked)
            {
                this.statementType.Template = null;
            }
            this.statementType.Update();
            return true;
        }

        private void DesignTemplate()
        {
            IStatementDataset dataset = this.statementType.GetDataset();
            // Without a dataset the designer is not opened.
            if (dataset == null)
                return;

            InlineReportSource report = this.statementType.Customized ? new InlineReportSource(this.statementType.Template) : new InlineReportSource(dataset.GetReport());
            string designedTemplate = this.reportingManager.Design(report, GenerateDataset(dataset.CreateGenerator(this.moduleContext.Context, this.statementType.Options)), null);
            // A null result or text identical to the starting template counts as no change, so the
            // record is left untouched.
            bool hasChanged = designedTemplate != null && designedTemplate != report.Template;
            if (!hasChanged)
                return;
            // The new layout is held on the record and the form is marked changed; it reaches
            // storage only through SaveRecord.
            this.statementType.Template = designedTemplate;
            this.chkCustomised.Checked = true;
            this.ChangeTrackHelper.HasChanges = true;
        }

        private object GenerateDataset(IStatementGenerator generator)
        {
            // This fixed negative ID serves as both the placeholder account and the owner of the
            // sample statement.
            int sampleAccountID = -11111;
            // Creates account -11111 only if it is absent, using IDENTITY_INSERT to force the
            // explicit ID. Its number is the first 20 characters of a new GUID and its status is
            // 4. Then it deletes that account's statements and inserts one with a closing balance
            // of 100.00, so repeated runs leave exactly one sample statement.
            string sql = string.Format(@"IF NOT EXISTS(SELECT id FROM AR_Account WHERE ID={0})
                    BEGIN
                    SET IDENTITY_INSERT AR_account ON
                    INSERT INTO AR_ACCOUNT(ID, NUMBER, [NAME], [STATUS])
                    VALUES({1}, '{2}', 'DEMO INACTIVE ACCOUNT', 4)
                    SET IDENTITY_INSERT AR_account Off                    
                    END
                    DELETE FROM AR_Statement WHERE AccountID={3}
                    INSERT INTO AR_Statement(ACCOUNTID,Number,ClosingDate,ClosingBalance,PreviousDate,Voided,FinChargeID,AuditEntryID,PRINTCOUNT,USERID,LastUpdated)
                    VALUES({4},1,GETDATE(),100.00,GETDATE(),0,0,0,0,0,GETDATE())", sampleAccountID, sampleAccountID, Guid.NewGuid().ToString().Substring(0, 20), sampleAccountID, sampleAccountID);
            IDatabaseContext databaseContext = this.moduleContext.Context as IDatabaseContext;
            var scope = databaseContext.Database.DefaultScope;
            scope.ExecuteNonQuery(CommandType.Text, sql);
            // When the result is a non-empty List<rorStatementBase>, only the first item is filled
            // with dummy data; any other result is returned as produced.
            var result = generator.Generate(this.printStatement, sampleAccountID);
            var list = result as List<rorStatementBase>;
            if (list != null && list.Count > 0)
            {
                list.First().PrepareDummyData(sampleAccountID);
            }
            return result;
        }

        private void DesignClick(object sender, EventArgs e)
        {
            DesignTemplate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatementTypeCard));
            this.lblCode = new Infragistics.Win.Misc.UltraLabel();
            this.lblName = new Infragistics.Win.Misc.UltraLabel();
            this.lblDataset = new Infragistics.Win.Misc.UltraLabel();
            this.chkCustomised = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbDataset = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnDesign = new Infragistics.Win.Misc.UltraButton();
            this.pnlCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomised)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataset)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCard
            // 
            this.pnlCard.Controls.Add(this.btnDesign);
            this.pnlCard.Controls.Add(this.cmbDataset);
            this.pnlCard.Controls.Add(this.txtName);
            this.pnlCard.Controls.Add(this.txtCode);
            this.pnlCard.Controls.Add(this.chkInactive);
            this.pnlCard.Controls.Add(this.chkCustomised);
            this.pnlCard.Controls.Add(this.lblDataset);
            this.pnlCard.Controls.Add(this.lblName);
            this.pnlCard.Controls.Add(this.lblCode);
            this.pnlCard.Location = new System.Drawing.Point(8, 151);
            this.pnlCard.Size = new System.Drawing.Size(461, 163);
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(10, 12);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(107, 23);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Code";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(10, 44);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(107, 23);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name";
            // 
            // lblDataset
            // 
            this.lblDataset.Location = new System.Drawing.Point(10, 76);
            this.lblDataset.Name = "lblDataset";
            this.lblDataset.Size = new System.Drawing.Size(107, 23);
            this.lblDataset.TabIndex = 2;
            this.lblDataset.Text = "Dataset";
            // 
            // chkCustomised
            // 
            this.chkCustomised.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCustomised.Location = new System.Drawing.Point(10, 108);
            this.chkCustomised.Name = "chkCustomised";
            this.chkCustomised.Size = new System.Drawing.Size(127, 20);
            this.chkCustomised.TabIndex = 3;
            this.chkCustomised.Text = "Customised";
            // 
            // chkInactive
            // 
            this.chkInactive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInactive.Location = new System.Drawing.Point(10, 137);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(127, 20);
            this.chkInactive.TabIndex = 4;
            this.chkInactive.Text = "Inactive";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(123, 12);
            this.txtCode.MaxLength = 20;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(100, 21);
            this.txtCode.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(123, 44);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 21);
            this.txtName.TabIndex = 1;
            // 
            // cmbDataset
            // 
            this.cmbDataset.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDataset.Location = new System.Drawing.Point(123, 76);
            this.cmbDataset.Name = "cmbDataset";
            this.cmbDataset.Size = new System.Drawing.Size(144, 21);
            this.cmbDataset.TabIndex = 2;
            // 
            // btnDesign
            // 
            appearance1.Image = global::ImageResources.ConfigureIcon;
            this.btnDesign.Appearance = appearance1;
            this.btnDesign.Location = new System.Drawing.Point(193, 103);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(74, 30);
            this.btnDesign.TabIndex = 5;
            this.btnDesign.Text = "Design";
            this.btnDesign.Click += new System.EventHandler(this.DesignClick);
            // 
            // frmStatementTypeCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 322);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmStatementTypeCard";
            this.Text = "Statement Type ";
            this.pnlCard.ResumeLayout(false);
            this.pnlCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomised)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataset)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components = null;
        /// <summary>
        /// The item order in this combo defines the DataSet numbers that are saved.
        /// </summary>
        private UltraComboEditor cmbDataset;
        private UltraTextEditor txtName;
        private UltraTextEditor txtCode;
        private UltraCheckEditor chkInactive;
        private UltraCheckEditor chkCustomised;
        private UltraLabel lblDataset;
        private UltraLabel lblName;
        private UltraLabel lblCode;
        private UltraButton btnDesign;
    }
}
