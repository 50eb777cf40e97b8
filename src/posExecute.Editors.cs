using System;
using System.Windows.Forms;

using MELDADEX.RMS.AR.BO;

using MELDADEX.AR.AddIn;

namespace MELDADEX.RMS.AR.Forms
{
	/// <summary>
	/// The screens that the POS flows open: payment, charge and indirect batch editors.
	/// </summary>
	public static partial class posExecute
	{
		#region editors

		/// <summary>
		/// Edits one line of an indirect batch; the lines are charges to the accounts.
		/// </summary>
		public static DialogResult Edit(ModuleContext CTX, borAccountJournal journal)
		{
			return EditCharge(CTX, journal);
		}

		private static DialogResult EditPayment(ModuleContext CTX, borAccountJournal journal)
		{
			using (frmRegisterPaymentWizard wizard = new frmRegisterPaymentWizard(CTX, journal.GetParent()))
			{
				if (!wizard.Open(journal))
					return DialogResult.Cancel;
				return wizard.ShowDialog();
			}
		}

		private static DialogResult EditCharge(ModuleContext CTX, borAccountJournal journal)
		{
			using (frmRegisterTransactionWizard wizard = new frmRegisterTransactionWizard(CTX, journal.GetParent()))
			{
				if (!wizard.Open(journal))
					return DialogResult.Cancel;
				return wizard.ShowDialog();
			}
		}

		private static DialogResult EditBatch(ModuleContext CTX, boAccountJournalBatch batch)
		{
			using (frmTranIndirectAccounts form = new frmTranIndirectAccounts(CTX, batch))
			{
				form.Open();
				return form.ShowDialog();
			}
		}

		/// <summary>
		/// The flows that have no request of their own ask for the transaction's customer.
		/// </summary>
		private static DialogResult AddCustomer(ModuleContext CTX, boAccountTransaction accountTransaction, bool wizard)
		{
			recAccountRequest request = new recAccountRequest();
			request.CustomerID = accountTransaction.CustomerID;
			return AddCustomer(CTX, accountTransaction, wizard, request);
		}

		#endregion
	}
}
