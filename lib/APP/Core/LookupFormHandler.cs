namespace MELDADEX.APP.Core
{
	/// <summary>
	/// Told of the row a user picks in a lookup list; returns false to refuse it (the list stays
	/// open).
	/// </summary>
	public delegate bool LookupFormHandler<T>(T selected);
}
