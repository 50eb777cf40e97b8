// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.AppearancesHolder: the appearance of a tool at one size.
namespace Infragistics.Win.UltraWinToolbars
{
	public class AppearancesHolder
	{
		private AppearanceBase appearance;
		private readonly SharedProps owner;

		internal AppearancesHolder(SharedProps owner)
		{
			this.owner = owner;
			this.Appearance = new Infragistics.Win.Appearance();
		}

		/// <summary> The tool's image at this size. </summary>
		public AppearanceBase Appearance
		{
			get => this.appearance;
			set
			{
				this.appearance = AppearanceBase.Attach(this.appearance, value, this.AppearanceChanged);
				this.owner.Update();
			}
		}

		private void AppearanceChanged(object sender, System.EventArgs e)
		{
			this.owner.Update();
		}
	}
}
