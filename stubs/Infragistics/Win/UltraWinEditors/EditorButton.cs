// Stands in for the Infragistics type Infragistics.Win.UltraWinEditors.EditorButton: a push button beside an editor's text.
namespace Infragistics.Win.UltraWinEditors
{
	public class EditorButton : EditorButtonBase
	{
		public EditorButton()
		{
		}

		public EditorButton(string key)
			: base(key)
		{
		}
	}
}
