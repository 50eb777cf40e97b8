// Stands in for the Infragistics enum Infragistics.Win.VAlign: vertical alignment of a text or an image.
namespace Infragistics.Win
{
	public enum VAlign
	{
		Default,
		Top,
		Middle,
		Bottom
	}
}
