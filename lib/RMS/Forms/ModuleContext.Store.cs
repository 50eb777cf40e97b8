using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.Forms
{
	/// <summary>
	/// The core module's store side: the lookups of store customers and items, and its lookup
	/// dictionaries (tenders, number series).
	/// </summary>
	public partial class ModuleContext
	{
		private CoreLookupManager lookup;

		/// <summary>Lookups of the store's customers and items.</summary>
		public CoreLookupManager Lookup
		{
			get { return lookup ?? (lookup = new CoreLookupManager(this)); }
		}

		/// <summary>The core module's lookup dictionaries.</summary>
		public CoreDictionary CoreDictionary
		{
			get { return new CoreDictionary(Context); }
		}
	}
}
