using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.DB;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The application step of a journal: the open entries it can be applied to (List, the same
	/// list object from Open to Open), the journal's amount and what is left of it (Balance).
	/// </summary>
	public class boAccountJournalApplication : boBase, IEnumerable<borAccountJournalApplication>
	{
		readonly BindingList<borAccountJournalApplication> list = new BindingList<borAccountJournalApplication>();
		borAccountJournal journal;

		public boAccountJournalApplication(IBusinessContext context)
			: base((BusinessContext)context)
		{
			View = new rrTableView();
		}

		public event FieldChangedEventHandler FieldChanged;

		/// <summary>The list's view: MaxRecords is the most rows the form shows.</summary>
		public rrTableView View { get; private set; }

		public BindingList<borAccountJournalApplication> List
		{
			get { return list; }
		}

		/// <summary>The amount of the journal (without sign).</summary>
		public decimal? Amount
		{
			get { return journal == null ? (decimal?)null : Math.Abs(journal.Amount); }
		}

		/// <summary>What is left of the journal after the applications (without sign).</summary>
		public decimal? Balance
		{
			get { return journal == null ? (decimal?)null : Math.Abs(journal.Balance); }
		}

		public DateTime PostingDate
		{
			get { return journal == null ? DateTime.Today : journal.PostingDate; }
		}

		/// <summary>Shows the applications of a journal (borAccountJournal.GetApplication()).</summary>
		public void Open(IList<borAccountJournalApplication> applications)
		{
			foreach (borAccountJournalApplication application in list)
				application.Changed -= Application_Changed;

			var owned = applications as borAccountJournal.ApplicationList;
			journal = owned == null ? null : owned.Journal;

			list.RaiseListChangedEvents = false;
			list.Clear();
			foreach (borAccountJournalApplication application in applications)
			{
				if (View.MaxRecords > 0 && list.Count >= View.MaxRecords)
					break;
				application.Changed += Application_Changed;
				list.Add(application);
			}
			list.RaiseListChangedEvents = true;
			list.ResetBindings();
		}

		/// <summary>Applies the journal to the entries in order (oldest first), leaving those on hold.</summary>
		public void Select()
		{
			foreach (borAccountJournalApplication application in list)
			{
				if (journal == null || journal.Balance == 0)
					break;
				if (application.HoldReasonID != 0 || application.PostingDate > PostingDate)
					continue;
				decimal left = Math.Abs(journal.Balance) + (application.AmountToApply ?? 0);
				application.AmountToApply = Math.Min(Math.Abs(application.Balance), left);
			}
		}

		/// <summary>Takes every application back.</summary>
		public void Clear()
		{
			foreach (borAccountJournalApplication application in list)
				application.AmountToApply = null;
		}

		void Application_Changed(object sender, EventArgs e)
		{
			int index = list.IndexOf((borAccountJournalApplication)sender);
			if (index >= 0)
				list.ResetItem(index);
			FieldChangedEventHandler handler = FieldChanged;
			if (handler != null)
				handler(this, new FieldChangedEventArgs("AmountToApply"));
		}

		public IEnumerator<borAccountJournalApplication> GetEnumerator()
		{
			return list.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
