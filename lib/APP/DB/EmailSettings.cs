namespace MELDADEX.APP.DB
{
	/// <summary>The texts of a statement e-mail. Subject may hold the placeholder &lt;ClosingDate&gt;.</summary>
	public class EmailSettings
	{
		public string Subject { get; set; }

		public string MessageBody { get; set; }

		public string Signature { get; set; }
	}
}
