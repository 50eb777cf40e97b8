using Infragistics.Win.UltraWinGrid;
using MELDADEX.APP;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;
using System;
using System.Collections.Generic;

namespace MELDADEX.RMS.AR.Forms
{
    public class frmFinanceChargeListEdit : frmBaseListView
    {
        #region Variables

        public const int FORM_ID = 101113001;

        #endregion

        #region Constructor, Destructor........................................................6

        public static string FORM_NAME { get { return ResArText.Text("FRM_FINCHARGE"); } }

        protected override string GetManagerRightKey
        {
            get { return ManagerRights.Setup.Customer.AccountReceivable.FINANCE_CHARGES; }
        }

        private readonly boFinanceChargeList _boList;

        private readonly ModuleContext _context;

        private frmFinanceChargeCard _card;

        public frmFinanceChargeListEdit(ModuleContext context) : base(context)
        {
            this.FormID = FORM_ID;

            this._context = context;
            this._boList = this.GetObject<boFinanceChargeList>(context.Context);
            this.Text = FORM_NAME;

            #region ToolBar

            ToolBar.Tools["RecAdd"].SharedProps.Visible = true;
            ToolBar.Tools["RecEdit"].SharedProps.Visible = true;
            ToolBar.Tools["RecCopy"].SharedProps.Visible = true;

            // hide search filter because this is a list with few records
            ToolBar.Ribbon.Tabs["HOME"].Groups["FILTER"].Visible = false;

            #endregion
        }

        #endregion

        #region Event Handler

        private void InitializeCard()
        {
            if (this._card != null)
            {
                return;
            }

            this._card = FormFactory.CreateCard<frmFinanceChargeCard>(this._context);
            this._card.RecordList = this;
        }

        #endregion

        #region Overridden Methods

        protected override void AddRecord()
        {
            this.InitializeCard();

            if (this._card.OpenRecord(CardFormAction.AddNew, 0))
            {
                this._card.ShowDialog();
            }

            this.Open();
        }

        protected override void CopyRecord()
        {
            this.InitializeCard();

            if (this._card.OpenCurrent(CardFormAction.AddNew))
            {
                this._card.ShowDialog();
            }

            this.Open();
        }

        protected override void EditRecord()
        {
            if (this.ActiveDataRowObject == null)
            {
                return;
            }

            this.InitializeCard();

            // In ORACLE, record is probably selected from grid using its prime key
            // So we need to get single business object for this record after locking it
            // In SQL Server or in LookUpDialog, the browser BO already has content of a record with prime key

            // card BO will lock, refresh and edit current record (from prime key value)
            var mode = AppSettings.Database.DatabaseType == MELDADEX.APP.Core.Shared.Contracts.DatabaseType.ORACLE ?
                CardFormAction.EditFromPrimeKey :     // cross RMS
                CardFormAction.Edit;

            if (this._card.OpenCurrent(mode))
            {
                this._card.ShowDialog();
            }
        }

        protected override void LayoutGrid(UltraGridLayout layout)
        {
            // grid doesn't get global settings for amount and hints for metro, so we use the individual logic for this list
            var mask = FormHelper.GetDoubleMask(_boList.CH.CoreSettings.General.Rounding.Amount, false);            
            var fmt = FormHelper.GetCurrencyFormat(_boList.CH.CoreSettings.General.Rounding.Amount);  // column format

            base.LayoutGrid(layout);

            #region Formats

            foreach (UltraGridColumn col in layout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case rhFinanceCharge.Field.Code:

                        col.Header.Caption = AppResource.FRM_SELECT_CODE;
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

                        break;

                    case rhFinanceCharge.Field.Name:
                        col.Header.Caption = AppResource.FRM_SELECT_NAME;
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

                        break;

                    case rhFinanceCharge.Field.Inactive:
                        col.Header.Caption = AppResource.CARD_COLUMN_INACTIVE;

                        break;

                    case rhFinanceCharge.Field.ApplyToFinCharge:
                        col.Header.Caption = AppResource.COL_APPLY_TO_FIN_CHARGE;
                        
                        break;

                    case rhFinanceCharge.Field.MinimumCharge:
                        col.Header.Caption = AppResource.COL_MIN_CHARGE;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                        col.Format = fmt;  // currency format
                        col.MaskInput = mask; // EditText format
                        col.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptChars;
                        col.PromptChar = FormHelper.PROMPT_CHAR;

                        break;

                    case rhFinanceCharge.Field.AnnualInterestRate:
                        col.Header.Caption = AppResource.COL_ANNUAL_INTREST_RATE;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                        col.MaskInput = FormHelper.GetWindowSetting_PercentMask();
                        col.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptChars;
                        col.PromptChar = FormHelper.PROMPT_CHAR;

                        break;

                    default:
                        col.Hidden = true;

                        // Excluding hidden columns from column chooser
                        col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;
                }
            }

