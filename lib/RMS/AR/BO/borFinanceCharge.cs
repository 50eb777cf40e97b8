using MELDADEX.APP.BO;
using MELDADEX.APP.Core;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// A finance charge (AR_FinanceCharge): the yearly interest rate (percent) charged on overdue
	/// balances, the least charge, and whether earlier finance charges are charged on too.
	/// </summary>
	public class borFinanceCharge : borLookupBase
	{
		static readonly string[] FIELDS = { "Code", "Name", "Inactive", "ApplyToFinCharge", "MinimumCharge", "AnnualInterestRate" };

		public borFinanceCharge(BusinessContext context)
			: base(context)
		{
		}

		public bool		ApplyToFinCharge	{ get; set; }
		public decimal	MinimumCharge		{ get; set; }
		public double	AnnualInterestRate	{ get; set; }

		protected override string TableName
		{
			get { return rhFinanceCharge.TableName; }
		}

		protected override string[] Fields
		{
			get { return FIELDS; }
		}

		protected override void Validate()
		{
			base.Validate();
			if (MinimumCharge < 0)
				throw new ValidationException("The minimum charge cannot be negative.");
			if (AnnualInterestRate < 0 || AnnualInterestRate > 100)
				throw new ValidationException("The annual interest rate must be between 0 and 100 percent.");
		}
	}
}
