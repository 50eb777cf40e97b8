using System.Collections.Generic;
using System.Data;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// A setup list (bo*List of reason codes, payment terms, ...): its records by code, and the
	/// card's calls: Init (a new record), Copy (a new record with another's values), Edit (a stored
	/// record) and Delete. TMode is the list's edit-mode enum.
	/// </summary>
	public abstract class boLookupList<T, TMode> : boListBase<T> where T : borLookupBase
	{
		readonly string tableName;

		protected boLookupList(BusinessContext context, string tableName)
			: base(context)
		{
			this.tableName = tableName;
		}

		protected override string SelectSql(List<object> args)
		{
			return "SELECT * FROM " + tableName;
		}

		protected override string OrderBy
		{
			get { return "[Code]"; }
		}

		protected override T CreateRow(DataRow row)
		{
			T record = ObjectFactory.GetObject<T>(Context);
			record.Load(row);
			return record;
		}

		/// <summary>A new record with the list's defaults, not yet stored.</summary>
		public virtual T Init()
		{
			return ObjectFactory.GetObject<T>(Context);
		}

		/// <summary>The stored record of this ID, or null when there is none.</summary>
		public virtual T Edit(int ID, TMode mode)
		{
			T record = ObjectFactory.GetObject<T>(Context);
			return record.Read(ID) ? record : null;
		}

		/// <summary>
		/// A new record with the values of the record of this ID and an empty code (the code must
		/// stay unique); null when there is no such record.
		/// </summary>
		public virtual T Copy(int ID, TMode mode)
		{
			T record = Edit(ID, mode);
			if (record == null) return null;
			record.ID	= 0;
			record.Code	= string.Empty;
			return record;
		}

		public override void Delete(int ID)
		{
			T record = Edit(ID, default(TMode));
			if (record != null) record.Delete();
			RemoveRow(ID);
		}
	}
}
