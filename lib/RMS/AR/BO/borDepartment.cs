/*
 * Holds one row of the store's Department table and gives the borBase base class its table name
 * and column names.
 */
using MELDADEX.APP.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>A store department (table Department).</summary>
	public class borDepartment : borBase
	{
		public borDepartment(BusinessContext context)
			: base(context)
		{
			// Code and Name start as empty strings rather than null.
			Code = Name = string.Empty;
		}

		public int HQID { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }

		protected override string TableName
		{
			get { return "[Department]"; }
		}

		protected override string[] Fields
		{
			get { return new[] { "HQID", "Code", "Name" }; }
		}
	}
}
