using MELDADEX.APP.Common;

namespace MELDADEX.AR.BO
{
	/// <summary>
	/// A record that classes accounts (an account group, a department, a category): its ID, code
	/// and name, as the lists that pick one are prepared with.
	/// </summary>
	public class borAccountTypeBase : IRecord
	{
		public borAccountTypeBase(int id, string code, string name)
		{
			ID = id;
			Code = code ?? string.Empty;
			Name = name ?? string.Empty;
		}

		public int ID { get; private set; }
		public string Code { get; private set; }
		public string Name { get; private set; }
	}
}
