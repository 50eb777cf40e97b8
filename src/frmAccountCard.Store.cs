/*
 * Saves an accounts-receivable account edit from the card form. SaveAccountEdit copies the edit
 * into a new ARAccountModel and, for an existing account, finds the stored record's ID by account
 * number. It then asks the central server for the account and takes its SyncGuid before saving
 * through ARService.AccountSave. A server connection error shows a message box and stops the save.
 */
using System;
using System.Linq;
using MELDADEX.Store.Core.EntityFramework.Extensions;

namespace MELDADEX.RMS.AR.Forms
{
    public partial class frmAccountCard : MELDADEX.APP.Forms.frmBaseCardRec, MELDADEX.APP.Forms.IParentForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SaveAccountEdit(MELDADEX.RMS.AR.BO.borAccountEdit arAcc)
        {
            var model = new MELDADEX.Store.Core.EntityFramework.Models.ARAccountModel();
            model.CopyFrom(arAcc);
            model.FirstName = arAcc.DetailName.First;
            model.LastName = arAcc.DetailName.Last;
            model.MiddleName = arAcc.DetailName.Middle;
            model.Suffix = arAcc.DetailName.Suffix;
            // A new account (ID 0), or one whose open date is at or below DateTime.MinValue, gets
            // the current time. For example, ID 5 with a set DateOpened keeps its own date.
            model.DateOpened = arAcc.ID == 0 || (arAcc.DateOpened <= DateTime.MinValue) ? DateTime.Now : arAcc.DateOpened;
            model.CreditLimitCheck = arAcc.CreditLimitCheck;
            model.LastUpdated = DateTime.Now;

            if (arAcc.ID > 0)
            {
                // Single quotes in the number are doubled to keep the filter's string literal
                // intact. If no row matches, the model ID falls back to 0.
                var dbAcc = MELDADEX.Store.Core.EntityFramework.MELDADEXStoreEntityFramework.Instance.ARAccountService
                            .FindBy<MELDADEX.Store.Core.EntityFramework.Models.ARAccountModel>("Number = '" + (arAcc.Number ?? string.Empty).Replace("'", "''") + "'", null)
                            .FirstOrDefault();
                model.ID = dbAcc != null ? dbAcc.ID : 0;
            }
            var fetcher = new AccountFetcher();
            fetcher.Client = new System.Net.Http.HttpClient();
            fetcher.Url = Uri.EscapeUriString(MELDADEX.APP.Core.Shared.ApplicationSession.Configuration.CentralServerURL + string.Format("/api/extension/ar/getaccount?id={0}", arAcc.ID));
            // Blocks the calling thread until the fetch finishes.
            var result = System.Threading.Tasks.Task.Run<string>(new Func<System.Threading.Tasks.Task<string>>(fetcher.FetchContentAsync)).Result;
            // An empty reply or "{}" leaves SyncGuid untouched, and the save still proceeds.
            if (!string.IsNullOrWhiteSpace(result) && (result != "{}"))
            {
                if (result == MELDADEX.APP.ServiceClient.RestServiceHelper.SERVER_CONNECT_ERROR)
                {
                    System.Windows.Forms.MessageBox.Show(MELDADEX.APP.ServiceClient.RestServiceHelper.SERVER_CONNECT_ERROR, MELDADEX.APP.Resources.AppResource.STORE_OPR_MANAGER, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                // Only SyncGuid comes from the server's copy. Every other field keeps its local
                // value.
                model.SyncGuid = Newtonsoft.Json.JsonConvert.DeserializeObject<MELDADEX.Store.Core.EntityFramework.Models.ARAccountModel>(result).SyncGuid;
            }
            MELDADEX.Store.Core.EntityFramework.MELDADEXStoreEntityFramework.Instance.ARService.AccountSave(model);
        }
    }
}
