namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The direction of a wizard step, under each of the names the wizards use.
	/// </summary>
	public enum WizardStepDirection
	{
		None		= 0,
		Current		= None,
		Initial		= None,
		Forward		= 1,
		Next		= Forward,
		Backward	= 2,
		Back		= Backward,
		Previous	= Backward
	}
}
