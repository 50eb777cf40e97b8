// Stands in for the Infragistics type Infragistics.Win.UltraWinEditors.StateEditorButton: an on/off button beside an editor's text.
using System.Drawing;

namespace Infragistics.Win.UltraWinEditors
{
	public class StateEditorButton : EditorButtonBase
	{
		private bool isChecked;

		public StateEditorButton()
		{
		}

		public StateEditorButton(string key)
			: base(key)
		{
		}

		/// <summary> The state; a click toggles it before the editor raises EditorButtonClick. </summary>
		public bool Checked
		{
			get => this.isChecked;
			set
			{
				this.isChecked = value;
				this.Control.BackColor = value ? SystemColors.ControlDark : SystemColors.Control;
				this.Control.UseVisualStyleBackColor = !value;
			}
		}

		protected override void OnClick()
		{
			this.Checked = !this.Checked;
			base.OnClick();
		}
	}
}
