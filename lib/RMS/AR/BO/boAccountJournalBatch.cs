using System;
using System.ComponentModel;
using System.Linq;

using MELDADEX.APP.BO;
using MELDADEX.APP.Core;
using MELDADEX.AR.DB;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// What a POS transaction posts to the accounts: one journal (BOR) for the linked account, or,
	/// for an indirect sale, one journal per account that takes a part of it (List). GUID names
	/// the batch while it waits to be posted.
	/// </summary>
	public class boAccountJournalBatch : boBase, INotifyPropertyChanged
	{
		readonly boAccountJournal journals;
		readonly BindingList<borAccountJournal> list = new BindingList<borAccountJournal>();

		public boAccountJournalBatch(boAccountTransaction accountTransaction)
			: base(accountTransaction.Context)
		{
			TRAN = accountTransaction;
			GUID = Guid.NewGuid().ToString();
			journals = ObjectFactory.GetObject<boAccountJournal>(Context);
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public boAccountTransaction TRAN { get; private set; }
		public string GUID { get; private set; }
		/// <summary>The journal of a direct transaction (null for an indirect one).</summary>
		public borAccountJournal BOR { get; set; }

		/// <summary>The lines of an indirect transaction.</summary>
		public BindingList<borAccountJournal> List
		{
			get { return list; }
		}

		public bool Indirect
		{
			get { return list.Count > 0; }
		}

		public bool Empty
		{
			get { return BOR == null && list.Count == 0; }
		}

		public AccountLedgerType LedgerType
		{
			get { return TRAN.Payment ? AccountLedgerType.Payment : AccountLedgerType.Charge; }
		}

		public DateTime PostingDate
		{
			get { return TRAN.PostingDate; }
		}

		/// <summary>The amount the transaction puts on account.</summary>
		public decimal AmountABS
		{
			get { return Math.Abs(TRAN.Balance); }
		}

		/// <summary>What of it no line takes yet.</summary>
		public decimal BalanceABS
		{
			get { return AmountABS - list.Sum(j => Math.Abs(j.Amount)); }
		}

		/// <summary>
		/// A new journal of the transaction: for the linked account with the amount on account, or
		/// (indirect) a line for an account the caller sets.
		/// </summary>
		public borAccountJournal Create(bool indirect)
		{
			var journal = new borAccountJournal(journals, borAccountJournalMode.Add);
			journal.Credit = TRAN.Payment;
			journal.StoreID = TRAN.StoreID;
			journal.RmsContact = TRAN.Customer;
			journal.DocumentType = TRAN.Payment ? AccountDocumentType.Payment : AccountDocumentType.Invoice;
			journal.LedgerType = LedgerType;
			journal.PostingDate = TRAN.PostingDate;
			if (!indirect)
			{
				if (TRAN.ArCustomer != null)
					journal.CustomerID = TRAN.ArCustomer.ID;
				journal.SetAmount(TRAN.Payment ? -Math.Abs(TRAN.Balance) : TRAN.Balance);
			}
			journal.Batch = indirect ? this : null;
			journal.Indirect = indirect;
			return journal;
		}

		/// <summary>Adds an indirect line.</summary>
		public void Add(borAccountJournal item)
		{
			item.Batch = this;
			list.Add(item);
			Calculate();
		}

		/// <summary>Works out the lines' shares again and the balance.</summary>
		public void Calculate()
		{
			foreach (borAccountJournal line in list)
				line.SetShare(Share(line.Amount));
			OnPropertyChanged(null);
		}

		/// <summary>Each line is a valid journal and the lines take the whole amount.</summary>
		public void Validate()
		{
			if (list.Count == 0)
				throw new ValidationException("Add the accounts that take the amount.");
			foreach (borAccountJournal line in list)
				line.ValidateJournal();
			if (BalanceABS != 0)
				throw new ValidationException("The lines must take the whole amount (" + AmountABS.ToString("0.00") + ").");
		}

		/// <summary>Every line of the batch is for an existing account.</summary>
		public void ValidateAccount()
		{
			foreach (borAccountJournal line in list)
				if (line.CustomerID == 0 || line.AccountID == 0)
					throw new ValidationException("Each line needs an existing account.");
		}

		/// <summary>
		/// Posts the batch's journals for the store document docID (of type docType, the POS's
		/// own document DocumentID). Journals posted by an earlier try are skipped.
		/// </summary>
		public void Post(int docID, AccountDocumentType docType, int DocumentID, string Reference)
		{
			foreach (borAccountJournal journal in BOR != null ? new[] { BOR } : list.ToArray())
			{
				if (journal.Posted)
					continue;
				journal.DocumentType = docType;
				journal.DocumentID = docID;
				journal.DocumentNumber = (DocumentID != 0 ? DocumentID : docID).ToString();
				if (String.IsNullOrEmpty(journal.Reference))
					journal.Reference = String.IsNullOrEmpty(Reference) ? "TR:" + docID : Reference;
				journal.Post();
			}
		}

		/// <summary>The share (percent) of an amount in the batch's amount.</summary>
		internal decimal Share(decimal amount)
		{
			return AmountABS == 0 ? 0 : Math.Round(Math.Abs(amount) * 100m / AmountABS, 2);
		}

		/// <summary>The amount of a share (percent) of the batch's amount, with the batch's sign.</summary>
		internal decimal Part(decimal percent)
		{
			decimal part = Math.Round(AmountABS * percent / 100m, 2);
			return TRAN.Payment ? -part : part;
		}

		internal void LineChanged(borAccountJournal line)
		{
			OnPropertyChanged("BalanceABS");
		}

		void OnPropertyChanged(string name)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(name));
		}
	}
}
