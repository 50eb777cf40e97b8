// Stands in for the Infragistics control Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage: the page (a Panel) of the controls that all tabs share.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabSharedControlsPage : Panel
	{
	}
}
