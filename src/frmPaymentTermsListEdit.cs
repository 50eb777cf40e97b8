/*
 * Lists the payment terms in a grid and lets the user add, copy or edit them through one payment
 * term card dialog. The list is reloaded after an add or copy. GetGridLayout sets which columns
 * exist, their order and widths. LayoutGrid then sets captions, nullability, masks and formats,
 * and hides every other column. The due-date type value list is built in the constructor and
 * attached in LayoutGrid. The static LayoutLookup sets up a separate lookup grid in the same way
 * and gives its shown columns fixed positions.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinMaskedEdit;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.Core.Shared.Contracts;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AR.BO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CH = MELDADEX.RMS.AR.BO.ContextHelper;
using Nullable = Infragistics.Win.UltraWinGrid.Nullable;
using Infragistics.Win.UltraWinToolbars;

namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// This window lists the payment terms setup in the data file and allows the user to edit etc.
    /// </summary>
    public class frmPaymentTermsListEdit : frmBaseListView
    {
        /// <summary>
        /// FormID = 101113002 Constant
        /// </summary>
        public const int FORM_ID = 101113002;
        /// <summary>
        /// Business list fetched in the constructor; LayoutGrid reads its amount rounding setting
        /// to build the masks and currency format.
        /// </summary>
        private readonly boPaymentTermsList zPaymentTermsList;
        /// <summary>
        /// Kept so CreateCard can build the card with the same module context this form was given.
        /// </summary>
        private readonly ModuleContext zContext;
        /// <summary>
        /// Created lazily by CreateCard and reused for every add, copy and edit, so at most one
        /// card exists per list form.
        /// </summary>
        private frmPaymentTermCard zPaymentTermCard;
        /// <summary>
        /// Value list named "DateDueType", filled once in the constructor and attached to the
        /// DateDueType column in LayoutGrid.
        /// </summary>
        private ValueList zdDateDueType;

        /// <summary>
        /// Form Name Read Only.
        /// </summary>
        public static string FORM_NAME { get { return ResArText.Text("FRM_PAYTERMS"); } }

        /// <summary>
        /// Overridable placeholder to supply the specific key for the required right to access this feature.
        /// Provides form level understanding.
        /// </summary>
        /// <value>The get manager right key.</value>
        protected override string GetManagerRightKey { get { return ManagerRights.Setup.Customer.AccountReceivable.PAYMENT_TERMS; } }

        /// <summary>
        /// Constructor for the window.
        /// </summary>
        /// <param name="context"></param>
        public frmPaymentTermsListEdit(ModuleContext context)
            : base(context)
        {
            this.FormID = FORM_ID;
            this.zContext = context;

            // Resolves the payment terms list object from the business context wrapped by the
            // module context.
            zPaymentTermsList = GetObject<boPaymentTermsList>(context.Context);

            // Setup Valuelist
            zdDateDueType = ListGrid.DisplayLayout.ValueLists.Add("DateDueType");
            zdDateDueType.DisplayStyle = ValueListDisplayStyle.DisplayText;
            // Fills the items from the PaymentTermsDateDue type with their option texts, passing
            // false so no blank entry is added, unlike LayoutLookup, which asks for one.
            FormOptionText.StringToValueListCollection(typeof(PaymentTermsDateDue), zdDateDueType.ValueListItems, rhPaymentTerms.Option.DateDueType(false));

            // Set caption
            this.Text = FORM_NAME;

            // Setup Toolbar
            ToolBar.Tools["RecAdd"].SharedProps.Visible = true;
            // Add, edit and copy are shown on the toolbar, and the ribbon's filter group is hidden
            // for this list.
            ToolBar.Tools["RecEdit"].SharedProps.Visible = true;
            ToolBar.Tools["RecCopy"].SharedProps.Visible = true;
            ToolBar.Ribbon.Tabs["HOME"].Groups["FILTER"].Visible = false;
        }

        /// <summary>
        /// Creates the card form if required.
        /// </summary>
        private void CreateCard()
        {
            // An existing card is reused, so repeated actions never build a second one.
            if (this.zPaymentTermCard != null)
                return;

            this.zPaymentTermCard = FormFactory.CreateCard<frmPaymentTermCard>(this.zContext);
            // Points the card back at this list so the card can work with the list it was opened
            // from.
            this.zPaymentTermCard.RecordList = this;
        }

        /// <summary>
        /// Adds the selected record.
        /// </summary>
        protected override void AddRecord()
        {
            this.CreateCard();

            // Opens an empty card in Add mode with 0 as the record argument; the dialog is shown
            // only when opening succeeds.
            if (this.zPaymentTermCard.OpenRecord(CardFormAction.Add, 0))
                this.zPaymentTermCard.ShowDialog();
            // The list is reloaded whether or not the dialog was shown or saved, so a new record
            // appears at once.
            this.Open();
        }

        /// <summary>
        /// Copies the selected record.
        /// </summary>
        protected override void CopyRecord()
        {
            this.CreateCard();

            // Loads the current row into the card in Add mode, so saving creates a new record from
            // a copy of it.
            if (this.zPaymentTermCard.OpenCurrent(CardFormAction.Add))
                this.zPaymentTermCard.ShowDialog();
            this.Open();
        }

        /// <summary>
        /// Edits the selected record.
        /// </summary>
        protected override void EditRecord()
        {
            // With no current row there is nothing to edit, and no card is created. Unlike add and
            // copy, the list is not reloaded afterwards.
            if (this.ActiveDataRowObject == null) return;
            this.CreateCard();

            // On a SQL Server Express database the card opens read-only in View mode; on any other
            // database type it opens in Edit mode.
            var action = AppSettings.Database.DatabaseType == DatabaseType.SQLServerExpress
                ? CardFormAction.View : CardFormAction.Edit;

            if (this.zPaymentTermCard.OpenCurrent(action))
                this.zPaymentTermCard.ShowDialog();
        }

        /// <summary>
        /// Sets up the display grid.
        /// </summary>
        /// <param name="layout">The layout.</param>
        protected override void LayoutGrid(UltraGridLayout layout)
        {
            // Mask and currency format come from the same amount rounding setting, so typed and
            // displayed decimals match.
            var mask = FormHelper.GetDoubleMask(zPaymentTermsList.CH.CoreSettings.General.Rounding.Amount, false);
            var currencyFormat = FormHelper.GetCurrencyFormat(zPaymentTermsList.CH.CoreSettings.General.Rounding.Amount);

            base.LayoutGrid(layout);

            foreach (UltraGridColumn col in layout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Code":
                        col.Header.Caption = AppResource.COL_CAP_CODE;
                        // An empty Code or Name cell is stored as an empty string rather than
                        // null.
                        col.Nullable = Nullable.EmptyString;
                        break;
                    case "Name":
                        col.Header.Caption = AppResource.FRM_SELECT_NAME;
                        col.Nullable = Nullable.EmptyString;
                        break;
                    case "Inactive":
                        col.Header.Caption = AppResource.CARD_COLUMN_INACTIVE;
                        break;
                    case "DateDueType":
                        col.Header.Caption = AppResource.COL_DATE_DUE_TYPE;
                        col.ValueList = zdDateDueType;
                        col.Style = ColumnStyle.DropDownList;
                        break;
                    case "GracePeriod":
                        col.Header.Caption = AppResource.COL_GRACE_PERIOD;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        // Nullable.Nothing keeps these numeric cells from being set to null or to
                        // an empty string when cleared.
                        col.Nullable = Nullable.Nothing;
                        col.Style = ColumnStyle.MaskedInput;
                        // IncludeBoth shows mask literals and prompt characters in the cell text
                        // as well as in edit mode.
                        col.MaskDisplayMode = MaskMode.IncludeBoth;
                        col.PromptChar = FormHelper.PROMPT_CHAR;
                        break;
                    case "MinimumPayment":
                        col.Header.Caption = AppResource.COL_MIN_PAYMENT;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        col.Nullable = Nullable.Nothing;
                        col.Format = currencyFormat;
                        col.MaskInput = mask;
                        col.MaskDisplayMode = MaskMode.IncludeBoth;
                        col.PromptChar = FormHelper.PROMPT_CHAR;
                        break;
                    // Any column without a case here is hidden and kept out of the column chooser,
                    // so the user cannot bring it back.
                    default:
                        col.Hidden = true;
                        col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }

        /// <summary>
        /// Creates list normal layout.
        /// </summary>
        /// <returns></returns>
        protected override rrListLayout GetGridLayout(int index)
        {
            // Defines one band with six columns; the second argument is the order (0 to 5) and the
            // third the width, from 50 for Code to 100 for Name.
            var layout = new rrListLayout();
            var band = layout.AddBand();

            band.AddColumn(new rrGridColumn("Code", 0, 50, true, true, false));
            band.AddColumn(new rrGridColumn("Name", 1, 100, true, true, false));
            band.AddColumn(new rrGridColumn("Inactive", 2, 70, true, false, false));
            band.AddColumn(new rrGridColumn("DateDueType", 3, 70, true, false, false));
            band.AddColumn(new rrGridColumn("GracePeriod", 4, 70, true, false, false));
            band.AddColumn(new rrGridColumn("MinimumPayment", 5, 80, true, false, false));

            return layout;
        }

        /// <summary>
        /// Layouts the lookup.
        /// </summary>
        /// <param name="layout">The layout.</param>
        /// <param name="context">The context.</param>
        public static void LayoutLookup(UltraGridLayout layout, BusinessContext context)
        {
            // Collects the shown columns keyed by their intended position; SortedList keeps them
            // in key order for the loop below.
            SortedList<int, UltraGridColumn> column = new SortedList<int, UltraGridColumn>();

            try
            {
                // This local shadows the CH alias and supplies the rounding setting for the
                // MinimumPayment format.
                var CH = new ContextHelper(context); // is used in the foreach statement below

                var dateDue = layout.ValueLists.Add("DateDueType");
                dateDue.DisplayStyle = ValueListDisplayStyle.DisplayText;
                // Here ShowBlankOption is true, so the lookup's list also has a blank entry.
                FormOptionText.StringToValueListCollection(typeof(PaymentTermsDateDue), dateDue.ValueListItems, rhPaymentTerms.Option.DateDueType(ShowBlankOption: true));

                foreach (var col in layout.Bands[0].Columns)
                {
                    switch (col.Key)
                    {
                        case "Name":
                            col.Header.Caption = rhSysLookup.Field.Name;
                            col.Width = 200;
                            column.Add(1, col);
                            break;
                        case "Code":
                            col.Header.Caption = rhSysLookup.Field.Code;
                            col.Width = 100;
                            column.Add(0, col);
                            break;
                        case "DateDueType":
                            col.Header.Caption = rhPaymentTerms.Field.DateDueType;
                            col.ValueList = dateDue;
                            col.Width = 70;
                            column.Add(2, col);
                            break;
                        case "GracePeriod":
                            col.Header.Caption = rhPaymentTerms.Field.GracePeriod;
                            col.CellAppearance.TextHAlign = HAlign.Right;
                            col.Style = ColumnStyle.MaskedInput;
                            col.Width = 70;
                            column.Add(3, col);
                            break;
                        case "MinimumPayment":
                            col.Header.Caption = rhPaymentTerms.Field.MinimumPayment;
                            col.CellAppearance.TextHAlign = HAlign.Right;
                            col.Format = FormHelper.GetCurrencyFormat(CH.CoreSettings.General.Rounding.Amount);
                            col.Width = 80;
                            column.Add(4, col);
                            break;
                        default:
                            col.Hidden = true;
                            break;
                    }
                }

                // VisiblePosition is set from the column's rank in the sorted list, not its key.
                // If the band has no DateDueType column, GracePeriod (key 3) gets position 2 and
                // MinimumPayment (key 4) gets position 3, leaving no gaps.
                var i = 0;

                while (i < column.Count)
                {
                    column.Values[i].Header.VisiblePosition = i;
                    i++;
                }
            }
            catch (System.Exception ex)
            {
                // Any failure is reported through Dialog.HandleError and not rethrown, so the
                // lookup grid may be left partly set up.
                Dialog.HandleError(ex: ex);
            }
        }

        /// <summary>
        /// Sets the base form's panel, status bar and search box bounds inside BeginInit/EndInit
        /// and SuspendLayout/ResumeLayout, giving a 664 by 341 client area.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)this.ultraSB).BeginInit();
            ((ISupportInitialize)this.txtSearch).BeginInit();
            this.SuspendLayout();
            // 
            // pnlList0
            // 
            this.pnlList0.Location = new Point(8, 150);
            this.pnlList0.Size = new Size(648, 12);
            // 
            // pnlList1
            // 
            this.pnlList1.Location = new Point(8, 186);
            this.pnlList1.Size = new Size(648, 91);
            // 
            // pnlList2
            // 
            this.pnlList2.Location = new Point(8, 277);
            this.pnlList2.Size = new Size(648, 12);
            // 
            // pnlCommand
            // 
            this.pnlCommand.Location = new Point(8, 289);
            this.pnlCommand.Size = new Size(648, 32);
            // 
            // ultraSB
            // 
            this.ultraSB.Location = new Point(0, 321);
            this.ultraSB.Size = new Size(664, 20);
            // 
            // txtSearch
            // 
            this.txtSearch.Size = new Size(468, 21);
            // 
            // frmPaymentTermsListEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(664, 341);
            this.Name = "frmPaymentTermsListEdit";
            ((ISupportInitialize)this.ultraSB).EndInit();
            ((ISupportInitialize)this.txtSearch).EndInit();
            this.ResumeLayout(false);
        }
    }
}
