namespace MELDADEX.APP.BO
{
	/// <summary>A statement type: the dataset that fills its statements and its designed template.</summary>
	public class lorStatementType : lorBase
	{
		/// <summary>The dataset's ID (0 is the standard statement).</summary>
		public int DataSet { get; internal set; }

		/// <summary>The options text handed to the dataset's generator.</summary>
		public string Options { get; internal set; }

		/// <summary>The designed template; null or empty for the dataset's standard report.</summary>
		public string Template { get; internal set; }
	}
}
