#region Using directives

using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;

using System;

#endregion

namespace MELDADEX.RMS.AR.Forms
{
	/// <summary>
	/// Provides methods for RMSPOS Add-In.
	/// </summary>
	public class raoPOS3: MarshalByRefObject, IPOS3AddIn
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="raoPOS3"/> class.
		/// </summary>
		/// <param name="ctx"><see cref="ModuleContext"/> object.</param>
		internal raoPOS3(ModuleContext ctx)
		{
			// Rejecting null here means every forwarding method below can pass _ctx on without
			// checking it.
			if (ctx == null)
			{
				throw new ArgumentNullException("context");
			}

			// One context serves the whole lifetime of the add-in, and every call hands it to
			// posExecute.
			_ctx = ctx;
		}

		private readonly ModuleContext _ctx;



		/// <summary>
		/// Voids the payment.
		/// </summary>
		/// <param name="req">Request object.</param>
		/// <returns>recAccountRequest.</returns>
		public recAccountRequest VoidPayment(recAccountRequest req)
		{
			return posExecute.VoidPayment(_ctx, req);
		}

		/// <summary>
		/// Posts the transaction.
		/// </summary>
		/// <param name="req">Request object.</param>
		/// <returns><see cref="recAccountState"/>.</returns>
		public recAccountState PostTransaction(recAccountRequest req)
		{
			return posExecute.PostTransaction(_ctx, req);
		}

		/// <summary>
		/// Receives the payment.
		/// </summary>
		/// <param name="req">Request object.</param>
		/// <returns>recAccountRequest.</returns>
		public recAccountRequest ReceivePayment(recAccountRequest req)
		{
			return posExecute.ResolveAccountRequest(_ctx, req);
		}

		/// <summary>
		/// Tenders the end.
		/// </summary>
		/// <param name="req">Request object.</param>
		/// <returns>recAccountRequest.</returns>
		public recAccountRequest TenderEnd(recAccountRequest req)
		{
			return posExecute.ExecuteAccountRequest(_ctx, req);
		}

		/// <summary>
		/// Opens the account card.
		/// </summary>
		/// <param name="ID">The account ID.</param>
		public void AccountCard(int ID)
		{
			posExecute.AccountCard(_ctx, ID);
		}

		/// <summary>
		/// Gets the resource text.
		/// </summary>
		/// <param name="ID">The res id.</param>
		/// <returns>System.String.</returns>
		public string GetResText(string ID)
		{
			return ResArText.Text(ID);
		}

		/// <summary>
		/// Returning null gives this remoting object an unlimited lease, so the till's proxy stays
		/// valid while the app domain lives. Without it the lease would lapse after the default
		/// timeout and later calls would fail.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			return null; 
		}

		public recAccountState PostTransaction(recAccountRequest req,Action <ARPosEventArgs> actionToExecute)
		{
			// Each callback overload overwrites the stored handler, so only the most recent one is
			// kept.
			_posEventHandler = actionToExecute;
			return posExecute.PostTransactionWithHandler(_ctx, req, actionToExecute);
		}

		private Action<ARPosEventArgs> _posEventHandler;

		public recAccountRequest ReceivePayment(recAccountRequest req,Action <ARPosEventArgs> actionToExecute)
		{
			_posEventHandler = actionToExecute;
			return posExecute.ResolveWithHandler(_ctx, req, actionToExecute);
		}

		public recAccountRequest TenderEnd(recAccountRequest req,Action <ARPosEventArgs> actionToExecute)
		{
			_posEventHandler = actionToExecute;
			return posExecute.ExecuteWithHandler(_ctx, req, actionToExecute);
		}
	}
}
