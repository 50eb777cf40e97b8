using MELDADEX.APP.Common;
using MELDADEX.AR.AddIn;

namespace MELDADEX.AR.Common
{
	/// <summary>
	/// The account link table: which store customers and other insured people an account serves.
	/// </summary>
	public static class rhAccountLink
	{
		public static string TableName { get { return "AR_AccountLink"; } }

		public class Option
		{
			public static class Text
			{
				/// <summary>The link type texts as an option string, one item per AccountLinkType value.</summary>
				public static string LinkType(bool list) { return "None= |Customer=Customer|OtherInsured=Other Insured"; }
			}

			public static class Value
			{
				public static string LinkType(AccountLinkType type)
				{
					return OptionText.GetText(Text.LinkType(false), type);
				}
			}
		}
	}
}
