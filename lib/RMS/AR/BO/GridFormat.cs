using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The common look of the grids: the colour of cells that cannot be edited, and lookup layouts.</summary>
	public static class GridFormat
	{
		public static Color DISABLED_COLOR
		{
			get { return SystemColors.Control; }
		}

		/// <summary>Readies a drop-down of a grid column (a list of codes and names).</summary>
		public static void InitDropDown(UltraDropDown dropDown)
		{
			dropDown.Visible = false;
			dropDown.InitializeLayout += (s, e) => LayoutLookup(e.Layout);
		}

		/// <summary>Shows the Code and Name columns of a lookup list (in that order) and hides the others.</summary>
		public static void LayoutLookup(UltraGridLayout layout)
		{
			if (layout.Bands.Count == 0) return;
			foreach (UltraGridColumn column in layout.Bands[0].Columns)
			{
				switch (column.Key)
				{
					case "Code":
						column.Header.Caption		= "Code";
						column.Header.VisiblePosition = 0;
						column.Width				= 100;
						break;
					case "Name":
					case "Description":
						column.Header.Caption		= column.Key;
						column.Header.VisiblePosition = 1;
						column.Width				= 200;
						break;
					default:
						column.Hidden = true;
						break;
				}
			}
		}
	}
}
