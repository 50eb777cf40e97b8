// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs: a cell about to take an edited value; Cancel keeps the old one.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
	public class BeforeCellUpdateEventArgs : CancelEventArgs
	{
		public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue)
		{
			this.Cell = cell;
			this.NewValue = newValue;
		}

		public UltraGridCell Cell { get; }

		/// <summary> The value as edited (the text typed, or the state of a check box). </summary>
		public object NewValue { get; }
	}
}
