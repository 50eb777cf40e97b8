namespace MELDADEX.APP.Forms
{
	/// <summary>A card that other forms open as the parent of their own windows.</summary>
	public interface IParentForm
	{
	}
}
