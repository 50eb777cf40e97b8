using System;

using MELDADEX.AR.DB;

namespace MELDADEX.AR.Common
{
	/// <summary>
	/// Raised to the POS's handler before the module acts itself. A handler that takes the action
	/// over sets Handled and gives its result in Data (XML).
	/// </summary>
	[Serializable]
	public class ARPosEventArgs : EventArgs
	{
		public ActionType RunActionType { get; set; }
		public bool Handled { get; set; }
		public string Data { get; set; }
	}
}
