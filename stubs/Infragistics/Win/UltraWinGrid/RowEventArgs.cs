// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.RowEventArgs: the row an event is about.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public class RowEventArgs : EventArgs
	{
		public RowEventArgs(UltraGridRow row)
		{
			this.Row = row;
		}

		public UltraGridRow Row { get; }
	}
}
