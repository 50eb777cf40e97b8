// Stands in for the Infragistics enum Infragistics.Win.UltraWinGrid.Nullable: what an emptied cell stores.
namespace Infragistics.Win.UltraWinGrid
{
	public enum Nullable
	{
		Automatic,
		Null,
		EmptyString,
		Nothing
	}
}
