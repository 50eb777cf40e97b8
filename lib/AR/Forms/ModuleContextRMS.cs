using MELDADEX.APP.Common;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.BO;

namespace MELDADEX.AR.Forms
{
	/// <summary>
	/// A module of the store application: besides the shell's part, the host it runs in (back
	/// office or point of sale), the point-of-sale hooks and buttons it asks for, the rule of its
	/// lookups and the settings of its forms.
	/// </summary>
	public abstract class ModuleContextRMS : ModuleContextBase
	{
		private readonly RmsHostTypeEnum hostType;
		private readonly ModuleFormData formData = new ModuleFormData();

		protected ModuleContextRMS(IModuleManager manager, RmsHostTypeEnum hosttype) : base(manager)
		{
			this.hostType = hosttype;
		}

		public RmsHostTypeEnum HostType
		{
			get { return this.hostType; }
		}

		/// <summary>The rule that the module's lookups pass on (set by the host; none by default).</summary>
		public ILookupFormRule LookupRule { get; set; }

		public ModuleFormData FormData
		{
			get { return this.formData; }
		}

		/// <summary>Whether the point of sale must call the module at the hook.</summary>
		public abstract bool HookRequired(RmsHookTypeEnum hook);

		/// <summary>The buttons the module adds to the point of sale.</summary>
		public abstract RmsCustomButton[] DefinedButtons();
	}
}
