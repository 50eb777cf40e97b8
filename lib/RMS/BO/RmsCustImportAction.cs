namespace MELDADEX.RMS.BO
{
	/// <summary>
	/// What the customer import does with a store customer: nothing, create an account for it, or
	/// link it to the account chosen on its row.
	/// </summary>
	public enum RmsCustImportAction
	{
		Skip = 0,
		Create = 1,
		Assign = 2
	}
}
