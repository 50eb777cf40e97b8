/*
 * Shows a card form for adding or editing a single reason code record and writes the entered
 * values back to it. The context constructor gets a list object from the factory and starts with a
 * blank record. Each InitRecord call loads a record from that list, fills the controls, binds the
 * record to recSource and hides the Refresh tool. SaveRecord copies the controls back into the
 * same record and calls Update. The type combo's SelectedIndex is used as the record's numeric
 * Type value in both directions, so the order in which items are added is the mapping.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using MELDADEX.AR.DB;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.RMS.AR.BO;
using MELDADEX.APP.Resources;

namespace MELDADEX.RMS.AR.Forms
{
    #region Class frmReasonCodeCard
    /// <summary>
    /// Represents the class to edit a Reason Code
    /// </summary>
    public class frmReasonCodeCard : frmBaseCardRec, IParentForm
    {
        #region Constants

        /// <summary>
        /// Assigned to FormID by the context constructor.
        /// </summary>
        public const int FORM_ID = 941000139;

        #endregion

        #region Cache

        private readonly ModuleContext moduleContext;
        private readonly boReasonCodeList list;
        private borReasonCode borReasonCode;
        /// <summary>
        /// Gives the base form the rights key for reason code setup.
        /// </summary>
        protected override String GetManagerRightKey { get { return ManagerRights.Setup.Customer.AccountReceivable.REASON_CODES; } }

        #endregion

        #region Dynamic Controls

        private UltraComboEditor cmbType;
        private UltraTextEditor txtCode;
        private UltraTextEditor txtName;
        private UltraLabel lblTypeItem;
        private UltraCheckEditor chkInactive;
        private UltraLabel lblName;
        private UltraLabel lblCode;

        #endregion
        private IContainer components = null;

        #region Constructor
        /// <summary>
        /// Fills the type combo but leaves list, moduleContext and borReasonCode unset, so RecordID
        /// reports 0.
        /// </summary>
        public frmReasonCodeCard()
        {
            InitializeComponent();

            this.cmbType.Items.Clear();
            this.cmbType.Items.Add(ReasonCodeTypeEnum.Blank, " ");
            this.cmbType.Items.Add(ReasonCodeTypeEnum.Adjustment, AppResource.LBL_ADJUSTMENT);
            this.cmbType.Items.Add(ReasonCodeTypeEnum.Hold, AppResource.LBL_HOLD);
            this.cmbType.Items.Add(ReasonCodeTypeEnum.Reversal, AppResource.LBL_REVERSAL);
            this.cmbType.Items.Add(ReasonCodeTypeEnum.Unapply, AppResource.LBL_UNAPPLY);
        }

        public void SynchRecord(Int32 ID, Int32 param)
        {
        }

        #region Overrides

        protected override Int32 RecordID
        {
            get
            {
                // Reports 0 when no record is loaded.
                return (this.borReasonCode == null) ? 0 : this.borReasonCode.ID;
            }
        }

        #endregion
        #endregion

        #region Constructor
        public frmReasonCodeCard(ModuleContext context)
            : base(context)
        {
            components = null;
            InitializeComponent();
            list = ObjectFactory.GetObject<boReasonCodeList>(context.Context);
            // Starts with a blank record so RecordID and the bound controls have an object before
            // InitRecord runs.
            borReasonCode = list.Init();

            FormID = FORM_ID;
            moduleContext = context;
            Icon = ImageResources2.reason_code_2_16;

            //added for localization
            Set_Title();
        }

        /// <summary>
        /// Sets the titles on the screen
        /// </summary>
        private void Set_Title()                
        {
            // Replaces the designer label texts with resource strings and adds a colon to each.
            lblCode.Text = AppResource.FRM_SELECT_CODE + ":";
            lblName.Text = AppResource.FRM_SELECT_NAME + ":";
            chkInactive.Text = AppResource.CARD_COLUMN_INACTIVE + ":";
            lblTypeItem.Text = AppResource.ACCOUNTLISTEDIT_LBL_TYPE + ":";
        }

        #endregion

        #region Init/Save Records

        #region InitRecord

        protected override Boolean InitRecord(CardFormAction action, Int32 ID)
        {
            // The code box gets focus only for a new record.
            if (action == CardFormAction.Add)
                ActiveControl = this.txtCode;

            // The combo is rebuilt in the same order as in the constructor, because
            // RefreshTextBoxes and SaveRecord treat the item position as the Type value.
            this.cmbType.Items.Clear();
            this.cmbType.Items.Add(ReasonCodeTypeEnum.Blank, " ");
            this.cmbType.Items.Add(ReasonCodeTypeEnum.Adjustment, AppResource.LBL_ADJUSTMENT);
            this.cmbType.Items.Add(ReasonCodeTypeEnum.Hold, AppResource.LBL_HOLD);
            this.cmbType.Items.Add(ReasonCodeTypeEnum.Reversal, AppResource.LBL_REVERSAL);
            this.cmbType.Items.Add(ReasonCodeTypeEnum.Unapply, AppResource.LBL_UNAPPLY);


            if (action == CardFormAction.Add)
            {
                // A nonzero ID in Add mode copies that record as the starting point for a new one,
                // and ID 0 gives a blank record.
                if (ID != 0)
                    borReasonCode = list.Copy(ID, borReasonCodeEditMode.EditMode);
                else
                    borReasonCode = list.Init();
                Text = AppResource.MERCH_REASONCODES + " : " + AppResource.TXT_NEW;
            }
            else
            {
                // Edit may return null, and then the title is left unchanged and the method
                // returns false.
                borReasonCode = list.Edit(ID, borReasonCodeEditMode.EditMode);
                if (borReasonCode != null)
                    Text = AppResource.MERCH_REASONCODES + " : " + borReasonCode.Name + " - " + borReasonCode.Code;
            }

            Boolean blnReturn = (borReasonCode != null);
            if (blnReturn)
            {
                // The controls are filled from the record before the base initialisation and the
                // binding.
                RefreshTextBoxes();

                base.InitRecord(action, ID);
                recSource.DataSource = borReasonCode;

                base.ToolBar.Tools["Refresh"].SharedProps.Visible = false;
            }

            return blnReturn;
        }

        private void RefreshTextBoxes()
        {
            this.txtCode.Text = this.borReasonCode.Code;
            this.txtName.Text = this.borReasonCode.Name;

            // Here we are setting the value for the inactive flag in the UI
            if (this.borReasonCode.Inactive)
                this.chkInactive.Checked = true;
            else
                this.chkInactive.Checked = false;

            // A Type whose numeric value is 2 selects index 2, the third item added, which is
            // Hold.
            this.cmbType.SelectedIndex = Convert.ToInt16(this.borReasonCode.Type);
        }
        #endregion

        #region SaveRecord

        protected override Boolean SaveRecord(Int32 action)
        {
            this.borReasonCode.Code = this.txtCode.Text;
            this.borReasonCode.Name = this.txtName.Text;

            if (this.chkInactive.Checked)
                this.borReasonCode.Inactive = true;
            else
                this.borReasonCode.Inactive = false;

            // The reverse of RefreshTextBoxes: index 4, the fifth item (Unapply), is stored as the
            // Type with numeric value 4.
            this.borReasonCode.Type = (ReasonCodeTypeEnum)(Byte)this.cmbType.SelectedIndex;

            // SaveRecord returns true after Update and does not check any result from it.
            this.borReasonCode.Update();

            return true;
        }
        #endregion
        #endregion

        #region Dispose Form
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and the base form handles the rest.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region ControlInitialization

        /// <summary>
        /// The code and name boxes limit input to 20 and 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTypeItem = new Infragistics.Win.Misc.UltraLabel();
            this.lblCode = new Infragistics.Win.Misc.UltraLabel();
            this.lblName = new Infragistics.Win.Misc.UltraLabel();
            this.chkInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCard
            // 
            this.pnlCard.Controls.Add(this.cmbType);
            this.pnlCard.Controls.Add(this.txtName);
            this.pnlCard.Controls.Add(this.txtCode);
            this.pnlCard.Controls.Add(this.lblTypeItem);
            this.pnlCard.Controls.Add(this.chkInactive);
            this.pnlCard.Controls.Add(this.lblName);
            this.pnlCard.Controls.Add(this.lblCode);
            this.pnlCard.Location = new System.Drawing.Point(8, 150);
            this.pnlCard.Size = new System.Drawing.Size(452, 132);
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(10, 12);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(100, 23);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Code";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(10, 42);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 23);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name";
            // 
            // chkInactive
            // 
            this.chkInactive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInactive.Location = new System.Drawing.Point(10, 70);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(120, 20);
            this.chkInactive.TabIndex = 2;
            this.chkInactive.Text = "Inactive";
            // 
            // lblTypeItem
            // 
            this.lblTypeItem.Location = new System.Drawing.Point(10, 99);
            this.lblTypeItem.Name = "lblType";
            this.lblTypeItem.Size = new System.Drawing.Size(100, 23);
            this.lblTypeItem.TabIndex = 3;
            this.lblTypeItem.Text = "Type";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(116, 12);
            this.txtCode.MaxLength = 20;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(100, 21);
            this.txtCode.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(117, 41);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 21);
            this.txtName.TabIndex = 1;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(117, 98);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(144, 21);
            this.cmbType.TabIndex = 3;
            // 
            // frmReasonCodeCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 290);
            this.Name = "frmReasonCodeCard";
            this.Text = "Reason Code";
            this.pnlCard.ResumeLayout(false);
            this.pnlCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion
}
