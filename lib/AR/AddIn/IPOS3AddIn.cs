using System;

using MELDADEX.AR.Common;

namespace MELDADEX.AR.AddIn
{
	/// <summary>
	/// The interface that the POS calls to take payments on account, charge sales to accounts and
	/// post them.
	/// </summary>
	public interface IPOS3AddIn
	{
		recAccountRequest VoidPayment(recAccountRequest req);
		recAccountState PostTransaction(recAccountRequest req);
		recAccountRequest ReceivePayment(recAccountRequest req);
		recAccountRequest TenderEnd(recAccountRequest req);
		void AccountCard(int ID);
		string GetResText(string ID);
		recAccountState PostTransaction(recAccountRequest req, Action<ARPosEventArgs> actionToExecute);
		recAccountRequest ReceivePayment(recAccountRequest req, Action<ARPosEventArgs> actionToExecute);
		recAccountRequest TenderEnd(recAccountRequest req, Action<ARPosEventArgs> actionToExecute);
	}
}
