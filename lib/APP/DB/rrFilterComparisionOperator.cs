namespace MELDADEX.APP.DB
{
	/// <summary>
	/// The comparisons a filter condition can make, as the SQL operator it is written with.
	/// </summary>
	public static class rrFilterComparisionOperator
	{
		public const string		Equal			= "=";
		public new const string	Equals			= "=";
		public const string		NotEquals		= "<>";
		public const string		Less			= "<";
		public const string		LessOrEqual		= "<=";
		public const string		Greater			= ">";
		public const string		GreaterOrEqual	= ">=";
		public const string		Like			= "LIKE";
		public const string		IsNull			= "IS NULL";
	}
}
