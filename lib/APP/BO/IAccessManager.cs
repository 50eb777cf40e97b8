using MELDADEX.APP.Forms;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// The rights of the session user. A right is "number:key" (application number and rule key,
	/// e.g. "110:10.80.04"); Probe asks for an application, or a rule key under it.
	/// </summary>
	public interface IAccessManager
	{
		int UserID { get; }

		/// <summary>A session without a signed-in user (the point of sale's own calls).</summary>
		bool IsAnonymous { get; }

		/// <summary>The user may look but change nothing.</summary>
		bool HasViewOnlyAccess { get; }

		/// <summary>The user may look at, but not change, what the right covers.</summary>
		bool CheckHasViewOnlyAccess(string right);

		bool AccessOK(string right);

		bool Probe(int number);

		bool Probe(int number, string key);

		/// <summary>Stops the current step: throws, naming the rule that is missing.</summary>
		void Deny(rrAccessRule rule);
	}
}
