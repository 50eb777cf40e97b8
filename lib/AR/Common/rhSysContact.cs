/*
 * Gives the name columns of a contact record as string constants, each equal to its member name,
 * for code that reads or writes them.
 */
namespace MELDADEX.AR.Common
{
	/// <summary>The name columns of a contact record.</summary>
	public class rhSysContact
	{
		public static class Field
		{
			public const string Name		= "Name";
			public const string FullName	= "FullName";
			public const string Title		= "Title";
			public const string FirstName	= "FirstName";
			public const string LastName	= "LastName";
			public const string Company		= "Company";
			public const string JobTitle	= "JobTitle";
		}
	}
}