            #endregion
        }

        protected override rrListLayout GetGridLayout(int index)
        {
            var oBand = default(rrGridBand);
            var oLayout = new rrListLayout();

            oBand = oLayout.AddBand();

            oBand.AddColumn(new rrGridColumn(rhFinanceCharge.Field.Code, 0, 100, true, true, false));
            oBand.AddColumn(new rrGridColumn(rhFinanceCharge.Field.Name, 1, 200, true, true, false));
            oBand.AddColumn(new rrGridColumn(rhFinanceCharge.Field.Inactive, 2, 70, true, false, false));
            oBand.AddColumn(new rrGridColumn(rhFinanceCharge.Field.ApplyToFinCharge, 3, 80, true, false, false));
            oBand.AddColumn(new rrGridColumn(rhFinanceCharge.Field.MinimumCharge, 4, 80, true, false, false));
            oBand.AddColumn(new rrGridColumn(rhFinanceCharge.Field.AnnualInterestRate, 5, 60, true, false, false));
            
            return oLayout;
        }

        public static void LayoutLookup(UltraGridLayout layout, BusinessContext context)
        {
            try
            {
                var _helper = new ContextHelper(context);

                var sortedColumns = new SortedList<int, UltraGridColumn>();

                foreach (var col in layout.Bands[0].Columns)
                {
                    switch (col.Key)
                    {
                        case rhFinanceCharge.Field.Code:
                            col.Header.Caption = rhSysLookup.Field.Code;
                            col.Width = 100;
                            sortedColumns.Add(0, col);

                            break;

                        case rhFinanceCharge.Field.Name:
                            col.Header.Caption = rhSysLookup.Field.Name;
                            col.Width = 200;
                            sortedColumns.Add(1, col);

                            break;

                        case rhFinanceCharge.Field.ApplyToFinCharge:
                            col.Header.Caption = rhFinanceCharge.Field.ApplyToFinCharge;
                            col.Width = 80;
                            sortedColumns.Add(2, col);

                            break;

                        case rhFinanceCharge.Field.MinimumCharge:
                            col.Header.Caption = rhFinanceCharge.Field.MinimumCharge;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            col.Width = 80;

                            sortedColumns.Add(3, col);

                            break;

                        case rhFinanceCharge.Field.AnnualInterestRate:
                            col.Header.Caption = rhFinanceCharge.Field.AnnualInterestRate;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            col.Width = 60;
                            col.MaskInput = FormHelper.GetPercentMask(2);

                            sortedColumns.Add(4, col);
                            break;


                        default:
                            col.Hidden = true;
                            break;
                    }
                }

                // hardcoded rearrangement (well, pseudo-dynamic)
                for (var i = 0; i < sortedColumns.Count; i++)
                {
                    sortedColumns.Values[i].Header.VisiblePosition = i;
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(null, ex);
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)this.ultraSB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlList0
            // 
            this.pnlList0.Size = new System.Drawing.Size(568, 12);
            // 
            // pnlList1
            // 
            this.pnlList1.Location = new System.Drawing.Point(8, 187);
            this.pnlList1.Size = new System.Drawing.Size(568, 89);
            // 
            // pnlList2
            // 
            this.pnlList2.Location = new System.Drawing.Point(8, 276);
            this.pnlList2.Size = new System.Drawing.Size(568, 12);
            // 
            // pnlCommand
            // 
            this.pnlCommand.Location = new System.Drawing.Point(8, 288);
            this.pnlCommand.Size = new System.Drawing.Size(568, 32);
            // 
            // ultraSB
            // 
            this.ultraSB.Location = new System.Drawing.Point(0, 320);
            this.ultraSB.Size = new System.Drawing.Size(584, 20);
            // 
            // txtSearch
            // 
            this.txtSearch.Size = new System.Drawing.Size(0, 21);
            // 
            // frmFinanceChargeListEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 340);
            this.Name = "frmFinanceChargeListEdit";
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
