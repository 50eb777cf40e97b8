namespace MELDADEX.APP.BO
{
	/// <summary>
	/// What the create-account wizard does with the store customer. Each mode has two names, both
	/// in use: the wizard's page sets one and the wizard reads the other.
	/// </summary>
	public enum AccountCreateMode
	{
		None = 0,
		/// <summary>Assign an existing account found by the search.</summary>
		Find = 1,
		AssignAccount = Find,
		/// <summary>Create a new account for the customer.</summary>
		Create = 2,
		CreateAccount = Create,
		/// <summary>Update the account already linked to the customer.</summary>
		Update = 3,
		CreateCustomerWithAccount = Update
	}
}
