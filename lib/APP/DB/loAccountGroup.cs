/*
 * Gives loBase the SELECT for account groups: the ID, Code, Name and Inactive lookup columns plus
 * each group's credit, manager, charge, terms, number series and statement settings.
 */
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.APP.DB
{
	/// <summary>The account groups by ID.</summary>
	public class loAccountGroup : loBase<lorAccountGroup>
	{
		public loAccountGroup(IBusinessContext context)
			: base(context)
		{
		}

		protected override string SelectSql
		{
			get
			{
				return "SELECT [ID], [Code], [Name], [Inactive], [CreditLimit], [ApplicationMethod], [CreditLimitCheck], [ManagerID], [FinChargeID], [PayTermsID], [NumberSeriesID], [StatementTypeID] FROM " + borAccountGroup.TABLE_NAME;
			}
		}
	}
}
