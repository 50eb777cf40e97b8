using MELDADEX.APP.BO;
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The ledger entry card's object: opens one entry for its card.</summary>
	public class boAccountLedger : boBase
	{
		/// <summary>The right that covers the ledger entries (application 110).</summary>
		internal const string RIGHT = "10.70.01";

		public boAccountLedger(BusinessContext context)
			: base(context)
		{
		}

		/// <summary>MenuAccess opens and reads entries; any other kind changes them and is refused to a view-only user.</summary>
		public bool AccessOK(AccessTokenType access)
		{
			return Context.Access == null || CH.AccessOK(RIGHT, access);
		}

		/// <summary>The entry of this ID with its details; null when there is none.</summary>
		public borAccountLedgerEdit Edit(int ID, borAccountLedgerEditMode mode)
		{
			var entry = new borAccountLedgerEdit(Context);
			return entry.Read(ID) ? entry : null;
		}
	}
}
