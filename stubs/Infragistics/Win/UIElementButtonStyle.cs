// Stands in for the Infragistics enum Infragistics.Win.UIElementButtonStyle: the drawing style of a button.
namespace Infragistics.Win
{
	public enum UIElementButtonStyle
	{
		Default,
		FlatBorderless,
		Office2007RibbonButton,
		Office2010Button,
		VisualStudio2005Button,
		WindowsVista,
		WindowsVistaButton,
		WindowsXPCommandButton
	}
}
