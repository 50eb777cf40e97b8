using System;
using System.Data;

using MELDADEX.APP.BO;
using MELDADEX.APP.DB;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// Makes the journals that the ledger wizards post: a new entry for an account (Init), the
	/// application of an open entry (Apply), the unapply of an application (Unapply) and the
	/// reversal of an entry (Undo).
	/// </summary>
	public class boAccountJournal : boBase
	{
		public boAccountJournal(BusinessContext context)
			: base(context)
		{
		}

		/// <summary>The accounts, as the journal's caller reads them after posting.</summary>
		public boAccount Account
		{
			get { return ObjectFactory.GetObject<boAccount>(Context); }
		}

		internal DatabaseScope Database
		{
			get { return DB; }
		}

		/// <summary>A new entry, posted today; the caller sets its account (CustomerID).</summary>
		public borAccountJournal Init()
		{
			var journal = new borAccountJournal(this, borAccountJournalMode.Add);
			journal.LedgerType = AccountLedgerType.Adjustment;
			return journal;
		}

		/// <summary>Applies what is open of the entry ID to other entries; null when the entry is not open.</summary>
		public borAccountJournal Apply(int ID)
		{
			DataRow entry = Entry(ID);
			if (entry == null || !Convert.ToBoolean(entry["Open"]) || (decimal)entry["Balance"] == 0)
				return null;
			borAccountJournal journal = FromEntry(entry, borAccountJournalMode.Apply);
			journal.SetAmount((decimal)entry["Balance"]);
			journal.ApplicationMethod = AccountApplicationMethod.Manual;
			return journal;
		}

		/// <summary>
		/// Reverses the entry ID by an entry of the opposite amount; null when the entry is closed
		/// or partly applied (unapply it first).
		/// </summary>
		public borAccountJournal Undo(int ID)
		{
			DataRow entry = Entry(ID);
			if (entry == null || !Convert.ToBoolean(entry["Open"]) || (decimal)entry["Balance"] != (decimal)entry["Amount"])
				return null;
			borAccountJournal journal = FromEntry(entry, borAccountJournalMode.Undo);
			journal.SetAmount((decimal)entry["Amount"]);
			return journal;
		}

		/// <summary>Unapplies the application (detail) ID; null when it is not an application in force.</summary>
		public borAccountJournal Unapply(int ID)
		{
			DataTable table = DB.Query("SELECT * FROM [" + rhAccountLedgerDetail.TableName + "] WHERE [ID] = @p0 AND [DetailType] = @p1 AND [UnapplyEntryID] = 0",
				ID, (int)AccountLedgerDetailType.Application);
			if (table.Rows.Count == 0)
				return null;
			DataRow detail = table.Rows[0];
			DataRow entry = Entry(Convert.ToInt32(detail["LedgerEntryID"]));
			if (entry == null)
				return null;
			borAccountJournal journal = FromEntry(entry, borAccountJournalMode.Unapply);
			journal.ApplicationID = ID;
			journal.SetAmount(-(decimal)detail["Amount"]);
			return journal;
		}

		DataRow Entry(int ID)
		{
			DataTable table = DB.Query("SELECT * FROM [" + rhAccountLedger.TableName + "] WHERE [ID] = @p0", ID);
			return table.Rows.Count == 0 ? null : table.Rows[0];
		}

		borAccountJournal FromEntry(DataRow entry, borAccountJournalMode mode)
		{
			var journal = new borAccountJournal(this, mode);
			journal.CustomerID = Convert.ToInt32(entry["CustomerID"]);
			journal.LedgerEntryID = Convert.ToInt32(entry["ID"]);
			journal.LedgerType = (AccountLedgerType)Convert.ToInt32(entry["LedgerType"]);
			journal.Reference = Convert.ToString(entry["Reference"]);
			journal.Description = Convert.ToString(entry["Description"]);
			journal.DueDate = entry["DueDate"] == DBNull.Value ? (DateTime?)null : (DateTime)entry["DueDate"];
			journal.ReasonID = Convert.ToInt32(entry["ReasonID"]);
			journal.HoldReasonID = Convert.ToInt32(entry["HoldReasonID"]);
			journal.UndoReasonID = Convert.ToInt32(entry["UndoReasonID"]);
			return journal;
		}
	}
}
