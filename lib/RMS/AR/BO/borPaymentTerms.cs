using MELDADEX.APP.BO;
using MELDADEX.APP.Core;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// Payment terms (AR_PaymentTerms): the due date counts from the closing or the invoice date
	/// (DateDueType) plus the days of grace; MinimumPayment is the least amount due.
	/// </summary>
	public class borPaymentTerms : borLookupBase
	{
		static readonly string[] FIELDS = { "Code", "Name", "Inactive", "DateDueType", "GracePeriod", "MinimumPayment" };

		public borPaymentTerms(BusinessContext context)
			: base(context)
		{
		}

		public PaymentTermsDateDue	DateDueType		{ get; set; }
		public short				GracePeriod		{ get; set; }
		public decimal				MinimumPayment	{ get; set; }

		protected override string TableName
		{
			get { return rhPaymentTerms.TableName; }
		}

		protected override string[] Fields
		{
			get { return FIELDS; }
		}

		protected override void Validate()
		{
			base.Validate();
			if (DateDueType != PaymentTermsDateDue.Closing && DateDueType != PaymentTermsDateDue.Invoice)
				throw new ValidationException("Choose whether the due date counts from the closing date or the invoice date.");
			if (GracePeriod < 0)
				throw new ValidationException("The grace period cannot be negative.");
			if (MinimumPayment < 0)
				throw new ValidationException("The minimum payment cannot be negative.");
		}
	}
}
