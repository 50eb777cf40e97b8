// Stands in for the Infragistics enum Infragistics.Win.HAlign: horizontal alignment of a text or an image.
namespace Infragistics.Win
{
	public enum HAlign
	{
		Default,
		Left,
		Center,
		Right
	}
}
