using System;
using System.ComponentModel;

using MELDADEX.APP.BO;
using MELDADEX.APP.Core;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The settings of a store customer import, as the import wizard edits them: either accounts
	/// are made for the customers (in the default group, numbered by the customer's account
	/// number or the default number series), or the customers' balances are posted to their
	/// accounts (posting date, reference and description).
	/// </summary>
	public class bodRmsCustImport : INotifyPropertyChanged
	{
		string groupCode = string.Empty;
		string groupName = string.Empty;

		internal bodRmsCustImport(boRmsCustImport parent)
		{
			if (parent == null)
				throw new ArgumentNullException("parent");
			Parent = parent;
			PostingDate = DateTime.Today;
			Reference = string.Empty;
			Description = string.Empty;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>The import these settings belong to.</summary>
		public boRmsCustImport Parent { get; private set; }

		/// <summary>True: post the customers' balances; false: make accounts for the customers.</summary>
		public bool ImportBalance { get; set; }

		/// <summary>The account group of the new accounts, by code.</summary>
		public string GroupCode
		{
			get { return groupCode; }
			set
			{
				groupCode = (value ?? string.Empty).Trim();
				lorBase group = FindGroup(groupCode);
				GroupID = group == null ? 0 : group.ID;
				groupName = group == null ? string.Empty : group.Name;
				OnPropertyChanged("GroupCode");
				OnPropertyChanged("GroupName");
			}
		}

		public int GroupID { get; private set; }

		public string GroupName
		{
			get { return groupName; }
		}

		/// <summary>A new account takes the customer's account number (else the default number series gives it).</summary>
		public bool UseRmsNumber { get; set; }

		public DateTime PostingDate { get; set; }
		public string Reference { get; set; }
		public string Description { get; set; }

		/// <summary>Checks the settings of the chosen kind of import; throws ValidationException.</summary>
		public void Validate()
		{
			if (ImportBalance)
			{
				if (PostingDate.Year < 1900)
					throw new ValidationException("Enter the posting date of the balances.");
				if ((Reference ?? string.Empty).Length > 20)
					throw new ValidationException("The reference may have at most 20 characters.");
				if ((Description ?? string.Empty).Length > 50)
					throw new ValidationException("The description may have at most 50 characters.");
			}
			else
			{
				if (groupCode.Length > 0 && GroupID == 0)
					throw new ValidationException(string.Format("There is no account group \"{0}\".", groupCode));
			}
		}

		lorBase FindGroup(string code)
		{
			if (code.Length == 0)
				return null;
			foreach (lorBase group in Parent.CH.Dictionary.AccountGroups)
				if (string.Equals(group.Code, code, StringComparison.CurrentCultureIgnoreCase))
					return group;
			return null;
		}

		internal void SetGroup(int id)
		{
			lorBase group = null;
			if (id != 0)
			{
				foreach (lorBase row in Parent.CH.Dictionary.AccountGroups)
					if (row.ID == id)
						group = row;
			}
			GroupCode = group == null ? string.Empty : group.Code;
		}

		void OnPropertyChanged(string name)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(name));
		}
	}
}
