/*
 * Shows the accounts linked to one account in a list grid and lets the user add new links or
 * delete existing ones. The constructor fetches the boAccountLink list, builds the link-type value
 * list and hides the copy and edit tools. Prepare then opens that list for a given account and
 * sets the window caption. Toolbar clicks for adding a link go to the nested AccountLinkMenu,
 * which runs a customer or optical-contact lookup, adds the chosen record to the form's list and
 * returns a number that the form passes to FindByID.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.BO;
using System;
using System.Drawing;
using System.Windows.Forms;
using ResText = MELDADEX.AR.Common.ResArText;
using ResApp = MELDADEX.APP.Resources.AppResource;

namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// Overrides the base list view's hooks for layout, sort order, grid columns, toolbar clicks
    /// and list status; every row comes from the _list object.
    /// </summary>
    public class frmAccountLink : frmBaseListView
    {

        #region Constants

        /// <summary>
        /// Assigned to FormID in the constructor.
        /// </summary>
        public const int FORM_ID = 101103018;

        #endregion

        #region Variable declarations

        /// <summary>
        /// Filled by Prepare and added to by AccountLinkMenu through its form reference, so both
        /// write paths go through this one instance.
        /// </summary>
        private readonly boAccountLink _list = null;
        private readonly ModuleContext _context = null;
        /// <summary>
        /// Helper that performs the add-link lookups for this form; it keeps a reference back to
        /// the form.
        /// </summary>
        private AccountLinkMenu _Link = null;
        /// <summary>
        /// Built once in the constructor and attached to the LinkType column in LayoutGrid, so that
        /// column shows link-type text and pictures instead of raw values.
        /// </summary>
        private ValueList _valueLinkType;

        #endregion

        #region Public properties

        public static string FORM_NAME
        {
            get { return ResText.Text("FRM_ACCLINK"); }
        }

        /// <summary>
        /// Also passed to CheckHasViewOnlyAccess in UpdateListStatus to decide whether deleting is
        /// allowed.
        /// </summary>
        protected override string GetManagerRightKey
        {
            get { return APP.Common.ManagerRights.Customer.ACCOUNT; }
        }

        #endregion

        #region Construction and destruction handling

        public frmAccountLink(ModuleContext context)
            : base(context)
        {
            this.MinimumSize = new Size(640, 400);
            this.FormID = FORM_ID;
            _context = context;
            _list = GetObject<MELDADEX.RMS.AR.BO.boAccountLink>(context.Context);
            _Link = new AccountLinkMenu(context, this);
            this.ListConfig.DefaultSettings.AutoFit = rrGridAutoFit.AutoFit;
            // The list is registered on the grid layout under the key "LinkType", and its items
            // come from the AccountLinkType enum with display text from rhAccountLink.
            _valueLinkType = this.ListGrid.DisplayLayout.ValueLists.Add("LinkType");
            _valueLinkType.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
            MELDADEX.APP.Forms.FormOptionText.StringToValueListCollection(typeof(MELDADEX.AR.AddIn.AccountLinkType), _valueLinkType.ValueListItems, MELDADEX.AR.Common.rhAccountLink.Option.Text.LinkType(true));
            // remove not needed btn
            ToolBar.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools["recCopy"].SharedProps.Visible = false;
            // The tools are only made invisible, so their keys stay in the ribbon.
            ToolBar.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools["recEdit"].SharedProps.Visible = false;
        }

        protected override void FormUnloaded()
        {
            base.FormUnloaded();
            _Link.ValidateOwner(this);
        }

        #endregion

        #region Event handling

        protected override void LayoutForm(ListFormAction action)
        {
            base.LayoutForm(action);
            // Runs after the base layout so that NavFirst is enabled before ValidateToolBarCommand
            // re-evaluates the toolbar state.
            this.EnableToolBarCommand(ToolbarCommand.NavFirst);
            this.ValidateToolBarCommand();
        }

        protected override bool InitSortOrder()
        {
            // The default sort uses the Number column, and the flag is passed on to the base
            // overload unchanged.
            return InitSortOrder("Number", true);
        }

        protected override void LayoutGrid(UltraGridLayout layout)
        {
            base.LayoutGrid(layout);

            // Only the fourteen keys below get captions. Any other column the data source supplies
            // is hidden and also kept out of the column chooser, so the user cannot show it again.
            foreach (UltraGridColumn c in layout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Number":
                        c.Header.Caption = ResApp.SALESREP_COLUMN_NUMBER;
                        break;
                    case "LinkType":
                        c.Header.Caption = ResApp.COL_LINK_TYPE;
                        c.ValueList = _valueLinkType;
                        break;
                    case "Title":
                        c.Header.Caption = ResApp.RECEIPTFORMAT_LBL_TITLE;
                        break;
                    case "FirstName":
                        c.Header.Caption = ResApp.COL_FIRST_NAME;
                        break;
                    case "LastName":
                        c.Header.Caption = ResApp.COL_LAST_NAME;
                        break;
                    case "Company":
                        c.Header.Caption = ResApp.COL_COMPANY;
                        break;
                    // Both address columns share one resource string, followed by the suffix "1"
                    // or "2".
                    case "Address1":
                        c.Header.Caption = ResApp.COL_ADDR + "1";
                        break;
                    case "Address2":
                        c.Header.Caption = ResApp.COL_ADDR + "2";
                        break;
                    case "City":
                        c.Header.Caption = ResApp.COL_CITY;
                        break;
                    case "State":
                        c.Header.Caption = ResApp.COL_STATE;
                        break;
                    case "Zip":
                        c.Header.Caption = ResApp.COL_ZIP;
                        break;
                    case "Country":
                        c.Header.Caption = ResApp.COL_COUNTRY;
                        break;
                    case "PhoneNumber":
                        c.Header.Caption = ResApp.COL_PHONE;
                        break;
                    case "EMail":
                        c.Header.Caption = ResApp.COL_EMAIL;
                        break;
                    default:
                        c.Hidden = true;
                        c.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }

        /// <summary>
        /// Ignores index and always returns a single band with the same fourteen columns as
        /// LayoutGrid. The second argument is the column position (0 to 13) and the third is the
        /// width. Address1 through Country are the only columns whose first flag is false.
        /// </summary>
        protected override rrListLayout GetGridLayout(int index)
        {
            rrGridBand band;
            rrListLayout list = new rrListLayout();

            band = list.AddBand();
            band.AddColumn(new rrGridColumn("Number", 0, 100, true, true, false));
            band.AddColumn(new rrGridColumn("LinkType", 1, 70, true, false, false));
            band.AddColumn(new rrGridColumn("Title", 2, 50, true, false, false));
            band.AddColumn(new rrGridColumn("FirstName", 3, 100, true, true, false));
            band.AddColumn(new rrGridColumn("LastName", 4, 200, true, true, false));
            band.AddColumn(new rrGridColumn("Company", 5, 200, true, true, false));
            band.AddColumn(new rrGridColumn("Address1", 6, 150, false, true, false));
            band.AddColumn(new rrGridColumn("Address2", 7, 150, false, true, false));
            band.AddColumn(new rrGridColumn("City", 8, 100, false, true, false));
            band.AddColumn(new rrGridColumn("State", 9, 80, false, true, false));
            band.AddColumn(new rrGridColumn("Zip", 10, 80, false, true, false));
            band.AddColumn(new rrGridColumn("Country", 11, 100, false, true, false));
            band.AddColumn(new rrGridColumn("PhoneNumber", 12, 120, true, true, false));
            band.AddColumn(new rrGridColumn("EMail", 13, 150, true, true, false));
            return list;
        }

        #endregion

        #region Toolbar handling

        /// <summary>
        /// RecAdd goes down the same path as the customer entry, so the standard add button adds a
        /// customer link. The helper returns 0 when no record was chosen, and that value still
        /// reaches FindByID.
        /// </summary>
        protected override void ToolbarClicked(ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "LINK_CUST":
                case "RecAdd":
                    FindByID(_Link.AddCustomerLink(), true);
                    break;
                case "LINK_OINS":
                    FindByID(_Link.AddOpticalContactLink(), true);
                    break;
                default:
                    base.ToolbarClicked(e);
                    break;
            }
        }

        #endregion

        #region Other

        /// <summary>
        /// Opens the list for account.ID and builds a caption such as "title: number - name" from
        /// the account.
        /// </summary>
        public void Prepare(borAccountBase account)
        {
            _list.Open(account.ID);
            this.Text = string.Format("{0}: {1} - {2}",
                APP.Resources.AppResource.FRM_ACC_LINKS,
                account.Number, account.Name);
        }

        #endregion

        #region Private subclasses

        /// <summary>
        /// Builds the link popup menu and performs the lookups behind its two buttons, writing the
        /// results into the owning form's list.
        /// </summary>
        private class AccountLinkMenu
        {

            /* CONSTANTS */
            private const String LINK = "LINK";
            public const String CustomerLinkKey = "LINK_CUST";
            public const String OpticalContactLinkKey = "LINK_OINS";

            /* PUBLIC METHODS */
            /// <summary>
            /// Inserts the tools needed to link accounts.  This is done after the 
            /// standard record tools have been added in order merge these properly.
            /// </summary>
            /// <param name="manager"></param>
            /// <param name="toolbar"></param>
            /// <param name="enableCommands"></param>
            /// <param name="enableProperties"></param>
            public static PopupMenuTool CreateLinkMenu(UltraToolbarsManager manager, UltraToolbar toolbar, bool enableCommands, bool enableProperties)
            {
                // The key LINK is also used to place the menu on the toolbar below.
                PopupMenuTool menu = new PopupMenuTool(LINK);
                menu.SharedProps.Caption = ResText.Text("FRM_ACCLINK_ADD");
                menu.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
                // MergeOrder 5 sets where the menu lands when toolbars are merged.
                menu.SharedProps.MergeOrder = 5;     // << ensure wie add right after places to the account views
                menu.SharedProps.Visible = enableCommands;

                ButtonTool bcust = new ButtonTool(CustomerLinkKey);
                bcust.SharedProps.Caption = MELDADEX.AR.Common.rhAccountLink.Option.Value.LinkType(AccountLinkType.Customer);

                ButtonTool bother = new ButtonTool(OpticalContactLinkKey);
                bother.SharedProps.Caption = MELDADEX.AR.Common.rhAccountLink.Option.Value.LinkType(AccountLinkType.OtherInsured);
                // Only the customer entry is visible at first; the other-insured button is created
                // but hidden.
                bother.SharedProps.Visible = false;

                // The tools must exist in the manager's collection first, because
                // toolbar.Tools.AddTool(LINK) looks the tool up there by key.
                manager.Tools.AddRange(new ToolBase[] { menu, bcust, bother });       // << place into tools container

                menu.Tools.AddRange(new ToolBase[] { bcust, bother });       // << setup menu
                toolbar.Tools.AddTool(LINK);
                // Starts a new group, so a separator is drawn before the menu.
                toolbar.Tools[LINK].InstanceProps.IsFirstInGroup = true;

                return menu;
            }

            /// <summary>
            /// Choose customer
            /// </summary>
            /// <returns></returns>
            public int AddCustomerLink()
            {
                // Returns 0 when Core is null or the lookup returns no customer; otherwise it
                // returns the number that the form's list gives the added customer.
                if (_context.Core != null)
                {
                    borCustomerBase customer = _context.Core.Lookup.Customer(_form.LookupRule, null);
                    if (customer != null)
                        return _form._list.Add(customer);
                }

                return 0;
            }

            /// <summary>
            /// Choose other insured patient
            /// </summary>
            /// <returns></returns>
            public int AddOpticalContactLink()
            {
                int iNr = 0;

                // The lookup offers only contacts of type Patient, and the chosen record is added
                // with link type OtherInsured. iNr stays 0 if nothing is selected.
                var rec = _context.Lookup.OpticalContact(_form.LookupRule, OpticalContactType.Patient, null);
                if (rec != null)
                    iNr = _form._list.Add(rec, AccountLinkType.OtherInsured);

                return iNr;
            }

            public void ValidateOwner(Form frm)
            {
                if (this._form.Equals(frm))
                {
                }
            }
            /* CONSTRUCTORS */
            public AccountLinkMenu(ModuleContext context, frmAccountLink form)
            {
                _context = context;
                _form = form;
            }

            /* PRIVATE MEMBER VARIABLES */
            private readonly ModuleContext _context;
            /// <summary>
            /// The owning form, whose _list receives every added link.
            /// </summary>
            private readonly frmAccountLink _form;
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Sets designer sizes for the inherited panels, status bar and search box while layout is
        /// suspended, so they are applied together on ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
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
            // frmAccountLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(416, 379);
            this.Name = "frmAccountLink";
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void UpdateListStatus()
        {
            base.UpdateListStatus();
            // Delete is shown only with full access and more than one entry. For example, with
            // exactly one linked entry the button stays hidden.
            this.btnRecDel.SharedProps.Visible = _list.AccessOK(AccessTokenType.All) && _list.List.Count > 1;

            // View-only access is true either when the manager already reports it or when the
            // check for this form's rights key does; without an AccessManager it counts as false.
            var hasViewOnlyAccess = this.AccessManager != null && (this.AccessManager.HasViewOnlyAccess || this.AccessManager.CheckHasViewOnlyAccess(this.GetManagerRightKey));

            if (hasViewOnlyAccess)
            {
                // View-only access wins over the count rule above, hiding delete even when full
                // access and several entries would show it.
                this.btnRecDel.SharedProps.Visible = false;
            }
        }

        #endregion
    }
}
