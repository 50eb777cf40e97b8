using System.Collections.Generic;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The layout a list form gives its grid (GetGridLayout): one band per level of rows.
	/// </summary>
	public class rrListLayout
	{
		readonly List<rrGridBand> bands = new List<rrGridBand>();

		public IList<rrGridBand> Bands
		{
			get { return bands; }
		}

		public rrGridBand AddBand()
		{
			var band = new rrGridBand();
			bands.Add(band);
			return band;
		}
	}
}
