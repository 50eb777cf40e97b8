using System;
using System.ComponentModel;
using System.Data;

using MELDADEX.APP.BO;
using MELDADEX.APP.Core;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// A ledger entry as its card shows it: the entry, its accounts, reasons, source and details.
	/// Only the hold reason and the comment can be changed (Update).
	/// </summary>
	public class borAccountLedgerEdit : borAccountLedgerBase
	{
		int savedHoldReasonID;
		string savedComment;
		readonly DetailList details = new DetailList();

		public borAccountLedgerEdit(BusinessContext context)
			: base(context)
		{
			AccountCode = AccountName = CustomerCode = CustomerName = string.Empty;
			DocumentNumber = LinkNumber = Comment = string.Empty;
		}

		public string AccountCode { get; set; }
		public string AccountName { get; set; }
		public string CustomerCode { get; set; }
		public string CustomerName { get; set; }
		public string DocumentNumber { get; set; }
		public AccountLinkType LinkType { get; set; }
		public string LinkNumber { get; set; }
		public string Comment { get; set; }

		/// <summary>The open balance in the local currency (the only currency here).</summary>
		public decimal BalanceLCY { get { return Balance; } }
		/// <summary>The open balance in the account's currency (the local one).</summary>
		public decimal BalanceACY { get { return Balance; } }

		public string ReasonCode { get { return ReasonCodeOf(ReasonID); } }
		public string ReasonName { get { return ReasonNameOf(ReasonID); } }
		public string UndoReasonCode { get { return ReasonCodeOf(UndoReasonID); } }
		public string UndoReasonName { get { return ReasonNameOf(UndoReasonID); } }

		/// <summary>The hold reason by its code; an empty code removes the hold.</summary>
		public string HoldReasonCode
		{
			get { return ReasonCodeOf(HoldReasonID); }
			set
			{
				HoldReasonID = 0;
				if (String.IsNullOrEmpty(value))
					return;
				foreach (lorReasonCode code in ReasonCodes)
					if (String.Equals(code.Code, value, StringComparison.OrdinalIgnoreCase))
						HoldReasonID = code.ID;
				if (HoldReasonID == 0)
					throw new ValidationException("There is no reason code " + value + ".");
			}
		}

		public string HoldReasonName { get { return ReasonNameOf(HoldReasonID); } }

		/// <summary>The amounts that made up and changed the entry (Details.List).</summary>
		public DetailList Details
		{
			get { return details; }
		}

		public bool HasChanges()
		{
			return HoldReasonID != savedHoldReasonID || (Comment ?? string.Empty) != savedComment;
		}

		public override bool Read(int id)
		{
			DataTable table = DB.Query("SELECT l.*, a.[Number] AS [AccountCode], a.[Name] AS [AccountName], "
				+ "c.[Number] AS [CustomerCode], c.[Name] AS [CustomerName] "
				+ "FROM [" + rhAccountLedger.TableName + "] l "
				+ "LEFT JOIN [" + rhAccount.TableName + "] a ON a.[ID] = l.[AccountID] "
				+ "LEFT JOIN [" + rhAccount.TableName + "] c ON c.[ID] = l.[CustomerID] "
				+ "WHERE l.[ID] = @p0", id);
			if (table.Rows.Count == 0)
				return false;
			Load(table.Rows[0]);
			savedHoldReasonID = HoldReasonID;
			savedComment = Comment ?? string.Empty;

			details.List.RaiseListChangedEvents = false;
			details.List.Clear();
			foreach (DataRow row in DB.Query("SELECT * FROM [" + rhAccountLedgerDetail.TableName + "] WHERE [LedgerEntryID] = @p0 ORDER BY [ID]", id).Rows)
			{
				var detail = new Detail();
				ObjectFactory.Fill(detail, row);
				details.List.Add(detail);
			}
			details.List.RaiseListChangedEvents = true;
			details.List.ResetBindings();
			return true;
		}

		protected override string[] Fields
		{
			get { return new[] { "HoldReasonID", "Comment", "LastUpdated" }; }
		}

		/// <summary>Writes the hold reason and the comment.</summary>
		public override void Update()
		{
			if (ID == 0)
				throw new InvalidOperationException("A ledger entry is made by posting a journal.");
			Comment = Comment ?? string.Empty;
			LastUpdated = DateTime.Now;
			base.Update();
			savedHoldReasonID = HoldReasonID;
			savedComment = Comment;
		}

		loReasonCode reasonCodes;

		/// <summary>The reason codes, read once for the card.</summary>
		loReasonCode ReasonCodes
		{
			get { return reasonCodes ?? (reasonCodes = new ContextHelper(Context).Dictionary.ReasonCodes); }
		}

		string ReasonCodeOf(int id)
		{
			lorReasonCode code = id == 0 ? null : ReasonCodes[id];
			return code == null ? string.Empty : code.Code;
		}

		string ReasonNameOf(int id)
		{
			lorReasonCode code = id == 0 ? null : ReasonCodes[id];
			return code == null ? string.Empty : code.Name;
		}

		/// <summary>The details of an entry.</summary>
		public class DetailList
		{
			readonly BindingList<Detail> list = new BindingList<Detail>();

			public BindingList<Detail> List
			{
				get { return list; }
			}
		}

		/// <summary>A detail line of an entry (table AR_LedgerDetail).</summary>
		public class Detail
		{
			public int ID { get; set; }
			public DateTime PostingDate { get; set; }
			public AccountLedgerDetailType DetailType { get; set; }
			public string Reference { get; set; }
			public decimal Amount { get; set; }
			public decimal AmountLCY { get; set; }
			public decimal AmountACY { get; set; }
			public int AppliedEntryID { get; set; }
			public int UnapplyEntryID { get; set; }
			public int UnapplyReasonID { get; set; }
		}
	}
}
