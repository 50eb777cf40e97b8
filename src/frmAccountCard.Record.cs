/*
 * Loads the account into the card's binding source, saves it, and handles the card's toolbar and
 * editor buttons. InitRecord gets accountEdit from accountBo as a new, copied or edited account,
 * runs the base initialisation and binds recSource. It then sets which editors are read-only from
 * the account's billing account and statement delivery. The ledger, register, link, list,
 * statement and print tools go to the AccountNavigator given through SetAccountBase, so it has to
 * be set before any of those tools are clicked. The editor dialogs change accountEdit directly,
 * then reset the bindings so that the controls show the new values.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.APP.PR;
using MELDADEX.APP.Resources;
using MELDADEX.AR.BO;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// Loading, saving and the toolbar and editor handlers of the account card.
    /// </summary>
    public partial class frmAccountCard : frmBaseCardRec, IParentForm
    {
        /// <summary>
        /// The list that opens the card hands over its navigator, so both share the forms it keeps.
        /// </summary>
        internal void SetAccountBase(AccountNavigator navigator)
        {
            // The toolbar handler uses this navigator for each action that is not the base card's
            // own.
            accountNavigator = navigator;
        }

        /// <summary>
        /// A card opened for one record, without a list behind it, offers no record navigation.
        /// </summary>
        internal void SetSingleRecord(bool single)
        {
            // Hides the whole NAV group of the HOME tab; passing false shows it again.
            ToolBar.Ribbon.Tabs["HOME"].Groups["NAV"].Visible = !single;
        }

        #region Init/Save Records

        /// <summary>
        /// An add with a non-zero ID starts from a copy of that account; zero starts a new one.
        /// </summary>
        protected override bool InitRecord(CardFormAction action, int ID)
        {
            if (action == CardFormAction.Add || action == CardFormAction.Copy)
            {
                // A Copy with ID 0 also goes to Init, so it starts a blank account just as Add
                // does.
                accountEdit = ID != 0 ? accountBo.Copy(ID) : accountBo.Init();
                Text = AppResource.FRM_NAME_ACCOUNT + " : " + AppResource.TXT_NEW;
            }
            else
            {
                // Edit may return null; the title then stays unchanged and the check below returns
                // false.
                accountEdit = accountBo.Edit(ID, borAccountEditMode.Edit);
                if (accountEdit != null)
                    Text = AppResource.FRM_NAME_ACCOUNT + " : " + accountEdit.Name + " - " + accountEdit.Number;
            }

            // Returning before base.InitRecord means the base never starts on a record that could
            // not be loaded.
            if (accountEdit == null) return false;

            base.InitRecord(action, ID);
            // The two Update calls come after the binding, since both read accountEdit, and both
            // act only while txtCode is editable.
            recSource.DataSource = accountEdit;
            UpdateCreditLimitCheck();
            UpdateStatementAddress();
            return true;
        }

        /// <summary>
        /// Saves the account, then its store copy with the sync identifier of the central server.
        /// </summary>
        protected override bool SaveRecord(int action)
        {
            // EndEdit pushes any pending control values into accountEdit before Update writes it.
            recSource.EndEdit();
            accountEdit.Update();
            SaveAccountEdit(accountEdit);
            // The event passes the saved object on only when a handler is attached; otherwise the
            // call is skipped.
            OnAccountEditedAfter?.Invoke(accountEdit);
            return true;
        }

        #endregion

        #region Toolbar

        protected override void ToolbarClicked(ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case AccountNavigator.LedgerToolKey:
                    // Only a true result reopens the current RecordID for editing, which reloads
                    // the account through InitRecord.
                    if (accountNavigator.ShowLedgerList(accountEdit, true)) OpenRecord(CardFormAction.Edit, RecordID);
                    break;
                case AccountNavigator.RegisterToolKey:
                    // Same rule as the ledger: the card reloads only when the wizard returns true.
                    if (accountNavigator.RunRegisterWizard(accountEdit)) OpenRecord(CardFormAction.Edit, RecordID);
                    break;
                case AccountNavigator.AccountLinkToolKey:
                    accountNavigator.ShowAccountLink(accountEdit);
                    break;
                case AccountNavigator.CustomerToolKey:
                    accountNavigator.ShowAccountList(accountEdit);
                    break;
                case AccountNavigator.StatementToolKey:
                    accountNavigator.ShowStatementList(accountEdit);
                    break;
                default:
                    // Print is matched by the button's own key rather than by a navigator
                    // constant; any other key goes to the base card's handler.
                    if (e.Tool.Key == btnRecPrint.Key)
                        accountNavigator.PrintStatement(accountEdit);
                    else
                        base.ToolbarClicked(e);
                    break;
            }
        }

        #endregion

        #region Editors

        private void OutlookNameClick(object sender, EventArgs e)
        {
            // The editor receives accountEdit.SetName as its setter; only a true result refreshes
            // the bindings so that the name fields show the change.
            if (OutlookEditor.Name(accountEdit.DetailName, new SetContactName(accountEdit.SetName))) recSource.ResetBindings(false);
        }

        private void PhoneDetailsClick(object sender, EventArgs e)
        {
            // Pnone is the editor's method name as declared; each phone field passes its own
            // setter to it.
            if (OutlookEditor.Pnone(accountEdit.AddressPhone, new SetContactPhone(SetAddressPhone))) recSource.ResetBindings(false);
        }

        private void MobileDetailsClick(object sender, EventArgs e)
        {
            if (OutlookEditor.Pnone(accountEdit.AddressMobile, new SetContactPhone(SetAddressMobile))) recSource.ResetBindings(false);
        }

        private void FaxDetailsClick(object sender, EventArgs e)
        {
            if (OutlookEditor.Pnone(accountEdit.AddressFax, new SetContactPhone(SetAddressFax))) recSource.ResetBindings(false);
        }

        private void OpenWebButtonClick(object sender, EditorButtonEventArgs e)
        {
            OpenShell(txtHomePage.Text);
        }

        private void EmailButtonClick(object sender, EditorButtonEventArgs e)
        {
            // An address that fails isValidEmail does nothing and shows no message.
            if (Mail.isValidEmail(txtEMail.Text)) OpenShell("mailto:" + txtEMail.Text);
        }

        private void ContactEmailButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (Mail.isValidEmail(txtStatementAddress.Text)) OpenShell("mailto:" + txtStatementAddress.Text);
        }

        private void OpenShell(string target)
        {
            // Blank targets are ignored. Process.Start hands the text to the shell, which opens a
            // web address or a mailto link in the associated program; any exception goes to the
            // error dialog.
            if (String.IsNullOrWhiteSpace(target)) return;
            try { Process.Start(target); }
            catch (Exception ex) { Dialog.HandleError(this, ex); }
        }

        private void BillingAccountLookupClick(object sender, EditorButtonEventArgs e)
        {
            try
            {
                // A result is applied only while the field is editable.
                borAccountBase bor = moduleContext.Lookup.Account(LookupRule, true, txtBillingAccount.Text);
                if (bor != null && !txtBillingAccount.ReadOnly)
                {
                    accountEdit.SetBillingAccount(bor);
                    recSource.ResetBindings(false);
                }
            }
            catch (Exception ex) { Dialog.HandleError(this, ex); }
        }

        /// <summary>
        /// The additional tab has no drawing of its own; its controls paint themselves.
        /// </summary>
        private void PaintPlaceholder(object sender, PaintEventArgs e)
        {
        }

        private void OnLookupLayoutInitialized(object sender, InitializeLayoutEventArgs e)
        {
            // Each lookup combo gets its grid layout from the list-edit form for its own data,
            // using the account's business context. A sender that matches none of the five combos
            // is ignored.
            if (sender == comGroup) frmAccountGroupListEdit.LayoutLookup(e.Layout, accountBo.Context);
            else if (sender == comManager) frmAccountManagerListEdit.LayoutLookup(e.Layout, accountBo.Context);
            else if (sender == comPayTerms) frmPaymentTermsListEdit.LayoutLookup(e.Layout, accountBo.Context);
            else if (sender == comFinCharge) frmFinanceChargeListEdit.LayoutLookup(e.Layout, accountBo.Context);
            else if (sender == comStatementType) frmStatementTypeListEdit.LayoutLookup(e.Layout, accountBo.Context);
        }

        /// <summary>
        /// The list is fetched from the dictionary each time a combo raises LoadList.
        /// </summary>
        private void LoadLookupDataSources(object sender, EventArgs e)
        {
            // A sender that matches none of the five combos leaves every data source as it is.
            if (sender == comGroup) comGroup.DataSource = accountBo.CH.Dictionary.AccountGroups.Select();
            else if (sender == comManager) comManager.DataSource = accountBo.CH.Dictionary.AccountManagers.Select();
            else if (sender == comPayTerms) comPayTerms.DataSource = accountBo.CH.Dictionary.PaymentTerms.Select();
            else if (sender == comFinCharge) comFinCharge.DataSource = accountBo.CH.Dictionary.FinanceCharges.Select();
            else if (sender == comStatementType) comStatementType.DataSource = accountBo.CH.Dictionary.StatementTypes.Select();
        }

        private void OnBusinessFieldChanged(object sender, FieldChangedEventArgs e)
        {
            try
            {
                // A null field name counts as every field changed, so both read-only states are
                // recomputed; other field names are ignored.
                switch (e.FieldName)
                {
                    case "BillingAccount":
                        UpdateCreditLimitCheck();
                        break;
                    case "StatementDelivery":
                        UpdateStatementAddress();
                        break;
                    case null:
                        UpdateCreditLimitCheck();
                        UpdateStatementAddress();
                        break;
                }
            }
            catch (Exception ex) { Dialog.HandleError(this, ex); }
        }

        /// <summary>
        /// The credit limit check is editable only while no billing account is set.
        /// </summary>
        private void UpdateCreditLimitCheck()
        {
            // A billing account of 0 means none is set. For example, BillingAccount 0 makes the
            // check editable and 1234 makes it read-only; while txtCode is read-only the control
            // keeps its state.
            if (accountEdit != null && !txtCode.ReadOnly) cmbCreditLimitCheck.ReadOnly = accountEdit.BillingAccount != 0;
        }

        /// <summary>
        /// The statement address is editable only when statements are delivered by mail.
        /// </summary>
        private void UpdateStatementAddress()
        {
            // Any delivery method other than Mail makes the address read-only; while txtCode is
            // read-only the control is left alone.
            if (accountEdit != null && !txtCode.ReadOnly) txtStatementAddress.ReadOnly = accountEdit.StatementDelivery != StatementDeliveryMethod.Mail;
        }

        #endregion
    }
}
