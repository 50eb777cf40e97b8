// Stands in for the Infragistics control Infragistics.Win.UltraWinEditors.UltraCheckEditor: a check box (a CheckBox).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraCheckEditor : CheckBox, ISupportInitialize
	{
		/// <summary> The background colour of the check box. </summary>
		public Color BackColorInternal
		{
			get => this.BackColor;
			set => this.BackColor = value;
		}

		public void BeginInit()
		{
			this.SuspendLayout();
		}

		public void EndInit()
		{
			this.ResumeLayout();
		}
	}
}
