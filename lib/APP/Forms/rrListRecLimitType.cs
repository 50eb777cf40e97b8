namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// How many rows a list reads at once: Limited and Portion read at most
	/// rrListConfig.PortionSize rows; the others read all the rows of their filter.
	/// </summary>
	public enum rrListRecLimitType
	{
		No1000,
		Limited,
		Portion,
		One,
		rrLimitMultiAccount
	}
}
