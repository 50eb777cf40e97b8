namespace MELDADEX.APP.BO
{
	/// <summary>
	/// The accounting defaults (kept in the settings storage): the group, number series and
	/// statement type of a new account, how store customers are numbered and linked, and the
	/// billing cycle's closing day.
	/// </summary>
	public class AccountSettings
	{
		/// <summary>Default account group of a billing account (ID).</summary>
		public int AccountGroup { get; set; }
		/// <summary>Default account group of a customer account (ID).</summary>
		public int CustomerGroup { get; set; }
		/// <summary>Number series that numbers new accounts (ID).</summary>
		public int NumberSeries { get; set; }
		/// <summary>Default statement type (ID).</summary>
		public int StatementType { get; set; }
		/// <summary>A new account takes the store customer's account number.</summary>
		public bool UseRmsNumber { get; set; }
		/// <summary>The store customer's custom text field (1 to 5) that holds its account number; 0 for none.</summary>
		public int CustomField { get; set; }
		/// <summary>Day of the month the billing cycle closes (0 for the month's last day).</summary>
		public int ClosingDayOfMonth { get; set; }
	}
}
