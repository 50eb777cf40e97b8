using System;
using System.Configuration;

using MELDADEX.APP.Common;

namespace MELDADEX.APP.Core.Shared
{
	/// <summary>
	/// The running application: the store configuration of the session (from the settings file)
	/// and the licences the shell holds.
	/// </summary>
	public class ApplicationSession
	{
		private static SessionConfiguration configuration;
		private static ApplicationSession current;

		private readonly ModuleLicenseList licenses = new ModuleLicenseList();

		public static SessionConfiguration Configuration
		{
			get { return configuration ?? (configuration = new SessionConfiguration()); }
		}

		/// <summary>The session of this process.</summary>
		public static ApplicationSession Current
		{
			get { return current ?? (current = new ApplicationSession()); }
		}

		/// <summary>
		/// The licences the shell was given, by application number (settings "License.number").
		/// </summary>
		public ModuleLicenseList Licenses
		{
			get { return this.licenses; }
		}

		private ApplicationSession()
		{
			foreach (string name in ConfigurationManager.AppSettings.AllKeys)
			{
				int number;
				if (name.StartsWith("License.", StringComparison.OrdinalIgnoreCase)
					&& int.TryParse(name.Substring("License.".Length), out number))
					this.licenses.Add(new ModuleLicense(number, ConfigurationManager.AppSettings[name]));
			}
		}
	}
}
