/*
 * Holds one row of the store's Category table and gives the borBase base class its table name and
 * column names.
 */
using MELDADEX.APP.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>A store category (table Category) and the department it belongs to.</summary>
	public class borCategory : borBase
	{
		public borCategory(BusinessContext context)
			: base(context)
		{
			// Code and Name start as empty strings rather than null for a new record.
			Code = Name = string.Empty;
		}

		public int HQID { get; set; }
		public int DepartmentID { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }

		protected override string TableName
		{
			get { return "[Category]"; }
		}

		protected override string[] Fields
		{
			get { return new[] { "HQID", "DepartmentID", "Code", "Name" }; }
		}
	}
}
