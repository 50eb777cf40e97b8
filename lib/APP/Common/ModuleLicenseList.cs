using System.Collections.Generic;

namespace MELDADEX.APP.Common
{
	/// <summary>The licences the shell holds, by application number.</summary>
	public class ModuleLicenseList
	{
		private readonly Dictionary<int, ModuleLicense> licenses = new Dictionary<int, ModuleLicense>();

		/// <summary>The licence held for the number, or null.</summary>
		public ModuleLicense this[int number]
		{
			get
			{
				ModuleLicense license;
				return this.licenses.TryGetValue(number, out license) ? license : null;
			}
		}

		public void Add(ModuleLicense license)
		{
			this.licenses[license.Number] = license;
		}
	}
}
