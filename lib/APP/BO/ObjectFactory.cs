using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;

using MELDADEX.APP.Common;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// Creates the business objects (bo*, lo*, pa*, ao*, ...) of a context: the constructor that
	/// takes the context is used, else the parameterless one.
	/// </summary>
	public static class ObjectFactory
	{
		const BindingFlags CTOR_FLAGS = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static object GetObject(Type type, IBusinessContext context)
		{
			if (type == null) throw new ArgumentNullException("type");

			foreach (ConstructorInfo ctor in type.GetConstructors(CTOR_FLAGS))
			{
				ParameterInfo[] args = ctor.GetParameters();
				if (args.Length == 1 && context != null && args[0].ParameterType.IsInstanceOfType(context))
					return Invoke(ctor, context);
			}
			ConstructorInfo plain = type.GetConstructor(CTOR_FLAGS, null, Type.EmptyTypes, null);
			if (plain == null)
				throw new MissingMethodException(type.FullName + " has no constructor that takes the business context.");
			return Invoke(plain);
		}

		public static T GetObject<T>(IBusinessContext context)
		{
			return (T)GetObject(typeof(T), context);
		}

		static object Invoke(ConstructorInfo ctor, params object[] args)
		{
			try
			{
				return ctor.Invoke(args);
			}
			catch (TargetInvocationException ex)
			{
				// the object's own error, not the reflection wrapper
				if (ex.InnerException != null) ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				throw;
			}
		}

		/// <summary>
		/// Sets each writable property of target that has a column of the same name in row (the
		/// way records and lookup rows are read).
		/// </summary>
		internal static void Fill(object target, DataRow row)
		{
			Type type = target.GetType();
			foreach (DataColumn column in row.Table.Columns)
			{
				PropertyInfo property = type.GetProperty(column.ColumnName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase);
				if (property == null || property.GetIndexParameters().Length > 0) continue;
				MethodInfo setter = property.GetSetMethod(true);
				if (setter == null) continue;
				setter.Invoke(target, new[] { ToType(row[column], property.PropertyType) });
			}
		}

		/// <summary>A database value as a value of the given type (DBNull gives the type's default).</summary>
		internal static object ToType(object value, Type type)
		{
			Type inner = Nullable.GetUnderlyingType(type);
			if (value == null || value == DBNull.Value)
				return inner != null || !type.IsValueType ? null : Activator.CreateInstance(type);
			if (inner != null) type = inner;
			if (type.IsInstanceOfType(value)) return value;
			if (type.IsEnum)
			{
				if (value is string) return Enum.Parse(type, (string)value, true);
				return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
			}
			if (type == typeof(Guid)) return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		/// <summary>A property value as a database value (enums as numbers, null as DBNull).</summary>
		internal static object ToDb(object value)
		{
			if (value == null) return DBNull.Value;
			if (value is Enum) return Convert.ToInt32(value, CultureInfo.InvariantCulture);
			return value;
		}
	}
}
