/*
 * Gives the A/R lookup lists of one business context as typed properties. Each getter holds no
 * list itself and asks the context's dictionary for the list of its type on every read.
 */
using System;

using MELDADEX.APP.BO;
using MELDADEX.APP.DB;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The A/R lookup dictionaries of a context (ContextHelper.Dictionary).</summary>
	public class ContextDictionary
	{
		private readonly BusinessContext context;

		/// <summary>
		/// A null context throws ArgumentNullException here, so the getters below can use it
		/// without a check.
		/// </summary>
		public ContextDictionary(BusinessContext context)
		{
			if (context == null)
				throw new ArgumentNullException("context");
			this.context = context;
		}

		public loAccountGroup AccountGroups
		{
			get { return this.context.Dictionary.Get<loAccountGroup>(); }
		}

		/// <summary>
		/// This list type is written out in full because it comes from MELDADEX.RMS.Forms, which
		/// the usings above do not import.
		/// </summary>
		public MELDADEX.RMS.Forms.loAccountManager AccountManagers
		{
			get { return this.context.Dictionary.Get<MELDADEX.RMS.Forms.loAccountManager>(); }
		}

		public loFinanceCharge FinanceCharges
		{
			get { return this.context.Dictionary.Get<loFinanceCharge>(); }
		}

		public loPaymentTerms PaymentTerms
		{
			get { return this.context.Dictionary.Get<loPaymentTerms>(); }
		}

		public loReasonCode ReasonCodes
		{
			get { return this.context.Dictionary.Get<loReasonCode>(); }
		}

		public loNumberSeries NumberSeries
		{
			get { return this.context.Dictionary.Get<loNumberSeries>(); }
		}

		public loStatementType StatementTypes
		{
			get { return this.context.Dictionary.Get<loStatementType>(); }
		}
	}
}
