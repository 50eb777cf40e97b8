using System;

using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.Forms
{
	/// <summary>What the store application's module builders share.</summary>
	public static class ModuleBuilder
	{
		/// <summary>
		/// The host named by the loader's parameter ("Manager" or "POS", in any case); no
		/// parameter means the back office.
		/// </summary>
		public static RmsHostTypeEnum TextToHostType(string param)
		{
			if (string.IsNullOrWhiteSpace(param))
				return RmsHostTypeEnum.Manager;
			RmsHostTypeEnum host;
			if (Enum.TryParse(param.Trim(), true, out host) && Enum.IsDefined(typeof(RmsHostTypeEnum), host))
				return host;
			throw new ArgumentException("Unknown host type \"" + param + "\".", "param");
		}
	}
}
