// Stands in for the Infragistics type Infragistics.Win.UltraWinEditors.EditorButtonEventArgs: which editor button was clicked.
using System;

namespace Infragistics.Win.UltraWinEditors
{
	public class EditorButtonEventArgs : EventArgs
	{
		public EditorButtonEventArgs(EditorButtonBase button, object context)
		{
			this.Button = button;
			this.Context = context;
		}

		public EditorButtonBase Button { get; }

		/// <summary> The editor that shows the button. </summary>
		public object Context { get; }
	}
}
