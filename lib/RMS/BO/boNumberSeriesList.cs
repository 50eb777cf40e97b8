using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;

namespace MELDADEX.RMS.BO
{
	/// <summary>The number series (account numbers and other document numbers are taken from them).</summary>
	public class boNumberSeriesList : boLookupList<borNumberSeries, borNumberSeriesEditMode>
	{
		/// <summary>The list's columns.</summary>
		public static class Field
		{
			public const string Code		= rhSysLookup.Field.Code;
			public const string Name		= rhSysLookup.Field.Name;
			public const string Inactive	= rhSysLookup.Field.Inactive;
			public const string Prefix		= rhNumberSeries.Field.Prefix;
			public const string NoOfDigit	= rhNumberSeries.Field.NoOfDigit;
			public const string LastUsed	= rhNumberSeries.Field.LastUsed;
		}

		public boNumberSeriesList(BusinessContext context)
			: base(context, rhNumberSeries.TableName)
		{
		}

		/// <summary>Takes the next number of the series of this ID (see borNumberSeries.NextNumber).</summary>
		public string NextNumber(int ID)
		{
			borNumberSeries series = ObjectFactory.GetObject<borNumberSeries>(Context);
			series.ID = ID;
			return series.NextNumber();
		}
	}
}
