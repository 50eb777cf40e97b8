using System;

namespace MELDADEX.APP.Core
{
	/// <summary>Stops a step with a message for the user (not a fault of the program).</summary>
	public class MessageException : Exception
	{
		public MessageException(string message) : base(message)
		{
		}
	}
}
