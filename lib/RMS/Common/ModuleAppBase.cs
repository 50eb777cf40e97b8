using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;

namespace MELDADEX.RMS.Common
{
	/// <summary>
	/// One application (menu) of a module: its number, title and place among the shell's menus,
	/// its entries and the access rules it registers.
	/// </summary>
	public abstract class ModuleAppBase
	{
		private readonly ModuleContextBase module;

		protected ModuleAppBase(ModuleContextBase module)
		{
			this.module = module;
		}

		public ModuleContextBase Module
		{
			get { return this.module; }
		}

		/// <summary>The application number that the rights are probed under.</summary>
		public abstract int Number { get; }

		public abstract string Title { get; }

		/// <summary>Where the menu stands among the shell's menus (lower first).</summary>
		public virtual int Order
		{
			get { return 0; }
		}

		/// <summary>Whether the entries are shown under a node of their own.</summary>
		public virtual bool HasTreeLevel
		{
			get { return false; }
		}

		/// <summary>The number of an existing menu that the entries join, or null for a menu of their own.</summary>
		public virtual int? AddToExisting
		{
			get { return null; }
		}

		/// <summary>The entries, or null when the user may not see the menu.</summary>
		public abstract rrApplicationItem[] GetMenuItems();

		public abstract rrAccessRule[] GetAccessRules();
	}
}
