/*
 * Lists the store's items from the Item table in lookup-code order, loading each data row into an
 * item record, and deletes an item only when its record reads.
 */
using System.Collections.Generic;
using System.Data;

using MELDADEX.APP.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The store's items as the item list shows them (ItemLookupCode, Description, ItemType,
	/// Inactive, Quantity, Price).
	/// </summary>
	public class boItemList : boListBase<borItemBase>
	{
		public boItemList(BusinessContext context)
			: base(context)
		{
		}

		protected override string SelectSql(List<object> args)
		{
			return "SELECT [ID], [ItemLookupCode], [Description], [ItemType], [DepartmentID], [CategoryID], [Price], [Quantity], [Inactive] FROM [Item]";
		}

		protected override string OrderBy
		{
			get { return "[ItemLookupCode]"; }
		}

		protected override borItemBase CreateRow(DataRow row)
		{
			var item = new borItemBase(Context);
			item.Load(row);
			return item;
		}

		public override void Delete(int ID)
		{
			// The row is removed from the list whether or not the item could be read and deleted.
			var item = new borItemBase(Context);
			if (item.Read(ID))
				item.Delete();
			RemoveRow(ID);
		}
	}
}
