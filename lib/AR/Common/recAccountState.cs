using System;

namespace MELDADEX.AR.Common
{
	/// <summary>
	/// The state of an account after a POS posting, as the POS shows it.
	/// </summary>
	[Serializable]
	public class recAccountState
	{
		public int ID { get; set; }
		public string Number { get; set; }
		public string Name { get; set; }
		/// <summary>The number of the billing account.</summary>
		public string Account { get; set; }
		public decimal Balance { get; set; }
		public decimal BalanceDue { get; set; }
		public decimal CreditLimit { get; set; }
		public decimal AvailableCredit { get; set; }
		public string Currency { get; set; }
	}
}
