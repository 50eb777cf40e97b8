// Stands in for the Infragistics control Infragistics.Win.UltraWinEditors.TextEditorControlBase: a text editor (a TextBox) with editor buttons.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class TextEditorControlBase : EditorButtonControlBase
	{
		private readonly TextBox textBox;

		public TextEditorControlBase()
		{
			this.textBox = new TextBox();
			this.textBox.TextChanged += (s, e) =>
			{
				this.OnTextChanged(e);
				this.OnValueChanged(e);
			};
			this.SetEditor(this.textBox);
		}

		/// <summary> The TextBox that shows and edits the text. </summary>
		protected TextBox TextBox => this.textBox;

		public override string Text
		{
			get => this.textBox.Text;
			set => this.textBox.Text = value;
		}

		public int MaxLength
		{
			get => this.textBox.MaxLength;
			set => this.textBox.MaxLength = value;
		}

		public void SelectAll()
		{
			this.textBox.SelectAll();
		}

		protected override void OnReadOnlyChanged()
		{
			this.textBox.ReadOnly = this.ReadOnly;
		}
	}
}
