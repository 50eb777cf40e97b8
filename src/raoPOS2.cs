/*
 * Maps numeric command codes to text requests from the add-in host. GetData reads values from the
 * context storage, Execute hands the command's parameter string to posExecute together with the
 * context, and each returns a string. Any code not listed returns null.
 */
using System;
using MELDADEX.APP.BO;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.AddIn;

namespace MELDADEX.RMS.AR.Forms
{
	public class raoPOS2 : MarshalByRefObject, IPOS2AddIn
	{
		private readonly ModuleContext context;

		internal raoPOS2(ModuleContext ctx)
		{
			if (ctx == null)
				throw new ArgumentNullException("context");

			this.context = ctx; 
		}

		/// <summary>
		/// Text lookup goes straight to ResArText and does not use the context.
		/// </summary>
		public string GetText(string key) { return ResArText.Text(key); }
		public string GetData(int command)
		{
			switch (command)
			{
				case 1:
					{
						int loc_tendertype = context.Context.Storage.Get<AccountPosSettings>().TenderType;
						// The integer is sent as decimal text, so a tender type of 7 comes back as
						// "7".
						return loc_tendertype.ToString();
					}
				case 3:
					{
						string loc_variabletext = context.Context.Storage.Get<AccountPosVariable>().Text;
						return loc_variabletext;
					}
			}
			return null;
		}

		public string Execute(int command, string param)
		{
			// The codes are 1, 2, 3, 11 and 12; codes 4 to 10 and all others fall through to null.
			switch (command)
			{
				case 1: return posExecute.ProcessRequestGuid(context, param);
				case 2: return posExecute.PostTransactionText(context, param);
				case 3: return posExecute.PendingGuidIfMatch(context, param);
				case 11: return posExecute.ProcessAccountRequestText(context, param);
				case 12: return posExecute.AccountCardByText(context, param);
			}
			return null;
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}
	}
}
