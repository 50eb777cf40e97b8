/*
 * Shows lookup dialogs and returns the record the user picks, or null. Table sends the
 * "AR_Account" table name to the account list dialog and passes every other name to the context's
 * Manager.LookupTable. The account lookup creates the list form through FormFactory, then prepares
 * it, opens it with the rule, action, handler and param, and positions it on the key. It then
 * shows the form modally, and only an OK result yields a selection.
 */
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Core;
using System;
using MELDADEX.APP.DB;
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.AR.Forms
{
    public class FormLookupManager
    {
        #region - Class declarations -

        private readonly ModuleContext context;

        internal FormLookupManager(ModuleContext ctx)
        {
            if (ctx == null)
            {
                throw new ArgumentNullException("context");
            }
            this.context = ctx;
        }

        #endregion

        #region - Table -

        public ILookupable Table(string table, int subtype, ILookupFormRule rule, string key)
        {
            // The subtype is used only for other tables. For "AR_Account" the account flag is
            // always false.
            switch (table)
            {
                case "AR_Account":
                    return this.Account(rule, false, key);
                default:
                    return this.context.Manager.LookupTable(table, subtype, rule, key);
            }
        }

        #endregion

        #region - Account -

        /// <summary>
        /// Passes the default action, a null handler and a null param to the full overload.
        /// </summary>
        public borAccountBase Account(ILookupFormRule rule, bool account = false, string key = null)
        {
            return this.Account(rule, account, key, default(LookupFormAction), null, null);
        }

        public borAccountBase Account(ILookupFormRule rule, bool account, string key, LookupFormAction action, LookupFormHandler<borAccountBase> handler, string param)
        {
            borAccountBase selected;

            // CreateLookup may return null. In that case nothing is shown and the method returns
            // null.
            frmAccountList frm = FormFactory.CreateLookup<frmAccountList>(this.context, frmAccountList.FORM_ID);
            {
                if (frm == null)
                {
                    selected = null;
                }
                else
                {
                    frm.Prepare(true, account);

                    // When Open returns false, the dialog is never shown and the result is null.
                    if (frm.Open(rule, action, handler, param))
                    {
                        // FindByKey runs before ShowDialog so the list opens on the key. The key
                        // is null when the short overload is called without one.
                        frm.FindByKey(key);
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            selected = frm.GetSelected<borAccountBase>();
                        }
                        else
                        {
                            selected = null;
                        }
                    }
                    else
                    {
                        selected = null;
                    }
                }
            }
            return selected;
        }
        #endregion

        #region - Optical Contact -
        /// <summary>
        /// Returns null for every input.
        /// </summary>
        public IContact OpticalContact(ILookupFormRule rule, OpticalContactType? type, string key) { return null; }
        #endregion
    }
}
