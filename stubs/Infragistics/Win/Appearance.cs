// Stands in for the Infragistics type Infragistics.Win.Appearance: a free-standing set of appearance settings.
namespace Infragistics.Win
{
	public class Appearance : AppearanceBase
	{
		public Appearance()
		{
		}
	}
}
