namespace MELDADEX.APP.Forms
{
	/// <summary>The forms that FormFactory opened, kept in Cache under their form keys.</summary>
	public class FormManager
	{
		private readonly FormCache cache = new FormCache();

		public FormCache Cache
		{
			get { return this.cache; }
		}
	}
}
