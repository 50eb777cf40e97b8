/*
 * Opens the account card and the account ledger card for a record ID. Each call passes the held
 * module context, the form type, its FORM_ID, the ID and an edit flag to FormFactory.OpenCard.
 */
using MELDADEX.AR.BO;
using MELDADEX.AR.DB;
using MELDADEX.APP.Forms;
using MELDADEX.APP.DB;
using MELDADEX.APP.Common;
using System;


namespace MELDADEX.RMS.AR.Forms
{
    public class FormCardManager
    {
        #region - Class declarations -

        /// <summary>
        /// Set once in the constructor; a null context is refused there, so the card methods always
        /// have one to pass on.
        /// </summary>
        private readonly ModuleContext context;

        internal FormCardManager(ModuleContext ctx)
        {
            if (ctx == null)
            {
                throw new ArgumentNullException("context");
            }
            this.context = ctx;
        }

        #endregion

        #region - Card -

        /// <summary>
        /// The caller's edit flag is passed through. AccountLedger below always passes false.
        /// </summary>
        public void Account(int ID, bool edit = false) =>
            FormFactory.OpenCard(this.context, typeof(frmAccountCard), frmAccountCard.FORM_ID, ID, edit);

        public void AccountLedger(int ID) =>
            FormFactory.OpenCard(this.context, typeof(frmAccountLedgerCard), frmAccountLedgerCard.FORM_ID, ID, false);
        #endregion
    }
}
