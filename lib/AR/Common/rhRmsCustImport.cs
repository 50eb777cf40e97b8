namespace MELDADEX.AR.Common
{
	/// <summary>
	/// The rows of the store customer import worksheet: the texts of their option fields.
	/// </summary>
	public class rhRmsCustImport
	{
		public class Option
		{
			/// <summary>
			/// The texts of an option field, one per enum value in the enum's order, separated by '|'.
			/// </summary>
			public static class Text
			{
				/// <summary>The RmsCustImportAction texts.</summary>
				public static string Action(bool list) { return "Skip|Create Account|Assign to Account"; }
			}
		}
	}
}
