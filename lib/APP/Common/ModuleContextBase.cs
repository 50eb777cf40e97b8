using MELDADEX.APP.DB;
using MELDADEX.APP.Forms;
using MELDADEX.AR.BO;
using MELDADEX.RMS.BO;
using MELDADEX.RMS.Common;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// A module as the shell sees it: its descriptor and licence, its menus, the tables it creates,
	/// the keys it executes and the add-ins it serves. Fault holds why the module could not start.
	/// </summary>
	public abstract class ModuleContextBase : IModuleContext
	{
		private readonly IModuleManager manager;

		protected ModuleContextBase(IModuleManager manager)
		{
			this.manager = manager;
		}

		public IModuleManager Manager
		{
			get { return this.manager; }
		}

		/// <summary>The business context of the manager that holds the module.</summary>
		public virtual IBusinessContext Context
		{
			get { return this.manager == null ? null : this.manager.Context; }
		}

		/// <summary>Why the module is not usable, or null.</summary>
		public ModuleContextFault Fault { get; set; }

		public abstract ModuleDescriptor Descriptor { get; }

		public abstract ModuleLicense License { get; }

		public abstract ModuleAppBase[] GetApplications();

		public abstract DatabaseAdminBase GetDatabaseAdmin();

		public abstract void Clear();

		public abstract bool Validate();

		public abstract T QueryInterface<T>() where T : class;

		public abstract void Execute(string key, string param, object filters = null);

		public abstract ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code);
	}
}
