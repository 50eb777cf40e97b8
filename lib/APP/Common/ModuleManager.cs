using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.DB;
using MELDADEX.APP.Forms;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// The shell's module manager: holds the loaded modules under their descriptor numbers, in
	/// the order they were added.
	/// </summary>
	public class ModuleManager : IModuleManager
	{
		private readonly List<ModuleContextBase> modules = new List<ModuleContextBase>();
		private readonly FormManager cardForm = new FormManager();
		private readonly Form controller;
		private readonly IBusinessContext context;
		private readonly int coreNumber;
		private bool inLookup;

		public ModuleManager(Form controller, IBusinessContext context, int coreNumber)
		{
			this.controller = controller;
			this.context = context;
			this.coreNumber = coreNumber;
			// the session starts with the manager; forms find it as a service
			ServiceProvider.Instance.Register(typeof(ApplicationSession), ApplicationSession.Current);
		}

		public Form Controller
		{
			get { return this.controller; }
		}

		public IBusinessContext Context
		{
			get { return this.context; }
		}

		public int CoreNumber
		{
			get { return this.coreNumber; }
		}

		public FormManager CardForm
		{
			get { return this.cardForm; }
		}

		public ModuleContextBase this[int number]
		{
			get
			{
				foreach (ModuleContextBase module in this.modules)
				{
					if (module.Descriptor != null && module.Descriptor.Number == number)
						return module;
				}
				return null;
			}
		}

		/// <summary>Adds a module; one of the same number is replaced.</summary>
		public void Add(ModuleContextBase module)
		{
			ModuleContextBase old = this[module.Descriptor.Number];
			if (old != null)
				this.modules.Remove(old);
			this.modules.Add(module);
		}

		/// <summary>
		/// Asks each module in turn for the table's lookup; the first that gives one wins. A module
		/// that hands an unknown table back to the manager gets null for it.
		/// </summary>
		public ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code)
		{
			if (this.inLookup)
				return null;
			this.inLookup = true;
			try
			{
				foreach (ModuleContextBase module in this.modules.ToArray())
				{
					ILookupable result = module.LookupTable(table, subtype, rule, code);
					if (result != null)
						return result;
				}
				return null;
			}
			finally
			{
				this.inLookup = false;
			}
		}

		public IEnumerator<ModuleContextBase> GetEnumerator()
		{
			return this.modules.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
