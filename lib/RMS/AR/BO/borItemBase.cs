using MELDADEX.APP.BO;
using MELDADEX.APP.DB;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// A store item (table Item): its lookup code, description, type, price, quantity on hand and
	/// whether it is inactive.
	/// </summary>
	public class borItemBase : borBase, ILookupable
	{
		/// <summary>The item type texts, by ItemType.</summary>
		static readonly string[] ITEM_TYPES = { "Standard", "Non-Inventory", "Service", "Kit", "Voucher" };

		/// <summary>The ItemType of a non-inventory item (what a payment on account is sold as).</summary>
		public const int NON_INVENTORY = 1;

		public borItemBase(BusinessContext context)
			: base(context)
		{
			ItemLookupCode = string.Empty;
			Description = string.Empty;
		}

		public string ItemLookupCode { get; set; }
		public string Description { get; set; }
		public int ItemType { get; set; }
		public int DepartmentID { get; set; }
		public int CategoryID { get; set; }
		public decimal Price { get; set; }
		public double Quantity { get; set; }
		public bool Inactive { get; set; }

		/// <summary>The text of the item's type.</summary>
		public string ItemTypeList
		{
			get { return ItemType >= 0 && ItemType < ITEM_TYPES.Length ? ITEM_TYPES[ItemType] : ItemType.ToString(); }
		}

		protected override string TableName
		{
			get { return "[Item]"; }
		}

		protected override string[] Fields
		{
			get { return new[] { "ItemLookupCode", "Description", "ItemType", "DepartmentID", "CategoryID", "Price", "Quantity", "Inactive" }; }
		}

		/// <summary>Reads the item of this lookup code; false when there is none.</summary>
		public bool ReadByCode(string code)
		{
			object id = DB.Scalar("SELECT [ID] FROM [Item] WHERE [ItemLookupCode] = @p0", code ?? string.Empty);
			return id != null && Read(System.Convert.ToInt32(id));
		}
	}
}
