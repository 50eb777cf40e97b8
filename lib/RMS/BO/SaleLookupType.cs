namespace MELDADEX.RMS.BO
{
	/// <summary>
	/// Which store items an item lookup offers: all items, or the items a payment on account can
	/// be sold as.
	/// </summary>
	public enum SaleLookupType
	{
		Item = 0,
		PaymentItem = 1
	}
}
