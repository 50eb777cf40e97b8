using MELDADEX.APP.BO;
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// An account manager (AR_AccountManager): the person who looks after accounts, with the parts
	/// of the name, phone, mobile and e-mail.
	/// </summary>
	public class borAccountManager : borLookupBase
	{
		public const string TABLE_NAME = "AR_AccountManager";

		static readonly string[] FIELDS = { "Code", "Name", "Inactive", "Title", "FirstName", "MiddleName", "LastName", "Suffix", "PhoneNumber", "MobileNumber", "EMail" };

		public borAccountManager(BusinessContext context)
			: base(context)
		{
		}

		public string Title			{ get; set; }
		public string FirstName		{ get; set; }
		public string MiddleName	{ get; set; }
		public string LastName		{ get; set; }
		public string Suffix		{ get; set; }
		public string PhoneNumber	{ get; set; }
		public string MobileNumber	{ get; set; }
		public string EMail			{ get; set; }

		/// <summary>The parts of the name, for the name editor.</summary>
		public ContactName DetailName
		{
			get
			{
				return new ContactName { Title = Title, First = FirstName, Middle = MiddleName, Last = LastName, Suffix = Suffix };
			}
		}

		/// <summary>The name from its parts; the plain Name when no part is given.</summary>
		public string FullName
		{
			get
			{
				string full = DetailName.FullName;
				return full.Length > 0 ? full : Name;
			}
		}

		/// <summary>Takes the parts from the name editor; the name becomes the full name.</summary>
		public void SetName(ContactName name)
		{
			if (name == null) return;
			Title		= name.Title;
			FirstName	= name.First;
			MiddleName	= name.Middle;
			LastName	= name.Last;
			Suffix		= name.Suffix;
			if (name.FullName.Length > 0) Name = name.FullName;
		}

		protected override string TableName
		{
			get { return TABLE_NAME; }
		}

		protected override string[] Fields
		{
			get { return FIELDS; }
		}
	}
}
