// Stands in for the Infragistics enum Infragistics.Win.DefaultableBoolean: a yes/no setting that can be left to its default.
namespace Infragistics.Win
{
	public enum DefaultableBoolean
	{
		Default,
		True,
		False
	}
}
