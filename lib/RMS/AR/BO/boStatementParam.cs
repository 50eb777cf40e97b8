using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The statement parameters as their dialog edits them (StatementSettings).</summary>
	public class boStatementParam : boBase
	{
		/// <summary>The right that covers printing statements (application 110).</summary>
		const string RIGHT = "30.20";

		StatementSettings settings = new StatementSettings();

		public boStatementParam(BusinessContext context)
			: base(context)
		{
		}

		public string EMailFrom { get; set; }
		public string DunningNotice0 { get; set; }
		public string DunningNotice1 { get; set; }
		public string DunningNotice2 { get; set; }
		public string DunningNotice3 { get; set; }
		public string DunningNotice4 { get; set; }

		/// <summary>MenuAccess reads the parameters; any other kind changes them and is refused to a view-only user.</summary>
		public bool AccessOK(AccessTokenType type)
		{
			return Context.Access == null || CH.AccessOK(RIGHT, type);
		}

		public void Load()
		{
			settings = Context.Storage.Get<StatementSettings>();
			EMailFrom = settings.EMail.From;
			DunningNotice0 = settings.DunningNotice0;
			DunningNotice1 = settings.DunningNotice1;
			DunningNotice2 = settings.DunningNotice2;
			DunningNotice3 = settings.DunningNotice3;
			DunningNotice4 = settings.DunningNotice4;
		}

		/// <summary>Checks the sender and stores the parameters; throws ValidationException.</summary>
		public void Save()
		{
			if (!AccessOK(AccessTokenType.Edit))
				throw new ValidationException("You may not change the statement parameters.");
			EMailFrom = (EMailFrom ?? string.Empty).Trim();
			settings.EMail.From = EMailFrom;
			if (EMailFrom.Length > 0)
				settings.EMail.Validate();
			settings.DunningNotice0 = DunningNotice0 ?? string.Empty;
			settings.DunningNotice1 = DunningNotice1 ?? string.Empty;
			settings.DunningNotice2 = DunningNotice2 ?? string.Empty;
			settings.DunningNotice3 = DunningNotice3 ?? string.Empty;
			settings.DunningNotice4 = DunningNotice4 ?? string.Empty;
			Context.Storage.Save(settings);
		}
	}
}
