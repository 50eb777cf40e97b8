using System.Collections.Generic;
using System.Windows.Forms;

using MELDADEX.APP.DB;
using MELDADEX.APP.Forms;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// The shell's module manager: the modules it holds (by number and in load order), the main
	/// window (Controller), the shared business context, the card form cache and the lookups of
	/// tables that belong to other modules.
	/// </summary>
	public interface IModuleManager : IEnumerable<ModuleContextBase>
	{
		/// <summary>The main window that owns the dialogs and forms of every module.</summary>
		Form Controller { get; }

		/// <summary>The business context shared by the modules.</summary>
		IBusinessContext Context { get; }

		/// <summary>The number of the core module.</summary>
		int CoreNumber { get; }

		/// <summary>The module of the given number, or null.</summary>
		ModuleContextBase this[int number] { get; }

		/// <summary>The forms opened by FormFactory, keyed by their form keys.</summary>
		FormManager CardForm { get; }

		/// <summary>Opens the lookup of a table through the module that owns it.</summary>
		ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code);
	}
}
