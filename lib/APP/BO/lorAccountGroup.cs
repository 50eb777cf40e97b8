using MELDADEX.AR.AddIn;

namespace MELDADEX.APP.BO
{
	/// <summary>An account group in the dictionary, with the defaults a new account of the group takes.</summary>
	public class lorAccountGroup : lorBase
	{
		public decimal					CreditLimit			{ get; internal set; }
		public AccountApplicationMethod	ApplicationMethod	{ get; internal set; }
		public AccountCreditLimitCheck	CreditLimitCheck	{ get; internal set; }
		public int						ManagerID			{ get; internal set; }
		public int						FinChargeID			{ get; internal set; }
		public int						PayTermsID			{ get; internal set; }
		public int						NumberSeriesID		{ get; internal set; }
		public int						StatementTypeID		{ get; internal set; }
	}
}
