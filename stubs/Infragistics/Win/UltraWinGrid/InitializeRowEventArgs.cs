// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.InitializeRowEventArgs: a row that was just shown, or whose values changed.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public class InitializeRowEventArgs : EventArgs
	{
		public InitializeRowEventArgs(UltraGridRow row, bool reInitialize)
		{
			this.Row = row;
			this.ReInitialize = reInitialize;
		}

		public UltraGridRow Row { get; }

		/// <summary> True when the row was shown before (its values changed). </summary>
		public bool ReInitialize { get; }
	}
}
