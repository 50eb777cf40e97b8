using System.Globalization;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>How amounts are rounded.</summary>
	public class CoreRoundingSettings
	{
		public CoreRoundingSettings()
		{
			Amount = 2;
		}

		/// <summary>The decimals of an amount.</summary>
		public byte Amount { get; set; }

		/// <summary>The decimals of a currency amount in the user's regional settings.</summary>
		public int GetWindowSetting_CurrencyDigit
		{
			get { return CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits; }
		}
	}
}
