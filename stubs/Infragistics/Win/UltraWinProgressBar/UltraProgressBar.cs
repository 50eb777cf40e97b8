// Stands in for the Infragistics control Infragistics.Win.UltraWinProgressBar.UltraProgressBar: a progress bar (a ProgressBar).
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
	public class UltraProgressBar : ProgressBar
	{
	}
}
