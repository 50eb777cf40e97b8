using System;

using MELDADEX.APP.Common;
using MELDADEX.APP.DB;
using MELDADEX.APP.Forms;
using MELDADEX.AR.Forms;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.BO;
using MELDADEX.RMS.Common;

namespace MELDADEX.RMS.Forms
{
	/// <summary>
	/// The core module of the store application, which the other modules need: it owns the
	/// store's own tables (customers, items, tenders) and their lookups (see the other part of
	/// this class). Its menus are the store application's own and are not part of this library.
	/// </summary>
	public partial class ModuleContext : ModuleContextRMS
	{
		/// <summary>The core module's number (the manager's CoreNumber).</summary>
		public const int NUMBER = 100;

		private static readonly ModuleDescriptor descriptor =
			new ModuleDescriptor(NUMBER, "Store", typeof(ModuleContext).Assembly.GetName().Version);

		public ModuleContext(IModuleManager manager, RmsHostTypeEnum hosttype) : base(manager, hosttype)
		{
		}

		public override ModuleDescriptor Descriptor
		{
			get { return descriptor; }
		}

		public override ModuleLicense License
		{
			get { return this.Manager.Context.Application.Licenses[NUMBER]; }
		}

		public override ModuleAppBase[] GetApplications()
		{
			return new ModuleAppBase[0];
		}

		/// <summary>The store's tables are created with the rest of the schema script.</summary>
		public override DatabaseAdminBase GetDatabaseAdmin()
		{
			return new MELDADEX.RMS.DB.DatabaseAdminRms(this.Descriptor, 1);
		}

		public override void Clear()
		{
		}

		/// <summary>The core module needs no other module.</summary>
		public override bool Validate()
		{
			return this.Fault == null;
		}

		public override T QueryInterface<T>()
		{
			return null;
		}

		public override void Execute(string key, string param, object filters = null)
		{
		}

		/// <summary>The lookups of the store's own tables; other tables are not the core's.</summary>
		public override ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code)
		{
			switch (table)
			{
				case "Customer":
					return this.Lookup.Customer(rule, code) as ILookupable;
				case "Item":
					return this.Lookup.Item(rule, subtype, code) as ILookupable;
				default:
					return null;
			}
		}

		public override bool HookRequired(RmsHookTypeEnum hook)
		{
			return false;
		}

		public override RmsCustomButton[] DefinedButtons()
		{
			return new RmsCustomButton[0];
		}
	}
}
