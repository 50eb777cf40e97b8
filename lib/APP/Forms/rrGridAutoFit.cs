namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// How a list grid fits its columns to its width, under each of the names the forms use:
	/// keep the widths of the layout, resize all columns to fit, or let the last column fill.
	/// </summary>
	public enum rrGridAutoFit
	{
		None					= 0,
		Off						= None,
		Never					= None,
		NoAutoFit				= None,
		rrResizeOff				= None,
		MaintainDisplayLayout	= None,
		Layout					= None,
		ResizeAllColumns		= 1,
		Fit						= ResizeAllColumns,
		Fill					= ResizeAllColumns,
		AutoFit					= ResizeAllColumns,
		Default					= 2
	}
}
