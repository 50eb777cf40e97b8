namespace MELDADEX.APP.Forms
{
	/// <summary>What a menu entry opens.</summary>
	public enum rrAppItemType
	{
		Form = 0,
		Job = 1,
		Report = 2,
		Setup = 3
	}
}
