using System;
using System.ComponentModel;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;
using MELDADEX.RMS.AddIn;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The POS configuration as its form edits it: the tender that charges to an account, the
	/// payment item (AccountPosSettings) and the POS variables that receive the account's values
	/// (AccountPosVariable), all in the settings storage.
	/// </summary>
	public class boPosConfiguration : boBase, INotifyPropertyChanged
	{
		/// <summary>The right that covers the module's configuration (application 110).</summary>
		const string RIGHT = "90.10";

		AccountPosSettings settings = new AccountPosSettings();
		AccountPosVariable variables = new AccountPosVariable();
		string tenderTypeCode = string.Empty;
		string paymentItemCode = string.Empty;
		string paymentItemName = string.Empty;

		public boPosConfiguration(BusinessContext context)
			: base(context)
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		#region Properties (bound by the form)

		public string TenderTypeCode
		{
			get { return tenderTypeCode; }
			set
			{
				tenderTypeCode = (value ?? string.Empty).Trim();
				OnPropertyChanged("TenderTypeCode");
				OnPropertyChanged("TenderTypeName");
			}
		}

		/// <summary>The description of the tender of TenderTypeCode (empty for an unknown code).</summary>
		public string TenderTypeName
		{
			get
			{
				lorTender tender = FindTender(tenderTypeCode);
				return tender == null ? string.Empty : tender.Name;
			}
		}

		public string PaymenItemCode
		{
			get { return paymentItemCode; }
			set
			{
				value = (value ?? string.Empty).Trim();
				if (value == paymentItemCode)
					return;
				paymentItemCode = value;
				var item = new borItemBase(Context);
				paymentItemName = value.Length > 0 && item.ReadByCode(value) ? item.Description : string.Empty;
				OnPropertyChanged("PaymenItemCode");
				OnPropertyChanged("PaymenItemName");
			}
		}

		public string PaymenItemName
		{
			get { return paymentItemName; }
		}

		public int VariableAccount { get { return variables.Account; } set { variables.Account = value; } }
		public int VariableAccountName { get { return variables.AccountName; } set { variables.AccountName = value; } }
		public int VariableBillingAccount { get { return variables.BillingAccount; } set { variables.BillingAccount = value; } }
		public int VariableBalance { get { return variables.Balance; } set { variables.Balance = value; } }
		public int VariableBalanceDue { get { return variables.BalanceDue; } set { variables.BalanceDue = value; } }
		public int VariableCreditLimit { get { return variables.CreditLimit; } set { variables.CreditLimit = value; } }
		public int VariableAvailableCredit { get { return variables.AvailableCredit; } set { variables.AvailableCredit = value; } }
		public int VariableCurrency { get { return variables.Currency; } set { variables.Currency = value; } }

		#endregion

		/// <summary>
		/// Whether the user may use the configuration this way: MenuAccess opens and reads it, any
		/// other kind changes it and is refused to a view-only user.
		/// </summary>
		public bool AccessOK(AccessTokenType type)
		{
			return Context.Access == null || CH.AccessOK(RIGHT, type);
		}

		/// <summary>Reads the stored configuration.</summary>
		public void Load()
		{
			settings = Context.Storage.Get<AccountPosSettings>();
			variables = Context.Storage.Get<AccountPosVariable>();

			lorTender tender = settings.TenderType == 0 ? null : CH.CoreDictionary.Tenders[settings.TenderType];
			tenderTypeCode = tender == null ? string.Empty : tender.Code;

			var item = new borItemBase(Context);
			if (settings.PaymentItem != 0 && item.Read(settings.PaymentItem))
			{
				paymentItemCode = item.ItemLookupCode;
				paymentItemName = item.Description;
			}
			else
			{
				paymentItemCode = paymentItemName = string.Empty;
			}
		}

		/// <summary>Takes the item that the item lookup gave as the payment item.</summary>
		public void SetPaymenItem(borItemBase item)
		{
			if (item == null)
				throw new ArgumentNullException("item");
			paymentItemCode = item.ItemLookupCode;
			paymentItemName = item.Description;
			OnPropertyChanged("PaymenItemCode");
			OnPropertyChanged("PaymenItemName");
		}

		/// <summary>Checks the values and stores them; throws ValidationException for a wrong one.</summary>
		public void Save()
		{
			if (!AccessOK(AccessTokenType.Write))
				throw new ValidationException("You may not change the POS configuration.");

			int tenderID = 0;
			if (tenderTypeCode.Length > 0)
			{
				lorTender tender = FindTender(tenderTypeCode);
				if (tender == null)
					throw new ValidationException(string.Format("There is no tender \"{0}\".", tenderTypeCode));
				tenderID = tender.ID;
			}

			int itemID = 0;
			if (paymentItemCode.Length > 0)
			{
				var item = new borItemBase(Context);
				if (!item.ReadByCode(paymentItemCode))
					throw new ValidationException(string.Format("There is no item \"{0}\".", paymentItemCode));
				itemID = item.ID;
			}

			foreach (int variable in new[] { VariableAccount, VariableAccountName, VariableBillingAccount, VariableBalance,
				VariableBalanceDue, VariableCreditLimit, VariableAvailableCredit, VariableCurrency })
			{
				if (variable < 0 || variable > 10)
					throw new ValidationException("A POS variable must be 0 to 10.");
			}

			settings.TenderType = tenderID;
			settings.PaymentItem = itemID;
			Context.Storage.Save(settings);
			Context.Storage.Save(variables);
		}

		lorTender FindTender(string code)
		{
			if (string.IsNullOrEmpty(code))
				return null;
			foreach (lorTender tender in CH.CoreDictionary.Tenders)
				if (string.Equals(tender.Code, code, StringComparison.CurrentCultureIgnoreCase))
					return tender;
			return null;
		}

		void OnPropertyChanged(string name)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(name));
		}
	}
}
