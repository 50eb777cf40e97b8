using MELDADEX.APP.Forms;

namespace MELDADEX.APP.BO
{
	/// <summary>Gives the layout of a grid by its number (RrAdvGrid.CreateManager).</summary>
	public delegate rrListLayout GridLayoutReader(int index);
}
