// Stands in for the Infragistics control Infragistics.Win.UltraWinTabControl.UltraTabPageControl: the page (a Panel) with the controls of one tab.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabPageControl : Panel
	{
		/// <summary> The tab that shows the page. </summary>
		public UltraTab Tab { get; internal set; }
	}
}
