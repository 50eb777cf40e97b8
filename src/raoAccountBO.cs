/*
 * Reads and saves account records for add-in callers through a lazily obtained boAccountCreate
 * business object, which is reused until ResetBusinessObject clears it. Every public method first
 * calls EnsureBusinessObject. Update saves the record directly, while UpdateFor saves it through a
 * link to another entity.
 */
using System;
using MELDADEX.APP.BO;
using MELDADEX.AR.AddIn;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.AR.Forms
{
	/// <summary>
	/// MarshalByRefObject lets callers in another application domain reach this object through a
	/// proxy.
	/// </summary>
	public class raoAccountBO : MarshalByRefObject, IAccountBOAddIn
	{
		private readonly ModuleContext context;
		private boAccountCreate accountCreate = null;

		internal raoAccountBO(ModuleContext ctx)
		{
			if (ctx == null)
				throw new ArgumentNullException("context");

			this.context = ctx;
		}

		/// <summary>
		/// The next call fetches a new business object from ObjectFactory.
		/// </summary>
		internal void ResetBusinessObject() { accountCreate = null; }

		public IAccountRecord Get(int ID)
		{
			this.EnsureBusinessObject();
			borAccount loc_account = accountCreate.ACCOUNT.Get(ID, borAccountViewMode.Normal);
			// A missing account comes back as null rather than an exception.
			return loc_account == null ? null : loc_account.GetRecord();
		}

		public IAccountRecord GetFor(int ID, AccountLinkType type)
		{
			this.EnsureBusinessObject();
			borAccount loc_account = accountCreate.ACCOUNT.GetFor(type, ID, borAccountViewMode.Normal);
			return loc_account == null ? null : loc_account.GetRecord();
		}

		public IAccountRecord Update(recAccountUpdate rec)
		{
			if (rec == null) throw new ArgumentNullException("rec");

			this.EnsureBusinessObject();
			borAccountEdit loc_account;
			// An ID of 0 starts a new account, while any other ID opens that existing account for
			// editing.
			if (rec.ID == 0) loc_account = accountCreate.ACCOUNT.Init();
			else loc_account = accountCreate.ACCOUNT.Edit(rec.ID, borAccountEditMode.Edit);
			loc_account.CopyRecord(rec);
			loc_account.Update(); 
			return loc_account.GetRecord();
		}

		public IAccountRecord UpdateFor(recAccountUpdate rec, int ID, int StoreID, AccountLinkType type)
		{
			if (rec == null || type == AccountLinkType.None) throw new ArgumentNullException("rec");

			this.EnsureBusinessObject();
			borAccountEdit loc_account;
			if (rec.ID == 0) loc_account = accountCreate.ACCOUNT.Init();
			else loc_account = accountCreate.ACCOUNT.Edit(rec.ID, borAccountEditMode.Edit);
			loc_account.CopyRecord(rec);
			// No separate Update call happens here; the edited account, the target ID, StoreID and
			// link type go to Link, and the record of the account it returns is handed back.
			return accountCreate.Link(loc_account, ID, StoreID, type).GetRecord();
		}

		private void EnsureBusinessObject()
		{
			if (accountCreate != null) return;
			accountCreate = ObjectFactory.GetObject<boAccountCreate>(context.Context);
		}

		public override object InitializeLifetimeService()
		{
			// Returning null gives the remoted object an unlimited lease, so its proxy does not
			// expire while callers hold it.
			return null;
		}
	}
}
