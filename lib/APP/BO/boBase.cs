using MELDADEX.APP.DB;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// A business object of a context (bo*, pa*, ...): its context, the context helper (CH: the
	/// settings, dictionaries and access checks) and the context's database.
	/// </summary>
	public abstract class boBase
	{
		ContextHelper ch;

		protected boBase(BusinessContext context)
		{
			Context = context;
		}

		public BusinessContext Context { get; private set; }

		public ContextHelper CH
		{
			get { return ch ?? (ch = new ContextHelper(Context)); }
		}

		protected DatabaseScope DB
		{
			get { return Context.Database.DefaultScope; }
		}
	}
}
