namespace MELDADEX.AR.DB
{
	/// <summary>
	/// The action that the POS's event handler is asked to take over (ARPosEventArgs.RunActionType).
	/// </summary>
	public enum ActionType
	{
		/// <summary>Create or link the account of the POS customer.</summary>
		AddCustomer = 0
	}
}
