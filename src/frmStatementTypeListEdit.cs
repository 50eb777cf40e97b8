/*
 * Lists statement types in a grid and adds a statement menu with four commands that work on the
 * selected type's report template: design, import, export and restore. The constructor gets the
 * list object, creates a dataset value list and the tools. BindForm fills that value list before
 * the grid binds, and LayoutGrid attaches it to the DataSet column. Add, copy and edit go through
 * one card dialog that is created lazily. Each template command reads the active row, changes its
 * Template and then calls UpdateStatementTools, which sets which buttons are enabled from the
 * row's ID and Customized flag.
 */
using System;
using System.Collections.Generic;
using MELDADEX.RMS.AR.BO;
using MELDADEX.APP.BO;
using MELDADEX.APP.Forms;
using MELDADEX.AR.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Resources;
using MELDADEX.AR.Common;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace MELDADEX.RMS.AR.Forms
{
    public class frmStatementTypeListEdit : frmBaseListView
    {
        public const int FORM_ID = 101113031;

        /// <summary>
        /// List business object fetched once in the constructor; later used for the dataset list
        /// and the design access check.
        /// </summary>
        private readonly boStatementTypeList statementTypes;
        private readonly ModuleContext moduleContext;

        /// <summary>
        /// Grid value list keyed "DataSet". BindForm adds one item per dataset, mapping the ID to
        /// its display name, and LayoutGrid assigns it to the DataSet column.
        /// </summary>
        private Infragistics.Win.ValueList datasetValueList;
        /// <summary>
        /// Created on first use by EnsureCard and then reused by add, copy and edit.
        /// </summary>
        private frmStatementTypeCard card;

        /// <summary>
        /// Tool keys shared by the tool constructors, the ribbon lookup and the dispatch in
        /// ToolbarClicked, so a key must match in all three places.
        /// </summary>
        private const string TOOL_STATEMENT = "STATEMENT";
        private const string TOOL_DESIGN = "STATEMENT_DESIGN";
        private const string TOOL_IMPORT = "STATEMENT_IMPORT";
        private const string TOOL_EXPORT = "STATEMENT_EXPORT";
        private const string TOOL_RESTORE = "STATEMENT_RESTORE";

        private Infragistics.Win.UltraWinToolbars.PopupMenuTool statementMenu;
        private Infragistics.Win.UltraWinToolbars.ButtonTool designButton;
        private Infragistics.Win.UltraWinToolbars.ButtonTool importButton;
        private Infragistics.Win.UltraWinToolbars.ButtonTool exportButton;
        private Infragistics.Win.UltraWinToolbars.ButtonTool restoreButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;

        /// <summary>
        /// Resolved from resources on every read, not cached.
        /// </summary>
        public static string FORM_NAME { get { return ResArText.Text("STMTYPE_FRM"); } }

        protected override string GetManagerRightKey { get { return ManagerRights.Setup.Customer.AccountReceivable.STATEMENT_TYPES; } }

        public frmStatementTypeListEdit(ModuleContext context)
            : base(context)
        {
            this.FormID = FORM_ID;
            this.moduleContext = context;

            this.statementTypes = base.GetObject<boStatementTypeList>(context.Context);
            // Created here, before BindForm and LayoutGrid run, because both of them use this
            // list.
            this.datasetValueList = this.ListGrid.DisplayLayout.ValueLists.Add("DataSet");
            this.datasetValueList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;

            statementMenu = new PopupMenuTool(TOOL_STATEMENT);
            statementMenu.SharedProps.Caption = rhAccountStatement.TableName;
            statementMenu.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
            statementMenu.SharedProps.MergeOrder = 14;

            designButton = new ButtonTool(TOOL_DESIGN);
            designButton.SharedProps.Caption = ResArText.Text("STMTYPE_MNU_DES");

            importButton = new ButtonTool(TOOL_IMPORT);
            importButton.SharedProps.Caption = ResArText.Text("STMTYPE_MNU_IMP");

            exportButton = new ButtonTool(TOOL_EXPORT);
            exportButton.SharedProps.Caption = ResArText.Text("STMTYPE_MNU_EXP");

            restoreButton = new ButtonTool(TOOL_RESTORE);
            restoreButton.SharedProps.Caption = ResArText.Text("STMTYPE_MNU_RES");

            // The buttons are registered in the toolbar's root Tools collection and also added as
            // items of the popup menu. The ribbon group then adds the menu by its key, which only
            // works once the menu has been registered in ToolBar.Tools.
            base.ToolBar.Tools.AddRange(new ToolBase[] { statementMenu, designButton, importButton, exportButton, restoreButton });
            statementMenu.Tools.AddRange(new ToolBase[] { designButton, importButton, exportButton, restoreButton });
            base.ToolBar.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(TOOL_STATEMENT);

            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            // The open dialog starts in the application folder and the save dialog starts in the
            // user's Personal folder. Both filter on .rst first, and RestoreDirectory puts the
            // process's current directory back after each dialog closes.
            openFileDialog.InitialDirectory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            openFileDialog.Filter = "Report Templates (*.rst)|*.rst|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = openFileDialog.Filter;
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;

            this.Text = FORM_NAME;
            // Shows the add, edit and copy record tools and hides the ribbon's filter group for
            // this list.
            base.ToolBar.Tools["RecAdd"].SharedProps.Visible = true;
            base.ToolBar.Tools["RecEdit"].SharedProps.Visible = true;
            base.ToolBar.Tools["RecCopy"].SharedProps.Visible = true;

            base.ToolBar.Ribbon.Tabs["HOME"].Groups["FILTER"].Visible = false;
        }

        private void EnsureCard()
        {
            if (card != null) return;
            card = FormFactory.CreateCard<frmStatementTypeCard>(moduleContext);
            // Gives the card a back-reference to this list form.
            card.RecordList = this;
        }

        protected override void AddRecord()
        {
            this.EnsureCard();
            // The dialog is shown only when OpenRecord succeeds, but Open() reloads the list
            // either way.
            if (card.OpenRecord(CardFormAction.Add)) card.ShowDialog();
            Open();
        }

        protected override void CopyRecord()
        {
            this.EnsureCard();
            // Opens the selected row in Add mode, so the new record starts from the current one's
            // values.
            if (card.OpenCurrent(CardFormAction.Add)) card.ShowDialog();
            Open();
        }

        protected override void EditRecord()
        {
            // Returns at once when no row is active, so the card is never created for an empty
            // selection.
            if (ActiveDataRowObject == null) return;
            this.EnsureCard();
            if (card.OpenCurrent(CardFormAction.Edit)) card.ShowDialog();
        }

        protected override void LayoutForm(ListFormAction action)
        {
            base.LayoutForm(action);

            // The menu shows only in the Default list action and only with Design access. The
            // design button has its own access probe, while its Enabled state is set separately in
            // UpdateStatementTools.
            statementMenu.SharedProps.Visible = Action == ListFormAction.Default && statementTypes.AccessOK(AccessTokenType.Design);
            designButton.SharedProps.Visible = moduleContext.Context.Access.Probe(99, "50");
        }

        protected override void BindForm()
        {
            // Loads the datasets and fills the value list before base.BindForm, so the DataSet
            // cells can show names as soon as the grid is bound.
            statementTypes.LoadDataset(StatementProvider.GetDatasets(moduleContext));
            foreach (IStatementDataset ds in statementTypes.Datasets) datasetValueList.ValueListItems.Add(ds.ID, ds.Name);
            base.BindForm();
        }

        protected override void LayoutGrid(UltraGridLayout layout)
        {
            base.LayoutGrid(layout);

            // Gives known columns captions and behaviour. Every other column is hidden and taken
            // out of the column chooser.
            foreach (UltraGridColumn col in layout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Code":
                        col.Header.Caption = AppResource.FRM_SELECT_CODE;
                        // With EmptyString, a cleared Code or Name cell holds an empty string
                        // instead of null.
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
                        continue;
                    case "Name":
                        col.Header.Caption = AppResource.FRM_SELECT_NAME;
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
                        continue;
                    case "DataSet":
                        col.Header.Caption = AppResource.LBL_DATASET;
                        col.ValueList = datasetValueList;
                        // A DropDownList style lets the user pick only IDs that are in the dataset
                        // value list; free text can't be typed.
                        col.Style = ColumnStyle.DropDownList;
                        continue;
                    case "Customized":
                        col.Header.Caption = AppResource.LBL_CUSTOMIZED;
                        // Customized is shown greyed out and can't be edited in the grid.
                        col.CellActivation = Activation.Disabled;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        continue;
                    case "Inactive":
                        col.Header.Caption = AppResource.CARD_COLUMN_INACTIVE;
                        continue;
                    default:
                        col.Hidden = true;
                        col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        continue;
                }
            }
        }

        /// <summary>
        /// Builds one band with five columns and their widths. The index argument is not used.
        /// </summary>
        protected override rrListLayout GetGridLayout(int index)
        {
            rrGridBand band;
            rrListLayout layout = new rrListLayout();

            band = layout.AddBand();

            band.AddColumn("Code", 100, true, true, false);
            band.AddColumn("Name", 200, true, true, false);
            band.AddColumn("DataSet", 150, true, true, false);
            band.AddColumn("Customized", 70, true, false, false);
            band.AddColumn("Inactive", 70, true, false, false);

            return (layout);
        }

        protected override void ToolbarClicked(ToolClickEventArgs e)
        {
            // The four statement keys are handled here; every other key, including the record
            // tools, goes to the base form.
            switch (e.Tool.Key)
            {
                case TOOL_IMPORT:
                    ImportReport(); break;
                case TOOL_EXPORT:
                    ExportReport(); break;
                case TOOL_RESTORE:
                    ResetReport(); break;
                case TOOL_DESIGN:
                    DesignReport(); break;
                default:
                    base.ToolbarClicked(e);
                    break;
            }
        }

        protected override void DataRowActivated()
        {
            base.DataRowActivated();
            // Re-evaluates the statement buttons for the newly active row.
            this.UpdateStatementTools();
        }

        /// <summary>
        /// Static layout helper for lookup grids. It shows only Code (width 100) and Name (width
        /// 200) and hides all other columns. Any exception is passed to Dialog.HandleError with no
        /// owner form.
        /// </summary>
        public static void LayoutLookup(UltraGridLayout layout, BusinessContext context)
        {
            try
            {
                // Keys 0 and 1 fix the display order whatever order the columns have in the band.
                SortedList<Int32, UltraGridColumn> sort = new SortedList<Int32, UltraGridColumn>();

                foreach (UltraGridColumn col in layout.Bands[0].Columns)
                {
                    switch (col.Key)
                    {
                        case rhSysLookup.Field.Code:
                            col.Header.Caption = rhSysLookup.Field.Code;
                            col.Width = 100;
                            sort.Add(0, col);
                            continue;
                        case rhSysLookup.Field.Name:
                            col.Header.Caption = rhSysLookup.Field.Name;
                            col.Width = 200;
                            sort.Add(1, col);
                            continue;
                        default:
                            col.Hidden = true;
                            continue;
                    }
                }

                // Assigns visible positions in key order. For example, if only Name exists, the
                // list holds one entry and Name gets position 0.
                for (Int32 cnt = 0; cnt < sort.Count; cnt++)
                {
                    sort.Values[cnt].Header.VisiblePosition = cnt;
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(null, ex);
            }
        }

        #region Statement methods

        /// <summary>
        /// Works only on a saved row (ID not 0) that has a dataset. A customized type starts from
        /// its stored template, and any other type starts from the dataset's default report.
        /// </summary>
        private void DesignReport()
        {
            borStatementType sty = ActiveDataRowObject as borStatementType;
            if (sty == null || sty.ID == 0) return;

            IStatementDataset ds = sty.GetDataset();
            if (ds == null) return;

            MELDADEX.APP.PR.InlineReportSource template = sty.Customized ?
                new MELDADEX.APP.PR.InlineReportSource(sty.Template) :
                new MELDADEX.APP.PR.InlineReportSource(ds.GetReport());

            String design = null;

            using (dlgPrintStatement dlg = new dlgPrintStatement(moduleContext))
            {
                // If the user cancels the dialog, design stays null and the method exits without
                // changing anything.
                dlg.Open(null, null, true);
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    design = dlg.Design(ds.CreateGenerator(moduleContext.Context, sty.Options), template);
            }

            // Example: the user presses OK but makes no edits, so Design returns text equal to
            // template.Template, changed is false and Template is not touched.
            Boolean changed = design != null && design != template.Template;

            if (!changed) return;

            // Only a real change is written to the row, and only then are the tool states
            // refreshed.
            sty.Template = design;

            this.UpdateStatementTools();
        }

        /// <summary>
        /// A file is picked first. Only when the type is already customized does the user have to
        /// confirm overwriting it, and Cancel is the default button.
        /// </summary>
        private void ImportReport()
        {
            borStatementType sty = ActiveDataRowObject as borStatementType;
            if (sty == null || sty.ID == 0) return;

            Boolean cancel = openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK;

            if (cancel) return;

            cancel = sty.Customized && System.Windows.Forms.MessageBox.Show(ResArText.Text("STMTYPE_MSG_IMP"), AppResource.STORE_OPR_MANAGER,
                System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.OK;

            if (cancel) return;

            // The whole file is read as text and replaces the row's template.
            sty.Template = System.IO.File.ReadAllText(openFileDialog.FileName);

            this.UpdateStatementTools();
        }

        private void ExportReport()
        {
            borStatementType sty = ActiveDataRowObject as borStatementType;
            // There is nothing to export unless the type is customized, which matches the export
            // button's enable rule.
            if (sty == null || sty.ID == 0 || !sty.Customized) return;

            Boolean cancel = saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK;

            if (cancel) return;

            // Writes the template to the chosen file, overwriting any existing file at that path.
            System.IO.File.WriteAllText(saveFileDialog.FileName, sty.Template);
        }

        private void ResetReport()
        {
            borStatementType sty = ActiveDataRowObject as borStatementType;
            // Restore works only on a saved, customized type and asks for confirmation, with
            // Cancel as the default button.
            if (sty == null || sty.ID == 0 || !sty.Customized) return;

            Boolean cancel = System.Windows.Forms.MessageBox.Show(ResArText.Text("STMTYPE_MSG_RES"), AppResource.STORE_OPR_MANAGER,
                System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.OK;

            if (cancel) return;

            // Clearing Template takes the type back off its stored template. The tools are then
            // re-read from the row's Customized flag.
            sty.Template = null;

            this.UpdateStatementTools();
        }

        private void UpdateStatementTools()
        {
            borStatementType sty = ActiveDataRowObject as borStatementType;

            // Design and import need a saved row. Export and restore also need Customized, the
            // same conditions their handlers check before doing anything.
            designButton.SharedProps.Enabled = sty != null && sty.ID != 0;
            importButton.SharedProps.Enabled = sty != null && sty.ID != 0;
            exportButton.SharedProps.Enabled = sty != null && sty.ID != 0 && sty.Customized;
            restoreButton.SharedProps.Enabled = sty != null && sty.ID != 0 && sty.Customized;
        }

        #endregion

        /// <summary>
        /// Designer layout: sets panel positions, sizes and the client size. BeginInit/EndInit
        /// bracket the changes to the status bar and search box, and layout is suspended until the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlList1
            // 
            this.pnlList1.Location = new System.Drawing.Point(8, 187);
            this.pnlList1.Size = new System.Drawing.Size(836, 272);
            // 
            // pnlCommand
            // 
            this.pnlCommand.Location = new System.Drawing.Point(8, 471);
            this.pnlCommand.Size = new System.Drawing.Size(836, 32);
            // 
            // txtSearch
            // 
            this.txtSearch.Size = new System.Drawing.Size(656, 21);
            // 
            // frmStatementTypeListEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(852, 523);
            this.Name = "frmStatementTypeListEdit";
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
