namespace MELDADEX.Store.Core.EntityFramework
{
	/// <summary>
	/// The store's data services over the store database (DatabaseScope.Default).
	/// </summary>
	public class MELDADEXStoreEntityFramework
	{
		static readonly MELDADEXStoreEntityFramework instance = new MELDADEXStoreEntityFramework();

		MELDADEXStoreEntityFramework()
		{
			ARAccountService = new ARAccountService();
			ARService = new ARService();
		}

		public static MELDADEXStoreEntityFramework Instance
		{
			get { return instance; }
		}

		/// <summary>Reads the store's copy of the accounts.</summary>
		public ARAccountService ARAccountService { get; private set; }

		/// <summary>Writes the store's copy of the A/R data.</summary>
		public ARService ARService { get; private set; }
	}
}
