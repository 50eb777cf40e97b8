using System;

namespace MELDADEX.APP.Core
{
	/// <summary>A value the user entered is not valid; the message says which and why.</summary>
	public class ValidationException : Exception
	{
		public ValidationException(string message) : base(message)
		{
		}
	}
}
