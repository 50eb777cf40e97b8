namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The settings of a list grid (frmBaseList.ListConfig, RrAdvGrid.Config): how it fits its
	/// columns, whether the row filter and the search box show, how many rows it reads, and the
	/// form whose layout it shows.
	/// </summary>
	public class rrListConfig
	{
		public const int PortionSize = 1000;

		public rrListConfig()
		{
			DefaultSettings	= new rrListSettings();
			RecLimitType	= rrListRecLimitType.No1000;
		}

		public rrListSettings		DefaultSettings	{ get; private set; }
		public rrListRecLimitType	RecLimitType	{ get; set; }
		public int					FormID			{ get; private set; }

		/// <summary>The most rows to read under RecLimitType; 0 for all.</summary>
		public int MaxRecords
		{
			get
			{
				return (RecLimitType == rrListRecLimitType.Limited || RecLimitType == rrListRecLimitType.Portion) ? PortionSize : 0;
			}
		}

		/// <summary>Takes the layout of the given form; the grid lays itself out again.</summary>
		public void Load(int formID)
		{
			FormID = formID;
			if (Loaded != null) Loaded(this, System.EventArgs.Empty);
		}

		public event System.EventHandler Loaded;
	}

	public class rrListSettings
	{
		public rrListSettings()
		{
			AutoFit		= rrGridAutoFit.Default;
			SearchBox	= true;
		}

		public rrGridAutoFit	AutoFit		{ get; set; }
		public bool				Filtering	{ get; set; }
		public bool				SearchBox	{ get; set; }
	}
}
