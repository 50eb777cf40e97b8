namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The statement parameters (kept in the settings storage): the e-mail sender and the dunning
	/// notices a statement prints by how long its oldest amount is past due (0 current, 1 up to
	/// 30 days, 2 up to 60, 3 up to 90, 4 over 90).
	/// </summary>
	public class StatementSettings
	{
		public StatementSettings()
		{
			EMail = new StatementEmailSettings();
		}

		public StatementEmailSettings EMail { get; set; }

		public string DunningNotice0 { get; set; }
		public string DunningNotice1 { get; set; }
		public string DunningNotice2 { get; set; }
		public string DunningNotice3 { get; set; }
		public string DunningNotice4 { get; set; }

		/// <summary>The notice of a past-due level 0 to 4.</summary>
		public string DunningNotice(int level)
		{
			switch (level)
			{
				case 0: return DunningNotice0;
				case 1: return DunningNotice1;
				case 2: return DunningNotice2;
				case 3: return DunningNotice3;
				default: return DunningNotice4;
			}
		}
	}
}
