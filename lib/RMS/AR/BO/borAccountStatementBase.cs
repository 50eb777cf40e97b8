using System;

using MELDADEX.APP.BO;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>A statement that a billing cycle closed (AR_Statement), as its list shows it.</summary>
	public class borAccountStatementBase : borBase
	{
		static readonly string[] FIELDS = { "AccountID", "Number", "ClosingDate", "ClosingBalance", "PreviousDate", "PrintCount", "Voided", "FinChargeID", "Reference", "LastUpdated" };

		public borAccountStatementBase(BusinessContext context)
			: base(context)
		{
		}

		protected override string TableName
		{
			get { return rhAccountStatement.TableName; }
		}

		protected override string[] Fields
		{
			get { return FIELDS; }
		}

		public int AccountID { get; set; }
		public int Number { get; set; }
		public DateTime ClosingDate { get; set; }
		public decimal ClosingBalance { get; set; }
		/// <summary>The closing date of the account's statement before this one.</summary>
		public DateTime? PreviousDate { get; set; }
		/// <summary>How often the statement was printed or sent.</summary>
		public int PrintCount { get; set; }
		public bool Voided { get; set; }
		public int FinChargeID { get; set; }
		/// <summary>The reference the billing cycle was closed with.</summary>
		public string Reference { get; set; }
		public DateTime? LastUpdated { get; set; }
	}
}
