namespace MELDADEX.APP.Common
{
	/// <summary>A report's layout: its name and the template text that the renderer lays out.</summary>
	public interface IReportSource
	{
		string Name { get; }

		string Template { get; }
	}
}
