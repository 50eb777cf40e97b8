using System.Collections.Generic;
using System.Data;

using MELDADEX.APP.BO;
using MELDADEX.APP.Core;
using MELDADEX.AR.Common;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The applications of one ledger entry that are in force (not unapplied), each with the entry
	/// it was applied to.
	/// </summary>
	public class boAccountLedgerApplication : boListBase<borAccountLedgerApplication>
	{
		int ledgerEntryID;

		public boAccountLedgerApplication(BusinessContext context)
			: base(context)
		{
		}

		/// <summary>Takes the entry whose applications the list shows (read at the next Load).</summary>
		public void Open(int ID)
		{
			ledgerEntryID = ID;
		}

		protected override string SelectSql(List<object> args)
		{
			args.Add(ledgerEntryID);
			args.Add((int)AccountLedgerDetailType.Application);
			return "SELECT d.[ID], d.[AppliedEntryID] AS [LedgerEntryID], d.[PostingDate] AS [ApplicationDate], "
				+ "d.[Reference] AS [ApplicationReference], d.[Amount], e.[PostingDate], e.[DueDate], e.[LedgerType], e.[CurrencyID], "
				+ "e.[Open], e.[ClosingDate], e.[DocumentType], e.[DocumentID], e.[Reference], e.[Description], e.[ReasonID] "
				+ "FROM [" + rhAccountLedgerDetail.TableName + "] d JOIN [" + rhAccountLedger.TableName + "] e ON e.[ID] = d.[AppliedEntryID] "
				+ "WHERE d.[LedgerEntryID] = @p0 AND d.[DetailType] = @p1 AND d.[UnapplyEntryID] = 0";
		}

		protected override borAccountLedgerApplication CreateRow(DataRow row)
		{
			var application = new borAccountLedgerApplication();
			ObjectFactory.Fill(application, row);
			return application;
		}

		/// <summary>Applications are never deleted: they are unapplied through a journal.</summary>
		public override void Delete(int ID)
		{
			throw new ValidationException("An application cannot be deleted; unapply it instead.");
		}
	}
}
