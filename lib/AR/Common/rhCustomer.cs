/*
 * Keeps the customer table's name and the column names the module reads from it in one place. Each
 * is returned by a property that yields exactly its member name, so Field.Zip gives "Zip".
 * CustomText appends its index as given, so CustomText(3) gives "CustomText3".
 */
namespace MELDADEX.AR.Common
{
	/// <summary>
	/// The store's customer table: its name and the field names the A/R module reads.
	/// </summary>
	public static class rhCustomer
	{
		public static string TableName { get { return "Customer"; } }

		public static class Field
		{
			public static string ID { get { return "ID"; } }
			public static string AccountNumber { get { return "AccountNumber"; } }
			public static string AccountTypeID { get { return "AccountTypeID"; } }
			public static string Title { get { return "Title"; } }
			public static string FirstName { get { return "FirstName"; } }
			public static string LastName { get { return "LastName"; } }
			public static string Company { get { return "Company"; } }
			public static string Address1 { get { return "Address1"; } }
			public static string Address2 { get { return "Address2"; } }
			public static string City { get { return "City"; } }
			public static string State { get { return "State"; } }
			public static string Zip { get { return "Zip"; } }
			public static string Country { get { return "Country"; } }
			public static string PhoneNumber { get { return "PhoneNumber"; } }
			public static string FaxNumber { get { return "FaxNumber"; } }
			public static string EMail { get { return "EMail"; } }
			public static string AccountBalance { get { return "AccountBalance"; } }
			/// <summary>
			/// AccountBalance and CreditLimit are the store table's own columns. They are separate
			/// from the A/R account fields that carry the captions "Balance" and "Credit Limit".
			/// </summary>
			public static string CreditLimit { get { return "CreditLimit"; } }

			/// <summary>The name of custom text field 1 to 5.</summary>
			public static string CustomText(int index) { return "CustomText" + index; }
		}
	}
}
