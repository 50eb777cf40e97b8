using System.Collections.Generic;
using System.Data;
using System.Reflection;

using MELDADEX.APP.Common;
using MELDADEX.APP.DB;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// A record of one table (bor*): read by ID, written by Update (a new record, ID 0, is inserted
	/// and gets its ID), removed by Delete. The columns are the record's properties of the same
	/// names: Read fills every property that has a column, Update writes the properties that Fields
	/// names.
	/// </summary>
	public abstract class borBase : IRecord
	{
		protected borBase(BusinessContext context)
		{
			Context = context;
		}

		protected BusinessContext Context { get; private set; }

		public int ID { get; protected internal set; }

		/// <summary>The table of the record.</summary>
		protected abstract string TableName { get; }

		/// <summary>The columns that Update writes (the ID column aside).</summary>
		protected abstract string[] Fields { get; }

		protected DatabaseScope DB
		{
			get { return Context.Database.DefaultScope; }
		}

		/// <summary>Reads the record of this ID; false when there is none.</summary>
		public virtual bool Read(int id)
		{
			DataTable table = DB.Query("SELECT * FROM " + TableName + " WHERE [ID] = @p0", id);
			if (table.Rows.Count == 0) return false;
			Load(table.Rows[0]);
			return true;
		}

		/// <summary>Fills the properties from a row of the table (or of a list's SELECT).</summary>
		protected internal virtual void Load(DataRow row)
		{
			ObjectFactory.Fill(this, row);
		}

		/// <summary>Checks the values before they are written; throws ValidationException.</summary>
		protected virtual void Validate()
		{
		}

		public virtual void Update()
		{
			Validate();

			string[] fields = Fields;
			var values = new List<object>();
			foreach (string field in fields)
			{
				PropertyInfo property = GetType().GetProperty(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (property == null)
					throw new System.InvalidOperationException(GetType().Name + " has no property " + field + " to write.");
				values.Add(ObjectFactory.ToDb(property.GetValue(this, null)));
			}

			if (ID == 0)
			{
				var names = new List<string>();
				var args = new List<string>();
				for (int i = 0; i < fields.Length; i++)
				{
					names.Add("[" + fields[i] + "]");
					args.Add("@p" + i);
				}
				ID = DB.Insert("INSERT INTO " + TableName + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", args) + ")", values.ToArray());
			}
			else
			{
				var sets = new List<string>();
				for (int i = 0; i < fields.Length; i++)
					sets.Add("[" + fields[i] + "] = @p" + i);
				values.Add(ID);
				DB.Execute("UPDATE " + TableName + " SET " + string.Join(", ", sets) + " WHERE [ID] = @p" + fields.Length, values.ToArray());
			}
		}

		public virtual void Delete()
		{
			if (ID == 0) return;
			DB.Execute("DELETE FROM " + TableName + " WHERE [ID] = @p0", ID);
			ID = 0;
		}
	}
}
