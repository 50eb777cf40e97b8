using MELDADEX.APP.BO;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>A reason code (AR_ReasonCode): code, name, inactive flag and the type it is used for.</summary>
	public class borReasonCode : borLookupBase
	{
		static readonly string[] FIELDS = { "Code", "Name", "Inactive", "Type" };

		public borReasonCode(BusinessContext context)
			: base(context)
		{
		}

		public ReasonCodeTypeEnum Type { get; set; }

		protected override string TableName
		{
			get { return rhReasonCode.TableName; }
		}

		protected override string[] Fields
		{
			get { return FIELDS; }
		}
	}
}
