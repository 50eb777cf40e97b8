using System;

namespace MELDADEX.APP.Core
{
	/// <summary>The user cancelled: the step stops and nothing is shown.</summary>
	public class CancelException : Exception
	{
		public CancelException() : base("The operation was cancelled.")
		{
		}
	}
}
