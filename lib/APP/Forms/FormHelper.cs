using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace MELDADEX.APP.Forms
{
	/// <summary>Formats and edit masks of the forms' number and date fields, and small key helpers.</summary>
	public static class FormHelper
	{
		/// <summary>The prompt character of the masked editors: a blank.</summary>
		public const char PROMPT_CHAR = ' ';

		const int CURRENCY_DIGITS = 2;

		/// <summary>Selects the whole value when a number editor is entered.</summary>
		public static void EnterNumberEditor(object sender, EventArgs e)
		{
			if (sender == null) return;
			MethodInfo selectAll = sender.GetType().GetMethod("SelectAll", Type.EmptyTypes);
			if (selectAll != null) selectAll.Invoke(sender, null);
		}

		/// <summary>A display format of amounts with this many decimals: "#,##0.00".</summary>
		public static string GetCurrencyFormat(int decimals)
		{
			return decimals > 0 ? "#,##0." + new string('0', decimals) : "#,##0";
		}

		/// <summary>The edit mask of amounts: "-nnn,nnn,nnn.nn" (0 decimals: the currency's 2).</summary>
		public static string GetCurrencyMask(int decimals, bool negative)
		{
			if (decimals <= 0) decimals = CURRENCY_DIGITS;
			return (negative ? "-" : "") + "nnn,nnn,nnn." + new string('n', decimals);
		}

		public static string GetCurrencyMask()
		{
			return GetCurrencyMask(CURRENCY_DIGITS, true);
		}

		/// <summary>The edit mask of decimal numbers: "-nnnnnnnnn.nn".</summary>
		public static string GetDoubleMask(int decimals, bool negative)
		{
			return (negative ? "-" : "") + "nnnnnnnnn" + (decimals > 0 ? "." + new string('n', decimals) : "");
		}

		public static string GetDoubleMask(int decimals)
		{
			return GetDoubleMask(decimals, false);
		}

		public static string GetIntegerFormat()
		{
			return "#,##0";
		}

		/// <summary>The edit mask of whole numbers with this many digits.</summary>
		public static string GetIntegerMask(int digits)
		{
			return new string('n', Math.Max(1, digits));
		}

		/// <summary>The edit mask of percentages: digits before and after the point.</summary>
		public static string GetPercentMask(int digits, int decimals, bool negative)
		{
			return (negative ? "-" : "") + new string('n', Math.Max(1, digits)) + (decimals > 0 ? "." + new string('n', decimals) : "");
		}

		public static string GetPercentMask(int digits, int decimals)
		{
			return GetPercentMask(digits, decimals, false);
		}

		public static string GetPercentMask(int decimals)
		{
			return GetPercentMask(3, decimals, false);
		}

		/// <summary>The percentage mask of the window settings: "nnn.nn".</summary>
		public static string GetWindowSetting_PercentMask()
		{
			return GetPercentMask(3, 2, false);
		}

		public static string GetShortDateFormat()
		{
			return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
		}

		/// <summary>Closes the form of the control (Cancel) when Escape was pressed.</summary>
		public static void HandleEscapeKey(ContainerControl control, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Escape || control == null) return;
			Form form = control as Form ?? control.FindForm();
			if (form == null) return;
			e.Handled = true;
			form.DialogResult = DialogResult.Cancel;
			form.Close();
		}
	}
}
