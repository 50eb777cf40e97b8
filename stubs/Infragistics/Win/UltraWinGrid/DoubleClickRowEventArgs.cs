// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs: the row that was double-clicked.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public class DoubleClickRowEventArgs : EventArgs
	{
		public DoubleClickRowEventArgs(UltraGridRow row)
		{
			this.Row = row;
		}

		public UltraGridRow Row { get; }
	}
}
