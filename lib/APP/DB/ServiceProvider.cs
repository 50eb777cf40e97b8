using System;
using System.Collections.Generic;

namespace MELDADEX.APP.DB
{
	/// <summary>
	/// The session's shared services by type (e.g. the ApplicationSession that the host registers
	/// at start).
	/// </summary>
	public class ServiceProvider
	{
		static readonly ServiceProvider instance = new ServiceProvider();

		readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

		public static ServiceProvider Instance
		{
			get { return instance; }
		}

		public void Register(Type type, object service)
		{
			lock (services) services[type] = service;
		}

		/// <summary>The service registered for the type, or null.</summary>
		public object GetObject(Type type)
		{
			object service;
			lock (services) services.TryGetValue(type, out service);
			return service;
		}
	}
}
