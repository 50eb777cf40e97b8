namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The program that loads the module: the back office or the point of sale.</summary>
	public enum RmsHostTypeEnum
	{
		Manager = 0,
		POS = 1
	}
}
