using System;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// The licence the shell holds for one application number, as it was given to it. It is only
	/// carried here: nothing in this library issues or checks one.
	/// </summary>
	public class ModuleLicense
	{
		public ModuleLicense(int number, string key)
		{
			this.Number = number;
			this.Key = key;
		}

		public int Number { get; private set; }

		public string Key { get; private set; }
	}
}
