using MELDADEX.APP.DB;
using MELDADEX.AR.BO;

namespace MELDADEX.APP.PR
{
	/// <summary>The custom field captions of the account forms.</summary>
	public static class bomAccount
	{
		/// <summary>The form whose custom fields the accounts use.</summary>
		public const int ACCOUNT_FORM = 101100003;
		/// <summary>The form of the item custom fields.</summary>
		public const int ITEM_FORM = 101100005;

		/// <summary>The captions of the custom fields of a form (101100003: the accounts).</summary>
		public static AccountCustomFields GetCustomFields(int formID)
		{
			return new AccountCustomFields(DatabaseScope.Default, formID);
		}

		/// <summary>The captions of the item custom fields.</summary>
		public static AccountCustomFields GetCustomFieldsItem()
		{
			return GetCustomFields(ITEM_FORM);
		}
	}
}
