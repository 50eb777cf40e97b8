// Stands in for the Infragistics enum Infragistics.Win.UltraWinEditors.NumericType: the kind of number a numeric editor holds.
namespace Infragistics.Win.UltraWinEditors
{
	public enum NumericType
	{
		Integer,
		Double,
		Decimal
	}
}
