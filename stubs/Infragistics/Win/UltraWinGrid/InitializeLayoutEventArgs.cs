// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs: the layout of a grid that was just bound.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public class InitializeLayoutEventArgs : EventArgs
	{
		public InitializeLayoutEventArgs(UltraGridLayout layout)
		{
			this.Layout = layout;
		}

		public UltraGridLayout Layout { get; }
	}
}
