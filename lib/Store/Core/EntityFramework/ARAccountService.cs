using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

using MELDADEX.APP.DB;
using MELDADEX.AR.Common;
using MELDADEX.Store.Core.EntityFramework.Models;

namespace MELDADEX.Store.Core.EntityFramework
{
	/// <summary>
	/// Reads the A/R accounts as the store keeps them for the central server (table AR_Account).
	/// </summary>
	public class ARAccountService
	{
		internal static readonly string TABLE = rhAccount.TableName;

		/// <summary>
		/// The accounts that match the condition where (SQL, e.g. "Number = '1001'"; null or empty
		/// for all), sorted by orderBy (SQL; null for by ID).
		/// </summary>
		public List<T> FindBy<T>(string where, string orderBy) where T : ARAccountModel, new()
		{
			string sql = "SELECT * FROM [" + TABLE + "]";
			if (!string.IsNullOrWhiteSpace(where))
				sql += " WHERE " + where;
			sql += " ORDER BY " + (string.IsNullOrWhiteSpace(orderBy) ? "[ID]" : orderBy);

			DataTable table = DatabaseScope.Default.Query(sql);
			var result = new List<T>(table.Rows.Count);
			foreach (DataRow row in table.Rows)
				result.Add(Read<T>(row));
			return result;
		}

		static T Read<T>(DataRow row) where T : new()
		{
			T model = new T();
			foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!property.CanWrite || !row.Table.Columns.Contains(property.Name) || row.IsNull(property.Name))
					continue;
				object value = row[property.Name];
				Type type = property.PropertyType;
				if (type == typeof(Guid))
					value = new Guid(value.ToString());
				else if (type.IsEnum)
					value = Enum.ToObject(type, Convert.ToInt32(value));
				else
					value = Convert.ChangeType(value, type);
				property.SetValue(model, value, null);
			}
			return model;
		}
	}
}
