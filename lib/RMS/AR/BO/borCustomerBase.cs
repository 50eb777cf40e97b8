using System;

using MELDADEX.APP.BO;
using MELDADEX.APP.DB;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// A store customer (table Customer): its account number, name, address and A/R balance as the
	/// store keeps them.
	/// </summary>
	public class borCustomerBase : borBase, ILookupable
	{
		public borCustomerBase(BusinessContext context)
			: base(context)
		{
			AccountNumber = Title = FirstName = LastName = Company = string.Empty;
			Address1 = Address2 = City = State = Zip = Country = string.Empty;
			PhoneNumber = FaxNumber = EMail = string.Empty;
			CustomText1 = CustomText2 = CustomText3 = CustomText4 = CustomText5 = string.Empty;
		}

		public string AccountNumber { get; set; }
		public int AccountTypeID { get; set; }
		public string Title { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string Company { get; set; }
		public string Address1 { get; set; }
		public string Address2 { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Zip { get; set; }
		public string Country { get; set; }
		public string PhoneNumber { get; set; }
		public string FaxNumber { get; set; }
		public string EMail { get; set; }
		public decimal AccountBalance { get; set; }
		public decimal CreditLimit { get; set; }
		public string CustomText1 { get; set; }
		public string CustomText2 { get; set; }
		public string CustomText3 { get; set; }
		public string CustomText4 { get; set; }
		public string CustomText5 { get; set; }

		/// <summary>The customer's name: the company for a customer with no personal name.</summary>
		public string Name
		{
			get
			{
				string name = string.Join(" ", new[] { FirstName, LastName }).Trim();
				return name.Length > 0 ? name : Company;
			}
		}

		protected override string TableName
		{
			get { return "[" + rhCustomer.TableName + "]"; }
		}

		protected override string[] Fields
		{
			get
			{
				return new[] { "AccountNumber", "AccountTypeID", "Title", "FirstName", "LastName", "Company", "Address1", "Address2",
					"City", "State", "Zip", "Country", "PhoneNumber", "FaxNumber", "EMail", "AccountBalance", "CreditLimit",
					"CustomText1", "CustomText2", "CustomText3", "CustomText4", "CustomText5" };
			}
		}

		/// <summary>Reads the customer of this account number; false when there is none.</summary>
		public bool ReadByNumber(string number)
		{
			object id = DB.Scalar("SELECT [ID] FROM [Customer] WHERE [AccountNumber] = @p0", number ?? string.Empty);
			return id != null && Read(Convert.ToInt32(id));
		}

		/// <summary>
		/// Writes text into the customer's custom text field 1 to 5 (the field the accounting defaults
		/// name for the A/R account number); nothing for field 0.
		/// </summary>
		public void SetCustomText(int field, string text)
		{
			if (field < 1 || field > 5)
				return;
			DB.Execute("UPDATE [Customer] SET [" + rhCustomer.Field.CustomText(field) + "] = @p0 WHERE [ID] = @p1", text ?? string.Empty, ID);
			GetType().GetProperty("CustomText" + field).SetValue(this, text ?? string.Empty, null);
		}
	}
}
