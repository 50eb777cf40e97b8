using System.Collections.Generic;

using MELDADEX.APP.Common;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.APP.BO
{
	/// <summary>The reason codes by ID.</summary>
	public class loReasonCode : loBase<lorReasonCode>
	{
		public loReasonCode(IBusinessContext context)
			: base(context)
		{
		}

		protected override string SelectSql
		{
			get { return "SELECT [ID], [Code], [Name], [Inactive], [Type] FROM " + rhReasonCode.TableName; }
		}

		/// <summary>The active reason codes of one type, by code.</summary>
		public List<lorReasonCode> Select(ReasonCodeTypeEnum type)
		{
			return Select().FindAll(row => row.Type == type);
		}
	}
}
