using System;
using System.Data;
using System.Globalization;

using MELDADEX.APP.BO;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.DB;
using MELDADEX.AR.DB;

namespace MELDADEX.RMS.DB
{
	/// <summary>
	/// The store's register documents for the POS postings on account: records the transaction of
	/// a posting (Post) with its receipt journal and finds a transaction or an order by its number (Get).
	/// </summary>
	public class aoTransaction
	{
		readonly BusinessContext context;

		public aoTransaction(BusinessContext context)
		{
			this.context = context;
		}

		DatabaseScope DB
		{
			get { return context.Database.DefaultScope; }
		}

		/// <summary>
		/// Writes the transaction record data (a dorTransaction) and its journal (document code 1 a
		/// payment, 2 a sale on account, 15 an order), and returns it with its new ID.
		/// </summary>
		public object Post(object data, object param1, object param2)
		{
			var tran = (dorTransaction)data;
			string comment;
			int code;
			switch (tran.DocumentType)
			{
				case TransactionDocType.Invoice: comment = "Sale on account"; code = 2; break;
				case TransactionDocType.Order: comment = "Order on account"; code = 15; break;
				default: comment = "Payment on account"; code = 1; break;
			}
			if (tran.OrderID != 0)
				comment += ", order " + tran.OrderID.ToString(CultureInfo.InvariantCulture);

			tran.ID = DB.Insert("INSERT INTO [Transaction] ([StoreID], [BatchNumber], [CashierID], [CustomerID], [Time], [Total], [ReferenceNumber], [Comment]) "
				+ "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
				ApplicationSession.Configuration.StoreID, tran.BatchNumber, tran.CashierID, tran.CustomerID, tran.PostingDate, tran.Amount,
				tran.Reference ?? string.Empty, comment);
			DB.Insert("INSERT INTO [Journal] ([StoreID], [BatchNumber], [Date], [ReferenceType], [ReferenceID], [Text]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
				ApplicationSession.Configuration.StoreID, tran.BatchNumber, tran.PostingDate, code, tran.ID,
				String.Format(CultureInfo.InvariantCulture, "{0}\nCustomer {1}\nTotal {2:0.00}", comment, tran.CustomerID, tran.Amount));
			return tran;
		}

		/// <summary>
		/// The ID of the document numbered key: param "O" an order, "T" a transaction, null either
		/// (an order's ID negated, a transaction's as it is). 0 when there is none.
		/// </summary>
		public object Get(object key, object param)
		{
			string number = Convert.ToString(key, CultureInfo.InvariantCulture) ?? string.Empty;
			string type = param as string;
			if (type == null || type == "O")
			{
				int order = Find("SELECT [ID] FROM [Order] WHERE [ID] = @p0 OR [ReferenceNumber] = @p1 ORDER BY [ID] LIMIT 1", number);
				if (order != 0 || type != null)
					return type == null ? -order : order;
			}
			return Find("SELECT [TransactionNumber] FROM [Transaction] WHERE [TransactionNumber] = @p0 OR [ReferenceNumber] = @p1 ORDER BY [TransactionNumber] LIMIT 1", number);
		}

		int Find(string sql, string number)
		{
			int id;
			if (!Int32.TryParse(number, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
				id = -1;
			object value = DB.Scalar(sql, id, number);
			return value == null ? 0 : Convert.ToInt32(value);
		}
	}
}
