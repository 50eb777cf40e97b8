using MELDADEX.APP.Common;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// The lookup dictionaries of a context (lo*: loReasonCode, loStatementType, ...). Each Get
	/// gives a dictionary that reads its rows on first use, so it shows the rows as they are now.
	/// </summary>
	public class LookupDictionary
	{
		readonly IBusinessContext context;

		public LookupDictionary(IBusinessContext context)
		{
			this.context = context;
		}

		public T Get<T>() where T : class
		{
			return ObjectFactory.GetObject<T>(context);
		}
	}
}
