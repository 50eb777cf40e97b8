using System;

using MELDADEX.APP.Common;

namespace MELDADEX.RMS.BO
{
	/// <summary>
	/// The core module's lookup dictionaries: the store's tenders and the number series.
	/// </summary>
	public class CoreDictionary
	{
		readonly IBusinessContext context;

		public CoreDictionary(IBusinessContext context)
		{
			if (context == null)
				throw new ArgumentNullException("context");
			this.context = context;
		}

		public loTender Tenders
		{
			get { return context.Dictionary.Get<loTender>(); }
		}

		public loNumberSeries NumberSeries
		{
			get { return context.Dictionary.Get<loNumberSeries>(); }
		}
	}
}
