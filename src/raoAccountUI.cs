/*
 * Opens account dialogs for add-in callers: a creation wizard for linked accounts, plus one
 * reusable account card for viewing, editing and creating. The card is created on first use,
 * switched to single-record mode, and kept until ResetCard disposes it.
 */
using System;
using MELDADEX.APP.BO;
using MELDADEX.APP.Forms;
using MELDADEX.AR.AddIn;

namespace MELDADEX.RMS.AR.Forms
{
	public class raoAccountUI : MarshalByRefObject, IAccountUIAddIn
	{
		private readonly ModuleContext context;
		private frmAccountCard accountCard = null;

		internal raoAccountUI(ModuleContext ctx)
		{
			if (ctx == null)
				throw new ArgumentNullException("context");

			this.context = ctx;
		}

		/// <summary>
		/// Disposing the card and clearing the field makes EnsureCard build a new one on the next
		/// call.
		/// </summary>
		internal void ResetCard()
		{
			if(accountCard != null)
			{
				accountCard.Dispose();
				accountCard = null;
			}
		}

		public IAccountRecord Link(recAccountCreate rec)
		{
			if (rec == null || rec.LinkType == AccountLinkType.None) throw new ArgumentNullException("rec");

			// A new wizard is made and disposed on each call; an account record comes back only
			// when the dialog ends with OK, and any other result gives null.
			using (var wizard = new frmCreateAccountWizard(context))
			{
				wizard.Open(rec);
				if (wizard.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					return wizard.GetAccountRec();
				}
				else return null;
			}
		}

		public void View(int ID)
		{
			// An ID of 0 is ignored, which is the same value Create returns when it opens nothing.
			if (ID == 0) return;
			this.EnsureCard();
			if (accountCard.OpenRecord(CardFormAction.View, ID)) accountCard.ShowDialog();
		}

		public void Edit(int ID)
		{
			if (ID == 0) return;
			this.EnsureCard();
			if (accountCard.OpenRecord(CardFormAction.Edit, ID)) accountCard.ShowDialog();
		}

		public int Create()
		{
			this.EnsureCard(); 
			if (accountCard.OpenRecord(CardFormAction.New, 0))
			{
				accountCard.ShowDialog();
				// The card's AccountID is read after the dialog closes, whatever the dialog result
				// was; 0 is returned when the card cannot open in New mode.
				return accountCard.AccountID;
			}
			else return 0;
		}

		private void EnsureCard()
		{
			if (accountCard == null)
			{
				accountCard = FormFactory.CreateCard<frmAccountCard>(context);
				// Single-record mode is set once, at creation, and the reused card keeps it.
				accountCard.SetSingleRecord(true);
			}
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}
	}
}
