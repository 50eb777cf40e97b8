namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The POS settings of the A/R module (kept in the settings storage): the tender that charges to
	/// an account and the item that takes account payments.
	/// </summary>
	public class AccountPosSettings
	{
		/// <summary>The tender that charges a sale to an account (ID).</summary>
		public int TenderType { get; set; }
		/// <summary>The item that a payment on account is rung up as (ID).</summary>
		public int PaymentItem { get; set; }
	}
}
