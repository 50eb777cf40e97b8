// Stands in for the Infragistics control Infragistics.Win.UltraWinStatusBar.UltraStatusBar: a status bar (a StatusStrip) that shows a text.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
	public class UltraStatusBar : StatusStrip, ISupportInitialize
	{
		private readonly ToolStripStatusLabel label = new ToolStripStatusLabel { Spring = true, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

		public UltraStatusBar()
		{
			this.SizingGrip = false;
			this.Items.Add(this.label);
		}

		/// <summary> The text shown in the bar. </summary>
		public override string Text
		{
			get => this.label.Text;
			set => this.label.Text = value;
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
