using MELDADEX.APP.BO;
using MELDADEX.APP.Forms;
using MELDADEX.AR.Forms;
using MELDADEX.RMS.Common;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// A menu of a module whose entries are enabled by the rights of the session user.
	/// </summary>
	public abstract class ModuleAppMainBase : ModuleAppBase
	{
		private readonly ModuleContextRMS module;

		protected ModuleAppMainBase(ModuleContextRMS module) : base(module)
		{
			this.module = module;
		}

		/// <summary>The rights of the session user.</summary>
		public IAccessManager AccessManager
		{
			get { return this.module.Context == null ? null : this.module.Context.Access; }
		}

		/// <summary>Enables the item when the user holds the right, and returns it.</summary>
		public rrApplicationItem GetApplicationItem(rrApplicationItem item, string right)
		{
			IAccessManager access = this.AccessManager;
			item.Enabled = access != null && access.AccessOK(right);
			return item;
		}
	}
}
