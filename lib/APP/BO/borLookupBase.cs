using System;

using MELDADEX.APP.Core;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// A record of a setup list (reason codes, payment terms, ...): a code unique within its list,
	/// a name and the inactive flag, beside its own values.
	/// </summary>
	public abstract class borLookupBase : borBase
	{
		protected borLookupBase(BusinessContext context)
			: base(context)
		{
			Code	= string.Empty;
			Name	= string.Empty;
		}

		public string	Code		{ get; set; }
		public string	Name		{ get; set; }
		public bool		Inactive	{ get; set; }

		protected override void Validate()
		{
			Code = (Code ?? string.Empty).Trim();
			Name = (Name ?? string.Empty).Trim();
			if (Code.Length == 0)
				throw new ValidationException("The code is required.");
			if (Code.Length > 20)
				throw new ValidationException("The code can have at most 20 characters.");
			if (Name.Length > 50)
				throw new ValidationException("The name can have at most 50 characters.");

			object used = DB.Scalar("SELECT COUNT(*) FROM " + TableName + " WHERE [Code] = @p0 AND [ID] <> @p1", Code, ID);
			if (Convert.ToInt32(used) > 0)
				throw new ValidationException(string.Format("The code \"{0}\" is already used in this list.", Code));
		}
	}
}
