using MELDADEX.AR.BO;

namespace MELDADEX.AR.Common
{
	/// <summary>
	/// The module's built-in reports by number. A template's first line is the report title; a
	/// line "Fields: a, b" names the fields of each record to print and "Lines: a, b" the columns
	/// of its lines (all of them when a line is missing).
	/// </summary>
	public static class ResArReport
	{
		public const int STATEMENT = 101104001;
		public const int CUSTOMER_STATEMENT = 101104010;
		public const int ACCOUNT_BALANCE = 101104020;
		public const int ACCOUNT_AGING = 101104021;

		/// <summary>Null for a number that is not one of the module's reports.</summary>
		public static ReportDescriptor Get(int report)
		{
			switch (report)
			{
				case STATEMENT:
					return new ReportDescriptor(report, "Account Statement",
						"Account Statement\r\n" +
						"Fields: AccountNumber, AccountName, Address, StatementNumber, StartingDate, ClosingDate, OpeningBalance, ClosingBalance, Notice\r\n" +
						"Lines: PostingDate, DocumentType, Reference, Description, DueDate, Amount, Balance\r\n");
				case CUSTOMER_STATEMENT:
					return new ReportDescriptor(report, "Customer Statement",
						"Customer Statement\r\n" +
						"Fields: AccountNumber, AccountName, StartingDate, ClosingDate, OpeningBalance, ClosingBalance\r\n" +
						"Lines: PostingDate, DocumentType, Reference, Description, Amount, Balance\r\n");
				case ACCOUNT_BALANCE:
					return new ReportDescriptor(report, "Account Balance",
						"Account Balance\r\n" +
						"Fields: Number, Name, Status, CreditLimit, ClosingBalance, Balance, BalanceDue\r\n");
				case ACCOUNT_AGING:
					return new ReportDescriptor(report, "Account Aging",
						"Account Aging\r\n" +
						"Fields: Number, Name, Current, Days30, Days60, Days90, Over90, Balance\r\n");
			}
			return null;
		}
	}
}
