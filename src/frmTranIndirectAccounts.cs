/*
 * Lets the user review and edit the lines of an account journal batch that the caller passes in,
 * with the batch's posting date, ledger type, amount and balance shown read-only above a grid of
 * lines. The constructor sets up the combo, masks and grid. Open must then be called before the
 * form is shown: it loads the saved grid configuration, binds one binding source to the batch and
 * the other to its List, and calls Calculate. Add, Edit and Delete work on that list through the
 * business object and the grid. Finish commits pending grid edits and validates the batch, and it
 * closes the dialog with OK only if Validate does not throw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.AR.Forms
{
    public class frmTranIndirectAccounts : frmBase
    {
        /// <summary>
        /// The same number sets FormID and is the key under which Open loads the grid's saved
        /// configuration.
        /// </summary>
        public const int FORM_ID = 101113034;
        readonly ModuleContext _context;
        /// <summary>
        /// The grid, Add and Delete act on this object and its List directly, and nothing in this
        /// form undoes those changes when Cancel closes it.
        /// </summary>
        boAccountJournalBatch _journal;

        private Infragistics.Win.Misc.UltraButton cmdCancel;
        private Infragistics.Win.Misc.UltraButton cmdFinish;
        private Panel linebox;
        private Panel pnlBody;
        private BindingSource journalBindingSource;
        private BindingSource journalIndirectAccountBindingSource;
        private Label lblPostingDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datPostingDate;
        private Label lblLedgerType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLedgerType;
        private Label lblBalance;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numBalance;
        private Label lblAmount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numAmount;
        private RrAdvGrid listGrid;
        private Infragistics.Win.Misc.UltraButton cmdDelete;
        private Infragistics.Win.Misc.UltraButton cmdAdd;
        private Infragistics.Win.Misc.UltraButton cmdEdit;
        private Infragistics.Win.Misc.UltraButton cmdAddIns;
        private IContainer components = null;

        public frmTranIndirectAccounts(ModuleContext context, boAccountJournalBatch bo)
            : base(context)
        {
            if (bo == null) throw new ArgumentNullException("journal");
            this.FormID = frmTranIndirectAccounts.FORM_ID;
            _context = context;
            _journal = bo;
            InitializeComponent();
            // Fills the combo from the AccountLedgerType values with their option texts, so the
            // bound LedgerType value shows as text.
            FormOptionText.StringToValueListCollection(typeof(AccountLedgerType), cmbLedgerType.Items, rhAccountJournal.Option.Text.LedgerType(false));

            // Both header totals share one currency mask, while the grid's Amount column builds
            // its own mask from the rounding setting in GridLayout.
            string currencyMask = FormHelper.GetCurrencyMask(0, true);
            numAmount.MaskInput = currencyMask;
            numBalance.MaskInput = currencyMask;

            listGrid.CreateManager(_context, lay => GridLayout(lay));
            listGrid.Config.DefaultSettings.AutoFit = rrGridAutoFit.None;
            listGrid.EnableUpdate(true);
            listGrid.KeyNavigation = true;
            listGrid.DataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.CellsOnly;
            // With OnUpdate, cell edits stay in the grid until UpdateData is called, which is why
            // cmdFinish_Click calls UpdateData before validating.
            listGrid.Grid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            listGrid.Grid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(listGrid_ClickCellButton);
            // The insurer button appears only when the batch's transaction has a nonzero
            // OpticalOrderID.
            cmdAddIns.Visible = _journal.TRAN.OpticalOrderID != 0;
        }

        protected override void FormUnloaded()
        {
            base.FormUnloaded();
        }

        public void Open()
        {
            // Until this runs, journalBindingSource only knows the batch type set in the designer,
            // so the header and grid have no data.
            listGrid.Config.Load(FORM_ID);

            journalBindingSource.DataSource = _journal;
            journalIndirectAccountBindingSource.DataSource = _journal.List;
            _journal.Calculate();
        }

        private void cmdFinish_Click(object sender, EventArgs e)
        {
            try
            {
                // Leaving edit mode first commits a cell that is still being typed in, and
                // UpdateData then writes it to the row objects. Without both steps, Validate would
                // not see the last edit.
                listGrid.Grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                listGrid.Grid.UpdateData();
                _journal.Validate();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open. The grid is redrawn so that cell data-error
                // info (CellsOnly, set in the constructor) is shown again.
                Dialog.HandleError(this, ex);
                listGrid.Grid.Refresh();
            }
        }

        private void frmTranIndirectAccounts_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on InitializeLayout for each column key. Any column not named below is hidden and
        /// kept out of the column chooser, so a new property on the row type stays invisible until
        /// a case is added here.
        /// </summary>
        private void GridLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;

            // The Amount column's mask and display format follow the amount rounding setting in
            // the batch's core settings.
            byte round = _journal.CH.CoreSettings.General.Rounding.Amount;
            string dblMask = FormHelper.GetDoubleMask(round, true);
            string dblFormat = FormHelper.GetCurrencyFormat(round);

            foreach (var col in e.Layout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "CustomerCode":
                        col.Header.Caption = string.Format("{0} {1}", rhAccount.TableReference, rhAccount.Field.Number);
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        // The cell cannot be edited, but its button raises ClickCellButton, which
                        // opens the account card for that row's customer.
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
                        break;
                    case "CustomerName":
                        col.Header.Caption = string.Format("{0} {1}", rhAccount.TableReference, rhSysLookup.Field.Name);
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "DueDate":
                        col.Header.Caption = rhAccountJournal.Field.DueDate;
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
                        break;
                    case "Reference":
                        col.Header.Caption = rhAccountJournal.Field.Reference;
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
                        break;
                    case "Description":
                        col.Header.Caption = rhAccountJournal.Field.Description;
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
                        break;
                    case "Amount":
                        col.Header.Caption = rhAccountJournal.Field.Amount;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                        col.Format = dblFormat;
                        col.MaskInput = dblMask;
                        col.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
                        col.PromptChar = FormHelper.PROMPT_CHAR;
                        break;
                    case "AmountPCT":
                        col.Header.Caption = rhAccountJournal.Field.AmountPCT;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                        col.MaskInput = FormHelper.GetPercentMask(3, 2);
                        col.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
                        col.PromptChar = FormHelper.PROMPT_CHAR;
                        break;
                    default:
                        col.Hidden = true;
                        col.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the default layout passed to CreateManager: one band with seven columns in this
        /// display order and these widths.
        /// </summary>
        private rrListLayout GridLayout(int spIndex)
        {
            rrListLayout layout = new rrListLayout();
            rrGridBand band = layout.AddBand();
            band.AddColumn("CustomerCode", 120, true, true, false);
            band.AddColumn("DueDate", 80, true, false, false);
            band.AddColumn("Amount", 80, true, false, false);
            band.AddColumn("AmountPCT", 80, true, false, false);
            band.AddColumn("Reference", 100, true, true, false);
            band.AddColumn("Description", 200, true, true, false);
            band.AddColumn("CustomerName", 200, true, true, false);
            return layout;
        }

        private void listGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // If the row object is not a borAccountJournal, or its CustomerID is 0, nothing
                // opens.
                borAccountJournal data = GridHelper.GetDataRowObject(e.Cell.Row) as borAccountJournal;
                if (data != null && data.CustomerID != 0)
                {
                    _context.Card.Account(data.CustomerID);
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void journalIndirectAccountBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // This runs on every list change, so deleting the last line disables both buttons and
            // adding one enables them again.
            cmdDelete.Enabled = cmdEdit.Enabled = journalIndirectAccountBindingSource.Count > 0;
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Row selection is Extended (set in GridLayout), so more than one row can be
                // selected when Delete is pressed.
                listGrid.DeleteRows();
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            try
            {
                borAccountJournal data = listGrid.ActiveDataRowObject as borAccountJournal;
                // The row is activated by its ID again only when the editor returns OK.
                if (data != null && posExecute.Edit(_context, data) == DialogResult.OK)
                    listGrid.ActivateRowByKey(data.ID, true);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // A null result from the account lookup ends the action without creating a line.
                borAccountBase account = _context.Lookup.Account(_context.LookupRule);
                if (account != null)
                {
                    // _journal.Add is reached only after the editor returns OK, and the chosen
                    // account's ID is set before the editor opens.
                    borAccountJournal item = _journal.Create(true);
                    item.CustomerID = account.ID;
                    if (posExecute.Edit(_context, item) == DialogResult.OK)
                    {
                        _journal.Add(item);
                        // The item must already be in the bound list before the grid can find its
                        // row by ID.
                        listGrid.ActivateRowByKey(item.ID, true);
                    }
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns both binding sources, which are created with it in
            // InitializeComponent, so disposing it releases them.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header editors are bound to the batch's AmountABS, BalanceABS, LedgerType and
        /// PostingDate. All four are read-only and skipped by Tab. Cancel closes through its
        /// DialogResult of Cancel, and Finish is the AcceptButton, so Enter runs cmdFinish_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.cmdFinish = new Infragistics.Win.Misc.UltraButton();
            this.linebox = new System.Windows.Forms.Panel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.listGrid = new MELDADEX.APP.Forms.RrAdvGrid();
            this.journalIndirectAccountBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblBalance = new System.Windows.Forms.Label();
            this.numBalance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.journalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblAmount = new System.Windows.Forms.Label();
            this.numAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblLedgerType = new System.Windows.Forms.Label();
            this.cmbLedgerType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPostingDate = new System.Windows.Forms.Label();
            this.datPostingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cmdDelete = new Infragistics.Win.Misc.UltraButton();
            this.cmdAdd = new Infragistics.Win.Misc.UltraButton();
            this.cmdEdit = new Infragistics.Win.Misc.UltraButton();
            this.cmdAddIns = new Infragistics.Win.Misc.UltraButton();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.journalIndirectAccountBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLedgerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPostingDate)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(440, 389);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 101;
            this.cmdCancel.Text = "&Cancel";
            // 
            // cmdFinish
            // 
            this.cmdFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdFinish.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdFinish.Location = new System.Drawing.Point(521, 389);
            this.cmdFinish.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cmdFinish.Name = "cmdFinish";
            this.cmdFinish.Size = new System.Drawing.Size(72, 23);
            this.cmdFinish.TabIndex = 104;
            this.cmdFinish.Text = "&Finish";
            this.cmdFinish.Click += new System.EventHandler(this.cmdFinish_Click);
            // 
            // linebox
            // 
            this.linebox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.linebox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.linebox.Location = new System.Drawing.Point(5, 381);
            this.linebox.Name = "linebox";
            this.linebox.Size = new System.Drawing.Size(592, 4);
            this.linebox.TabIndex = 15;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.listGrid);
            this.pnlBody.Controls.Add(this.lblBalance);
            this.pnlBody.Controls.Add(this.numBalance);
            this.pnlBody.Controls.Add(this.lblAmount);
            this.pnlBody.Controls.Add(this.numAmount);
            this.pnlBody.Controls.Add(this.lblLedgerType);
            this.pnlBody.Controls.Add(this.cmbLedgerType);
            this.pnlBody.Controls.Add(this.lblPostingDate);
            this.pnlBody.Controls.Add(this.datPostingDate);
            this.pnlBody.Location = new System.Drawing.Point(0, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(600, 380);
            this.pnlBody.TabIndex = 105;
            // 
            // listGrid
            // 
            this.listGrid.DataMember = "";
            this.listGrid.DataSource = this.journalIndirectAccountBindingSource;
            this.listGrid.Location = new System.Drawing.Point(5, 61);
            this.listGrid.Name = "listGrid";
            this.listGrid.Size = new System.Drawing.Size(592, 314);
            this.listGrid.TabIndex = 0;
            this.listGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.GridLayout);
            // 
            // journalIndirectAccountBindingSource
            // 
            this.journalIndirectAccountBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.journalIndirectAccountBindingSource_ListChanged);
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblBalance.Location = new System.Drawing.Point(330, 38);
            this.lblBalance.MaximumSize = new System.Drawing.Size(110, 0);
            this.lblBalance.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(110, 13);
            this.lblBalance.TabIndex = 22;
            this.lblBalance.Text = "Balance";
            // 
            // numBalance
            // 
            this.numBalance.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.journalBindingSource, "BalanceABS", true));
            this.numBalance.Location = new System.Drawing.Point(447, 34);
            this.numBalance.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numBalance.Name = "numBalance";
            this.numBalance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numBalance.ReadOnly = true;
            this.numBalance.Size = new System.Drawing.Size(100, 21);
            this.numBalance.TabIndex = 23;
            this.numBalance.TabStop = false;
            // 
            // journalBindingSource
            // 
            this.journalBindingSource.DataSource = typeof(MELDADEX.RMS.AR.BO.boAccountJournalBatch);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount.Location = new System.Drawing.Point(330, 11);
            this.lblAmount.MaximumSize = new System.Drawing.Size(110, 0);
            this.lblAmount.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(110, 13);
            this.lblAmount.TabIndex = 20;
            this.lblAmount.Text = "Amount";
            // 
            // numAmount
            // 
            this.numAmount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.journalBindingSource, "AmountABS", true));
            this.numAmount.Location = new System.Drawing.Point(447, 7);
            this.numAmount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numAmount.Name = "numAmount";
            this.numAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numAmount.ReadOnly = true;
            this.numAmount.Size = new System.Drawing.Size(100, 21);
            this.numAmount.TabIndex = 21;
            this.numAmount.TabStop = false;
            // 
            // lblLedgerType
            // 
            this.lblLedgerType.AutoSize = true;
            this.lblLedgerType.BackColor = System.Drawing.Color.Transparent;
            this.lblLedgerType.Location = new System.Drawing.Point(5, 38);
            this.lblLedgerType.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblLedgerType.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblLedgerType.Name = "lblLedgerType";
            this.lblLedgerType.Size = new System.Drawing.Size(100, 13);
            this.lblLedgerType.TabIndex = 12;
            this.lblLedgerType.Text = "Type";
            // 
            // cmbLedgerType
            // 
            this.cmbLedgerType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.journalBindingSource, "LedgerType", true));
            this.cmbLedgerType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbLedgerType.Location = new System.Drawing.Point(112, 34);
            this.cmbLedgerType.Name = "cmbLedgerType";
            this.cmbLedgerType.ReadOnly = true;
            this.cmbLedgerType.Size = new System.Drawing.Size(160, 21);
            this.cmbLedgerType.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbLedgerType.TabIndex = 13;
            this.cmbLedgerType.TabStop = false;
            // 
            // lblPostingDate
            // 
            this.lblPostingDate.AutoSize = true;
            this.lblPostingDate.BackColor = System.Drawing.Color.Transparent;
            this.lblPostingDate.Location = new System.Drawing.Point(5, 11);
            this.lblPostingDate.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblPostingDate.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblPostingDate.Name = "lblPostingDate";
            this.lblPostingDate.Size = new System.Drawing.Size(100, 13);
            this.lblPostingDate.TabIndex = 10;
            this.lblPostingDate.Text = "Posting Date";
            // 
            // datPostingDate
            // 
            this.datPostingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.journalBindingSource, "PostingDate", true));
            this.datPostingDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            this.datPostingDate.FormatString = "";
            this.datPostingDate.Location = new System.Drawing.Point(112, 7);
            this.datPostingDate.MaskInput = "{date}";
            this.datPostingDate.Name = "datPostingDate";
            this.datPostingDate.ReadOnly = true;
            this.datPostingDate.Size = new System.Drawing.Size(100, 21);
            this.datPostingDate.TabIndex = 11;
            this.datPostingDate.TabStop = false;
            this.datPostingDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdDelete.Location = new System.Drawing.Point(5, 389);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(75, 23);
            this.cmdDelete.TabIndex = 1;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdAdd.Location = new System.Drawing.Point(167, 389);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(75, 23);
            this.cmdAdd.TabIndex = 3;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdEdit.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdEdit.Location = new System.Drawing.Point(86, 389);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(75, 23);
            this.cmdEdit.TabIndex = 2;
            this.cmdEdit.Text = "&Edit";
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdAddIns
            // 
            this.cmdAddIns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdAddIns.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdAddIns.Location = new System.Drawing.Point(248, 389);
            this.cmdAddIns.Name = "cmdAddIns";
            this.cmdAddIns.Size = new System.Drawing.Size(75, 23);
            this.cmdAddIns.TabIndex = 4;
            this.cmdAddIns.Text = "Add &Insurer";
            this.cmdAddIns.Visible = false;
            // 
            // frmTranIndirectAccounts
            // 
            this.AcceptButton = this.cmdFinish;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 416);
            this.Controls.Add(this.cmdAddIns);
            this.Controls.Add(this.cmdEdit);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdFinish);
            this.Controls.Add(this.linebox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTranIndirectAccounts";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transaction Indirect Accounts";
            this.Shown += new System.EventHandler(this.frmTranIndirectAccounts_Shown);
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.journalIndirectAccountBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLedgerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPostingDate)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
