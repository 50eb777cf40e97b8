using MELDADEX.APP.Forms;

namespace MELDADEX.RMS.BO
{
	/// <summary>Creates and updates the tables of a module.</summary>
	public abstract class DatabaseAdminBase
	{
		protected DatabaseAdminBase(ModuleDescriptor descriptor, int version)
		{
			this.Descriptor = descriptor;
			this.Version = version;
		}

		public ModuleDescriptor Descriptor { get; private set; }

		/// <summary>The version of the module's schema.</summary>
		public int Version { get; private set; }

		/// <summary>Creates the tables that are missing.</summary>
		public abstract void Update();
	}
}
