using System;

using MELDADEX.AR.AddIn;

namespace MELDADEX.Store.Core.EntityFramework.Models
{
	/// <summary>
	/// An A/R account as the store syncs it with the central server (table AR_Account), found by
	/// its account number.
	/// </summary>
	public class ARAccountModel : ARBaseModel
	{
		public ARAccountModel()
		{
			Number = string.Empty;
			FirstName = string.Empty;
			MiddleName = string.Empty;
			LastName = string.Empty;
			Suffix = string.Empty;
		}

		public string Number { get; set; }
		public int GroupID { get; set; }
		public string FirstName { get; set; }
		public string MiddleName { get; set; }
		public string LastName { get; set; }
		public string Suffix { get; set; }
		public DateTime DateOpened { get; set; }
		public AccountCreditLimitCheck CreditLimitCheck { get; set; }
	}
}
