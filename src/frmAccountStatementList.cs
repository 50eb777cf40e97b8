/*
 * Shows one account's statements in a grid, with captions, formats and a fixed column set, and
 * opens a print dialog for the selected row. The constructor sets list options and the filter
 * column. GetGridLayout supplies the columns, LayoutGrid labels and formats them, and LayoutForm
 * enables toolbar commands. Prepare must be called with an account before the list is limited to
 * that account and before printing does anything, because it alone sets mAccount and the AccountID
 * filter.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.APP.Forms;
using MELDADEX.AR.Common;
using System.Drawing;
using MELDADEX.APP.Resources;
using Infragistics.Win;
using MELDADEX.APP.DB;
using MELDADEX.AR.BO;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.Forms;
namespace MELDADEX.RMS.AR.Forms
{
    public class frmAccountStatementList : frmBaseListView
    {
        public const int FORM_ID = 101113030;
        const string RESX_FRM_PREFIX = "FRM_STATEMENT_";
 
        public static string FORM_NAME => ResArText.Text("FRM_STATEMENT_LIST");

        readonly boAccountStatementList mBaseObj;
        readonly ModuleContext mContext;

        /// <summary>
        /// Stays null until Prepare runs; PrintStatement checks it and returns early while it is
        /// null.
        /// </summary>
        borAccountBase mAccount = null;

        public frmAccountStatementList(ModuleContext context) : base(context)
        {
            MinimumSize = new Size(640, 400);
            FormID = FORM_ID;
            this.mContext = context;
            this.mBaseObj = GetObject<boAccountStatementList>(context.Context);
            this.mBaseObj.View.FilterColumn = "ClosingDate";
            ListConfig.RecLimitType = rrListRecLimitType.rrLimitMultiAccount;
            ListConfig.DefaultSettings.AutoFit = rrGridAutoFit.rrResizeOff;
            ListConfig.DefaultSettings.Filtering = true;
            ListConfig.DefaultSettings.SearchBox = false;

            Text = AppResource.FRM_ACC_STATEMENT;
            ToolBar.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Visible = false;
        }

        protected override void LayoutForm(ListFormAction action)
        {
            base.LayoutForm(action);
            EnableToolBarCommand(ToolbarCommand.New);
            EnableToolBarCommand(ToolbarCommand.Preview);
            // New and Preview are enabled without a check, but Purge only when the access check on
            // this key passes; ValidateToolBarCommand runs after all the enabling calls.
            if (this.mBaseObj.CH.AccessOK("10.90.50"))
                EnableToolBarCommand(ToolbarCommand.Purge);
            base.ValidateToolBarCommand();
        }

        protected override bool InitSortOrder()
        {
            // Sorts on ID, a column GetGridLayout adds but LayoutGrid hides, so the sort key is
            // never shown.
            return base.InitSortOrder("ID", false);
        }

        protected override void LayoutGrid(UltraGridLayout layout)
        {
            // Built once before the loop from the rounding setting, then applied only to
            // ClosingBalance.
            string currencyFormat = FormHelper.GetCurrencyFormat(mBaseObj.CH.CoreSettings.General.Rounding.Amount);
            base.LayoutGrid(layout);

            // Only the first band is styled; any column key not named in the switch falls to the
            // default case.
            foreach (UltraGridColumn c in layout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Number":
                        c.Header.Caption = AppResource.SALESREP_COLUMN_NUMBER;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "ClosingDate":
                        c.Header.Caption = AppResource.COL_CLOSING_DATE;
                        c.Format = FormHelper.GetShortDateFormat();
                        break;

                    case "ClosingBalance":
                        c.Header.Caption = AppResource.COL_CLOSING_BAL;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        c.Format = currencyFormat;
                        break;

                    case "PreviousDate":
                        c.Header.Caption = AppResource.COL_PREVIOUS_DATE;
                        c.Format = FormHelper.GetShortDateFormat();
                        break;

                    case "PrintCount":
                        c.Header.Caption = AppResource.COL_PRINT_COUNT;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Voided":
                        c.Header.Caption = AppResource.COL_VOIDED;
                        break;

                    case "FinChargeID":
                        c.Header.Caption = AppResource.COL_FINCHARGEID;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "LastUpdated":
                        c.Header.Caption = AppResource.COL_LASTUPDATED;
                        break;

                    default:
                        // Hides the column and removes it from the column chooser, so ID, or any
                        // other key not listed above, cannot be shown by the user.
                        c.Hidden = true;
                        c.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }

        protected override rrListLayout GetGridLayout(int index)
        {
            // The index argument is ignored, so every layout index gets the same nine columns. ID
            // and LastUpdated also take three false flags that the others leave at their defaults.
            var list = new rrListLayout();

            var defaultBand = list.AddBand();
            defaultBand.AddColumn(new rrGridColumn("Number", 0, 80));
            defaultBand.AddColumn(new rrGridColumn("ClosingDate", 1, 70));
            defaultBand.AddColumn(new rrGridColumn("ClosingBalance", 2, 80));
            defaultBand.AddColumn(new rrGridColumn("PreviousDate", 3, 70));
            defaultBand.AddColumn(new rrGridColumn("PrintCount", 4, 50));
            defaultBand.AddColumn(new rrGridColumn("Voided", 5, 50));
            defaultBand.AddColumn(new rrGridColumn("FinChargeID", 6, 80));
            defaultBand.AddColumn(new rrGridColumn("ID", 7, 80, false, false, false));
            defaultBand.AddColumn(new rrGridColumn("LastUpdated", 8, 70, false, false, false));

            return list;
        }

        protected override void ToolbarClicked(ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "GridPrint":
                    // The as cast yields null when there is no active row or it is not a
                    // statement, and that null is passed on to the print dialog.
                    PrintStatement(base.ActiveDataRowObject as borAccountStatementBase);
                    break;

                default:
                    base.ToolbarClicked(e);
                    break;
            }
        }

        public void Prepare(borAccountBase account)
        {
            // Checked before mAccount or the filters change, so a null call leaves the form as it
            // was.
            if (account == null)
                throw new ArgumentNullException("account");

            this.mAccount = account;
            rrFilterConditions conditions = mBaseObj.View.CreateFilters();
            conditions.AddFilter("AccountID", rrFilterComparisionOperator.Equal, this.mAccount.ID);
            // The AccountID condition is copied into the view's system filters before
            // InvalidateData, so the reload picks up the new account.
            mBaseObj.View.CopySystemFilters(conditions);
            InvalidateData();
            // Replaces the caption set in the constructor with one that adds the account number
            // and name.
            Text = FilterCaption(AppResource.FRM_ACC_STATEMENT, this.mAccount.Number, this.mAccount.Name);
        }

        private void PrintStatement(borAccountStatementBase statement)
        {
            // Printing does nothing until Prepare has stored an account, even if a row is
            // selected.
            if (mAccount == null)
                return;

            // Print the statement
            using (dlgPrintStatement frm = new dlgPrintStatement(mContext))
            {
                // The dialog opens on the stored account together with the chosen statement. The
                // using block disposes it once the modal ShowDialog returns.
                frm.Open(mAccount, statement, false);
                frm.ShowDialog();
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Sets designer sizes and positions for the inherited panels, status bar and search box.
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs make these settings apply as
        /// one batch.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize) this.ultraSB).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.txtSearch).BeginInit();
            this.SuspendLayout();
            // 
            // pnlList0
            // 
            this.pnlList0.Size = new System.Drawing.Size(408, 12);
            // 
            // pnlList1
            // 
            this.pnlList1.Location = new System.Drawing.Point(4, 183);
            this.pnlList1.Size = new System.Drawing.Size(408, 132);
            // 
            // pnlList2
            // 
            this.pnlList2.Location = new System.Drawing.Point(4, 315);
            this.pnlList2.Size = new System.Drawing.Size(408, 12);
            // 
            // pnlCommand
            // 
            this.pnlCommand.Location = new System.Drawing.Point(4, 327);
            this.pnlCommand.Size = new System.Drawing.Size(408, 32);
            // 
            // ultraSB
            // 
            this.ultraSB.Location = new System.Drawing.Point(0, 359);
            this.ultraSB.Size = new System.Drawing.Size(416, 20);
            // 
            // txtSearch
            // 
            this.txtSearch.Size = new System.Drawing.Size(0, 21);
            // 
            // frmAccountStatementList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(416, 379);
            this.Name = "frmAccountStatementList";
            ((System.ComponentModel.ISupportInitialize) this.ultraSB).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txtSearch).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
