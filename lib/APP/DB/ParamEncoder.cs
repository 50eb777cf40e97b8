using System;
using System.Globalization;

namespace MELDADEX.APP.DB
{
	/// <summary>Parameters of the application objects' calls (IBusinessContext.Proxy) as text.</summary>
	public static class ParamEncoder
	{
		/// <summary>A record key as the text an application object's Get reads with DecodeKey.</summary>
		public static string EncodeKey(int id)
		{
			return id.ToString(CultureInfo.InvariantCulture);
		}

		public static int DecodeKey(object key)
		{
			return Convert.ToInt32(key, CultureInfo.InvariantCulture);
		}
	}
}
