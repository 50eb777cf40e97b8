using System.Text;

namespace MELDADEX.RMS.AddIn
{
	/// <summary>
	/// The POS variables (1 to 10; 0 for none) that receive the account's values when the register
	/// picks an account (kept in the settings storage).
	/// </summary>
	public class AccountPosVariable
	{
		public int Account { get; set; }
		public int AccountName { get; set; }
		public int BillingAccount { get; set; }
		public int Balance { get; set; }
		public int BalanceDue { get; set; }
		public int CreditLimit { get; set; }
		public int AvailableCredit { get; set; }
		public int Currency { get; set; }

		/// <summary>
		/// The variables as the POS reads them: "Name=number" pairs separated by ';', for those set.
		/// </summary>
		public string Text
		{
			get
			{
				var text = new StringBuilder();
				Append(text, "Account", Account);
				Append(text, "AccountName", AccountName);
				Append(text, "BillingAccount", BillingAccount);
				Append(text, "Balance", Balance);
				Append(text, "BalanceDue", BalanceDue);
				Append(text, "CreditLimit", CreditLimit);
				Append(text, "AvailableCredit", AvailableCredit);
				Append(text, "Currency", Currency);
				return text.ToString();
			}
		}

		static void Append(StringBuilder text, string name, int variable)
		{
			if (variable <= 0)
				return;
			if (text.Length > 0)
				text.Append(';');
			text.Append(name).Append('=').Append(variable);
		}
	}
}
