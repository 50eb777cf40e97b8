/*
 * A Windows Forms user control that lists ledger entries a journal can be applied against, lets
 * the user tick entries and edit the amount to apply to each, and shows the journal amount and its
 * running balance. The host calls Init once with its module context and parent journal business
 * object, then calls Open for each journal record. Open does one-time grid setup on its first call
 * and then loads the record's application data into bo. Grid events push edits back into the bound
 * row objects, and bo's FieldChanged event refreshes the balance box. Button clicks delegate to bo
 * or to the context's card service, and any exception is shown through Dialog.HandleError.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinMaskedEdit;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AR.BO;
using static MELDADEX.AR.Common.rhAccountLedger;

namespace MELDADEX.RMS.AR.Forms
{
    public class ctlEntryApplication : UserControl
    {
        /// <summary>
        /// Key under which Open loads the saved grid configuration through listGrid.Config.Load.
        /// </summary>
        public const int FORM_ID = 101113035;

        /// <summary>
        /// Set by Init; cmdEntry_Click uses it to open a ledger card.
        /// </summary>
        private ModuleContext ctx;
        /// <summary>
        /// Created in Init. Open, the grid layout handler and the edit handlers all read it, so
        /// they assume Init has already run.
        /// </summary>
        private boAccountJournalApplication bo;
        /// <summary>
        /// Guards the one-time setup in Open: config load, reason list fill and data binding.
        /// </summary>
        private bool loaded = false;
        private IContainer components = null;
        private ValueList ledgerTypeList;
        private ValueList documentTypeList;
        private ValueList reasonList;
        private RrAdvGrid listGrid;
        private UltraButton cmdClear;
        private UltraButton cmdSelect;
        private Label lblAmount;
        private UltraNumericEditor numAmount;
        private Label lblBalance;
        private UltraNumericEditor numBalance;
        private UltraTextEditor txtCurrency;
        private Label lblCurrency;
        private UltraButton cmdEntry;
        private BindingSource bindingSource;

        public ctlEntryApplication()
        {
            InitializeComponent();
            // The value lists belong to the grid layout, so listGrid_InitializeLayout can attach
            // them to columns by reference. Ledger and document types are filled here from option
            // text. The reason list stays empty until Open, because its items come from bo's
            // dictionary, which exists only after Init.
            ledgerTypeList = listGrid.Grid.DisplayLayout.ValueLists.Add("LedgerType");
            ledgerTypeList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            FormOptionText.StringToValueListCollection(typeof(AccountLedgerType), ledgerTypeList.ValueListItems,
                rhAccountLedger.Option.LedgerType(true));
            documentTypeList = listGrid.Grid.DisplayLayout.ValueLists.Add("DocumentType");
            documentTypeList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            FormOptionText.StringToValueListCollection(typeof(AccountDocumentType), documentTypeList.ValueListItems,
                rhAccountLedger.Option.DocumentType(true));
            reasonList = listGrid.Grid.DisplayLayout.ValueLists.Add("ReasonID");
            reasonList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            // With UpdateMode.OnUpdate, cell edits reach the bound object only when Row.Update is
            // called. That is why Grid_CellChange calls it explicitly for the Apply checkbox.
            listGrid.EnableUpdate(true);
            listGrid.KeyNavigation = true;
            listGrid.Grid.UpdateMode = UpdateMode.OnUpdate;
            listGrid.Grid.CellChange += Grid_CellChange;
            listGrid.Grid.BeforeCellUpdate += Grid_BeforeCellUpdate;
            listGrid.Grid.InitializeRow += Grid_InitializeRow;
            numAmount.MaskInput = FormHelper.GetCurrencyMask(0, true);
        }

        public void Init(ModuleContext CTX, boAccountJournal PBO)
        {
            ctx = CTX;
            // The application object is built from the parent journal's Context rather than from
            // the parent object itself.
            bo = new boAccountJournalApplication(PBO.Context);
            // Caps the number of rows loaded into the list at the form's configured maximum.
            bo.View.MaxRecords = CTX.FormData.MaxListRows;
            bo.FieldChanged += bo_FieldChanged;
            // GetLayout is passed as the callback that supplies the default column layout to the
            // grid manager.
            listGrid.CreateManager(CTX, GetLayout);
            listGrid.Config.DefaultSettings.AutoFit = rrGridAutoFit.Layout;
            string mask = FormHelper.GetCurrencyMask(0, true);
            numAmount.MaskInput = mask;
            numBalance.MaskInput = mask;
        }

        public void Open(borAccountJournal BOR)
        {
            if (!loaded)
            {
                // Everything in this block runs only on the first Open. Later calls skip straight
                // to bo.Open and do not rebind the grid.
                listGrid.Config.Load(FORM_ID);
                loReasonCode list = bo.CH.Dictionary.ReasonCodes;
                // The dictionary's Blank entry is added before the real codes, so a blank reason
                // ID still shows a code instead of a raw number.
                reasonList.ValueListItems.Add(list.Blank.ID, list.Blank.Code);
                foreach (lorReasonCode row in list)
                    reasonList.ValueListItems.Add(row.ID, row.Code);
                // Binding happens only after bo exists, because the grid binds to bo.List through
                // bindingSource.
                bindingSource.DataSource = bo.List;
                loaded = true;
            }
            // The amount and balance boxes are filled only after bo.Open, because bo.Amount and
            // bo.Balance come from the newly opened record.
            bo.Open(BOR.GetApplication());
            numAmount.Value = bo.Amount;
            numBalance.Value = bo.Balance;
        }

        /// <summary>
        /// Only the balance is refreshed on field changes; the amount box is set only in Open.
        /// </summary>
        private void bo_FieldChanged(object sender, FieldChangedEventArgs e)
        {
            numBalance.Value = bo.Balance;
        }

        /// <summary>
        /// Runs when the grid builds its layout. Column formats and masks use the configured amount
        /// rounding. Each known column gets a caption. Every column except Apply and AmountToApply
        /// is made read-only and shaded with the disabled color. Keys with no case, such as
        /// DocumentID from GetLayout, fall to the default branch and are hidden.
        /// </summary>
        private void listGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            string mask = FormHelper.GetDoubleMask(bo.CH.CoreSettings.General.Rounding.Amount, true);
            string format = FormHelper.GetCurrencyFormat(bo.CH.CoreSettings.General.Rounding.Amount);
            foreach (var col in e.Layout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "PostingDate":
                        col.Header.Caption = Field.PostingDate;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "DueDate":
                        col.Header.Caption = Field.DueDate;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "LedgerType":
                        col.Header.Caption = Field.LedgerType;
                        col.ValueList = ledgerTypeList;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "CurrencyID":
                        col.Header.Caption = Field.CurrencyID;
                        // Hidden and also removed from the column chooser, so the user cannot
                        // bring it back. StoreID below is hidden but stays in the chooser.
                        col.Hidden = true;
                        col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "Amount":
                        col.Header.Caption = Field.Amount;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        col.Format = format;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "Balance":
                        col.Header.Caption = Field.Balance;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        col.Format = format;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    // Apply is one of only two editable columns, shown as a checkbox.
                    case "Apply":
                        col.Header.Caption = rhAccountJournal.Field.Apply;
                        col.Style = ColumnStyle.CheckBox;
                        break;
                    case "AmountToApply":
                        col.Header.Caption = rhAccountJournal.Field.AmountToApply;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        // With Nullable.Nothing, an emptied cell is written back as null. This
                        // matches Grid_BeforeCellUpdate, which also resets the value to null.
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                        col.Format = format;
                        // Input uses the rounding-based double mask, while display uses the
                        // currency format computed above.
                        col.MaskInput = mask;
                        col.MaskDisplayMode = MaskMode.IncludeLiterals;
                        col.PromptChar = FormHelper.PROMPT_CHAR;
                        break;
                    case "DocumentType":
                        col.Header.Caption = Field.DocumentType;
                        col.ValueList = documentTypeList;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "Reference":
                        col.Header.Caption = Field.Reference;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "Description":
                        col.Header.Caption = Field.Description;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "CustomerCode":
                        col.Header.Caption = Field.CustomerID;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "StoreID":
                        col.Header.Caption = Field.StoreID;
                        col.Hidden = true;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "ReasonID":
                        col.Header.Caption = Field.ReasonID;
                        col.ValueList = reasonList;
                        col.FilterOperandStyle = FilterOperandStyle.DropDownList;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "HoldReasonID":
                        col.Header.Caption = Field.HoldReasonID;
                        col.ValueList = reasonList;
                        col.FilterOperandStyle = FilterOperandStyle.DropDownList;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "UndoReasonID":
                        col.Header.Caption = Field.UndoReasonID;
                        col.ValueList = reasonList;
                        col.FilterOperandStyle = FilterOperandStyle.DropDownList;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "ID":
                        col.Header.Caption = rhSysRecord.Field.ID;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "LastUpdated":
                        col.Header.Caption = rhSysRecord.Field.LastUpdated;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    // Any column not named above is hidden and excluded from the chooser.
                    default:
                        col.Hidden = true;
                        col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }

        /// <summary>
        /// Highlights individual rows as they are bound. Rows whose object is not a
        /// borAccountJournalApplication are left unstyled.
        /// </summary>
        private void Grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {

            var data = e.Row.ListObject as borAccountJournalApplication;
            if (data == null)
                return;
            // Red marks an entry posted after the journal's own posting date. For example, an
            // entry posted on the 12th against a journal posted on the 10th shows a red posting
            // date.
            if (data.PostingDate > data.JournalPostingDate)
                e.Row.Cells["PostingDate"].Appearance.ForeColor = System.Drawing.Color.Red;
            // Any non-zero hold reason turns that cell red.
            if (data.HoldReasonID != 0)
                e.Row.Cells["HoldReasonID"].Appearance.ForeColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Commits a toggle of the Apply checkbox at once. Under UpdateMode.OnUpdate the tick would
        /// otherwise stay pending in the grid and not reach bo. If the commit throws, the cell edit
        /// is rolled back before the error is shown.
        /// </summary>
        private void Grid_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "Apply")
                    e.Cell.Row.Update();
            }
            catch (Exception ex)
            {
                e.Cell.CancelUpdate();
                Dialog.HandleError(this, ex);
            }
        }

        /// <summary>
        /// Before an AmountToApply edit is committed, entries posted after bo.PostingDate have
        /// their amount reset to null and the edit is cancelled. For example, with a journal dated
        /// the 10th, an edit on an entry posted the 12th is refused. Edits to other columns pass
        /// through unchanged.
        /// </summary>
        private void Grid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            try
            {
                var row = e.Cell.Row.ListObject as borAccountJournalApplication;
                if (e.Cell.Column.Key == "AmountToApply")
                {
                    if (row.PostingDate > bo.PostingDate)
                    {
                        row.AmountToApply = null;
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception also cancels the pending edit, so no partial value reaches the
                // row.
                e.Cancel = true;
                Dialog.HandleError(this, ex);
            }
        }

        /// <summary>
        /// Builds the default layout: one band whose columns are given a key, an order index from 0
        /// to 16, a width and three flags. The id argument is not used.
        /// </summary>
        private rrListLayout GetLayout(int id)
        {
            var layout = new rrListLayout();
            rrGridBand gridBand;
            gridBand = layout.AddBand();
            gridBand.AddColumn(new rrGridColumn("PostingDate", 0, 70, true, false, false));
            gridBand.AddColumn(new rrGridColumn("DueDate", 1, 70, true, false, false));
            gridBand.AddColumn(new rrGridColumn("LedgerType", 2, 70, true, false, false));
            gridBand.AddColumn(new rrGridColumn("Amount", 3, 80, true, false, false));
            gridBand.AddColumn(new rrGridColumn("Balance", 4, 80, true, false, false));
            gridBand.AddColumn(new rrGridColumn("AmountToApply", 5, 80, true, false, false));
            gridBand.AddColumn(new rrGridColumn("Apply", 6, 50, true, false, false));
            gridBand.AddColumn(new rrGridColumn("DocumentType", 7, 70, true, false, false));
            gridBand.AddColumn(new rrGridColumn("DocumentID", 8, 80, false, false, false));
            gridBand.AddColumn(new rrGridColumn("Reference", 9, 100, true, true, false));
            gridBand.AddColumn(new rrGridColumn("Description", 10, 200, true, true, false));
            gridBand.AddColumn(new rrGridColumn("CustomerCode", 11, 100, true, true, false));
            gridBand.AddColumn(new rrGridColumn("ReasonID", 12, 80, true, false, false));
            gridBand.AddColumn(new rrGridColumn("HoldReasonID", 13, 80, true, false, false));
            gridBand.AddColumn(new rrGridColumn("UndoReasonID", 14, 80, true, false, false));
            gridBand.AddColumn(new rrGridColumn("ID", 15, 80, true, false, false));
            gridBand.AddColumn(new rrGridColumn("LastUpdated", 16, 70, false, false, false));
            return layout;
        }

        /// <summary>
        /// Delegates to bo.Select. Errors are reported to the user, not rethrown.
        /// </summary>
        private void cmdSelect_Click(object sender, EventArgs e)
        {
            try
            {
                bo.Select();
            }
            catch (Exception x)
            {
                Dialog.HandleError(this, x);
            }
        }

        /// <summary>
        /// Delegates to bo.Clear, with the same error handling as Select.
        /// </summary>
        private void cmdClear_Click(object sender, EventArgs e)
        {
            try
            {
                bo.Clear();
            }
            catch (Exception x)
            {
                Dialog.HandleError(this, x);
            }
        }

        private void cmdEntry_Click(object sender, EventArgs e)
        {
            try
            {
                // A key of 0 is treated as no usable active row, and nothing opens.
                int recordID = GridHelper.GetDataRowKey(listGrid.Grid.ActiveRow);
                if (recordID != 0)
                    ctx.Card.AccountLedger(recordID);
            }
            catch (Exception x)
            {
                Dialog.HandleError(this, x);
            }
        }

        #region  Windows Form Designer generated code 

        /// <summary>
        /// Disposes the designer-created components container when disposing from managed code,
        /// then defers to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The buttons and balance fields are anchored to the bottom-left.
        /// Button Click handlers and the grid InitializeLayout handler are wired here, while the
        /// other grid events are attached in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.bindingSource = new BindingSource(this.components);
            this.cmdClear = new UltraButton();
            this.cmdSelect = new UltraButton();
            this.lblAmount = new Label();
            this.numAmount = new UltraNumericEditor();
            this.lblBalance = new Label();
            this.numBalance = new UltraNumericEditor();
            this.txtCurrency = new UltraTextEditor();
            this.lblCurrency = new Label();
            this.cmdEntry = new UltraButton();
            this.listGrid = new RrAdvGrid();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdClear
            // 
            this.cmdClear.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmdClear.ButtonStyle = UIElementButtonStyle.WindowsVista;
            this.cmdClear.Location = new System.Drawing.Point(85, 354);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(75, 23);
            this.cmdClear.TabIndex = 2;
            this.cmdClear.Text = "Clear";
            this.cmdClear.Click += new EventHandler(this.cmdClear_Click);
            // 
            // cmdSelect
            // 
            this.cmdSelect.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmdSelect.ButtonStyle = UIElementButtonStyle.WindowsVista;
            this.cmdSelect.Location = new System.Drawing.Point(4, 354);
            this.cmdSelect.Name = "cmdSelect";
            this.cmdSelect.Size = new System.Drawing.Size(75, 23);
            this.cmdSelect.TabIndex = 1;
            this.cmdSelect.Text = "Select";
            this.cmdSelect.Click += new EventHandler(this.cmdSelect_Click);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.BackColor = Color.Transparent;
            this.lblAmount.Location = new System.Drawing.Point(322, 11);
            this.lblAmount.Margin = new Padding(3, 0, 5, 0);
            this.lblAmount.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblAmount.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(100, 13);
            this.lblAmount.TabIndex = 8;
            this.lblAmount.Text = "Amount";
            // 
            // numAmount
            // 
            this.numAmount.Location = new System.Drawing.Point(429, 7);
            this.numAmount.MaskDisplayMode = MaskMode.IncludeLiterals;
            this.numAmount.Name = "numAmount";
            this.numAmount.NumericType = NumericType.Double;
            this.numAmount.PromptChar = ' ';
            this.numAmount.ReadOnly = true;
            this.numAmount.Size = new System.Drawing.Size(100, 21);
            this.numAmount.TabIndex = 9;
            this.numAmount.TabStop = false;
            // 
            // lblBalance
            // 
            this.lblBalance.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblBalance.AutoSize = true;
            this.lblBalance.BackColor = Color.Transparent;
            this.lblBalance.Location = new System.Drawing.Point(322, 358);
            this.lblBalance.Margin = new Padding(3, 0, 5, 0);
            this.lblBalance.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblBalance.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(100, 13);
            this.lblBalance.TabIndex = 4;
            this.lblBalance.Text = "Balance";
            // 
            // numBalance
            // 
            this.numBalance.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.numBalance.Location = new System.Drawing.Point(429, 354);
            this.numBalance.MaskDisplayMode = MaskMode.IncludeLiterals;
            this.numBalance.Name = "numBalance";
            this.numBalance.NumericType = NumericType.Double;
            this.numBalance.ReadOnly = true;
            this.numBalance.Size = new System.Drawing.Size(100, 21);
            this.numBalance.TabIndex = 5;
            this.numBalance.TabStop = false;
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(112, 7);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.ReadOnly = true;
            this.txtCurrency.Size = new System.Drawing.Size(100, 21);
            this.txtCurrency.TabIndex = 7;
            this.txtCurrency.TabStop = false;
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.BackColor = Color.Transparent;
            this.lblCurrency.Location = new System.Drawing.Point(5, 10);
            this.lblCurrency.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(49, 13);
            this.lblCurrency.TabIndex = 6;
            this.lblCurrency.Text = "Currency";
            // 
            // cmdEntry
            // 
            this.cmdEntry.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmdEntry.ButtonStyle = UIElementButtonStyle.WindowsVista;
            this.cmdEntry.Location = new System.Drawing.Point(166, 354);
            this.cmdEntry.Name = "cmdEntry";
            this.cmdEntry.Size = new System.Drawing.Size(75, 23);
            this.cmdEntry.TabIndex = 3;
            this.cmdEntry.Text = "Entry";
            this.cmdEntry.Click += new EventHandler(this.cmdEntry_Click);
            // 
            // listGrid
            // 
            this.listGrid.DataMember = "";
            this.listGrid.DataSource = this.bindingSource;
            this.listGrid.Location = new System.Drawing.Point(4, 34);
            this.listGrid.Name = "listGrid";
            this.listGrid.Size = new System.Drawing.Size(594, 314);
            this.listGrid.TabIndex = 0;
            this.listGrid.InitializeLayout += new InitializeLayoutEventHandler(this.listGrid_InitializeLayout);
            // 
            // ctlEntryApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cmdEntry);
            this.Controls.Add(this.txtCurrency);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.numBalance);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.numAmount);
            this.Controls.Add(this.cmdClear);
            this.Controls.Add(this.cmdSelect);
            this.Controls.Add(this.listGrid);
            this.Name = "ctlEntryApplication";
            this.Size = new System.Drawing.Size(600, 380);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
