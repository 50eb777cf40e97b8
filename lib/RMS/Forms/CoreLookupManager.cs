using System;
using System.Data;
using System.Windows.Forms;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.Forms
{
	/// <summary>
	/// The core module's lookups of store records: a code that names one record exactly picks it
	/// at once, any other shows the pick list searched for the code.
	/// </summary>
	public class CoreLookupManager
	{
		private readonly ModuleContext context;

		internal CoreLookupManager(ModuleContext context)
		{
			if (context == null)
				throw new ArgumentNullException("context");
			this.context = context;
		}

		/// <summary>
		/// The store customer of account number code, or the one the user picks; null when the
		/// user picks none. rule is the caller's lookup rule (not used by the pick list).
		/// </summary>
		public borCustomerBase Customer(ILookupFormRule rule, string code)
		{
			var customer = ObjectFactory.GetObject<borCustomerBase>(context.Context);
			if (!string.IsNullOrEmpty(code) && customer.ReadByNumber(code))
				return customer;

			DataTable rows = context.Context.Database.DefaultScope.Query(
				"SELECT [ID], [AccountNumber], [FirstName], [LastName], [Company], [City], [PhoneNumber] FROM [Customer] ORDER BY [AccountNumber]");
			int id = Pick("Customers", rows,
				new[] { "AccountNumber", "FirstName", "LastName", "Company", "City", "PhoneNumber" },
				new[] { "Account Number", "First Name", "Last Name", "Company", "City", "Phone" }, code);
			return id != 0 && customer.Read(id) ? customer : null;
		}

		/// <summary>
		/// The active item of lookup code code, or the one the user picks, among the items that
		/// subtype (SaleLookupType) offers: all items, or for a payment item the non-inventory
		/// items. Null when the user picks none.
		/// </summary>
		public borItemBase Item(ILookupFormRule rule, int subtype, string code)
		{
			// -1: any item type
			int itemType = subtype == (int)SaleLookupType.PaymentItem ? borItemBase.NON_INVENTORY : -1;
			DataTable rows = context.Context.Database.DefaultScope.Query(
				"SELECT [ID], [ItemLookupCode], [Description], [Price], [Quantity] FROM [Item] WHERE [Inactive] = 0 AND (@p0 = -1 OR [ItemType] = @p0) ORDER BY [ItemLookupCode]",
				itemType);

			var item = ObjectFactory.GetObject<borItemBase>(context.Context);
			if (!string.IsNullOrEmpty(code))
			{
				foreach (DataRow row in rows.Rows)
					if (string.Equals((string)row["ItemLookupCode"], code, StringComparison.CurrentCultureIgnoreCase))
						return item.Read(Convert.ToInt32(row["ID"])) ? item : null;
			}

			int id = Pick("Items", rows,
				new[] { "ItemLookupCode", "Description", "Price", "Quantity" },
				new[] { "Item Lookup Code", "Description", "Price", "Quantity" }, code);
			return id != 0 && item.Read(id) ? item : null;
		}

		private static int Pick(string title, DataTable rows, string[] columns, string[] captions, string search)
		{
			using (var dialog = new frmStoreLookup(title, rows, columns, captions, search))
			{
				return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedID : 0;
			}
		}
	}
}
