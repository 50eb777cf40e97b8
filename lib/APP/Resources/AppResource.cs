/*
 * Supplies the module's user-interface texts as read-only static properties, each returning a
 * fixed English literal, and three 16-by-16 menu icons drawn in code. Because the texts are
 * properties and not constants, callers read them at run time rather than having the literal
 * compiled into their own code. Each icon property paints its image through the shared Draw helper
 * on first request and keeps it in a private static field. Every later read hands back that same
 * Image object.
 */
using System.Drawing;

namespace MELDADEX.APP.Resources
{
	/// <summary>
	/// The application's texts (plain English) and its menu images.
	/// </summary>
	public static class AppResource
	{
		/// <summary>
		/// Icon cache, one field per icon property: null until that property is first read, then
		/// the single bitmap it returns to every caller. A caller that disposed it would leave
		/// every later user with a dead image.
		/// </summary>
		private static Image bmpJob16, bmpRelatedDoc16, bmpUser16;
		/// <summary>
		/// Same text "Type" as COL_CAPTION_TYPE, LBL_TYPE and SUPPLIER_COLUMN_TYPE. Each property
		/// holds its own literal, so changing one of them changes none of the others.
		/// </summary>
		public static string ACCOUNTLISTEDIT_LBL_TYPE { get { return "Type"; } }
		public static string ATN_Print { get { return "Print"; } }
		public static string BTN_FINISH { get { return "Finish"; } }
		public static string BTN_PRINTER { get { return "Printer"; } }
		public static string CARD_COLUMN_INACTIVE { get { return "Inactive"; } }
		public static string CHK_ACTIVE { get { return "Active"; } }
		public static string CHK_USE_MELDADEX_ACC_NO { get { return "Use the store's account number"; } }
		public static string CMD_ALL { get { return "All"; } }
		/// <summary>
		/// The arrow is part of the text and points the other way from the "Next &gt;" of CMD_NEXT;
		/// a caption that shows it needs no arrow of its own.
		/// </summary>
		public static string CMD_BACK { get { return "< Back"; } }
		public static string CMD_CANCEL { get { return "Cancel"; } }
		public static string CMD_EMAIL { get { return "E-mail"; } }
		public static string CMD_FINISH { get { return "Finish"; } }
		/// <summary>
		/// Same text as COL_FULLNAME; the two are separate literals and must be changed one by one.
		/// </summary>
		public static string CMD_FULL_NAME { get { return "Full Name"; } }
		/// <summary>
		/// Same text as COL_JOB_TITLE, kept as a separate literal.
		/// </summary>
		public static string CMD_JOB_TITLE { get { return "Job Title"; } }
		public static string CMD_NEXT { get { return "Next >"; } }
		public static string CMD_OK { get { return "OK"; } }
		public static string CMD_PREVIEW { get { return "Preview"; } }
		public static string CMD_PRINT { get { return "Print"; } }
		public static string CMD_PROPERTY { get { return "Properties"; } }
		public static string COL_ACC_BAL { get { return "Account Balance"; } }
		public static string COL_ACC_NUM { get { return "Account Number"; } }
		public static string COL_ADDR { get { return "Address"; } }
		public static string COL_AMOUNT { get { return "Amount"; } }
		/// <summary>
		/// The account-currency and local-currency amounts put the currency into the caption, so
		/// both can sit in one grid without looking alike.
		/// </summary>
		public static string COL_AMOUNTACY { get { return "Amount (Account Currency)"; } }
		public static string COL_AMOUNTLCY { get { return "Amount (Local Currency)"; } }
		public static string COL_ANNUAL_INTREST_RATE { get { return "Annual Interest Rate"; } }
		/// <summary>
		/// "Application Method" also comes from LBL_APPLICATIONMETHOD and LBL_APPLICATION_METHOD;
		/// all three are separate literals.
		/// </summary>
		public static string COL_APPLIATION_METHOD { get { return "Application Method"; } }
		public static string COL_APPLICATION_REF { get { return "Application Reference"; } }
		public static string COL_APPLY_TO_FIN_CHARGE { get { return "Apply Finance Charge"; } }
		public static string COL_APP_DATE { get { return "Application Date"; } }
		public static string COL_AVAILABLE_QTY { get { return "Available Quantity"; } }
		public static string COL_BALANCE { get { return "Balance"; } }
		public static string COL_BILLING_ACC { get { return "Billing Account"; } }
		public static string COL_CAPTION_TYPE { get { return "Type"; } }
		public static string COL_CAP_CODE { get { return "Code"; } }
		/// <summary>
		/// Same "Posting Date" as COL_POSING_DATE below; editing one leaves the other unchanged.
		/// </summary>
		public static string COL_CAP_POSTING_DATE { get { return "Posting Date"; } }
		public static string COL_CITY { get { return "City"; } }
		public static string COL_CLOSING_BAL { get { return "Closing Balance"; } }
		public static string COL_CLOSING_DATE { get { return "Closing Date"; } }
		public static string COL_COMPANY { get { return "Company"; } }
		public static string COL_COUNTRY { get { return "Country"; } }
		public static string COL_CREDIT_LIMIT { get { return "Credit Limit"; } }
		public static string COL_CURR_ID { get { return "Currency"; } }
		public static string COL_CUSTOMERID { get { return "Customer"; } }
		public static string COL_DATE_DUE_TYPE { get { return "Due Date Type"; } }
		public static string COL_DETAIL_TYPE { get { return "Detail Type"; } }
		public static string COL_DOC_TYPE { get { return "Document Type"; } }
		public static string COL_DUE_DATE { get { return "Due Date"; } }
		public static string COL_EMAIL { get { return "E-mail"; } }
		public static string COL_FINCHARGEID { get { return "Finance Charge"; } }
		/// <summary>
		/// Same text as CUST_LBL_FNAME, as COL_LAST_NAME matches CUST_LBL_LNAME; each pair is two
		/// literals.
		/// </summary>
		public static string COL_FIRST_NAME { get { return "First Name"; } }
		public static string COL_FULLNAME { get { return "Full Name"; } }
		/// <summary>
		/// Has no unit, unlike LBL_PAYMENTTERMS_GRACEPERIOD, which says "(Days)".
		/// </summary>
		public static string COL_GRACE_PERIOD { get { return "Grace Period"; } }
		public static string COL_GROUP_ID { get { return "Account Group"; } }
		public static string COL_HOLD_REASONID { get { return "Hold Reason"; } }
		public static string COL_HQID { get { return "HQ ID"; } }
		public static string COL_ITEM_TYPE { get { return "Item Type"; } }
		public static string COL_JOB_TITLE { get { return "Job Title"; } }
		public static string COL_LASTUPDATED { get { return "Last Updated"; } }
		public static string COL_LAST_NAME { get { return "Last Name"; } }
		public static string COL_LEDGER_ENTRY_ID { get { return "Ledger Entry"; } }
		public static string COL_LEDGER_TYPE { get { return "Ledger Type"; } }
		public static string COL_LINK_TYPE { get { return "Link Type"; } }
		public static string COL_MANAGERID { get { return "Account Manager"; } }
		public static string COL_MIN_CHARGE { get { return "Minimum Charge"; } }
		public static string COL_MIN_PAYMENT { get { return "Minimum Payment"; } }
		public static string COL_MOBILE { get { return "Mobile"; } }
		public static string COL_OPEN { get { return "Open"; } }
		public static string COL_PAYTERMSID { get { return "Payment Terms"; } }
		public static string COL_PHONE { get { return "Phone"; } }
		public static string COL_POSING_DATE { get { return "Posting Date"; } }
		public static string COL_PREVIOUS_DATE { get { return "Previous Date"; } }
		public static string COL_PRINT_COUNT { get { return "Print Count"; } }
		public static string COL_REASONID { get { return "Reason"; } }
		public static string COL_REF { get { return "Reference"; } }
		public static string COL_STATE { get { return "State"; } }
		public static string COL_STATEMENT_TYPE { get { return "Statement Type"; } }
		public static string COL_STOREID { get { return "Store"; } }
		public static string COL_UNAPPLY_ENTRYID { get { return "Unapplied Entry"; } }
		public static string COL_UNAPPLY_REASONID { get { return "Unapply Reason"; } }
		public static string COL_UNDO_REASONID { get { return "Undo Reason"; } }
		public static string COL_VOIDED { get { return "Voided"; } }
		public static string COL_ZIP { get { return "Zip Code"; } }
		public static string CUST_LBL_FNAME { get { return "First Name"; } }
		public static string CUST_LBL_LNAME { get { return "Last Name"; } }
		public static string CUST_LBL_NOTES { get { return "Notes"; } }
		public static string CUST_TAB_ADDITIONAL { get { return "Additional"; } }
		public static string DESCRIPTION_CAPTION { get { return "Description"; } }
		public static string FIN_CLOSE_BILLING { get { return "Close Billing Cycle"; } }
		public static string FORMCAPTION_FINANCECHARGE { get { return "Finance Charge"; } }
		public static string FRM_ACCOUNT { get { return "Accounts"; } }
		public static string FRM_ACC_LINKS { get { return "Account Links"; } }
		public static string FRM_ACC_STATEMENT { get { return "Account Statements"; } }
		public static string FRM_LEDGER { get { return "Account Ledger"; } }
		public static string FRM_MELDADEX_CUST_IMPORT { get { return "Import Store Customers"; } }
		public static string FRM_NAME_ACCOUNT { get { return "Accounts"; } }
		public static string FRM_NAME_ACCOUNT_GROUP { get { return "Account Group"; } }
		public static string FRM_NAME_ACCOUNT_MANAGER { get { return "Account Manager"; } }
		public static string FRM_PAY_TERMS { get { return "Payment Terms"; } }
		public static string FRM_PRINT_STATEMENTS { get { return "Print Statements"; } }
		public static string FRM_REGISTER_LEDGER_WIZ { get { return "Register Ledger Entry"; } }
		public static string FRM_SELECT_CODE { get { return "Code"; } }
		public static string FRM_SELECT_NAME { get { return "Name"; } }
		public static string GRPBOX_OPTIONS { get { return "Options"; } }
		public static string INVOICE_LBL_REFERANCE { get { return "Reference"; } }
		public static string ITEMLOOKUPCODE { get { return "Item Lookup Code"; } }
		public static string ITEM_COLCAP_ITEMTY { get { return "Item Type"; } }
		public static string LBL_ACCOUNT_FILTER { get { return "Account Filter"; } }
		public static string LBL_ACTION { get { return "Action"; } }
		public static string LBL_ADJUSTMENT { get { return "Adjustment"; } }
		public static string LBL_APPLICATIONMETHOD { get { return "Application Method"; } }
		public static string LBL_APPLICATION_METHOD { get { return "Application Method"; } }
		public static string LBL_APPLYTOOLDEST { get { return "Apply to Oldest"; } }
		public static string LBL_AVA_CREDIT { get { return "Available Credit"; } }
		public static string LBL_BALANCELCY { get { return "Balance (Local Currency)"; } }
		public static string LBL_BAL_DUE { get { return "Balance Due"; } }
		public static string LBL_BOTH { get { return "Both"; } }
		public static string LBL_CLOSING { get { return "Closing Date"; } }
		/// <summary>
		/// LBL_CREDITlIMITCHECK on the next line returns the same text; the names differ only in
		/// spelling, and both stay readable.
		/// </summary>
		public static string LBL_CREDIT_LIMIT_CHECK { get { return "Credit Limit Check"; } }
		public static string LBL_CREDITlIMITCHECK { get { return "Credit Limit Check"; } }
		public static string LBL_CUSTOMER { get { return "Customer"; } }
		public static string LBL_CUSTOMIZED { get { return "Customized"; } }
		public static string LBL_CUST_BAL { get { return "Customer Balance"; } }
		public static string LBL_DATASET { get { return "Dataset"; } }
		public static string LBL_DATA_OPT { get { return "Data Options"; } }
		public static string LBL_DATE_OPENED { get { return "Date Opened"; } }
		public static string LBL_DAY_OF_MONTH { get { return "Day of Month"; } }
		public static string LBL_DEFAULT_ACC_GROUP { get { return "Default Account Group"; } }
		public static string LBL_DEFAULT_CUSTOMER_GROUP { get { return "Default Customer Account Group"; } }
		public static string LBL_DEFAULT_GROUP { get { return "Default Group"; } }
		public static string LBL_DEFAULT_NUMBER_SERIES { get { return "Default Number Series"; } }
		public static string LBL_DELIVERY { get { return "Delivery"; } }
		public static string LBL_DELIVERY_METHOD { get { return "Delivery Method"; } }
		public static string LBL_EMAIL { get { return "E-mail"; } }
		public static string LBL_FILTER { get { return "Filter"; } }
		public static string LBL_FILTERS { get { return "Filters"; } }
		public static string LBL_FINANCECHARGE_ANNUALINTRATE { get { return "Annual Interest Rate"; } }
		public static string LBL_FINANCECHARGE_FINCHARGES { get { return "Apply Finance Charges"; } }
		public static string LBL_FINANCECHARGE_MINFINCHARGES { get { return "Minimum Finance Charge"; } }
		public static string LBL_GENERAL { get { return "General"; } }
		public static string LBL_GENERAL_DESCRIPTION { get { return "Description"; } }
		public static string LBL_HOLD { get { return "Hold"; } }
		public static string LBL_HOME { get { return "Home"; } }
		public static string LBL_HOME_PAGE { get { return "Home Page"; } }
		public static string LBL_ID { get { return "ID"; } }
		public static string LBL_IMPORT_ACCOUNTS { get { return "Import Accounts"; } }
		public static string LBL_IMPORT_BAL { get { return "Import Balance"; } }
		public static string LBL_INCLUDE { get { return "Include"; } }
		public static string LBL_INVOICE { get { return "Invoice Date"; } }
		public static string LBL_LASTUSED { get { return "Last Used"; } }
		public static string LBL_LAST_STATEMENT { get { return "Last Statement"; } }
		public static string LBL_MANUAL { get { return "Manual"; } }
		public static string LBL_MELDADEX_CUST_FIELD { get { return "Store Customer Field"; } }
		public static string LBL_MOBILE_NUMBER { get { return "Mobile Number"; } }
		public static string LBL_NOOFDIGIT { get { return "Number of Digits"; } }
		public static string LBL_NUMBER { get { return "Number"; } }
		public static string LBL_NUMBERSERIES { get { return "Number Series"; } }
		public static string LBL_PAYMENTTERMS_DUEAFTERDATE { get { return "Due After"; } }
		public static string LBL_PAYMENTTERMS_FORMCAPTION { get { return "Payment Terms"; } }
		/// <summary>
		/// The unit is part of the caption, so the field beside it shows the bare number of days.
		/// </summary>
		public static string LBL_PAYMENTTERMS_GRACEPERIOD { get { return "Grace Period (Days)"; } }
		public static string LBL_PAYMENTTERMS_MINPAYMENT { get { return "Minimum Payment"; } }
		public static string LBL_PREFIX { get { return "Prefix"; } }
		public static string LBL_PRICE { get { return "Price"; } }
		public static string LBL_PRINTED_COUNT { get { return "Times Printed"; } }
		/// <summary>
		/// These statement labels end in a colon, so the value placed after them needs no separator
		/// of its own.
		/// </summary>
		public static string LBL_PRNSTATEMENT_ACCOUNT { get { return "Account:"; } }
		public static string LBL_PRNSTATEMENT_CLOSING_DATE { get { return "Closing Date:"; } }
		public static string LBL_PRNSTATEMENT_MODE { get { return "Mode:"; } }
		public static string LBL_PRNSTATEMENT_OPENING_DATE { get { return "Opening Date:"; } }
		public static string LBL_PRNSTATEMENT_STATEMENT_NUMBER { get { return "Statement Number:"; } }
		public static string LBL_PRNSTATEMENT_STATEMENT_TYPE { get { return "Statement Type:"; } }
		public static string LBL_PROGRESS { get { return "Progress"; } }
		public static string LBL_PROP { get { return "Properties"; } }
		public static string LBL_REVERSAL { get { return "Reversal"; } }
		public static string LBL_ROLE { get { return "Role"; } }
		public static string LBL_STANDARD { get { return "Standard"; } }
		public static string LBL_STATEMENT { get { return "Statement"; } }
		public static string LBL_STATUS { get { return "Status"; } }
		public static string LBL_STAT_TYPE { get { return "Statement Type"; } }
		public static string LBL_TENDER_CURRENCY { get { return "Tender Currency"; } }
		public static string LBL_TYPE { get { return "Type"; } }
		public static string LBL_UNAPPLY { get { return "Unapply"; } }
		public static string LOTMATRIX_PREV_LASTUPDATE { get { return "Previous Update"; } }
		/// <summary>
		/// Ends in a space: text joined straight after it, with no separator, stays apart from the
		/// word.
		/// </summary>
		public static string MASK_DEPARTMENT { get { return "Department "; } }
		public static string MENU_ACC_DEFAULTS { get { return "Accounting Defaults"; } }
		public static string MENU_CUSTOMER { get { return "Customers"; } }
		public static string MENU_REPORTS { get { return "Reports"; } }
		public static string MERCH_REASONCODES { get { return "Reason Codes"; } }
		public static string MSG_ASK_CANCEL { get { return "Do you want to cancel?"; } }
		public static string MSG_CANCELLING { get { return "Cancelling..."; } }
		public static string MSG_EMAILADDRESS { get { return "E-mail address"; } }
		public static string MSG_EMAIL_SENT { get { return "The e-mail has been sent."; } }
		public static string MSG_JournalForLedger_InvalidReference { get { return "The reference of this ledger entry is not valid."; } }
		public static string MSG_JournalForLedger_NotExist { get { return "No journal exists for this ledger entry."; } }
		/// <summary>
		/// Starts in lower case with no subject, reading as the end of a sentence whose start is
		/// joined in front of it.
		/// </summary>
		public static string MSG_NOT_FOUND { get { return "not found."; } }
		public static string MSG_VALIDEMAIL { get { return "Enter a valid e-mail address."; } }
		public static string NEWMATRIX_LBL_DESC { get { return "Description"; } }
		public static string RADIO_CUSTOMERS { get { return "Customers"; } }
		public static string REASONCODE_FORM_CAPTION { get { return "Reason Code"; } }
		public static string RECEIPTFORMAT_LBL_TITLE { get { return "Title"; } }
		public static string REGISTER_NEW { get { return "Register New"; } }
		public static string SALESREP_COLUMN_NUMBER { get { return "Number"; } }
		public static string STORE_OPR_MANAGER { get { return "Store Manager"; } }
		public static string SUB_MNU_STAT_TYPES { get { return "Statement Types"; } }
		public static string SUPPLIER_CITY { get { return "City"; } }
		public static string SUPPLIER_COLUMN_FAXNO { get { return "Fax"; } }
		public static string SUPPLIER_COLUMN_PHNO { get { return "Phone"; } }
		public static string SUPPLIER_COLUMN_TYPE { get { return "Type"; } }
		public static string SUPPLIER_STATE { get { return "State"; } }
		public static string SUPPLIER_ZIP { get { return "Zip Code"; } }
		public static string TAB_BILLING { get { return "Billing"; } }
		public static string TAB_COMMINICATION { get { return "Communication"; } }
		public static string TAB_JOURNAL { get { return "Journal"; } }
		public static string TAB_PRNSTATEMENT_DEFAULT { get { return "Default"; } }
		public static string TAB_PRNSTATEMENT_OPTIONS { get { return "Options"; } }
		public static string TOOL_APPLICATION { get { return "Application"; } }
		public static string TOOL_LEDGER { get { return "Ledger"; } }
		public static string TOOL_LINK { get { return "Links"; } }
		public static string TOOL_RIBBON_NAV { get { return "Navigate"; } }
		public static string TOOL_UNAPPLY { get { return "Unapply"; } }
		/// <summary>
		/// The parentheses set this entry apart from real names in a list.
		/// </summary>
		public static string TXT_LIST_NONE { get { return "(None)"; } }
		public static string TXT_NEW { get { return "New"; } }
		public static string UPDATEPO_LBL_APPLY { get { return "Apply"; } }
		public static string VAL_SPECIFY_AMOUNT { get { return "Specify an amount."; } }
		public static string VAL_SPECIFY_CUSTOMER { get { return "Specify a customer."; } }
		/// <summary>
		/// {0} is a composite-format placeholder; the text has to go through string.Format or the
		/// braces show as typed. A literal brace added here would need doubling.
		/// </summary>
		public static string WZD_CLOSECYCLE_MSG1 { get { return "Close the billing cycle on {0}?"; } }
		/// <summary>
		/// Ends with a space, so a text appended after this sentence stays separated.
		/// string.Format(WZD_CLOSECYCLE_MSG2, 4) gives "4 account(s) closed. ".
		/// </summary>
		public static string WZD_CLOSECYCLE_MSG2 { get { return "{0} account(s) closed. "; } }
		public static string WZD_CLOSECYCLE_MSG3 { get { return "The closing date is in the future. Close the billing cycle anyway?"; } }
		/// <summary>
		/// string.Format(WZD_N_STMT_GENERATED, 12) gives "12 statement(s) generated.".
		/// </summary>
		public static string WZD_N_STMT_GENERATED { get { return "{0} statement(s) generated."; } }
		/// <summary>
		/// {0} is the count e-mailed and {1} the total: arguments 3 and 5 give "3 of 5 statement(s)
		/// e-mailed.".
		/// </summary>
		public static string WZD_PRINTSTMT_EMAILED { get { return "{0} of {1} statement(s) e-mailed."; } }
		/// <summary>
		/// Three arguments in order e-mailed, printed, total: 2, 3, 5 give "2 statement(s) e-mailed
		/// and 3 printed, of 5.". Passing only two throws FormatException.
		/// </summary>
		public static string WZD_PRINTSTMT_EMAIL_BOTH { get { return "{0} statement(s) e-mailed and {1} printed, of {2}."; } }
		/// <summary>
		/// Arguments 4 and 6 give "4 of 6 statement(s) printed.".
		/// </summary>
		public static string WZD_PRNSTATEMENT_MSG2 { get { return "{0} of {1} statement(s) printed."; } }

