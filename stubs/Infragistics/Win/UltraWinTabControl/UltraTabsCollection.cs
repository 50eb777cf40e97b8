// Stands in for the Infragistics type Infragistics.Win.UltraWinTabControl.UltraTabsCollection: the tabs of a tab control, by index or key.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabsCollection : KeyedSubObjectsCollectionBase<UltraTab>
	{
		private readonly UltraTabControlBase owner;

		internal UltraTabsCollection(UltraTabControlBase owner)
		{
			this.owner = owner;
		}

		public void AddRange(UltraTab[] tabs)
		{
			foreach (UltraTab tab in tabs)
			{
				tab.TabControl = this.owner;
				this.Items.Add(tab);
			}
			this.OnChanged();
		}

		protected override void OnChanged()
		{
			this.owner.ShowPages();
		}
	}
}
