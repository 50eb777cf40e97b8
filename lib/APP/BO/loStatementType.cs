/*
 * Supplies the statement-type SELECT that loBase runs once, on first use.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.APP.BO
{
	/// <summary>The statement types (AR_StatementType) by ID.</summary>
	public class loStatementType : loBase<lorStatementType>
	{
		public loStatementType(IBusinessContext context)
			: base(context)
		{
		}

		protected override string SelectSql
		{
			// Reads AR_StatementType by name; each column fills the lorStatementType property of
			// the same name.
			get { return "SELECT [ID], [Code], [Name], [Inactive], [DataSet], [Options], [Template] FROM AR_StatementType"; }
		}
	}
}
