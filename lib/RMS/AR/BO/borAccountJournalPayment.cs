using System;

using MELDADEX.APP.Common;
using MELDADEX.APP.DB;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>A payment (instalment) of a charge: it becomes a ledger entry of its own when posted.</summary>
	public class borAccountJournalPayment : IRecord
	{
		readonly bocAccountJournalPayment parent;
		decimal amount;
		decimal amountPCT;

		internal borAccountJournalPayment(bocAccountJournalPayment parent, int id)
		{
			this.parent = parent;
			ID = id;
			Reference = Description = string.Empty;
		}

		/// <summary>A temporary key of the payment in its list.</summary>
		public int ID { get; private set; }
		public DateTime? DueDate { get; set; }
		public string Reference { get; set; }
		public string Description { get; set; }

		public decimal Amount
		{
			get { return amount; }
			set
			{
				amount = value;
				Recalculate();
			}
		}

		/// <summary>The payment's share of the charge in percent; setting it sets the amount.</summary>
		public decimal AmountPCT
		{
			get { return amountPCT; }
			set
			{
				amountPCT = value;
				amount = Math.Round(parent.Amount * value / 100m, 2);
			}
		}

		internal void Recalculate()
		{
			amountPCT = parent.Amount == 0 ? 0 : Math.Round(amount * 100m / parent.Amount, 2);
		}
	}
}
