using MELDADEX.APP.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>A reason code in the dictionary.</summary>
	public class lorReasonCode : lorBase
	{
		public ReasonCodeTypeEnum Type { get; internal set; }
	}
}
