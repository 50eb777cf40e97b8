using System;
using System.Windows.Forms;

namespace MELDADEX.APP.BO
{
	/// <summary>Shows the wait cursor until disposed, then the cursor shown before.</summary>
	public class WaitCursor : IDisposable
	{
		private readonly Cursor previous;
		private bool disposed;

		public WaitCursor()
		{
			this.previous = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
		}

		public void Dispose()
		{
			if (this.disposed)
				return;
			this.disposed = true;
			Cursor.Current = this.previous;
		}
	}
}
