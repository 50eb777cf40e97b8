// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.CellEventArgs: the cell an event is about.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public class CellEventArgs : EventArgs
	{
		public CellEventArgs(UltraGridCell cell)
		{
			this.Cell = cell;
		}

		public UltraGridCell Cell { get; }
	}
}
