using MELDADEX.APP.Common;

namespace MELDADEX.APP.Forms
{
	/// <summary>Stores the name the name editor gives back.</summary>
	public delegate void SetContactName(ContactName name);

	/// <summary>Stores the phone number the phone editor gives back.</summary>
	public delegate void SetContactPhone(string phone);
}
