using System;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.DB;

namespace MELDADEX.RMS.BO
{
	/// <summary>
	/// The store's optical orders as an application object (called through IBusinessContext.Proxy):
	/// Get gives the optical order of a POS order.
	/// </summary>
	public class aoOpticalOrder
	{
		readonly IBusinessContext context;

		public aoOpticalOrder(IBusinessContext context)
		{
			if (context == null)
				throw new ArgumentNullException("context");
			this.context = context;
		}

		/// <summary>
		/// The ID of the optical order made for the POS order key (ParamEncoder.EncodeKey of the
		/// order ID); 0 when the order has none. param is not used.
		/// </summary>
		public object Get(object key, object param)
		{
			int orderID = ParamEncoder.DecodeKey(key);
			if (orderID == 0)
				return 0;
			object id = context.Database.DefaultScope.Scalar("SELECT [ID] FROM [OpticalOrder] WHERE [OrderID] = @p0 ORDER BY [ID] DESC LIMIT 1", orderID);
			return id == null ? 0 : Convert.ToInt32(id);
		}
	}
}
