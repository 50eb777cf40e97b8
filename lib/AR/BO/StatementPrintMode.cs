namespace MELDADEX.AR.BO
{
	/// <summary>
	/// Which statements are printed. The first three are the print dialog's choices for one
	/// account; the wizard reads EligibleOnly and SelectedOnly; Printer prints a statement that
	/// the billing cycle recorded.
	/// </summary>
	public enum StatementPrintMode
	{
		/// <summary>The statement closed at ClosingDate.</summary>
		StatementDate = 0,
		/// <summary>The ledger between StartingDate and ClosingDate, whether closed or not.</summary>
		StatementDateInterval = 1,
		/// <summary>The statement with the given Number.</summary>
		StatementNumber = 2,
		/// <summary>The last statement of each account, whatever its date.</summary>
		EligibleOnly = 3,
		/// <summary>Every statement of the selected accounts, whatever its date.</summary>
		SelectedOnly = 4,
		/// <summary>A recorded statement: its Number, StartingDate and ClosingDate are given.</summary>
		Printer = 5,
	}
}
