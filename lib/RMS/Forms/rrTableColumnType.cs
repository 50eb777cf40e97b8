namespace MELDADEX.RMS.Forms
{
	/// <summary>
	/// The kind of value a table column holds; the filter controls pick their editor by it.
	/// </summary>
	public enum rrTableColumnType
	{
		String,
		Integer,
		Decimal,
		Date,
		Boolean
	}
}