		/// <summary>A job: two gears.</summary>
		public static Image bmp_Job_16
		{
			// Two rings, 1..9 and 7..15 on both axes, overlapping in the 7..9 square, with a small
			// filled dot near the centre of each.
			get { return bmpJob16 ?? (bmpJob16 = Draw(g =>
			{
				g.DrawEllipse(Pens.DimGray, 1, 1, 8, 8);
				g.DrawEllipse(Pens.DimGray, 7, 7, 8, 8);
				g.FillEllipse(Brushes.DimGray, 4, 4, 3, 3);
				g.FillEllipse(Brushes.DimGray, 10, 10, 3, 3);
			})); }
		}

		/// <summary>A related document: two sheets.</summary>
		public static Image bmp_RelatedDoc_16
		{
			// The back sheet is drawn first, at 5..14 by 1..12. The white fill of the front sheet,
			// at 2..11 by 4..15, then covers the part of the back outline it overlaps, so the back
			// sheet looks hidden behind it. Swapping the two pairs would reverse that.
			get { return bmpRelatedDoc16 ?? (bmpRelatedDoc16 = Draw(g =>
			{
				g.FillRectangle(Brushes.White, 5, 1, 9, 11);
				g.DrawRectangle(Pens.DimGray, 5, 1, 9, 11);
				g.FillRectangle(Brushes.White, 2, 4, 9, 11);
				g.DrawRectangle(Pens.DimGray, 2, 4, 9, 11);
			})); }
		}

