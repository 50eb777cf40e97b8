using MELDADEX.APP.BO;

namespace MELDADEX.RMS.BO
{
	/// <summary>A number series in the dictionary.</summary>
	public class lorNumberSeries : lorBase
	{
		public string	Prefix		{ get; internal set; }
		public byte		NoOfDigit	{ get; internal set; }
		public int		LastUsed	{ get; internal set; }
	}
}
