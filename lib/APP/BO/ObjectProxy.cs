using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

using MELDADEX.APP.Common;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// Calls the application objects (ao*: aoTransaction, aoOpticalOrder, ...) of a context: the
	/// object is made by ObjectFactory and its public Get(key, param) or Post(data, param1, param2)
	/// is run.
	/// </summary>
	public class ObjectProxy
	{
		public object Get(IBusinessContext context, Type type, object key, object param)
		{
			return Call(context, type, "Get", key, param);
		}

		public object Post(IBusinessContext context, Type type, object data, object param1, object param2)
		{
			return Call(context, type, "Post", data, param1, param2);
		}

		static object Call(IBusinessContext context, Type type, string name, params object[] args)
		{
			object target = ObjectFactory.GetObject(type, context);
			foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public))
			{
				if (method.Name != name || method.GetParameters().Length != args.Length) continue;
				try
				{
					return method.Invoke(target, args);
				}
				catch (TargetInvocationException ex)
				{
					if (ex.InnerException != null) ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
					throw;
				}
			}
			throw new MissingMethodException(type.FullName, name);
		}
	}
}
