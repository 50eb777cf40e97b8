/*
 * Names the statements table and its columns as compile-time constants. Unlike rhAccount's
 * property-based names, they can appear in switch cases, attribute arguments and constant
 * expressions.
 */
namespace MELDADEX.AR.Common
{
	/// <summary>The statements table: one row per statement that a billing cycle closed.</summary>
	public static class rhAccountStatement
	{
		public const string TableName = "AR_Statement";

		/// <summary>
		/// Each constant's value equals its member name. For example, Field.ClosingBalance is the
		/// column name "ClosingBalance".
		/// </summary>
		public static class Field
		{
			public const string ID = "ID";
			public const string AccountID = "AccountID";
			public const string Number = "Number";
			public const string ClosingDate = "ClosingDate";
			public const string ClosingBalance = "ClosingBalance";
			public const string PreviousDate = "PreviousDate";
			public const string PrintCount = "PrintCount";
			public const string Voided = "Voided";
			public const string FinChargeID = "FinChargeID";
			public const string AuditEntryID = "AuditEntryID";
			public const string UserID = "UserID";
			public const string LastUpdated = "LastUpdated";
		}
	}
}
