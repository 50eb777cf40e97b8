/*
 * A payment-terms row of the lookup dictionary, filled by loPaymentTerms from its SELECT's columns
 * of the same names.
 */
using MELDADEX.AR.DB;

namespace MELDADEX.APP.BO
{
	/// <summary>Payment terms in the dictionary.</summary>
	public class lorPaymentTerms : lorBase
	{
		public PaymentTermsDateDue	DateDueType		{ get; internal set; }
		public short				GracePeriod		{ get; internal set; }
		public decimal				MinimumPayment	{ get; internal set; }
	}
}
