using MELDADEX.APP.Common;

namespace MELDADEX.APP.Forms
{
	/// <summary>What a form or business object sees of its module.</summary>
	public interface IModuleContext
	{
		IBusinessContext Context { get; }

		IModuleManager Manager { get; }

		T QueryInterface<T>() where T : class;
	}
}
