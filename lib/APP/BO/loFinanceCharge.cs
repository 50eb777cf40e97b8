/*
 * Supplies the finance-charge SELECT that loBase runs once, on first use, keeping the rows sorted
 * by code.
 */
using MELDADEX.APP.Common;
using MELDADEX.AR.Common;

namespace MELDADEX.APP.BO
{
	/// <summary>The finance charges by ID.</summary>
	public class loFinanceCharge : loBase<lorFinanceCharge>
	{
		public loFinanceCharge(IBusinessContext context)
			: base(context)
		{
		}

		protected override string SelectSql
		{
			// Each column fills the lorFinanceCharge property of the same name.
			get { return "SELECT [ID], [Code], [Name], [Inactive], [ApplyToFinCharge], [MinimumCharge], [AnnualInterestRate] FROM " + rhFinanceCharge.TableName; }
		}
	}
}
