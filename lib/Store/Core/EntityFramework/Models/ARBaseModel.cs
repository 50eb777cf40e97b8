using System;

namespace MELDADEX.Store.Core.EntityFramework.Models
{
	/// <summary>
	/// A row of the A/R data as the store syncs it: its local ID, the identifier that ties it to
	/// the central server's copy, and when it last changed.
	/// </summary>
	public class ARBaseModel
	{
		public int ID { get; set; }
		public Guid SyncGuid { get; set; }
		public DateTime LastUpdated { get; set; }
	}
}
