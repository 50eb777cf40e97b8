using System;
using System.Collections.Generic;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The accounting defaults as the configuration card edits them (AccountSettings in the settings
	/// storage): the default account group, customer group, number series and statement type by
	/// code, the store customer numbering and custom field, and the billing cycle's closing day.
	/// </summary>
	public class boConfiguration : boBase
	{
		/// <summary>The right that covers the accounting defaults (application 110).</summary>
		const string RIGHT = "90.10";

		AccountSettings settings = new AccountSettings();

		public boConfiguration(BusinessContext context)
			: base(context)
		{
			AccountGroupCode = string.Empty;
			CustomerGroupCode = string.Empty;
			NumberSeriesCode = string.Empty;
			StatementTypeCode = string.Empty;
		}

		#region Properties (bound by the card)

		public string AccountGroupCode { get; set; }
		public string CustomerGroupCode { get; set; }
		public string NumberSeriesCode { get; set; }
		public string StatementTypeCode { get; set; }

		/// <summary>The store customer's custom text field (1 to 5) that holds the account number; 0 for none.</summary>
		public int CustomField { get; set; }

		/// <summary>A new account takes the store customer's account number.</summary>
		public bool UseRmsNumber { get; set; }

		/// <summary>Day of the month the billing cycle closes, 0 to 31 (0 for the month's last day).</summary>
		public int ClosingDayOfMonth { get; set; }

		#endregion

		/// <summary>
		/// Whether the user may use the accounting defaults this way: MenuAccess opens and reads
		/// them, any other kind changes them and is refused to a view-only user.
		/// </summary>
		public bool AccessOK(AccessTokenType type)
		{
			return Context.Access == null || CH.AccessOK(RIGHT, type);
		}

		/// <summary>Reads the stored defaults.</summary>
		public void Load()
		{
			settings = Context.Storage.Get<AccountSettings>();

			AccountGroupCode = CodeOf(CH.Dictionary.AccountGroups, settings.AccountGroup);
			CustomerGroupCode = CodeOf(CH.Dictionary.AccountGroups, settings.CustomerGroup);
			NumberSeriesCode = CodeOf(CH.CoreDictionary.NumberSeries, settings.NumberSeries);
			StatementTypeCode = CodeOf(CH.Dictionary.StatementTypes, settings.StatementType);
			CustomField = settings.CustomField;
			UseRmsNumber = settings.UseRmsNumber;
			ClosingDayOfMonth = settings.ClosingDayOfMonth;
		}

		/// <summary>Checks the values and stores them; throws ValidationException for a wrong one.</summary>
		public void Save()
		{
			if (!AccessOK(AccessTokenType.Write))
				throw new ValidationException("You may not change the accounting defaults.");
			if (CustomField < 0 || CustomField > 5)
				throw new ValidationException("The customer custom field must be 0 to 5.");
			if (ClosingDayOfMonth < 0 || ClosingDayOfMonth > 31)
				throw new ValidationException("The closing day of the month must be 0 to 31.");

			settings.AccountGroup = IdOf(CH.Dictionary.AccountGroups, AccountGroupCode, "account group");
			settings.CustomerGroup = IdOf(CH.Dictionary.AccountGroups, CustomerGroupCode, "customer group");
			settings.NumberSeries = IdOf(CH.CoreDictionary.NumberSeries, NumberSeriesCode, "number series");
			settings.StatementType = IdOf(CH.Dictionary.StatementTypes, StatementTypeCode, "statement type");
			settings.CustomField = CustomField;
			settings.UseRmsNumber = UseRmsNumber;
			settings.ClosingDayOfMonth = ClosingDayOfMonth;

			Context.Storage.Save(settings);
		}

		static string CodeOf<T>(loBase<T> rows, int id) where T : lorBase, new()
		{
			if (id == 0)
				return string.Empty;
			T row = rows[id];
			return row == null ? string.Empty : row.Code;
		}

		/// <summary>The ID of the row of this code; 0 for no code.</summary>
		static int IdOf<T>(IEnumerable<T> rows, string code, string what) where T : lorBase
		{
			code = (code ?? string.Empty).Trim();
			if (code.Length == 0)
				return 0;
			foreach (T row in rows)
				if (string.Equals(row.Code, code, StringComparison.CurrentCultureIgnoreCase))
					return row.ID;
			throw new ValidationException(string.Format("There is no {0} \"{1}\".", what, code));
		}
	}
}
