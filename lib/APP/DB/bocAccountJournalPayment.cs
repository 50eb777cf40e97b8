using System;
using System.ComponentModel;
using System.Linq;

using MELDADEX.RMS.AR.BO;

namespace MELDADEX.APP.DB
{
	/// <summary>
	/// The payments (instalments) a charge is split into: each with its due date, reference,
	/// description and amount (or share of the charge in percent). Balance is what of the charge
	/// no payment covers yet.
	/// </summary>
	public class bocAccountJournalPayment
	{
		static int lastID;

		readonly borAccountJournal journal;
		readonly BindingList<borAccountJournalPayment> list = new BindingList<borAccountJournalPayment>();

		internal bocAccountJournalPayment(borAccountJournal journal)
		{
			this.journal = journal;
			list.AllowNew = false;
		}

		public BindingList<borAccountJournalPayment> List
		{
			get { return list; }
		}

		/// <summary>The amount of the charge.</summary>
		public decimal Amount
		{
			get { return Math.Abs(journal.Amount); }
		}

		/// <summary>What of the charge no payment covers.</summary>
		public decimal Balance
		{
			get { return Amount - list.Sum(p => p.Amount); }
		}

		/// <summary>Adds a payment of what is left of the charge, due when the charge is.</summary>
		public borAccountJournalPayment Add()
		{
			var payment = new borAccountJournalPayment(this, --lastID);
			payment.DueDate = journal.DueDate ?? journal.PostingDate;
			payment.Reference = journal.Reference;
			payment.Description = journal.Description;
			payment.Amount = Math.Max(Balance, 0);
			list.Add(payment);
			return payment;
		}

		/// <summary>Works out each payment's share of the charge again (after the charge changed).</summary>
		public void Calculate()
		{
			foreach (borAccountJournalPayment payment in list)
				payment.Recalculate();
			list.ResetBindings();
		}
	}
}
