using System;

using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// Describes the A/R module and checks, when it starts, that its business context can be
	/// used: a session user and a database that answers.
	/// </summary>
	public class ContextBuilder
	{
		/// <summary>The A/R module's number; its application number (110) is the same.</summary>
		public const int NUMBER = 110;

		private static readonly ModuleDescriptor descriptor =
			new ModuleDescriptor(NUMBER, "Accounts Receivable", typeof(ContextBuilder).Assembly.GetName().Version);

		public static ModuleDescriptor GetDescriptor()
		{
			return descriptor;
		}

		/// <summary>Throws when the context lacks its user or its database cannot be reached.</summary>
		public void BuildModule(IBusinessContext context)
		{
			if (context == null)
				throw new ArgumentNullException("context", "The module has no business context.");
			if (context.Access == null)
				throw new InvalidOperationException("The business context has no session user.");
			if (context.Database == null || context.Database.DefaultScope == null)
				throw new InvalidOperationException("The business context has no database.");
			using (context.Database.DefaultScope.Open())
			{
			}
		}
	}
}
