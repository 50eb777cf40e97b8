using System;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// What the A/R business objects read of their context (their "CH"): the rights of the user
	/// on the A/R application (rule keys under 110), the lookup dictionaries, the settings kept
	/// in the database and the core module's lists.
	/// </summary>
	public class ContextHelper : IAccessManager
	{
		/// <summary>The application number that the A/R rule keys belong to.</summary>
		public const int APPLICATION = 110;

		private readonly BusinessContext context;
		private ContextDictionary dictionary;

		public ContextHelper(BusinessContext context)
		{
			if (context == null)
				throw new ArgumentNullException("context");
			this.context = context;
		}

		public BusinessContext Context
		{
			get { return this.context; }
		}

		#region - Access -

		private IAccessManager Access
		{
			get { return this.context.Access; }
		}

		public int UserID
		{
			get { return this.Access.UserID; }
		}

		public bool IsAnonymous
		{
			get { return this.Access.IsAnonymous; }
		}

		public bool HasViewOnlyAccess
		{
			get { return this.Access.HasViewOnlyAccess; }
		}

		public bool CheckHasViewOnlyAccess(string right)
		{
			return this.Access.CheckHasViewOnlyAccess(right);
		}

		/// <summary>Whether the user holds the A/R rule key ("10.80.04") or the right ("110:10.80.04").</summary>
		public bool AccessOK(string key)
		{
			if (key != null && key.IndexOf(':') >= 0)
				return this.Access.AccessOK(key);
			return this.Access.Probe(APPLICATION, key);
		}

		/// <summary>
		/// Whether the user may do what the token asks under the right: reading (MenuAccess) needs
		/// the right, anything else also a user who is not view-only on it.
		/// </summary>
		public bool AccessOK(string key, AccessTokenType token)
		{
			if (!this.AccessOK(key))
				return false;
			if (token == AccessTokenType.MenuAccess)
				return true;
			string right = key != null && key.IndexOf(':') < 0 ? APPLICATION + ":" + key : key;
			return !this.Access.HasViewOnlyAccess && !this.Access.CheckHasViewOnlyAccess(right);
		}

		public bool Probe(int number)
		{
			return this.Access.Probe(number);
		}

		public bool Probe(int number, string key)
		{
			return this.Access.Probe(number, key);
		}

		public void Deny(rrAccessRule rule)
		{
			this.Access.Deny(rule);
		}

		#endregion

		#region - Lists and settings -

		public ContextDictionary Dictionary
		{
			get { return this.dictionary ?? (this.dictionary = new ContextDictionary(this.context)); }
		}

		/// <summary>The core module's lists (tenders, number series).</summary>
		public CoreDictionary CoreDictionary
		{
			get { return new CoreDictionary(this.context); }
		}

		/// <summary>The store's general settings (amount rounding), as kept now.</summary>
		public CoreSettings CoreSettings
		{
			get { return this.context.Storage.Get<CoreSettings>(); }
		}

		/// <summary>The A/R settings, as kept now.</summary>
		public ContextSettings Settings
		{
			get { return new ContextSettings(this.context); }
		}

		/// <summary>The servers the module talks to (SMTP).</summary>
		public CommunicationSettings Communication
		{
			get { return new CommunicationSettings(); }
		}

		/// <summary>The statement settings (e-mail sender), as kept now.</summary>
		public StatementSettings Statement
		{
			get { return this.context.Storage.Get<StatementSettings>(); }
		}

		#endregion
	}
}
