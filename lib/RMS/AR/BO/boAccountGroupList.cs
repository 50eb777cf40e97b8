using System.Collections.Generic;

using MELDADEX.APP.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The account groups, with the codes of their defaults.</summary>
	public class boAccountGroupList : boLookupList<borAccountGroup, borAccountTypeEditMode>
	{
		public boAccountGroupList(BusinessContext context)
			: base(context, borAccountGroup.TABLE_NAME)
		{
		}

		protected override string SelectSql(List<object> args)
		{
			return borAccountGroup.SELECT_SQL;
		}
	}
}
