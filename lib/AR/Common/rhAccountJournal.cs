using MELDADEX.APP.Common;
using MELDADEX.AR.DB;

namespace MELDADEX.AR.Common
{
	/// <summary>
	/// The journal table (one row per posting: a new entry, an application, an unapply or an
	/// undo), the captions of its fields and the texts of its option fields.
	/// </summary>
	public static class rhAccountJournal
	{
		public static string TableName { get { return "AR_Journal"; } }

		/// <summary>The captions of the journal's fields.</summary>
		public static class Field
		{
			public static string Amount { get { return "Amount"; } }
			public static string AmountPCT { get { return "Amount %"; } }
			public static string AmountToApply { get { return "Amount to Apply"; } }
			public static string AmountToUnapply { get { return "Amount to Unapply"; } }
			public static string AmountToUndo { get { return "Amount to Undo"; } }
			public static string Apply { get { return "Apply"; } }
			public static string Balance { get { return "Balance"; } }
			public static string Description { get { return "Description"; } }
			public static string DueDate { get { return "Due Date"; } }
			public static string Reference { get { return "Reference"; } }
		}

		public class Option
		{
			/// <summary>The texts of an option field, as option strings (the form FormOptionText and OptionText read).</summary>
			public static class Text
			{
				public static string LedgerType(bool list) { return rhAccountLedger.Option.LedgerType(list); }
				public static string ApplicationMethod() { return ApplicationMethod(false); }
				public static string ApplicationMethod(bool list) { return rhAccount.Option.Text.ApplicationMethod(list); }
			}

			/// <summary>The text of one option value.</summary>
			public static class Value
			{
				public static string LedgerType(AccountLedgerType type)
				{
					return OptionText.GetText(Text.LedgerType(false), type);
				}
			}
		}
	}
}
