using System.Collections;
using System.Collections.Generic;
using System.Data;

using MELDADEX.APP.Common;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// A lookup dictionary: the rows of a setup list by ID, read from the database on first use.
	/// Enumerating gives every row (inactive ones too, so that stored IDs still show their code);
	/// Select gives the active rows to pick from; Blank is the empty entry of ID 0.
	/// </summary>
	public abstract class loBase<T> : IEnumerable<T> where T : lorBase, new()
	{
		readonly T blank = new T();
		List<T> rows;
		Dictionary<int, T> byID;

		protected loBase(IBusinessContext context)
		{
			Context = context;
		}

		protected IBusinessContext Context { get; private set; }

		/// <summary>The empty entry (ID 0, empty code and name); it is not one of the rows.</summary>
		public T Blank
		{
			get { return blank; }
		}

		/// <summary>The row of this ID, or null.</summary>
		public T this[int id]
		{
			get
			{
				Load();
				T row;
				byID.TryGetValue(id, out row);
				return row;
			}
		}

		public int Count
		{
			get { Load(); return rows.Count; }
		}

		/// <summary>The active rows, by code (a combo's or drop-down's data source).</summary>
		public List<T> Select()
		{
			Load();
			return rows.FindAll(row => !row.Inactive);
		}

		/// <summary>The SELECT of the rows; its columns fill the row's properties of the same name.</summary>
		protected abstract string SelectSql { get; }

		protected virtual T CreateRow(DataRow data)
		{
			var row = new T();
			ObjectFactory.Fill(row, data);
			return row;
		}

		void Load()
		{
			if (rows != null) return;

			var list = new List<T>();
			var map = new Dictionary<int, T>();
			foreach (DataRow data in Context.Database.DefaultScope.Query(SelectSql).Rows)
			{
				T row = CreateRow(data);
				list.Add(row);
				map[row.ID] = row;
			}
			list.Sort((a, b) => string.Compare(a.Code, b.Code, System.StringComparison.CurrentCultureIgnoreCase));
			rows = list;
			byID = map;
		}

		public IEnumerator<T> GetEnumerator()
		{
			Load();
			return rows.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
