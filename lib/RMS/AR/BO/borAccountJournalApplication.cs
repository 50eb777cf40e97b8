using System;

using MELDADEX.APP.Common;
using MELDADEX.AR.DB;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// An open ledger entry (ID) that a journal can be applied to, and what is applied to it
	/// (AmountToApply, a positive part of its open Balance; Apply ticks the most that can go).
	/// </summary>
	public class borAccountJournalApplication : IRecord
	{
		readonly borAccountJournal journal;
		decimal? amountToApply;

		internal borAccountJournalApplication(borAccountJournal journal)
		{
			this.journal = journal;
		}

		internal event EventHandler Changed;

		public int ID { get; set; }
		public DateTime PostingDate { get; set; }
		public DateTime? DueDate { get; set; }
		public AccountLedgerType LedgerType { get; set; }
		public int CurrencyID { get; set; }
		public decimal Amount { get; set; }
		public decimal Balance { get; set; }
		public AccountDocumentType DocumentType { get; set; }
		public int DocumentID { get; set; }
		public string Reference { get; set; }
		public string Description { get; set; }
		public string CustomerCode { get; set; }
		public int StoreID { get; set; }
		public int ReasonID { get; set; }
		public int HoldReasonID { get; set; }
		public int UndoReasonID { get; set; }
		public DateTime? LastUpdated { get; set; }

		/// <summary>The posting date of the journal being applied.</summary>
		public DateTime JournalPostingDate
		{
			get { return journal.PostingDate; }
		}

		/// <summary>The part of the open balance applied (null: nothing).</summary>
		public decimal? AmountToApply
		{
			get { return amountToApply; }
			set
			{
				if (value.HasValue && value.Value < 0)
					throw new ArgumentException("The amount to apply is entered without its sign.");
				if (value.HasValue && value.Value > Math.Abs(Balance))
					throw new ArgumentException("Only " + Math.Abs(Balance).ToString("0.00") + " is open of this entry.");
				SetAmountToApply(value == 0 ? null : value);
				journal.ApplicationChanged();
			}
		}

		/// <summary>Whether anything is applied; ticking applies the most the entry and the journal allow.</summary>
		public bool Apply
		{
			get { return amountToApply.HasValue; }
			set
			{
				if (value == Apply)
					return;
				if (!value)
					AmountToApply = null;
				else
				{
					decimal most = Math.Min(Math.Abs(Balance), Math.Abs(journal.Balance));
					if (most <= 0)
						throw new ArgumentException("Nothing of the journal is left to apply.");
					AmountToApply = most;
				}
			}
		}

		internal void SetAmountToApply(decimal? value)
		{
			amountToApply = value;
			EventHandler handler = Changed;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}
	}
}
