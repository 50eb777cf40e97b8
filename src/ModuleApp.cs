/*
 * Defines three menu applications for the module: reports, the customer application and a setup
 * entry. Each derives from ModuleAppMainBase and supplies a number, a title and an order, plus its
 * menu items and access rules. The reports and setup classes return null from GetMenuItems when
 * the access probe fails. The reports probe uses 110, which is ModuleAppAR's Number, and setup
 * probes its own number, 20. The customer class instead builds each item through
 * GetApplicationItem with its own right and then narrows the job items. Setup returns 90 from
 * AddToExisting, the same value as ModuleAppReports.Number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.AR.Forms
{
    #region - Reports -

    public class ModuleAppReports : ModuleAppMainBase
    {
        #region - Class declarations -

        public const string GRP_CONFIG = "GCONFIG";
        public const string GRP_IMPORT = "GIMPORT";

        /// <summary>
        /// The same context is handed to the base constructor and kept here so the menu code can
        /// reach Context.Access.
        /// </summary>
        private ModuleContext moduleContext;

        public ModuleAppReports(ModuleContext module) : base(module)
        {
            this.moduleContext = module;
        }

        public override int Number
        {
            get
            {
                return 30;
            }
        }

        public override string Title
        {
            get
            {
                return AppResource.MENU_REPORTS;
            }
        }

        public override int Order
        {
            get
            {
                return 90;
            }
        }

        public override bool HasTreeLevel
        {
            get
            {
                return true;
            }
        }


        #endregion

        #region - Menu items -

        public override rrApplicationItem[] GetMenuItems()
        {
            List<rrApplicationItem> items;

            // Gates on right 110, which is ModuleAppAR.Number, not this class's 30. Without that
            // right no report items are returned at all.
            if (!this.moduleContext.Context.Access.Probe(110))
            {
                return null;
            }

            items = new List<rrApplicationItem>();
            // The balance and aging reports are added for anyone who passes the first probe. All
            // report items go into the "GREPORT" group.
            items.Add(new rrApplicationItem(ModuleAppHelper.CreateReportKey(101104020), rrAppItemType.Report, roAccountBalance.REPORT_NAME, "GREPORT"));
            items.Add(new rrApplicationItem(ModuleAppHelper.CreateReportKey(101104021), rrAppItemType.Report, roAccountAging.REPORT_NAME, "GREPORT"));

            // The customer statement is added only when sub-right "80.10" under 110 is also
            // granted. The array therefore holds two or three items.
            if(AccessSecurity("80.10"))
            {
                items.Add(new rrApplicationItem(ModuleAppHelper.CreateReportKey(101104010), rrAppItemType.Report, roCustomerStatement.REPORT_NAME, "GREPORT"));
            }
            return items.ToArray();
        }

        #endregion
        /// <summary>
        /// Probes a sub-right of application 110, the same number the menu gate uses.
        /// </summary>
        private bool AccessSecurity(String right)
        {
            return this.moduleContext.Context.Access.Probe(110, right);
        }
        #region - Access security -
        /// <summary>
        /// No rules are added, so Select runs on an empty builder.
        /// </summary>
        public override rrAccessRule[] GetAccessRules()
        {
            AccessRuleBuilder arb = new AccessRuleBuilder();

            return arb.Select();
        }

        #endregion
    }

    #endregion

    #region - Application -

    public class ModuleAppAR : ModuleAppMainBase
    {
        #region - Class declarations -

        public const string GRP_CONFIG = "GCONFIG";
        public const string GRP_IMPORT = "GIMPORT";

        private ModuleContext moduleContext;

        public ModuleAppAR(ModuleContext module) : base(module)
        {
            this.moduleContext = module;
        }

        public override int Number
        {
            get
            {
                return 110;
            }
        }

        public override string Title
        {
            get
            {
                return AppResource.MENU_CUSTOMER;
            }
        }

        public override int Order
        {
            get
            {
                return 50;
            }
        }
        public override bool HasTreeLevel
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region - Menu items -

        /// <summary>
        /// Every item goes through GetApplicationItem with its right. The two form items keep the
        /// Enabled state it returns, while the two job items are narrowed further below.
        /// </summary>
        public override rrApplicationItem[] GetMenuItems()
        {
            rrApplicationItem lrecCloseBilling;
            rrApplicationItem lrecPrintStatements;
            List<rrApplicationItem> recs;

            recs = new List<rrApplicationItem>();
            recs.Add(this.GetApplicationItem(new rrApplicationItem(ModuleAppHelper.CreateFormKey(frmAccountList.FORM_ID), rrAppItemType.Form, AppResource.FRM_NAME_ACCOUNT, null, null, AppResource.bmp_User_16), ManagerRights.Customer.ACCOUNT));
            recs.Add(this.GetApplicationItem(new rrApplicationItem(ModuleAppHelper.CreateFormKey(101119011), rrAppItemType.Form, AppResource.RADIO_CUSTOMERS, null, null, AppResource.bmp_User_16), ManagerRights.Customer.CUSTOMERS));
            lrecCloseBilling = this.GetApplicationItem(new rrApplicationItem(ModuleAppHelper.CreateJobKey(wzdCloseBillingCycle.FORM_ID), rrAppItemType.Job, AppResource.FIN_CLOSE_BILLING, null, null, AppResource.bmp_Job_16), ManagerRights.Customer.CLOSE_BILLING);
            // The close billing job stays enabled only if GetApplicationItem enabled it and no
            // view-only access applies, either globally or on CLOSE_BILLING. For example, an
            // enabled item ends up disabled when HasViewOnlyAccess is true.
            lrecCloseBilling.Enabled = lrecCloseBilling.Enabled && !(this.AccessManager.HasViewOnlyAccess || this.AccessManager.CheckHasViewOnlyAccess(ManagerRights.Customer.CLOSE_BILLING));
            recs.Add(lrecCloseBilling);
            lrecPrintStatements = this.GetApplicationItem(new rrApplicationItem(ModuleAppHelper.CreateJobKey(wzdPrintStatement.FORM_ID), rrAppItemType.Job, AppResource.FRM_PRINT_STATEMENTS, null, null, AppResource.bmp_RelatedDoc_16), ManagerRights.Customer.PRINT_STATEMENTS);
            // The same narrowing is applied with the PRINT_STATEMENTS right.
            lrecPrintStatements.Enabled = lrecPrintStatements.Enabled && !(this.AccessManager.HasViewOnlyAccess || this.AccessManager.CheckHasViewOnlyAccess(ManagerRights.Customer.PRINT_STATEMENTS));
            recs.Add(lrecPrintStatements);
            return recs.ToArray();
        }

        #endregion

        #region - Access security -

        /// <summary>
        /// Gathers the rule sets from six Build calls into one builder, and Select returns them as
        /// a single array.
        /// </summary>
        public override rrAccessRule[] GetAccessRules()
        {
            AccessRuleBuilder arb = new AccessRuleBuilder();

            arb.Add(arArAccount.Build());
            arb.Add(arArTransaction.Build());
            arb.Add(arArPeriodic.Build());
            arb.Add(arArReport.Build());
            arb.Add(arArMaintenance.Build());
            arb.Add(arArSetup.Build());

            return arb.Select();
        }

        #endregion
    }

    #endregion

    #region - Setup -

    public class ModuleAppSetup : ModuleAppMainBase
    {
        #region - Class declarations -

        public const string GRP_CONFIG = "GCONFIG";
        public const string GRP_IMPORT = "GIMPORT";

        private ModuleContext moduleContext;

        public ModuleAppSetup(ModuleContext module) : base(module)
        {
            this.moduleContext = module;
        }

        public override int Number
        {
            get
            {
                return 20;
            }
        }

        public override int Order
        {
            get
            {
                return 60;
            }
        }

        public override string Title
        {
            get
            {
                return "Accounts Receivables";
            }
        }

        public override int? AddToExisting
        {
            get
            {
                return 90;
            }
        }

        #endregion

        #region - Menu items -

        public override rrApplicationItem[] GetMenuItems()
        {
            List<rrApplicationItem> recs;

            // Setup items appear only when right 20, this class's Number, is granted.
            if(!this.moduleContext.Context.Access.Probe(20))
            {
                return null;
            }

            recs = new List<rrApplicationItem>();
            // The only item is the configuration form, placed in the GRP_CONFIG group.
            recs.Add(new rrApplicationItem(ModuleAppHelper.CreateFormKey(frmConfiguration.FORM_ID), rrAppItemType.Setup, frmConfiguration.FORM_MENU, GRP_CONFIG));

            return recs.ToArray();
        }

        #endregion

        #region - Access security -
        /// <summary>
        /// No rules are added, so Select runs on an empty builder.
        /// </summary>
        public override rrAccessRule[] GetAccessRules()
        {
            AccessRuleBuilder arb = new AccessRuleBuilder();

            return arb.Select();
        }

        #endregion
    }

    #endregion
}
