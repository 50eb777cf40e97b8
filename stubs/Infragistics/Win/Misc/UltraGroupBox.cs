// Stands in for the Infragistics control Infragistics.Win.Misc.UltraGroupBox: a captioned frame around controls (a GroupBox).
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraGroupBox : GroupBox, ISupportInitialize
	{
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
