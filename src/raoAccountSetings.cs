/*
 * Exposes the account defaults and integration flags as read-only properties. Each one reads
 * SettingsRmsAr afresh from the context storage, so a change in storage shows on the next read
 * without anything being cached here.
 */
using System;
using MELDADEX.APP.BO;
using MELDADEX.AR.AddIn;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.AddIn;

namespace MELDADEX.RMS.AR.Forms
{
	public class raoAccountSetings : MarshalByRefObject, IAccountSettingsAddIn
	{
		private readonly ModuleContext context;

		internal raoAccountSetings(ModuleContext ctx)
		{
			if (ctx == null)
				throw new ArgumentNullException("context");

			this.context = ctx;
		}

		public int DefaultAccountGroup { get { return Settings.Account.AccountGroup; } }
		public int DefaultCustomerGroup { get { return Settings.Account.CustomerGroup; } }
		public int DefaultNumberSeries { get { return Settings.Account.NumberSeries; } }
		public bool UseRmsAccountNumber { get { return Settings.Account.UseRmsNumber; } }
		public int RmsCustomerCustomField { get { return Settings.Account.CustomField; } }
		public bool OpticalIntegration { get { return Settings.Integration.Optical; } }

		/// <summary>
		/// Every property goes through this lookup, so each read costs one storage Get.
		/// </summary>
		private SettingsRmsAr Settings { get { return context.Context.Storage.Get<SettingsRmsAr>(); } }

		public override object InitializeLifetimeService()
		{
			// Null means an unlimited remoting lease.
			return null;
		}
	}
}
