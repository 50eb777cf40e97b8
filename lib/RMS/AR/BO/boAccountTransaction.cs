using System;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// A POS transaction on account: the store customer (CustomerID), the account linked to it
	/// (ArCustomer, once ResolveCustomer finds it), the store (pos), the posting date and, for a
	/// sale, its amount and the part charged to the account (Balance).
	/// </summary>
	public class boAccountTransaction : boBase
	{
		public boAccountTransaction(IBusinessContext Context, int pos)
			: base((BusinessContext)Context)
		{
			StoreID = pos;
			PostingDate = DateTime.Today;
		}

		public int StoreID { get; private set; }
		/// <summary>The store customer; 0 when there is none of the given ID.</summary>
		public int CustomerID { get; private set; }
		public borCustomerBase Customer { get; private set; }
		public DateTime PostingDate { get; private set; }
		/// <summary>A payment on account (else a sale charged to it).</summary>
		public bool Payment { get; private set; }
		public decimal Amount { get; private set; }
		public decimal Balance { get; private set; }
		/// <summary>The optical order of the sale (0: none).</summary>
		public int OpticalOrderID { get; private set; }

		/// <summary>The account linked to the store customer.</summary>
		public borAccount ArCustomer { get; private set; }

		public bool CustomerResolved
		{
			get { return ArCustomer != null; }
		}

		public void Init(int CustomerID, DateTime? Today, bool payment, decimal Amount, decimal Balance, int DocumentID)
		{
			PostingDate = (Today ?? DateTime.Today).Date;
			Payment = payment;
			this.Amount = Amount;
			this.Balance = Balance;
			OpticalOrderID = DocumentID;
			ArCustomer = null;

			var customer = new borCustomerBase(Context);
			if (CustomerID != 0 && customer.Read(CustomerID))
			{
				Customer = customer;
				this.CustomerID = CustomerID;
			}
			else
			{
				Customer = null;
				this.CustomerID = 0;
			}
		}

		/// <summary>Finds the account linked to the store customer; false when none is.</summary>
		public bool ResolveCustomer()
		{
			ArCustomer = null;
			if (CustomerID == 0)
				return false;
			object accountID = DB.Scalar("SELECT [AccountID] FROM [" + rhAccountLink.TableName + "] WHERE [LinkType] = @p0 AND [ContactID] = @p1 "
				+ "ORDER BY CASE WHEN [StoreID] = @p2 THEN 0 ELSE 1 END, [ID] LIMIT 1", (int)AccountLinkType.Customer, CustomerID, StoreID);
			if (accountID == null)
				return false;
			ArCustomer = ObjectFactory.GetObject<boAccount>(Context).Get(Convert.ToInt32(accountID), borAccountViewMode.Normal);
			return ArCustomer != null;
		}
	}
}
