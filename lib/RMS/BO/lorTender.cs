using MELDADEX.APP.BO;

namespace MELDADEX.RMS.BO
{
	/// <summary>A tender of the store: its code and description (Name).</summary>
	public class lorTender : lorBase
	{
	}
}