		/// <summary>A user: head and shoulders.</summary>
		public static Image bmp_User_16
		{
			// The head is the circle at 5..11 by 1..7.
			get { return bmpUser16 ?? (bmpUser16 = Draw(g =>
			{
				g.FillEllipse(Brushes.SteelBlue, 5, 1, 6, 6);
				// The pie's box spans 8..22 vertically. Starting at 180 degrees and sweeping 180
				// clockwise fills its upper half, rows 8..15, which ends exactly at the bitmap's
				// bottom edge, giving shoulders below the head.
				g.FillPie(Brushes.SteelBlue, 2, 8, 12, 14, 180, 180);
			})); }
		}

		/// <summary>
		/// Shared painter for the icons: makes a 16-by-16 bitmap, runs the given drawing on it and
		/// returns the bitmap. It is called once per icon, since each property caches the result.
		/// </summary>
		private static Image Draw(System.Action<Graphics> paint)
		{
			// The bitmap has an alpha channel, so clearing it to Transparent leaves every pixel
			// the painter leaves untouched see-through.
			var bmp = new Bitmap(16, 16);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				// Anti-aliasing smooths the curved edges of the rings, head and shoulders, which
				// at 16 pixels would otherwise look stepped.
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				g.Clear(Color.Transparent);
				// The clear runs before the painter, so the painter's strokes land on a blank
				// transparent surface.
				paint(g);
			}
			// Only the Graphics is disposed; the bitmap is returned live and from then on belongs
			// to the caching property.
			return bmp;
		}
	}
}
