using MELDADEX.APP.DB;
using MELDADEX.RMSPOP.DB;

namespace MELDADEX.RMSPOP.Forms
{
	/// <summary>
	/// The register program's shared objects: the store database it works on.
	/// </summary>
	public static class GlobalRMS
	{
		/// <summary>The database of DatabaseScope.Default, asked anew each time so a changed default is followed.</summary>
		public static RmsDatabase DbRms
		{
			get { return new RmsDatabase(new RmsSession(DatabaseScope.Default)); }
		}
	}
}
