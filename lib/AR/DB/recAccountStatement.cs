using System;

namespace MELDADEX.AR.DB
{
	/// <summary>A recorded statement to deliver, with the account's delivery choices.</summary>
	public class recAccountStatement
	{
		/// <summary>The statement's row (AR_Statement.ID).</summary>
		public int ID { get; set; }

		public int AccountID { get; set; }

		public int Number { get; set; }

		public DateTime StartingDate { get; set; }

		public DateTime ClosingDate { get; set; }

		/// <summary>The account's statement type; 0 is the type of the account settings.</summary>
		public int StatementType { get; set; }

		public StatementDeliveryMethod StatementDelivery { get; set; }

		/// <summary>The e-mail address statements are sent to.</summary>
		public string StatementAddress { get; set; }
	}
}
