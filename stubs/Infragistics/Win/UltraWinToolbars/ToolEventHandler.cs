// Stands in for the Infragistics delegate Infragistics.Win.UltraWinToolbars.ToolEventHandler.
namespace Infragistics.Win.UltraWinToolbars
{
	public delegate void ToolEventHandler(object sender, ToolEventArgs e);
}
