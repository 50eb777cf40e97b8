using System.Collections.Generic;

using Infragistics.Win.UltraWinGrid;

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

		/// <summary>
		/// Lays a grid out by a list layout (none: only the fit): the columns it names get their
		/// width, place and visibility, the others are hidden; the columns fit the width as autoFit says.
		/// </summary>
		public static void Apply(rrListLayout listLayout, UltraGridLayout layout, rrGridAutoFit autoFit)
		{
			switch (autoFit)
			{
				case rrGridAutoFit.ResizeAllColumns:	layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns; break;
				case rrGridAutoFit.Default:				layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn; break;
				default:								layout.AutoFitStyle = AutoFitStyle.None; break;
			}
			if (listLayout == null) return;

			for (int i = 0; i < listLayout.Bands.Count && i < layout.Bands.Count; i++)
			{
				rrGridBand band = listLayout.Bands[i];
				foreach (UltraGridColumn column in layout.Bands[i].Columns)
				{
					rrGridColumn def = band[column.Key];
					if (def == null)
					{
						column.Hidden = true;
						continue;
					}
					column.Hidden					= !def.Visible;
					column.Width					= def.Width;
					// Fixed columns only where the columns keep their widths (a fitted grid does not scroll).
					column.Header.Fixed				= def.Locked && layout.AutoFitStyle == AutoFitStyle.None;
				}
				// Places in the order of the layout's positions.
				var ordered = new List<rrGridColumn>(band.Columns);
				ordered.Sort((a, b) => a.Position.CompareTo(b.Position));
				int place = 0;
				foreach (rrGridColumn def in ordered)
					if (layout.Bands[i].Columns.Exists(def.Key))
						layout.Bands[i].Columns[def.Key].Header.VisiblePosition = place++;
			}
		}
	}
}
