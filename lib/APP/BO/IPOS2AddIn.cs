namespace MELDADEX.APP.BO
{
	/// <summary>
	/// The text interface that the older POS calls: requests and answers are strings
	/// (see posEncoder).
	/// </summary>
	public interface IPOS2AddIn
	{
		string GetText(string key);
		string GetData(int command);
		string Execute(int command, string param);
	}
}
