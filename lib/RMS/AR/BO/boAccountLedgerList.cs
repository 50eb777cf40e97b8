using System.Collections.Generic;
using System.Data;

using MELDADEX.APP.BO;
using MELDADEX.APP.Core;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The ledger entries as the ledger list shows them; the list form filters them by account or
	/// by customer and by open or closed (ClosingDate).
	/// </summary>
	public class boAccountLedgerList : boListBase<borAccountLedgerList>
	{
		public boAccountLedgerList(BusinessContext context)
			: base(context)
		{
		}

		protected override string SelectSql(List<object> args)
		{
			return "SELECT l.[ID], l.[AccountID], l.[CustomerID], l.[StoreID], l.[PostingDate], l.[DueDate], l.[LedgerType], "
				+ "l.[DocumentType], l.[DocumentID], l.[Reference], l.[Description], l.[CurrencyID], l.[Amount], l.[Balance], "
				+ "l.[Open], l.[ClosingDate], l.[ClosingEntry], l.[ReasonID], l.[HoldReasonID], l.[UndoReasonID], l.[LastUpdated], "
				+ "c.[Number] AS [CustomerCode], c.[Name] AS [CustomerName] "
				+ "FROM [" + rhAccountLedger.TableName + "] l LEFT JOIN [" + rhAccount.TableName + "] c ON c.[ID] = l.[CustomerID]";
		}

		protected override string OrderBy
		{
			get { return "[PostingDate], [ID]"; }
		}

		protected override borAccountLedgerList CreateRow(DataRow row)
		{
			var entry = new borAccountLedgerList(Context);
			entry.Load(row);
			return entry;
		}

		/// <summary>Entries are never deleted: a wrong entry is undone by a reversing entry.</summary>
		public override void Delete(int ID)
		{
			throw new ValidationException("A ledger entry cannot be deleted; undo it instead.");
		}
	}
}
