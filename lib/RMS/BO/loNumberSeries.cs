/*
 * Supplies the query from which loBase fills the number series dictionary: ID, code, name,
 * inactive flag, prefix, digit count and last number used.
 */
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.BO
{
	/// <summary>The number series by ID (CH.Dictionary.NumberSeries, CH.CoreDictionary.NumberSeries).</summary>
	public class loNumberSeries : loBase<lorNumberSeries>
	{
		public loNumberSeries(IBusinessContext context)
			: base(context)
		{
		}

		protected override string SelectSql
		{
			get { return "SELECT [ID], [Code], [Name], [Inactive], [Prefix], [NoOfDigit], [LastUsed] FROM " + rhNumberSeries.TableName; }
		}
	}
}
