using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;

using MELDADEX.APP.Common;
using MELDADEX.APP.DB;

using Newtonsoft.Json;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// Settings objects kept in the database (table AR_Setting): one row per property, Section =
	/// the settings type's name, Name = the property's name. A property whose type is a settings
	/// class of its own is kept under that class's section, so it is the same record as Get of that
	/// type; lists and arrays are kept as JSON text. A missing row leaves the property's default;
	/// null is kept as empty text.
	/// </summary>
	public class SettingsStorage
	{
		public const string TableName = "AR_Setting";

		readonly IBusinessContext context;

		public SettingsStorage(IBusinessContext context)
		{
			this.context = context;
		}

		DatabaseScope DB
		{
			get { return context.Database.DefaultScope; }
		}

		public T Get<T>() where T : class, new()
		{
			return (T)Get(typeof(T));
		}

		public void Save<T>(T value) where T : class, new()
		{
			Save(typeof(T), value);
		}

		object Get(Type type)
		{
			object settings = Activator.CreateInstance(type, true);

			var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (DataRow row in DB.Query("SELECT [Name], [Value] FROM " + TableName + " WHERE [Section] = @p0", type.Name).Rows)
				values[(string)row["Name"]] = row["Value"];

			foreach (PropertyInfo property in Properties(type))
			{
				if (IsSection(property.PropertyType))
				{
					property.SetValue(settings, Get(property.PropertyType), null);
					continue;
				}
				object text;
				if (!values.TryGetValue(property.Name, out text)) continue;
				property.SetValue(settings, FromText(text as string, property.PropertyType), null);
			}
			return settings;
		}

		void Save(Type type, object settings)
		{
			if (settings == null) throw new ArgumentNullException("settings");

			foreach (PropertyInfo property in Properties(type))
			{
				object value = property.GetValue(settings, null);
				if (IsSection(property.PropertyType))
				{
					if (value != null) Save(property.PropertyType, value);
					continue;
				}
				DB.Execute("INSERT INTO " + TableName + " ([Section], [Name], [Value]) VALUES (@p0, @p1, @p2) ON DUPLICATE KEY UPDATE [Value] = @p2",
					type.Name, property.Name, ToText(value));
			}
		}

		/// <summary>The public read/write properties, the values that are kept.</summary>
		static IEnumerable<PropertyInfo> Properties(Type type)
		{
			foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
			{
				if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0
					&& property.GetSetMethod() != null)
					yield return property;
			}
		}

		/// <summary>A settings class of its own (kept under its own section).</summary>
		static bool IsSection(Type type)
		{
			return type.IsClass && type != typeof(string) && !type.IsArray
				&& !typeof(IEnumerable).IsAssignableFrom(type)
				&& type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null;
		}

		static bool IsPlain(Type type)
		{
			type = Nullable.GetUnderlyingType(type) ?? type;
			return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
				|| type == typeof(DateTime) || type == typeof(Guid);
		}

		static string ToText(object value)
		{
			if (value == null) return string.Empty;
			if (value is DateTime) return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
			if (value is Enum) return value.ToString();
			if (IsPlain(value.GetType())) return Convert.ToString(value, CultureInfo.InvariantCulture);
			return JsonConvert.SerializeObject(value);
		}

		static object FromText(string text, Type type)
		{
			if (!IsPlain(type))
				return string.IsNullOrEmpty(text) ? null : JsonConvert.DeserializeObject(text, type);

			Type inner = Nullable.GetUnderlyingType(type) ?? type;
			if (text == null || (text.Length == 0 && inner != typeof(string)))
				return inner != type || !type.IsValueType ? null : Activator.CreateInstance(type);
			if (inner.IsEnum) return Enum.Parse(inner, text, true);
			if (inner == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
			if (inner == typeof(Guid)) return new Guid(text);
			return Convert.ChangeType(text, inner, CultureInfo.InvariantCulture);
		}
	}
}
