namespace MELDADEX.APP.BO
{
	/// <summary>A finance charge in the dictionary.</summary>
	public class lorFinanceCharge : lorBase
	{
		public bool		ApplyToFinCharge	{ get; internal set; }
		public decimal	MinimumCharge		{ get; internal set; }
		public double	AnnualInterestRate	{ get; internal set; }
	}
}
