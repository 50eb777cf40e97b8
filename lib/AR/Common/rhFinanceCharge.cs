/*
 * Holds the finance charge table's name and column names as constants. Each string equals its
 * member name, so Field.MinimumCharge is the column "MinimumCharge".
 */
namespace MELDADEX.AR.Common
{
	/// <summary>The finance charge table.</summary>
	public class rhFinanceCharge
	{
		public const string TableName = "AR_FinanceCharge";

		public static class Field
		{
			public const string Code				= "Code";
			public const string Name				= "Name";
			public const string Inactive			= "Inactive";
			public const string ApplyToFinCharge	= "ApplyToFinCharge";
			public const string MinimumCharge		= "MinimumCharge";
			public const string AnnualInterestRate	= "AnnualInterestRate";
		}
	}
}
