using MELDADEX.APP.BO;
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.BO
{
	/// <summary>The store's tenders (table Tender) by ID: code and description.</summary>
	public class loTender : loBase<lorTender>
	{
		public loTender(IBusinessContext context)
			: base(context)
		{
		}

		protected override string SelectSql
		{
			get { return "SELECT [ID], [Code], [Description] AS [Name], [Inactive] FROM [Tender]"; }
		}
	}
}
