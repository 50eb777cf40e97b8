// Stands in for the Infragistics type Infragistics.Win.UltraWinEditors.EditorButtonsCollection: the buttons on one side of an editor.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinEditors
{
	public class EditorButtonsCollection : KeyedSubObjectsCollectionBase<EditorButtonBase>
	{
		private readonly EditorButtonControlBase owner;

		internal EditorButtonsCollection(EditorButtonControlBase owner)
		{
			this.owner = owner;
		}

		public EditorButtonBase Add(EditorButtonBase button)
		{
			button.Editor = this.owner;
			return this.InternalAdd(button);
		}

		protected override void OnChanged()
		{
			this.owner.LayoutButtons();
		}
	}
}
