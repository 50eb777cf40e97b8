namespace MELDADEX.RMS.AR.BO
{
	/// <summary>Who edits a statement type.</summary>
	public enum borStatementTypeEditMode
	{
		/// <summary>A user, through the statement type card.</summary>
		User = 0,
	}
}
