namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The points at which the point of sale calls a module that asks for them.</summary>
	public enum RmsHookTypeEnum
	{
		POS3Sales = 1,
		POS3Receipt = 2,
		CustInquiry2 = 3
	}
}
