/*
 * Supplies the account table's names and display texts from code: the table name and reference,
 * the field captions under Field, and the option strings under Option.Text. Each option string
 * joins items of the form "value=text" with '|'. Option.Value.Role turns one AccountRole into its
 * text by passing the Role option string and the value to OptionText.GetText. Adding a member to
 * AccountRole therefore also means adding an item to the Role string.
 */
using MELDADEX.APP.Common;
using MELDADEX.AR.AddIn;

namespace MELDADEX.AR.Common
{
	/// <summary>
	/// The account table: its name, the captions of its fields (each named after its column) and
	/// the texts of its option fields.
	/// </summary>
	public static class rhAccount
	{
		public static string TableName { get { return "AR_Account"; } }
		public static string TableReference { get { return "Account"; } }

		/// <summary>The captions of the account's fields.</summary>
		public static class Field
		{
			public static string Number { get { return "Number"; } }
			public static string Type { get { return "Type"; } }
			public static string Status { get { return "Status"; } }
			public static string Role { get { return "Role"; } }
			public static string Name { get { return "Name"; } }
			/// <summary>
			/// Fields that point to another record are captioned by what they point to rather than
			/// by their column. GroupID reads "Account Group", and StoreID reads "Store".
			/// </summary>
			public static string GroupID { get { return "Account Group"; } }
			public static string ManagerID { get { return "Account Manager"; } }
			public static string PayTermsID { get { return "Payment Terms"; } }
			public static string FinChargeID { get { return "Finance Charge"; } }
			public static string StatementTypeID { get { return "Statement Type"; } }
			public static string BillingAccount { get { return "Billing Account"; } }
			public static string CreditLimit { get { return "Credit Limit"; } }
			public static string CreditLimitCheck { get { return "Credit Limit Check"; } }
			public static string ApplicationMethod { get { return "Application Method"; } }
			public static string Balance { get { return "Balance"; } }
			public static string BalanceDue { get { return "Balance Due"; } }
			public static string CustomerBalance { get { return "Customer Balance"; } }
			public static string ClosingBalance { get { return "Closing Balance"; } }
			public static string ClosingDate { get { return "Closing Date"; } }
			public static string LastStatement { get { return "Last Statement"; } }
			public static string DateOpened { get { return "Date Opened"; } }
			public static string StatementDelivery { get { return "Statement Delivery"; } }
			public static string StoreID { get { return "Store"; } }
			public static string Notes { get { return "Notes"; } }
		}

		/// <summary>
		/// Option holds only static nested classes. Callers reach its members through Option.Text
		/// and Option.Value without creating an instance.
		/// </summary>
		public class Option
		{
			/// <summary>
			/// The texts of an option field as option strings ("value=text|value=text", the form
			/// FormOptionText and OptionText read), one item per enum value.
			/// </summary>
			public static class Text
			{
				/// <summary>
				/// Every method in Text ignores its list argument and returns the same string
				/// whichever value it gets. Status() is shorthand for Status(false).
				/// </summary>
				public static string Status() { return Status(false); }
				public static string Status(bool list) { return "Active=Active|Hold=On Hold|Closed=Closed|Deleted=Deleted"; }
				public static string Type(bool list) { return "Personal=Personal|Business=Business"; }
				public static string Role(bool list) { return "Account=Billing Account|Customer=Customer Account|Supplier=Supplier"; }
				/// <summary>
				/// The value half stays OlderThenThePayment exactly as written. The text half,
				/// "Oldest First", is the wording paired with it.
				/// </summary>
				public static string ApplicationMethod(bool list) { return "Manual=Manual|OlderThenThePayment=Oldest First"; }
				public static string CreditLimitCheck(bool list) { return "Account=Account|Customer=Customer|Both=Both"; }
				public static string StatementDelivery(bool list) { return "Print=Print|Email=E-Mail"; }
			}

			/// <summary>The text of one option value.</summary>
			public static class Value
			{
				public static string Role(AccountRole role)
				{
					// Uses the Role items with list set to false. For AccountRole.Customer, the
					// matching item is "Customer=Customer Account", so the text is "Customer
					// Account".
					return OptionText.GetText(Text.Role(false), role);
				}
			}
		}
	}
}
