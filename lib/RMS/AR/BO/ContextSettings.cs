using System;

using MELDADEX.APP.BO;
using MELDADEX.APP.PR;
using MELDADEX.AR.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The A/R settings of a context (ContextHelper.Settings), as kept now.</summary>
	public class ContextSettings
	{
		private readonly BusinessContext context;

		public ContextSettings(BusinessContext context)
		{
			if (context == null)
				throw new ArgumentNullException("context");
			this.context = context;
		}

		/// <summary>The accounting defaults (groups, number series, statement type, ...).</summary>
		public AccountSettings Account
		{
			get { return this.context.Storage.Get<AccountSettings>(); }
		}

		/// <summary>The account's custom fields (their captions), as designed now.</summary>
		public AccountCustomFields CustomFields
		{
			get { return bomAccount.GetCustomFields(bomAccount.ACCOUNT_FORM); }
		}
	}
}
