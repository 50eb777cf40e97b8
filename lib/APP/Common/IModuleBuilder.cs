using System;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// The entry point of a module library: the shell reads its descriptor and asks it for the
	/// module context.
	/// </summary>
	public interface IModuleBuilder
	{
		MELDADEX.APP.Forms.ModuleDescriptor Descriptor { get; }

		ModuleContextBase GetModule(IModuleManager manager, String param);
	}
}
