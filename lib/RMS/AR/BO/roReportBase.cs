using System;

using MELDADEX.APP.Common;
using MELDADEX.APP.DB;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// A report of the module (ro*): its options are the report's properties (bound by its
	/// option panel), GetData reads its records for the renderer. ReportFactory opens them.
	/// </summary>
	public abstract class roReportBase
	{
		protected roReportBase(IBusinessContext context)
		{
			if (context == null) throw new ArgumentNullException("context");
			Context = context;
		}

		protected IBusinessContext Context { get; private set; }

		protected DatabaseScope DB
		{
			get { return Context.Database.DefaultScope; }
		}

		/// <summary>The report's number (ResArReport).</summary>
		public abstract int ReportID { get; }

		/// <summary>The report's records as the options select them.</summary>
		public abstract object GetData();
	}
}
