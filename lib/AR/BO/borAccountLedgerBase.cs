using System;

using MELDADEX.APP.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;

namespace MELDADEX.AR.BO
{
	/// <summary>
	/// A ledger entry (table AR_Ledger): the account it is posted to (AccountID, the billing
	/// account) and the account it was registered for (CustomerID), its amount and what is still
	/// open of it (Balance). An entry is open until its balance is applied to nothing.
	/// </summary>
	public class borAccountLedgerBase : borBase
	{
		public borAccountLedgerBase(BusinessContext context)
			: base(context)
		{
			Reference = Description = string.Empty;
		}

		public int AccountID { get; set; }
		public int CustomerID { get; set; }
		public int StoreID { get; set; }
		public DateTime PostingDate { get; set; }
		public DateTime? DueDate { get; set; }
		public AccountLedgerType LedgerType { get; set; }
		public AccountDocumentType DocumentType { get; set; }
		public int DocumentID { get; set; }
		public string Reference { get; set; }
		public string Description { get; set; }
		public int CurrencyID { get; set; }
		public decimal Amount { get; set; }
		public decimal Balance { get; set; }
		public bool Open { get; set; }
		public DateTime? ClosingDate { get; set; }
		/// <summary>The entry that carried the balance of a closed billing cycle.</summary>
		public bool ClosingEntry { get; set; }
		public int ReasonID { get; set; }
		public int HoldReasonID { get; set; }
		public int UndoReasonID { get; set; }
		public DateTime? LastUpdated { get; set; }

		protected override string TableName
		{
			get { return "[" + rhAccountLedger.TableName + "]"; }
		}

		/// <summary>Only the hold reason of an entry may change; amounts change by posting journals.</summary>
		protected override string[] Fields
		{
			get { return new[] { "HoldReasonID", "LastUpdated" }; }
		}
	}
}
