/*
 * Looks up the module's texts for forms, menus, messages, worksheets and wizards in one static
 * dictionary, which is filled once when the class is first used. Text is the only way to read it.
 * A key the dictionary lacks comes back unchanged, so a missing entry shows its own key on screen
 * instead of failing.
 */
using System.Collections.Generic;

namespace MELDADEX.AR.Common
{
	/// <summary>
	/// The texts of the A/R module by key (plain English). An unknown key gives the key itself.
	/// </summary>
	public static class ResArText
	{
		/// <summary>
		/// Keys use the dictionary's default comparer, which is ordinal and case-sensitive, so
		/// "frm_acclink" does not find "FRM_ACCLINK". The collection initializer calls Add for each
		/// pair, so a key written twice would throw when the class is first touched. That would
		/// make every Text call fail.
		/// </summary>
		private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
		{
			{ "FRM_ACCLINK", "Account Links" },
			{ "FRM_ACCLINK_ADD", "Add Link" },
			{ "FRM_ACCMANAGER", "Account Managers" },
			{ "FRM_ACCOUNT_CUST", "Customer Accounts" },
			{ "FRM_ACCOUNT_LIST", "Accounts" },
			{ "FRM_ACCOUNT_TAB_GN", "General" },
			{ "FRM_ACCOUNT_TAB_CM", "Communication" },
			{ "FRM_ACCOUNT_TAB_AC", "Account" },
			{ "FRM_ACCOUNT_TAB_OP", "Options" },
			{ "FRM_ACCOUNT_TAB_AD", "Additional" },
			{ "FRM_ACCOUNT_VIEW1", "Current Accounts" },
			{ "FRM_ACCOUNT_VIEW2", "Deleted Accounts" },
			{ "FRM_CATEGORY_LIST", "Categories" },
			{ "FRM_CNFPOS", "Point of Sale Configuration" },
			{ "FRM_CNFPOS_MENU", "Point of Sale" },
			{ "FRM_CONFIG_MENU", "Accounts Receivable" },
			{ "FRM_DEPARTMENT_LIST", "Departments" },
			{ "FRM_FINCHARGE", "Finance Charges" },
			{ "FRM_ITEM_LIST", "Items" },
			{ "FRM_LEDGER_APPLICATION", "Ledger Applications" },
			{ "FRM_LEDGER_CARD", "Ledger Entry" },
			{ "FRM_LEDGER_LIST", "Account Ledger" },
			{ "FRM_LEDGER_MENU", "Ledger" },
			{ "FRM_LEDGER_MENU_AP", "Applications" },
			{ "FRM_LEDGER_MENU_FA", "Apply" },
			{ "FRM_LEDGER_MENU_FN", "Register" },
			{ "FRM_LEDGER_MENU_FR", "Undo" },
			{ "FRM_LEDGER_VIEW1", "Open Entries" },
			{ "FRM_LEDGER_VIEW2", "Closed Entries" },
			{ "FRM_PAYTERMS", "Payment Terms" },
			{ "FRM_PRNSTATEMENT", "Print Statement" },
			{ "FRM_REASONCODE", "Reason Codes" },
			{ "FRM_STATEMENT_LIST", "Account Statements" },
			{ "FRM_STPARAM", "Statement Parameters" },
			{ "FRM_STPARAM_MENU", "Statements" },
			{ "MSG_LEDGER_UNDO", "Undo this ledger entry?" },
			{ "STATEMENT_Standard", "Standard" },
			{ "STMTYPE_FRM", "Statement Types" },
			{ "STMTYPE_MNU_DES", "Design" },
			{ "STMTYPE_MNU_EXP", "Export" },
			{ "STMTYPE_MNU_IMP", "Import" },
			{ "STMTYPE_MNU_RES", "Restore" },
			{ "STMTYPE_MSG_IMP", "This statement type has been customized. Importing replaces its layout. Import anyway?" },
			{ "STMTYPE_MSG_RES", "Restoring replaces the layout of this statement type with the standard one. Restore the standard layout?" },
			{ "VAL_ACCOUNT_SELECT", "Select an account." },
			{ "VAL_CONTACT_FILTER", "Choose at least one field to search for the contact's accounts." },
			{ "WKS_RMSCUSTIMP", "Import Store Customers" },
			{ "WKS_RMSCUSTIMP_A0", "Import Accounts" },
			{ "WKS_RMSCUSTIMP_A1", "Import Balances" },
			{ "WKS_RMSCUSTIMP_Q0", "Import the selected customers as accounts" },
			{ "WKS_RMSCUSTIMP_Q1", "Import the balances of the selected customers" },
			{ "WZD_ACCOUNT_ORIGIN", " |Customer|Other Insured" },
			{ "WZD_ACCOUNT_TITLE", "Create Account" },
			{ "WZD_ACCOUNT_TITLE1", "Contact" },
			{ "WZD_ACCOUNT_TITLE2", "Find Account" },
			{ "WZD_ACCOUNT_TITLE3", "Billing Account" },
			{ "WZD_ACCOUNT_TITLE4", "Account Details" },
			{ "WZD_CLOSECYCLE", "Close Billing Cycle" },
			{ "WZD_LEDGER_APPLICATION", "Application" },
			{ "WZD_LEDGER_PAYMENT", "Payment" },
			{ "WZD_PAYMENT_TITLE", "Receive Payment" },
			{ "WZD_PRNSTATEMENT", "Print Statements" },
			{ "WZD_TRANSACTION_TITLE", "Register Transaction" }
		};

		/// <summary>
		/// Gives the text stored for the key. For example, Text("FRM_LEDGER_VIEW1") gives "Open
		/// Entries", and Text("FRM_UNKNOWN") gives "FRM_UNKNOWN".
		/// </summary>
		public static string Text(string key)
		{
			string text;
			// The null test must come first because TryGetValue throws on a null key. A null key
			// therefore falls through and returns null.
			if (key != null && texts.TryGetValue(key, out text))
				return text;
			return key;
		}
	}
}
