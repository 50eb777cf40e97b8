/*
 * Names the address columns of a contact record as string constants, each equal to its member's
 * name, so code that reads or writes these columns shares one spelling of each.
 */
namespace MELDADEX.AR.Common
{
	/// <summary>The address columns of a contact record.</summary>
	public class rhSysAddress
	{
		public static class Field
		{
			public const string Address		= "Address";
			public const string Address1	= "Address1";
			public const string Address2	= "Address2";
			public const string City		= "City";
			public const string State		= "State";
			public const string Zip			= "Zip";
			public const string Country		= "Country";
			public const string Phone		= "Phone";
			public const string Mobile		= "Mobile";
			public const string Fax			= "Fax";
			public const string EMail		= "EMail";
			public const string HomePage	= "HomePage";
		}
	}
}
