// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs: the cell that was double-clicked.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public class DoubleClickCellEventArgs : EventArgs
	{
		public DoubleClickCellEventArgs(UltraGridCell cell)
		{
			this.Cell = cell;
		}

		public UltraGridCell Cell { get; }
	}
}
