using MELDADEX.AR.AddIn;
using MELDADEX.APP.BO;

namespace MELDADEX.APP.Forms
{
	/// <summary>The account screens that the A/R module offers to other modules.</summary>
	public interface IAccountUIAddIn
	{
		/// <summary>Creates an account linked to the given contact; null when cancelled.</summary>
		IAccountRecord Link(recAccountCreate rec);

		void View(int ID);

		void Edit(int ID);

		/// <summary>Creates an account; its ID, or 0 when cancelled.</summary>
		int Create();
	}
}
