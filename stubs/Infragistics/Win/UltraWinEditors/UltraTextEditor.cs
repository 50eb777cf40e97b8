// Stands in for the Infragistics control Infragistics.Win.UltraWinEditors.UltraTextEditor: a one- or more-line text editor with editor buttons.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraTextEditor : TextEditorControlBase
	{
		public bool Multiline
		{
			get => this.TextBox.Multiline;
			set
			{
				this.TextBox.Multiline = value;
				this.TextBox.ScrollBars = value ? ScrollBars.Vertical : ScrollBars.None;
			}
		}

		public bool AcceptsReturn
		{
			get => this.TextBox.AcceptsReturn;
			set => this.TextBox.AcceptsReturn = value;
		}

		public bool AcceptsTab
		{
			get => this.TextBox.AcceptsTab;
			set => this.TextBox.AcceptsTab = value;
		}

		/// <summary> The text as the editor's value. </summary>
		public object Value
		{
			get => this.Text;
			set => this.Text = value?.ToString() ?? string.Empty;
		}
	}
}
