// Stands in for the Infragistics enum Infragistics.Win.ShowInkButton: when an editor shows its ink button.
namespace Infragistics.Win
{
	public enum ShowInkButton
	{
		Default,
		WhenRequired
	}
}
