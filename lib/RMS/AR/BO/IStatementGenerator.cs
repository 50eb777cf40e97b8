using System.Collections.Generic;

using MELDADEX.APP.Core.Shared;
using MELDADEX.AR.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>Builds the data of an account's statements for the report.</summary>
	public interface IStatementGenerator
	{
		/// <summary>One entry per statement; null when the account has no statement that matches.</summary>
		List<rorStatementBase> Generate(datPrintStatement Statement, int AccountID);
	}
}
