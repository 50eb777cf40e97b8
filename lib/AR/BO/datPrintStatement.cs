using System;

namespace MELDADEX.AR.BO
{
	/// <summary>Which statement of an account to print: by closing date, date interval or number.</summary>
	public class datPrintStatement
	{
		public datPrintStatement()
		{
			Mode = StatementPrintMode.StatementDate;
			ClosingDate = DateTime.Today;
			StartingDate = ClosingDate.AddMonths(-1);
		}

		public StatementPrintMode Mode { get; set; }

		/// <summary>The statement number (mode StatementNumber and recorded statements).</summary>
		public int Number { get; set; }

		/// <summary>The day after the previous closing; the first day the statement covers.</summary>
		public DateTime StartingDate { get; set; }

		public DateTime ClosingDate { get; set; }
	}
}
