/*
 * Supplies the payment-terms SELECT that loBase runs once, on first use, keeping the rows sorted
 * by code.
 */
using MELDADEX.APP.Common;
using MELDADEX.AR.Common;

namespace MELDADEX.APP.BO
{
	/// <summary>The payment terms by ID.</summary>
	public class loPaymentTerms : loBase<lorPaymentTerms>
	{
		public loPaymentTerms(IBusinessContext context)
			: base(context)
		{
		}

		protected override string SelectSql
		{
			// Each column fills the lorPaymentTerms property of the same name.
			get { return "SELECT [ID], [Code], [Name], [Inactive], [DateDueType], [GracePeriod], [MinimumPayment] FROM " + rhPaymentTerms.TableName; }
		}
	}
}
