/*
 * Shows a worksheet grid of imported account rows (names, address, contact and balance), lets the
 * user set a group, action, account and balance flag per row, and then posts the result. One
 * boRmsCustImport object, held in Worksheet, is shared by every step. The grid binds to its List,
 * the frmRmsCustImportWzrd wizard fills it, and frmRmsCustImportPost posts it. The normal sequence
 * is Open, which runs the wizard and then refreshes the grid and switches column editability on
 * Worksheet.Parameters.ImportBalance, then edit, then Commit. Commit flushes grid edits,
 * validates, posts, and moves to any failing row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.APP.BO;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.BO;
using MELDADEX.RMS.Common;
using MELDADEX.RMS.DB;
using MELDADEX.RMS.Forms;
using System.Windows.Forms;
using Nullable = Infragistics.Win.UltraWinGrid.Nullable;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// Builds on the list-worksheet base form, overriding its layout, toolbar and data hooks. The
    /// shared Worksheet object holds all of its state.
    /// </summary>
    public class frmRmsCustImportWksh : frmBaseListWksh
    {
        /// <summary>
        /// Copied into the base FormID in the context constructor, so forms built with the
        /// parameterless constructor keep the base value.
        /// </summary>
        public const Int32 FORM_ID = 101113050;
        /// <summary>
        /// Hides the base FORM_NAME with new, so the text depends on the static type used to read
        /// it, and it is looked up from resources on every read.
        /// </summary>
        public new static string FORM_NAME
        {
            get { return ResArText.Text("WKS_RMSCUSTIMP"); }
        }

        private const string WKS_NAME = "WKS_RMSCUSTIMP";
        /// <summary>
        /// Module context kept for lookups and for passing to the import wizard.
        /// </summary>
        private readonly ModuleContext Context;
        /// <summary>
        /// Created once per form from the factory. The wizard and the post dialog fill and read
        /// this same object instead of getting copies of their own.
        /// </summary>
        private readonly boRmsCustImport Worksheet;
        /// <summary>
        /// The value list registered under the key "Action". Its items come from the
        /// RmsCustImportAction type, and LayoutGrid attaches it to the Action column.
        /// </summary>
        private ValueList ColumnActionList;
        /// <summary>
        /// Lookup dropdown for the GroupID column, storing ID and showing Code. It gets rows in
        /// InitForm and its layout in ColumnAccountGroupGridInitLayout.
        /// </summary>
        private UltraDropDown ColumnAccountGroupDropDown;
        /// <summary>
        /// Dispose disposes this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // - Construction ---

        public frmRmsCustImportWksh()
            : base()
        {
        }

        /// <summary>
        /// Worksheet must be assigned here because ListData reads Worksheet.List when the base
        /// binds the grid.
        /// </summary>
        public frmRmsCustImportWksh(ModuleContext context)
            : base(context)
        {
            // - Initialize ---

            FormID = FORM_ID;
            Context = context;
            Worksheet = ObjectFactory.GetObject<boRmsCustImport>(context.Context);

            ListConfig.DefaultSettings.AutoFit = rrGridAutoFit.ResizeAllColumns;
            // Writes an edited cell back to the bound row object when the active cell changes, so
            // Commit sees edits without the user leaving the row.
            ListGrid.UpdateMode = UpdateMode.OnCellChange;
            // InitializeRow and AfterRowUpdate both feed the same per-row hook, once when a row is
            // bound and again after it is updated.
            ListGrid.InitializeRow += ColumnGridRowControl;
            ListGrid.AfterRowUpdate += ColumnGridRowControl;
            ListGrid.ClickCellButton += ColumnGridCellButtonClicked;

            ColumnActionList = ListGrid.DisplayLayout.ValueLists.Add("Action");
            ColumnActionList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            // Fills the Action list from the RmsCustImportAction values, with captions taken from
            // the action option text.
            FormOptionText.StringToValueListCollection(typeof(RmsCustImportAction), ColumnActionList.ValueListItems, rhRmsCustImport.Option.Text.Action(true));

            ColumnAccountGroupDropDown = new UltraDropDown();
            GridFormat.InitDropDown(ColumnAccountGroupDropDown);
            // Grid cells store the group's ID while the drop-down shows its Code.
            ColumnAccountGroupDropDown.ValueMember = lorBase.Field.ID;
            ColumnAccountGroupDropDown.DisplayMember = lorBase.Field.Code;
            ColumnAccountGroupDropDown.InitializeLayout += ColumnAccountGroupGridInitLayout;

            // Parents the dropdown to a form panel so it is part of the form's controls, even
            // though it is only used as the GroupID column's value list.
            pnlList1.Controls.Add(ColumnAccountGroupDropDown);

            Text = AppResource.FRM_MELDADEX_CUST_IMPORT;
        }

        protected override System.ComponentModel.IBindingList ListData
        {
            get { return Worksheet.List; }
        }

        // - Events ---

        protected override void InitForm()
        {
            // The base call comes first because the ribbon tabs, groups and tools indexed below by
            // key are expected to exist after it.
            base.InitForm();

            ButtonTool toolOpen = new ButtonTool("WkshOpen");
            toolOpen.SharedProps.AppearancesSmall.Appearance.Image = MELDADEXResources.Toolbars.GetSmallImages("IMPORT");
            toolOpen.SharedProps.AppearancesLarge.Appearance.Image = MELDADEXResources.Toolbars.GetLargeImages("IMPORT");
            toolOpen.SharedProps.Caption = AppResource.COL_OPEN;

            // The tool must be in ToolBar.Tools before the ribbon group can add it by key.
            ToolBar.Tools.Add(toolOpen);
            ToolBar.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool("WkshOpen");

            ToolBar.Ribbon.Tabs["HOME"].Groups["Filter"].Visible = false;
            // Hides the single-record add, edit, copy, delete and clear commands, so rows come
            // only from the import wizard.
            ToolBar.Tools["RecAdd"].SharedProps.Visible = false;
            ToolBar.Tools["RecEdit"].SharedProps.Visible = false;
            ToolBar.Tools["RecCopy"].SharedProps.Visible = false;
            ToolBar.Tools["RecDel"].SharedProps.Visible = false;
            ToolBar.Tools["WkshClear"].SharedProps.Visible = false;
            EnableToolBarCommand(ToolbarCommand.WkshOpen);
            EnableToolBarCommand(ToolbarCommand.WkshPost);
            // Loads the account groups now, so GroupID cells can show codes once the worksheet is
            // opened.
            ColumnAccountGroupDropDown.DataSource = Worksheet.CH.Dictionary.AccountGroups.Select();
        }

        protected override void LayoutGrid(UltraGridLayout layout)
        {
            // Uses the core amount-rounding setting to build the display format applied to
            // AccountBalance below.
            String currencyFormat = FormHelper.GetCurrencyFormat(Worksheet.CH.CoreSettings.General.Rounding.Amount);

            base.LayoutGrid(layout);

            // Only the named keys stay visible. Any other bound property is hidden and kept out of
            // the column chooser.
            foreach (UltraGridColumn column in layout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "AccountNumber":
                        column.Header.Caption = AppResource.COL_ACC_NUM;
                        // Source data columns are read-only and greyed with DISABLED_COLOR. Only
                        // GroupID, Action, AccountCode and ImportBalance can be edited.
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "Title":
                        column.Header.Caption = AppResource.RECEIPTFORMAT_LBL_TITLE;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "FirstName":
                        column.Header.Caption = AppResource.CUST_LBL_FNAME;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "LastName":
                        column.Header.Caption = AppResource.CUST_LBL_LNAME;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "Company":
                        column.Header.Caption = AppResource.COL_COMPANY;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "AccountBalance":
                        column.Header.Caption = AppResource.COL_ACC_BAL;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        column.Format = currencyFormat;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "Address1":
                        column.Header.Caption = AppResource.COL_ADDR + "1";
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "Address2":
                        column.Header.Caption = AppResource.COL_ADDR + "2";
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "City":
                        column.Header.Caption = AppResource.COL_CITY;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "State":
                        column.Header.Caption = AppResource.COL_STATE;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "Zip":
                        column.Header.Caption = AppResource.COL_ZIP;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "Country":
                        column.Header.Caption = AppResource.COL_COUNTRY;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "PhoneNumber":
                        column.Header.Caption = AppResource.COL_PHONE;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "EMail":
                        column.Header.Caption = AppResource.LBL_EMAIL;
                        column.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        column.CellActivation = Activation.NoEdit;
                        break;
                    case "GroupID":
                        column.Header.Caption = AppResource.COL_GROUP_ID;
                        // These column settings keep an empty value from being allowed in GroupID,
                        // and DropDownValidate limits entries to the account-group list.
                        column.Nullable = Nullable.Nothing;
                        column.ValueList = ColumnAccountGroupDropDown;
                        column.Style = ColumnStyle.DropDownValidate;
                        column.FilterOperandStyle = FilterOperandStyle.DropDownList;
                        // The editable columns get an rrGridColumnTag, and DataChanged later
                        // switches GroupID, Action and ImportBalance on or off through
                        // rrGridColumnTag.Activate.
                        column.Tag = new rrGridColumnTag(true, false);
                        break;
                    case "Action":
                        column.Header.Caption = AppResource.LBL_ACTION;
                        column.Nullable = Nullable.Nothing;
                        column.ValueList = ColumnActionList;
                        column.Style = ColumnStyle.DropDownValidate;
                        column.FilterOperandStyle = FilterOperandStyle.DropDownList;
                        column.Tag = new rrGridColumnTag(true, false);
                        break;
                    case "AccountCode":
                        column.Header.Caption = AppResource.FRM_NAME_ACCOUNT;
                        // An empty account code is stored as an empty string. The edit button
                        // opens the account lookup handled in ColumnGridCellButtonClicked.
                        column.Nullable = Nullable.EmptyString;
                        column.Style = ColumnStyle.EditButton;
                        column.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
                        column.Tag = new rrGridColumnTag(true, false);
                        break;
                    case "ImportBalance":
                        column.Header.Caption = AppResource.LBL_IMPORT_BAL;
                        column.Style = ColumnStyle.CheckBox;
                        column.Tag = new rrGridColumnTag(true, false);
                        break;
                    default:
                        column.Hidden = true;
                        column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }

        /// <summary>
        /// The index is ignored, so every request gets the same one-band layout of 18 columns with
        /// these widths and flags.
        /// </summary>
        protected override rrListLayout GetGridLayout(int index)
        {
            rrListLayout Layout = new rrListLayout();

            rrGridBand Band = Layout.AddBand();
            Band.AddColumn("AccountNumber", 100, true, true, true);
            Band.AddColumn("GroupID", 80, false, false, false);
            Band.AddColumn("Action", 70, true, false, false);
            Band.AddColumn("AccountCode", 150, true, true, false);
            Band.AddColumn("ImportBalance", 60, true, false, false);
            Band.AddColumn("AccountBalance", 80, true, false, false);
            Band.AddColumn("Title", 50, false, false, false);
            Band.AddColumn("FirstName", 100, true, true, false);
            Band.AddColumn("LastName", 200, true, true, false);
            Band.AddColumn("Company", 200, true, true, false);
            Band.AddColumn("Address1", 150, false, true, false);
            Band.AddColumn("Address2", 150, false, true, false);
            Band.AddColumn("City", 100, false, true, false);
            Band.AddColumn("State", 80, false, true, false);
            Band.AddColumn("Zip", 80, false, true, false);
            Band.AddColumn("Country", 100, false, true, false);
            Band.AddColumn("PhoneNumber", 120, true, true, false);
            Band.AddColumn("EMail", 150, true, true, false);

            return Layout;
        }

        /// <summary>
        /// Switches the grid between two modes on Worksheet.Parameters.ImportBalance. When it is
        /// true, only the ImportBalance checkbox stays active, while GroupID, Action and
        /// AccountCode are locked and the title gets the A1 suffix. When it is false, the reverse
        /// applies and the suffix is A0. It runs only after the wizard closes without Cancel.
        /// </summary>
        private void DataChanged()
        {
            UltraGridBand Band = ListGrid.DisplayLayout.Bands[0];

            rrGridColumnTag.Activate(Band, "GroupID", !Worksheet.Parameters.ImportBalance);
            rrGridColumnTag.Activate(Band, "Action", !Worksheet.Parameters.ImportBalance);
            rrGridColumnTag.Activate(Band, "ImportBalance", Worksheet.Parameters.ImportBalance);

            // AccountCode is toggled by hand here because its greyed background must also be reset
            // when it becomes editable again.
            var accountcode = Band.Columns["AccountCode"];
            if (Worksheet.Parameters.ImportBalance)
            {
                accountcode.CellActivation = Activation.NoEdit;
                accountcode.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
            }
            else
            {
                accountcode.CellActivation = Activation.AllowEdit;
                accountcode.CellAppearance.ResetBackColor();
            }

            if (Worksheet.Parameters.ImportBalance)
            {
                Text = String.Format("{0} - {1}", AppResource.FRM_MELDADEX_CUST_IMPORT, ResArText.Text("WKS_RMSCUSTIMP_A1"));
            }
            else
            {
                Text = String.Format("{0} - {1}", AppResource.FRM_MELDADEX_CUST_IMPORT, ResArText.Text("WKS_RMSCUSTIMP_A0"));
            }
        }

        /// <summary>
        /// Both grid row events pass only the row on to the UltraGridRow overload.
        /// </summary>
        private void ColumnGridRowControl(object Sender, InitializeRowEventArgs e)
        {
            ColumnGridRowControl(e.Row);
        }

        private void ColumnGridRowControl(object Sender, RowEventArgs e)
        {
            ColumnGridRowControl(e.Row);
        }

        private void ColumnGridRowControl(UltraGridRow gridRow)
        {
        }

        /// <summary>
        /// Handles only the AccountCode edit button. The account lookup starts from the row's
        /// current code, and its result is applied only when ImportBalance mode is off, matching
        /// the column lock set in DataChanged.
        /// </summary>
        private void ColumnGridCellButtonClicked(object Sender, CellEventArgs e)
        {
            try
            {
                var record = e.Cell.Row.ListObject as borRmsCustImport;
                // Skips rows whose bound object is not an import record.
                if (record == null) return;

                switch (e.Cell.Column.Key)
                {
                    case "AccountCode":
                        borAccountBase account = Context.Lookup.Account(base.LookupRule, false, record.AccountCode);
                        if (account != null && !Worksheet.Parameters.ImportBalance)
                        {
                            record.SetAccount(account);
                            // Refreshes the button cell so the account set on the record shows at
                            // once.
                            GridHelper.RefreshCellButton(base.ListGrid, e.Cell);
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors in the lookup or the assignment are reported in a dialog instead of
                // escaping the grid event.
                Dialog.HandleError(null, ex);
            }
        }

        /// <summary>
        /// Open runs the wizard, and WkshCommit validates and posts. All other keys go to the base
        /// handling.
        /// </summary>
        protected override void ToolbarClicked(ToolClickEventArgs e)
        {
            switch (e.Tool.Key) 
            {
                case "WkshOpen":
                    OpenWorksheet();
                    break;

                case "WkshCommit":
                    Commit();
                    break;

                default:
                    base.ToolbarClicked(e);
                    break;
            }
        }

        protected override void InitSortOrder()
        {
            // Sets the default sort on AccountNumber.
            base.InitSortOrder("AccountNumber", true);
        }
        // - AddIn Functions ---

        protected override Boolean OpenWorksheet(String param)
        {
            // The add-in entry point ignores param and runs the same wizard path as the toolbar.
            return OpenWorksheet();
        }

        // - Protected Functions ---

        private Boolean OpenWorksheet()
        {
            // Starts as Cancel, so if dlg.Open() returns false the dialog is never shown and the
            // method returns false.
            DialogResult DlgResult = DialogResult.Cancel;
            using (var dlg = new frmRmsCustImportWzrd(Context, Worksheet))
            {
                if (dlg.Open())
                {
                    DlgResult = dlg.ShowDialog();
                    // The grid refreshes on any result except Cancel, but the method returns true
                    // only for OK. A result of Abort, for example, refreshes the grid yet returns
                    // false.
                    if (DlgResult != DialogResult.Cancel)
                    {
                        DatasetChanged();
                        DataChanged();
                    }
                }
            }

            return DlgResult == DialogResult.OK;
        }

        private void Commit()
        {
            // Pushes any cell still being edited into its record, so that Validate and the post
            // dialog see it.
            ListGrid.UpdateData();

            Worksheet.Validate();

            using (frmRmsCustImportPost frmPost = new frmRmsCustImportPost(Worksheet))
            {
                // If the post dialog is cancelled, the grid is not refreshed and error-row
                // navigation is skipped.
                if (frmPost.ShowDialog() == DialogResult.Cancel) return;
                DatasetChanged();
            }

            // A nonzero ErrorID left by posting selects that row's key, taking the user to the
            // failing record.
            if (Worksheet.ErrorID != 0)
                GridHelper.ActivateRowByKey(ListGrid, Worksheet.ErrorID, false);
        }

        private void ColumnAccountGroupGridInitLayout(object Sender, InitializeLayoutEventArgs e)
        {
            // Applies the shared account-group lookup layout whenever the GroupID dropdown
            // initializes its layout.
            frmAccountGroupListEdit.LayoutLookup(e.Layout, Worksheet.Context);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes components, if any, before the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that sets the sizes and positions of the base list panels and status
        /// bar. The layout is suspended between BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(ultraSB)).BeginInit();
            SuspendLayout();
            // 
            // pnlList0
            // 
            pnlList0.Size = new System.Drawing.Size(752, 12);
            // 
            // pnlList1
            // 
            pnlList1.Location = new System.Drawing.Point(8, 187);
            pnlList1.Size = new System.Drawing.Size(752, 223);
            // 
            // pnlList2
            // 
            pnlList2.Location = new System.Drawing.Point(8, 410);
            pnlList2.Size = new System.Drawing.Size(752, 12);
            // 
            // ultraSB
            // 
            ultraSB.Location = new System.Drawing.Point(0, 422);
            ultraSB.Size = new System.Drawing.Size(768, 20);
            // 
            // frmRmsCustImportWksh
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(768, 442);
            Name = "frmRmsCustImportWksh";
            ((System.ComponentModel.ISupportInitialize)(ultraSB)).EndInit();
            ResumeLayout(false);
        }
    }
}
