using System;
using System.Configuration;

namespace MELDADEX.AR.Forms
{
	/// <summary>
	/// Settings of the module's forms: MaxListRows, the most rows a list loads at once (setting
	/// "MaxListRows", 1000 when not set).
	/// </summary>
	public class ModuleFormData
	{
		public ModuleFormData()
		{
			string rows = ConfigurationManager.AppSettings["MaxListRows"];
			this.MaxListRows = string.IsNullOrEmpty(rows) ? 1000 : Convert.ToInt32(rows);
		}

		public int MaxListRows { get; private set; }
	}
}
