// Stands in for the Infragistics enum Infragistics.Win.UltraWinMaskedEdit.MaskMode: which parts of a masked text are shown or kept.
namespace Infragistics.Win.UltraWinMaskedEdit
{
	public enum MaskMode
	{
		Raw,
		IncludeLiterals,
		IncludePromptChars,
		IncludeBoth
	}
}
