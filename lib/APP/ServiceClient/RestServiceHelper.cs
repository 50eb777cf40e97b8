namespace MELDADEX.APP.ServiceClient
{
	/// <summary>The replies of the calls to the central store server.</summary>
	public static class RestServiceHelper
	{
		/// <summary>What a call gives back when the central server cannot be reached.</summary>
		public const string SERVER_CONNECT_ERROR = "The central server could not be reached.";
	}
}
