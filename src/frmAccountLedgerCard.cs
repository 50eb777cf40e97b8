/*
 * Displays one account ledger entry on a three-tab card: general fields, a grid of detail lines,
 * and source and document links. The context constructor gets the ledger business object, fills
 * value lists and combos from option text, sets masks and wires the grid and lookup events. The
 * controls it adds bind to recSource. InitRecord loads the entry read-only by ID, binds it and its
 * detail list to the two binding sources, then adjusts visibility and colour from the loaded
 * values; an Add action is refused. SaveRecord calls Update on that loaded entry, and the account
 * and customer lookup buttons open account cards for the entry's IDs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;

using MELDADEX.AR.AddIn;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;

using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// Summary description for frmAccountLedgerCard.
    /// </summary>
    public class frmAccountLedgerCard : frmBaseCardRec
    {

        #region Constants

        /// <summary>
        /// FORM_ID = 101113021
        /// </summary>
        public const Int32 FORM_ID = 101113021;

        #endregion Constants

        #region Instance Variables

        private ModuleContext context;
        /// <summary>
        /// Supplies access checks, the reason-code dictionary, rounding settings and the Edit call
        /// that loads entries.
        /// </summary>
        private boAccountLedger ledgerBO;
        /// <summary>
        /// Null until InitRecord loads an entry; RecordID and HasChanges then report 0 and false.
        /// </summary>
        private borAccountLedgerEdit entry;

        /// <summary>
        /// Attached to the grid's DetailType column so stored type values show as option text.
        /// </summary>
        private ValueList detailTypeList;
        /// <summary>
        /// Created empty here and filled in InitForm, then attached to the grid's UnapplyReasonID
        /// column.
        /// </summary>
        private ValueList unapplyReasonList;

        #endregion Instance Variables

        #region Controls

        private const string resCode = "FRM_LEDGER_";
        private UltraTabControl ultraTC;
        private UltraTabSharedControlsPage ultraTSC;
        private UltraTabPageControl ultraTPC1;
        private UltraDateTimeEditor datLastUpdated;
        private Label lblLastUpdated;
        private Label lblHoldName;
        private Label lblHold;
        private RrAdvCombo comHold;
        private RrAdvCombo comReason;
        private Label lblReasonName;
        private Label lblReason;
        private Label lblCustomerName;
        private Label lblAccountName;
        private Label lblCustomer;
        private UltraTextEditor txtCustomer;
        private Label lblAccount;
        private UltraTextEditor txtAccount;
        private Label lblBalanceACY;
        private UltraNumericEditor numBalanceACY;
        private Label lblClosingDate;
        private UltraDateTimeEditor datClosingDate;
        private Label lblComment;
        private UltraTextEditor txtComment;
        private Label lblBalanceLCY;
        private UltraNumericEditor numBalanceLCY;
        private UltraCheckEditor chkOpen;
        private Label lblDescription;
        private UltraTextEditor txtDescription;
        private Label lblReference;
        private UltraTextEditor txtReference;
        private Label lblBalance;
        private UltraNumericEditor numBalance;
        private Label lblLedgerType;
        private UltraComboEditor cmbLedgerType;
        private UltraTextEditor txtCurrency;
        private Label lblDueDate;
        private UltraDateTimeEditor datDueDate;
        private Label lblPostingDate;
        private UltraDateTimeEditor datPostingDate;
        private Label lblCurrency;
        private Label lblAmount;
        private UltraNumericEditor numAmount;
        private UltraTabPageControl ultraTPC2;
        private RrAdvGrid gridDetail;
        private UltraTabPageControl ultraTPC3;
        private Label lblDocNumber;
        private UltraTextEditor txtDocNumber;
        private Label lblDocType;
        private UltraComboEditor cmbDocType;
        private Label lblSrcNumber;
        private UltraTextEditor txtSrcNumber;
        private Label lblSrcType;
        private UltraComboEditor cmbSrcType;
        private BindingSource recSourceDetail;
        private Label lblUndoName;
        private Label lblUndo;
        private RrAdvCombo comUndo;

        #endregion Controls

        #region Constructors

        /// <summary>
        /// Standard constructor
        /// </summary>
        public frmAccountLedgerCard()
        {
            // Builds only the controls; context, ledgerBO, value lists, masks and event handlers
            // stay unset with this constructor.
            this.InitializeComponent();
        }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public frmAccountLedgerCard(ModuleContext context)
            : base(context)
        {
            this.FormID = FORM_ID;

            this.context = context;
            ledgerBO = ObjectFactory.GetObject<boAccountLedger>(context.Context);

            this.Mode = CardFormMode.ReadOnly;
            this.InitializeComponent();

            // The value lists are added to the grid layout, so this must follow
            // InitializeComponent, which creates gridDetail.
            detailTypeList = gridDetail.Grid.DisplayLayout.ValueLists.Add("DetailType");
            detailTypeList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            FormOptionText.StringToValueListCollection(typeof(AccountLedgerDetailType),
                detailTypeList.ValueListItems, rhAccountLedgerDetail.Option.DetailType(true));

            // Items are added later in InitForm, once reason codes are read from the dictionary.
            unapplyReasonList = gridDetail.Grid.DisplayLayout.ValueLists.Add("UnapplyReasonID");
            unapplyReasonList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;

            // The grid is not updatable. Its manager takes its default columns from
            // AccountLedgerDetailLayoutReader.
            gridDetail.EnableUpdate(false);
            gridDetail.CreateManager(this.context, this.AccountLedgerDetailLayoutReader);
            gridDetail.Config.DefaultSettings.AutoFit = rrGridAutoFit.Never;
            // This handler sets captions, formats and value lists per column key whenever the grid
            // lays out.
            gridDetail.InitializeLayout += new InitializeLayoutEventHandler(this.AccountLedgerDetailGrid_InitializeLayout);

            FormOptionText.StringToValueListCollection(typeof(AccountLedgerType),
                cmbLedgerType.Items, rhAccountLedger.Option.LedgerType(false));
            FormOptionText.StringToValueListCollection(typeof(AccountLinkType),
                cmbSrcType.Items, rhAccountLedger.Option.LinkType(false));
            FormOptionText.StringToValueListCollection(typeof(AccountDocumentType),
                cmbDocType.Items, rhAccountLedger.Option.DocumentType(false));

            // Images

            txtAccount.ButtonsRight[0].Appearance.Image = ImgAppCore.Lookup;
            txtCustomer.ButtonsRight[0].Appearance.Image = ImgAppCore.Lookup;

            // Masks

            String mask = FormHelper.GetCurrencyMask(0, true);
            // One mask built with GetCurrencyMask(0, true) serves all four amount editors. The
            // grid columns instead use a format built from the rounding setting.
            numAmount.MaskInput = mask;
            numBalance.MaskInput = mask;
            numBalanceLCY.MaskInput = mask;
            numBalanceACY.MaskInput = mask;

            // Reason and undo combos are bound but fixed read-only. The hold combo stays bound,
            // follows InitMode, and fills its list on demand through LoadList.
            comReason.AddBinding(this.recSource, "ReasonCode");
            comReason.ReadOnly = true;

            comHold.AddBinding(this.recSource, "HoldReasonCode");
            comHold.InitializeLayout +=
                new InitializeLayoutEventHandler(this.HoldReason_InitializeLayout);
            comHold.LoadList += new EventHandler(this.HoldReason_LoadList);

            comUndo.AddBinding(this.recSource, "UndoReasonCode");      
            comUndo.ReadOnly = true;

        }

        #endregion Constructors

        #region Properties

        /// <inheritdoc/>
        protected override Int32 RecordID
        {
            // Returns 0 while no entry is loaded, for example after a refused Add or a failed
            // Edit.
            get { return (entry == null ? 0 : entry.ID); }
        }

        /// <inheritdoc/>
        protected override Boolean HasChanges
        {
            get { return (entry == null ? false : entry.HasChanges()); }
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc/>
        protected override Boolean AccessOK(AccessTokenType access)
        {
            // Access checks are delegated entirely to the ledger business object.
            return (ledgerBO.AccessOK(access));
        }

        /// <inheritdoc/>
        protected override void InitForm()
        {

            base.InitForm();

            // Loads the saved grid configuration stored under this form's ID.
            this.gridDetail.Config.Load(FORM_ID);

            // The blank reason code is added first, then every code in the view, each mapping its
            // ID to its code text for display in the UnapplyReasonID column.
            loReasonCode reasonCodeView = ledgerBO.CH.Dictionary.ReasonCodes;

            // setup combo

            unapplyReasonList.ValueListItems.Add(reasonCodeView.Blank.ID, reasonCodeView.Blank.Code);
            foreach (lorReasonCode lorCode in reasonCodeView)
                unapplyReasonList.ValueListItems.Add(lorCode.ID, lorCode.Code);

        }

        /// <inheritdoc/>
        protected override void InitMode(bool readOnly)
        {
            // Beyond the base handling, only the hold combo and the comment box follow the
            // read-only flag here.
            base.InitMode(readOnly);
            comHold.ReadOnly = readOnly;
            this.txtComment.ReadOnly = readOnly;
        }

       

        /// <inheritdoc/>
        protected override Boolean InitRecord(CardFormAction action, Int32 ID)
        {

            Boolean retValue = true;
            
            // Adding is not supported: an Add action returns false without loading or binding
            // anything.
            Boolean fromAdd = action == CardFormAction.Add;

            if (fromAdd)
            {
                retValue = false;
            }
            else
            {
                // The entry is always loaded in read-only edit mode; a null result makes the
                // method return false.
                entry = ledgerBO.Edit(ID, borAccountLedgerEditMode.ReadOnly);

                if (entry == null)
                {
                    retValue = false;
                }
                else
                {
                    // A closed entry cannot be edited: an Edit request on an entry whose Open is
                    // false is downgraded to View before the base class sees it.
                    if (!entry.Open && action == CardFormAction.Edit)
                        action = CardFormAction.View;

                    // The base call receives the possibly downgraded action, so the mode it sets
                    // matches the entry's open state.
                    base.InitRecord(action, ID);

                    this.recSource.DataSource = entry;

                    // The detail grid is bound through recSourceDetail to the entry's detail list
                    // rather than to the entry itself.
                    this.recSourceDetail.DataSource = entry.Details.List;

                    // This reads entry, so it must run after entry is set and bound.
                    this.InitFormAfterWork();

                    // The caption is the resource text followed by the entry ID, for example an ID
                    // of 42 gives the card text, a colon, and "42".
                    this.Text = String.Format("{0}: {1}",
                        ResArText.Text("FRM_LEDGER_CARD"), entry.ID);

                    retValue = true;
                }
            }

            return (retValue);
        }

        /// <inheritdoc/>
        protected override Boolean SaveRecord(Int32 action)
        {

            // The action argument is not used. The method always returns true once Update returns,
            // and any exception from Update leaves this method.
            entry.Update();
            return true;

        }

        #region Code Tuner Generated Code

        /// <summary>
        /// Sets the layout of the ledger detail grid.
        /// </summary>		
        /// <param name="id">layout id</param>	
        /// <returns>grid layout</returns>
        private rrListLayout AccountLedgerDetailLayoutReader(Int32 id)
        {
            // The id argument is not used. The layout is one band of nine columns, positions 0 to
            // 8, with the widths given. The first flag is true only for PostingDate, DetailType,
            // Reference, Amount and ID.
            rrListLayout l = new rrListLayout();
            rrGridBand b1 = l.AddBand();
            b1.AddColumn(new rrGridColumn("PostingDate", 0, 70, true, false, false));
            b1.AddColumn(new rrGridColumn("DetailType", 1, 70, true, false, false));    
            b1.AddColumn(new rrGridColumn("Reference", 2, 100, true, true, false));    
            b1.AddColumn(new rrGridColumn("Amount", 3, 80, true, false, false));    
            b1.AddColumn(new rrGridColumn("AmountLCY", 4, 80, false, false, false));    
            b1.AddColumn(new rrGridColumn("AmountACY", 5, 80, false, false, false));    
            b1.AddColumn(new rrGridColumn("UnapplyEntryID", 6, 80, false, false, false));    
            b1.AddColumn(new rrGridColumn("UnapplyReasonID", 7, 80, false, false, false));    
            b1.AddColumn(new rrGridColumn("ID", 8, 80, true, false, false)); 
            return l;
        }

        #endregion Code Tuner Generated Code

        #region Helpers

        private void InitFormAfterWork()
        {
            // The designer starts the customer label, box and name hidden. They are shown only
            // when the customer ID differs from the account ID.
            Boolean isSameAccount = entry.AccountID == entry.CustomerID;

            lblCustomer.Visible = !isSameAccount;
            txtCustomer.Visible = !isSameAccount;
            lblCustomerName.Visible = !isSameAccount;

            // Closing entries show the posting date in blue. Otherwise the colour is reset, so a
            // colour set for an earlier record does not remain.
            if (entry.ClosingEntry)
                this.datPostingDate.Appearance.ForeColor = Color.Blue;
            else
                this.datPostingDate.Appearance.ResetForeColor();
        }

        private void AccountLedgerDetailGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The amount rounding digits from core settings become a currency format shared by the
            // three amount columns.
            byte round = ledgerBO.CH.CoreSettings.General.Rounding.Amount;
            String minusMask = FormHelper.GetCurrencyFormat((int)round);

            // Each key from the layout reader gets a caption. Any other column the bound detail
            // objects expose is hidden and removed from the column chooser.
            foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "PostingDate":
                        col.Header.Caption = AppResource.COL_POSING_DATE;
                        break;
                    case "DetailType":
                        col.Header.Caption = AppResource.COL_DETAIL_TYPE;
                        col.ValueList = detailTypeList;
                        break;
                    case "Reference":
                        col.Header.Caption = AppResource.COL_REF;
                        break;
                    case "Amount":
                        col.Header.Caption = AppResource.COL_AMOUNT;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        col.Format = minusMask;
                        break;
                    case "AmountLCY":
                        col.Header.Caption = AppResource.COL_AMOUNTLCY;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        col.Format = minusMask; ;
                        break;
                    case "AmountACY":
                        col.Header.Caption = AppResource.COL_AMOUNTACY;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        col.Format = minusMask; ;
                        break;
                    case "UnapplyEntryID":
                        col.Header.Caption = AppResource.COL_UNAPPLY_ENTRYID;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "UnapplyReasonID":
                        col.Header.Caption = AppResource.COL_UNAPPLY_REASONID;
                        col.ValueList = unapplyReasonList;
                        // A combo filter operand lets users filter this column by choosing from
                        // the reason code list.
                        col.FilterOperandStyle = FilterOperandStyle.Combo;
                        break;
                    case "ID":
                        col.Header.Caption = AppResource.LBL_ID;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    default:
                        col.Hidden = true;
                        col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }

        #region Look up

        private void HoldReason_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Both lookup handlers ignore senders that are not RrAdvCombo.
            RrAdvCombo combo = sender as RrAdvCombo;
            if (combo == null)
                return;

            // Column layout for the hold lookup is delegated to the reason code list form's shared
            // lookup layout.
            frmReasonCodeListEdit.LayoutLookup(e.Layout, this.ledgerBO.Context);
        }

        private void HoldReason_LoadList(object sender, EventArgs e)
        {
            RrAdvCombo combo = sender as RrAdvCombo;
            if (combo == null)
                return;

            // Only reason codes of the Hold type are offered in the hold combo.
            combo.DataSource = ledgerBO.CH.Dictionary.ReasonCodes.Select(ReasonCodeTypeEnum.Hold);

        }
        #endregion Look up

        #region Click button

        private void txtAccount_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Opens the account card for the entry's account ID; the customer button does the same
            // with CustomerID.
            this.context.Card.Account(this.entry.AccountID, false);
        }

        private void txtCustomer_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this.context.Card.Account(this.entry.CustomerID, false);
        }


        #endregion Click button

        #endregion Helpers


		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTPC1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblUndo = new System.Windows.Forms.Label();
            this.lblUndoName = new System.Windows.Forms.Label();
            this.comUndo = new MELDADEX.APP.Forms.RrAdvCombo();
            this.lblLastUpdated = new System.Windows.Forms.Label();
            this.datLastUpdated = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblHoldName = new System.Windows.Forms.Label();
            this.lblHold = new System.Windows.Forms.Label();
            this.comHold = new MELDADEX.APP.Forms.RrAdvCombo();
            this.comReason = new MELDADEX.APP.Forms.RrAdvCombo();
            this.lblReasonName = new System.Windows.Forms.Label();
            this.lblReason = new System.Windows.Forms.Label();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.txtCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAccount = new System.Windows.Forms.Label();
            this.txtAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBalanceACY = new System.Windows.Forms.Label();
            this.numBalanceACY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblClosingDate = new System.Windows.Forms.Label();
            this.datClosingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBalanceLCY = new System.Windows.Forms.Label();
            this.numBalanceLCY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkOpen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblReference = new System.Windows.Forms.Label();
            this.txtReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBalance = new System.Windows.Forms.Label();
            this.numBalance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblLedgerType = new System.Windows.Forms.Label();
            this.cmbLedgerType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtCurrency = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDueDate = new System.Windows.Forms.Label();
            this.datDueDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblPostingDate = new System.Windows.Forms.Label();
            this.datPostingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.numAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTPC2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridDetail = new MELDADEX.APP.Forms.RrAdvGrid();
            this.recSourceDetail = new System.Windows.Forms.BindingSource();
            this.ultraTPC3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblDocNumber = new System.Windows.Forms.Label();
            this.txtDocNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDocType = new System.Windows.Forms.Label();
            this.cmbDocType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSrcNumber = new System.Windows.Forms.Label();
            this.txtSrcNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSrcType = new System.Windows.Forms.Label();
            this.cmbSrcType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTC = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTSC = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
            this.ultraTPC1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datLastUpdated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBalanceACY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datClosingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBalanceLCY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLedgerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPostingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).BeginInit();
            this.ultraTPC2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recSourceDetail)).BeginInit();
            this.ultraTPC3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSrcNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSrcType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTC)).BeginInit();
            this.ultraTC.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCard
            // 
            this.pnlCard.Controls.Add(this.ultraTC);
            this.pnlCard.Location = new System.Drawing.Point(8, 151);
            this.pnlCard.Size = new System.Drawing.Size(588, 339);
            // 
            // recSource
            // 
            this.recSource.DataSource = typeof(MELDADEX.RMS.AR.BO.borAccountLedgerEdit);
            // 
            // ultraTPC1
            // 
            this.ultraTPC1.Controls.Add(this.lblUndoName);
            this.ultraTPC1.Controls.Add(this.lblUndo);
            this.ultraTPC1.Controls.Add(this.comUndo);
            this.ultraTPC1.Controls.Add(this.lblLastUpdated);
            this.ultraTPC1.Controls.Add(this.datLastUpdated);
            this.ultraTPC1.Controls.Add(this.lblHoldName);
            this.ultraTPC1.Controls.Add(this.lblHold);
            this.ultraTPC1.Controls.Add(this.comHold);
            this.ultraTPC1.Controls.Add(this.comReason);
            this.ultraTPC1.Controls.Add(this.lblReasonName);
            this.ultraTPC1.Controls.Add(this.lblReason);
            this.ultraTPC1.Controls.Add(this.lblCustomerName);
            this.ultraTPC1.Controls.Add(this.lblAccountName);
            this.ultraTPC1.Controls.Add(this.lblCustomer);
            this.ultraTPC1.Controls.Add(this.txtCustomer);
            this.ultraTPC1.Controls.Add(this.lblAccount);
            this.ultraTPC1.Controls.Add(this.txtAccount);
            this.ultraTPC1.Controls.Add(this.lblBalanceACY);
            this.ultraTPC1.Controls.Add(this.numBalanceACY);
            this.ultraTPC1.Controls.Add(this.lblClosingDate);
            this.ultraTPC1.Controls.Add(this.datClosingDate);
            this.ultraTPC1.Controls.Add(this.lblComment);
            this.ultraTPC1.Controls.Add(this.txtComment);
            this.ultraTPC1.Controls.Add(this.lblBalanceLCY);
            this.ultraTPC1.Controls.Add(this.numBalanceLCY);
            this.ultraTPC1.Controls.Add(this.chkOpen);
            this.ultraTPC1.Controls.Add(this.lblDescription);
            this.ultraTPC1.Controls.Add(this.txtDescription);
            this.ultraTPC1.Controls.Add(this.lblReference);
            this.ultraTPC1.Controls.Add(this.txtReference);
            this.ultraTPC1.Controls.Add(this.lblBalance);
            this.ultraTPC1.Controls.Add(this.numBalance);
            this.ultraTPC1.Controls.Add(this.lblLedgerType);
            this.ultraTPC1.Controls.Add(this.cmbLedgerType);
            this.ultraTPC1.Controls.Add(this.txtCurrency);
            this.ultraTPC1.Controls.Add(this.lblDueDate);
            this.ultraTPC1.Controls.Add(this.datDueDate);
            this.ultraTPC1.Controls.Add(this.lblPostingDate);
            this.ultraTPC1.Controls.Add(this.datPostingDate);
            this.ultraTPC1.Controls.Add(this.lblCurrency);
            this.ultraTPC1.Controls.Add(this.lblAmount);
            this.ultraTPC1.Controls.Add(this.numAmount);
            this.ultraTPC1.Location = new System.Drawing.Point(1, 23);
            this.ultraTPC1.Name = "ultraTPC1";
            this.ultraTPC1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.ultraTPC1.Size = new System.Drawing.Size(584, 313);
            // 
            // lblUndo
            // 
            this.lblUndo.AutoSize = true;
            this.lblUndo.BackColor = System.Drawing.Color.Transparent;
            this.lblUndo.Location = new System.Drawing.Point(5, 265);
            this.lblUndo.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblUndo.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblUndo.Name = "lblUndo";
            this.lblUndo.Size = new System.Drawing.Size(100, 13);
            this.lblUndo.TabIndex = 36;
            this.lblUndo.Text = "Undo Reason";
            // 
            // lblUndoName
            // 
            this.lblUndoName.BackColor = System.Drawing.Color.Transparent;
            this.lblUndoName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "UndoReasonName", true));
            this.lblUndoName.Location = new System.Drawing.Point(215, 265);
            this.lblUndoName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblUndoName.Name = "lblUndoName";
            this.lblUndoName.Size = new System.Drawing.Size(97, 13);
            this.lblUndoName.TabIndex = 38;
            this.lblUndoName.Text = "1";
            // 
            // comUndo
            // 
            this.comUndo.Location = new System.Drawing.Point(112, 260);
            this.comUndo.Name = "comUndo";
            this.comUndo.Size = new System.Drawing.Size(100, 22);
            this.comUndo.TabIndex = 37;
            // 
            // lblLastUpdated
            // 
            this.lblLastUpdated.AutoSize = true;
            this.lblLastUpdated.BackColor = System.Drawing.Color.Transparent;
            this.lblLastUpdated.Location = new System.Drawing.Point(330, 265);
            this.lblLastUpdated.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblLastUpdated.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblLastUpdated.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblLastUpdated.Name = "lblLastUpdated";
            this.lblLastUpdated.Size = new System.Drawing.Size(100, 13);
            this.lblLastUpdated.TabIndex = 73;
            this.lblLastUpdated.Text = "Last Updated";
            // 
            // datLastUpdated
            // 
            this.datLastUpdated.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "LastUpdated", true));
            this.datLastUpdated.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            this.datLastUpdated.FormatString = "";
            this.datLastUpdated.Location = new System.Drawing.Point(436, 261);
            this.datLastUpdated.MaskInput = "{date} {time}";
            this.datLastUpdated.Name = "datLastUpdated";
            this.datLastUpdated.ReadOnly = true;
            this.datLastUpdated.Size = new System.Drawing.Size(144, 21);
            this.datLastUpdated.TabIndex = 74;
            this.datLastUpdated.TabStop = false;
            this.datLastUpdated.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            // 
            // lblHoldName
            // 
            this.lblHoldName.BackColor = System.Drawing.Color.Transparent;
            this.lblHoldName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "HoldReasonName", true));
            this.lblHoldName.Location = new System.Drawing.Point(215, 238);
            this.lblHoldName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblHoldName.Name = "lblHoldName";
            this.lblHoldName.Size = new System.Drawing.Size(97, 13);
            this.lblHoldName.TabIndex = 35;
            this.lblHoldName.Text = "1";
            // 
            // lblHold
            // 
            this.lblHold.AutoSize = true;
            this.lblHold.BackColor = System.Drawing.Color.Transparent;
            this.lblHold.Location = new System.Drawing.Point(5, 238);
            this.lblHold.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblHold.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblHold.Name = "lblHold";
            this.lblHold.Size = new System.Drawing.Size(100, 13);
            this.lblHold.TabIndex = 33;
            this.lblHold.Text = "Hold Reason";
            // 
            // comHold
            // 
            this.comHold.Location = new System.Drawing.Point(112, 233);
            this.comHold.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.comHold.Name = "comHold";
            this.comHold.Size = new System.Drawing.Size(100, 22);
            this.comHold.TabIndex = 34;
            // 
            // comReason
            // 
            this.comReason.Location = new System.Drawing.Point(112, 206);
            this.comReason.Name = "comReason";
            this.comReason.Size = new System.Drawing.Size(100, 22);
            this.comReason.TabIndex = 31;
            // 
            // lblReasonName
            // 
            this.lblReasonName.BackColor = System.Drawing.Color.Transparent;
            this.lblReasonName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "ReasonName", true));
            this.lblReasonName.Location = new System.Drawing.Point(215, 211);
            this.lblReasonName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblReasonName.Name = "lblReasonName";
            this.lblReasonName.Size = new System.Drawing.Size(97, 13);
            this.lblReasonName.TabIndex = 32;
            this.lblReasonName.Text = "1";
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.BackColor = System.Drawing.Color.Transparent;
            this.lblReason.Location = new System.Drawing.Point(5, 211);
            this.lblReason.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblReason.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(100, 13);
            this.lblReason.TabIndex = 30;
            this.lblReason.Text = "Reason Code";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CustomerName", true));
            this.lblCustomerName.Location = new System.Drawing.Point(330, 38);
            this.lblCustomerName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(256, 13);
            this.lblCustomerName.TabIndex = 5;
            this.lblCustomerName.Text = "1";
            this.lblCustomerName.Visible = false;
            // 
            // lblAccountName
            // 
            this.lblAccountName.BackColor = System.Drawing.Color.Transparent;
            this.lblAccountName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AccountName", true));
            this.lblAccountName.Location = new System.Drawing.Point(330, 11);
            this.lblAccountName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(253, 13);
            this.lblAccountName.TabIndex = 2;
            this.lblAccountName.Text = "1";
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Location = new System.Drawing.Point(5, 38);
            this.lblCustomer.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblCustomer.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(100, 13);
            this.lblCustomer.TabIndex = 3;
            this.lblCustomer.Text = "Customer";
            this.lblCustomer.Visible = false;
            // 
            // txtCustomer
            // 
            this.txtCustomer.ButtonsRight.Add(editorButton1);
            this.txtCustomer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CustomerCode", true));
            this.txtCustomer.Location = new System.Drawing.Point(112, 34);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(200, 21);
            this.txtCustomer.TabIndex = 4;
            this.txtCustomer.TabStop = false;
            this.txtCustomer.Text = "01";
            this.txtCustomer.Visible = false;
            this.txtCustomer.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtCustomer_EditorButtonClick);
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.BackColor = System.Drawing.Color.Transparent;
            this.lblAccount.Location = new System.Drawing.Point(5, 11);
            this.lblAccount.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblAccount.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(100, 13);
            this.lblAccount.TabIndex = 0;
            this.lblAccount.Text = "Account";
            // 
            // txtAccount
            // 
            this.txtAccount.ButtonsRight.Add(editorButton2);
            this.txtAccount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AccountCode", true));
            this.txtAccount.Location = new System.Drawing.Point(112, 7);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.ReadOnly = true;
            this.txtAccount.Size = new System.Drawing.Size(200, 21);
            this.txtAccount.TabIndex = 1;
            this.txtAccount.TabStop = false;
            this.txtAccount.Text = "01";
            this.txtAccount.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtAccount_EditorButtonClick);
            // 
            // lblBalanceACY
            // 
            this.lblBalanceACY.AutoSize = true;
            this.lblBalanceACY.BackColor = System.Drawing.Color.Transparent;
            this.lblBalanceACY.Location = new System.Drawing.Point(330, 180);
            this.lblBalanceACY.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblBalanceACY.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblBalanceACY.Name = "lblBalanceACY";
            this.lblBalanceACY.Size = new System.Drawing.Size(100, 13);
            this.lblBalanceACY.TabIndex = 58;
            this.lblBalanceACY.Text = "Balance (ACY)";
            this.lblBalanceACY.Visible = false;
            // 
            // numBalanceACY
            // 
            this.numBalanceACY.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "BalanceACY", true));
            this.numBalanceACY.Location = new System.Drawing.Point(436, 176);
            this.numBalanceACY.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numBalanceACY.Name = "numBalanceACY";
            this.numBalanceACY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numBalanceACY.ReadOnly = true;
            this.numBalanceACY.Size = new System.Drawing.Size(100, 21);
            this.numBalanceACY.TabIndex = 59;
            this.numBalanceACY.TabStop = false;
            this.numBalanceACY.Visible = false;
            // 
            // lblClosingDate
            // 
            this.lblClosingDate.AutoSize = true;
            this.lblClosingDate.BackColor = System.Drawing.Color.Transparent;
            this.lblClosingDate.Location = new System.Drawing.Point(330, 238);
            this.lblClosingDate.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblClosingDate.Name = "lblClosingDate";
            this.lblClosingDate.Size = new System.Drawing.Size(67, 13);
            this.lblClosingDate.TabIndex = 71;
            this.lblClosingDate.Text = "Closing Date";
            // 
            // datClosingDate
            // 
            this.datClosingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ClosingDate", true));
            this.datClosingDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            this.datClosingDate.Location = new System.Drawing.Point(436, 234);
            this.datClosingDate.Name = "datClosingDate";
            this.datClosingDate.ReadOnly = true;
            this.datClosingDate.Size = new System.Drawing.Size(109, 21);
            this.datClosingDate.TabIndex = 72;
            this.datClosingDate.TabStop = false;
            this.datClosingDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.BackColor = System.Drawing.Color.Transparent;
            this.lblComment.Location = new System.Drawing.Point(5, 297);
            this.lblComment.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(51, 13);
            this.lblComment.TabIndex = 80;
            this.lblComment.Text = "Comment";
            // 
            // txtComment
            // 
            this.txtComment.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "Comment", true));
            this.txtComment.Location = new System.Drawing.Point(111, 293);
            this.txtComment.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.txtComment.MaxLength = 255;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(477, 21);
            this.txtComment.TabIndex = 81;
            this.txtComment.Text = "1";
            // 
            // lblBalanceLCY
            // 
            this.lblBalanceLCY.AutoSize = true;
            this.lblBalanceLCY.BackColor = System.Drawing.Color.Transparent;
            this.lblBalanceLCY.Location = new System.Drawing.Point(330, 153);
            this.lblBalanceLCY.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblBalanceLCY.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblBalanceLCY.Name = "lblBalanceLCY";
            this.lblBalanceLCY.Size = new System.Drawing.Size(100, 13);
            this.lblBalanceLCY.TabIndex = 56;
            this.lblBalanceLCY.Text = "Balance (LCY)";
            this.lblBalanceLCY.Visible = false;
            // 
            // numBalanceLCY
            // 
            this.numBalanceLCY.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "BalanceLCY", true));
            this.numBalanceLCY.Location = new System.Drawing.Point(436, 149);
            this.numBalanceLCY.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numBalanceLCY.Name = "numBalanceLCY";
            this.numBalanceLCY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numBalanceLCY.ReadOnly = true;
            this.numBalanceLCY.Size = new System.Drawing.Size(100, 21);
            this.numBalanceLCY.TabIndex = 57;
            this.numBalanceLCY.TabStop = false;
            this.numBalanceLCY.Visible = false;
            // 
            // chkOpen
            // 
            this.chkOpen.BackColor = System.Drawing.Color.Transparent;
            this.chkOpen.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkOpen.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "Open", true));
            this.chkOpen.Enabled = false;
            this.chkOpen.Location = new System.Drawing.Point(333, 208);
            this.chkOpen.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chkOpen.Name = "chkOpen";
            this.chkOpen.Size = new System.Drawing.Size(120, 20);
            this.chkOpen.TabIndex = 70;
            this.chkOpen.TabStop = false;
            this.chkOpen.Text = "Open";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(5, 180);
            this.lblDescription.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.TabIndex = 18;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "Description", true));
            this.txtDescription.Location = new System.Drawing.Point(112, 176);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(200, 21);
            this.txtDescription.TabIndex = 19;
            this.txtDescription.TabStop = false;
            this.txtDescription.Text = "Test 01";
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.BackColor = System.Drawing.Color.Transparent;
            this.lblReference.Location = new System.Drawing.Point(5, 153);
            this.lblReference.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(57, 13);
            this.lblReference.TabIndex = 16;
            this.lblReference.Text = "Reference";
            // 
            // txtReference
            // 
            this.txtReference.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "Reference", true));
            this.txtReference.Location = new System.Drawing.Point(112, 149);
            this.txtReference.Name = "txtReference";
            this.txtReference.ReadOnly = true;
            this.txtReference.Size = new System.Drawing.Size(157, 21);
            this.txtReference.TabIndex = 17;
            this.txtReference.TabStop = false;
            this.txtReference.Text = "01";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblBalance.Location = new System.Drawing.Point(330, 126);
            this.lblBalance.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblBalance.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(100, 13);
            this.lblBalance.TabIndex = 54;
            this.lblBalance.Text = "Balance";
            // 
            // numBalance
            // 
            this.numBalance.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "Balance", true));
            this.numBalance.Location = new System.Drawing.Point(436, 122);
            this.numBalance.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numBalance.Name = "numBalance";
            this.numBalance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numBalance.ReadOnly = true;
            this.numBalance.Size = new System.Drawing.Size(100, 21);
            this.numBalance.TabIndex = 55;
            this.numBalance.TabStop = false;
            // 
            // lblLedgerType
            // 
            this.lblLedgerType.AutoSize = true;
            this.lblLedgerType.BackColor = System.Drawing.Color.Transparent;
            this.lblLedgerType.Location = new System.Drawing.Point(5, 126);
            this.lblLedgerType.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblLedgerType.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblLedgerType.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblLedgerType.Name = "lblLedgerType";
            this.lblLedgerType.Size = new System.Drawing.Size(100, 13);
            this.lblLedgerType.TabIndex = 14;
            this.lblLedgerType.Text = "Type";
            // 
            // cmbLedgerType
            // 
            this.cmbLedgerType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "LedgerType", true));
            this.cmbLedgerType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbLedgerType.Location = new System.Drawing.Point(112, 122);
            this.cmbLedgerType.Name = "cmbLedgerType";
            this.cmbLedgerType.ReadOnly = true;
            this.cmbLedgerType.Size = new System.Drawing.Size(157, 21);
            this.cmbLedgerType.TabIndex = 15;
            this.cmbLedgerType.TabStop = false;
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(436, 68);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.ReadOnly = true;
            this.txtCurrency.Size = new System.Drawing.Size(100, 21);
            this.txtCurrency.TabIndex = 51;
            this.txtCurrency.TabStop = false;
            // 
            // lblDueDate
            // 
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDueDate.Location = new System.Drawing.Point(5, 99);
            this.lblDueDate.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(53, 13);
            this.lblDueDate.TabIndex = 12;
            this.lblDueDate.Text = "Due Date";
            // 
            // datDueDate
            // 
            this.datDueDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "DueDate", true));
            this.datDueDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            this.datDueDate.Location = new System.Drawing.Point(112, 95);
            this.datDueDate.Name = "datDueDate";
            this.datDueDate.ReadOnly = true;
            this.datDueDate.Size = new System.Drawing.Size(109, 21);
            this.datDueDate.TabIndex = 13;
            this.datDueDate.TabStop = false;
            this.datDueDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            // 
            // lblPostingDate
            // 
            this.lblPostingDate.AutoSize = true;
            this.lblPostingDate.BackColor = System.Drawing.Color.Transparent;
            this.lblPostingDate.Location = new System.Drawing.Point(5, 72);
            this.lblPostingDate.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblPostingDate.Name = "lblPostingDate";
            this.lblPostingDate.Size = new System.Drawing.Size(68, 13);
            this.lblPostingDate.TabIndex = 10;
            this.lblPostingDate.Text = "Posting Date";
            // 
            // datPostingDate
            // 
            this.datPostingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "PostingDate", true));
            this.datPostingDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            this.datPostingDate.Location = new System.Drawing.Point(112, 68);
            this.datPostingDate.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.datPostingDate.Name = "datPostingDate";
            this.datPostingDate.ReadOnly = true;
            this.datPostingDate.Size = new System.Drawing.Size(109, 21);
            this.datPostingDate.TabIndex = 11;
            this.datPostingDate.TabStop = false;
            this.datPostingDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrency.Location = new System.Drawing.Point(330, 72);
            this.lblCurrency.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(49, 13);
            this.lblCurrency.TabIndex = 50;
            this.lblCurrency.Text = "Currency";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount.Location = new System.Drawing.Point(330, 99);
            this.lblAmount.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblAmount.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(100, 13);
            this.lblAmount.TabIndex = 52;
            this.lblAmount.Text = "Amount";
            // 
            // numAmount
            // 
            this.numAmount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "Amount", true));
            this.numAmount.Location = new System.Drawing.Point(436, 95);
            this.numAmount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numAmount.Name = "numAmount";
            this.numAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numAmount.ReadOnly = true;
            this.numAmount.Size = new System.Drawing.Size(100, 21);
            this.numAmount.TabIndex = 53;
            this.numAmount.TabStop = false;
            // 
            // ultraTPC2
            // 
            this.ultraTPC2.Controls.Add(this.gridDetail);
            this.ultraTPC2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTPC2.Name = "ultraTPC2";
            this.ultraTPC2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.ultraTPC2.Size = new System.Drawing.Size(608, 360);
            // 
            // gridDetail
            // 
            this.gridDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDetail.DataMember = "";
            this.gridDetail.DataSource = this.recSourceDetail;
            this.gridDetail.Location = new System.Drawing.Point(4, 4);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.Size = new System.Drawing.Size(601, 353);
            this.gridDetail.TabIndex = 0;
            // 
            // ultraTPC3
            // 
            this.ultraTPC3.Controls.Add(this.lblDocNumber);
            this.ultraTPC3.Controls.Add(this.txtDocNumber);
            this.ultraTPC3.Controls.Add(this.lblDocType);
            this.ultraTPC3.Controls.Add(this.cmbDocType);
            this.ultraTPC3.Controls.Add(this.lblSrcNumber);
            this.ultraTPC3.Controls.Add(this.txtSrcNumber);
            this.ultraTPC3.Controls.Add(this.lblSrcType);
            this.ultraTPC3.Controls.Add(this.cmbSrcType);
            this.ultraTPC3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTPC3.Name = "ultraTPC3";
            this.ultraTPC3.Size = new System.Drawing.Size(608, 360);
            // 
            // lblDocNumber
            // 
            this.lblDocNumber.AutoSize = true;
            this.lblDocNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblDocNumber.Location = new System.Drawing.Point(5, 97);
            this.lblDocNumber.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblDocNumber.Name = "lblDocNumber";
            this.lblDocNumber.Size = new System.Drawing.Size(96, 13);
            this.lblDocNumber.TabIndex = 6;
            this.lblDocNumber.Text = "Document Number";
            // 
            // txtDocNumber
            // 
            this.txtDocNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "DocumentNumber", true));
            this.txtDocNumber.Location = new System.Drawing.Point(112, 93);
            this.txtDocNumber.Name = "txtDocNumber";
            this.txtDocNumber.ReadOnly = true;
            this.txtDocNumber.Size = new System.Drawing.Size(157, 21);
            this.txtDocNumber.TabIndex = 7;
            this.txtDocNumber.TabStop = false;
            this.txtDocNumber.Text = "01";
            // 
            // lblDocType
            // 
            this.lblDocType.AutoSize = true;
            this.lblDocType.BackColor = System.Drawing.Color.Transparent;
            this.lblDocType.Location = new System.Drawing.Point(5, 70);
            this.lblDocType.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblDocType.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblDocType.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.Size = new System.Drawing.Size(100, 13);
            this.lblDocType.TabIndex = 4;
            this.lblDocType.Text = "Document Type";
            // 
            // cmbDocType
            // 
            this.cmbDocType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "DocumentType", true));
            this.cmbDocType.Location = new System.Drawing.Point(112, 66);
            this.cmbDocType.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.ReadOnly = true;
            this.cmbDocType.Size = new System.Drawing.Size(157, 21);
            this.cmbDocType.TabIndex = 5;
            this.cmbDocType.TabStop = false;
            this.cmbDocType.Text = "1";
            // 
            // lblSrcNumber
            // 
            this.lblSrcNumber.AutoSize = true;
            this.lblSrcNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblSrcNumber.Location = new System.Drawing.Point(5, 38);
            this.lblSrcNumber.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblSrcNumber.Name = "lblSrcNumber";
            this.lblSrcNumber.Size = new System.Drawing.Size(81, 13);
            this.lblSrcNumber.TabIndex = 2;
            this.lblSrcNumber.Text = "Source Number";
            // 
            // txtSrcNumber
            // 
            this.txtSrcNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "LinkNumber", true));
            this.txtSrcNumber.Location = new System.Drawing.Point(112, 34);
            this.txtSrcNumber.Name = "txtSrcNumber";
            this.txtSrcNumber.ReadOnly = true;
            this.txtSrcNumber.Size = new System.Drawing.Size(157, 21);
            this.txtSrcNumber.TabIndex = 3;
            this.txtSrcNumber.TabStop = false;
            this.txtSrcNumber.Text = "01";
            // 
            // lblSrcType
            // 
            this.lblSrcType.AutoSize = true;
            this.lblSrcType.BackColor = System.Drawing.Color.Transparent;
            this.lblSrcType.Location = new System.Drawing.Point(5, 11);
            this.lblSrcType.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblSrcType.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblSrcType.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblSrcType.Name = "lblSrcType";
            this.lblSrcType.Size = new System.Drawing.Size(100, 13);
            this.lblSrcType.TabIndex = 0;
            this.lblSrcType.Text = "Source Type";
            // 
            // cmbSrcType
            // 
            this.cmbSrcType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "LinkType", true));
            this.cmbSrcType.Location = new System.Drawing.Point(112, 7);
            this.cmbSrcType.Name = "cmbSrcType";
            this.cmbSrcType.ReadOnly = true;
            this.cmbSrcType.Size = new System.Drawing.Size(157, 21);
            this.cmbSrcType.TabIndex = 1;
            this.cmbSrcType.TabStop = false;
            this.cmbSrcType.Text = "1";
            // 
            // ultraTC
            // 
            this.ultraTC.Controls.Add(this.ultraTSC);
            this.ultraTC.Controls.Add(this.ultraTPC1);
            this.ultraTC.Controls.Add(this.ultraTPC2);
            this.ultraTC.Controls.Add(this.ultraTPC3);
            this.ultraTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTC.Location = new System.Drawing.Point(0, 0);
            this.ultraTC.Name = "ultraTC";
            this.ultraTC.SharedControlsPage = this.ultraTSC;
            this.ultraTC.Size = new System.Drawing.Size(588, 339);
            this.ultraTC.TabIndex = 4;
            this.ultraTC.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab1.Key = "GN";
            ultraTab1.TabPage = this.ultraTPC1;
            ultraTab1.Text = "General";
            ultraTab2.Key = "CM";
            ultraTab2.TabPage = this.ultraTPC2;
            ultraTab2.Text = "Details";
            ultraTab3.Key = "SR";
            ultraTab3.TabPage = this.ultraTPC3;
            ultraTab3.Text = "Source";
            this.ultraTC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTSC
            // 
            this.ultraTSC.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ultraTSC.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTSC.Name = "ultraTSC";
            this.ultraTSC.Size = new System.Drawing.Size(584, 313);
            // 
            // frmAccountLedgerCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(604, 498);
            this.MinimumSize = new System.Drawing.Size(604, 498);
            this.Name = "frmAccountLedgerCard";
            this.pnlCard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
            this.ultraTPC1.ResumeLayout(false);
            this.ultraTPC1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datLastUpdated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBalanceACY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datClosingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBalanceLCY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLedgerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPostingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).EndInit();
            this.ultraTPC2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recSourceDetail)).EndInit();
            this.ultraTPC3.ResumeLayout(false);
            this.ultraTPC3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSrcNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSrcType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTC)).EndInit();
            this.ultraTC.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit dispose; the base disposal runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private IContainer components = null;

        #endregion Methods
    }
}
