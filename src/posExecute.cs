/*
 * Connects point-of-sale requests to receivables accounts. Text entry points decode a request, run
 * a resolve (payment) or execute (charge) step that shows dialogs and builds a journal batch, then
 * encode the result. A resolve or execute step that ends in OK stores its batch in the static
 * pendingBatch and stamps the batch GUID on the request. PostTransaction posts only when a later
 * request carries that same GUID, so one of those steps must come first. The WithHandler variants
 * first store a callback that AddCustomer raises, letting the host link an account instead of
 * showing the wizard.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using MELDADEX.APP.DB;
using MELDADEX.APP.BO;
using MELDADEX.APP.Resources;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Core.Shared;
using MELDADEX.RMS.BO;
using MELDADEX.RMS.AR.BO;
using MELDADEX.AR.DB;
using MELDADEX.AR.Common;
using MELDADEX.APP.Common;
using MELDADEX.RMS.DB;

using MELDADEX.AR.AddIn;

namespace MELDADEX.RMS.AR.Forms
{
	public static partial class posExecute
	{
		#region declarations

		/// <summary>
		/// Set by the WithHandler entry points and kept for all later calls until replaced.
		/// AddCustomer raises it when non-null, and a handled event skips the account wizard.
		/// </summary>
		private static Action<ARPosEventArgs> notifyPOSUserEvent;
		/// <summary>
		/// The one batch awaiting posting, shared by every call. It is set only when a resolve or
		/// execute step ends in OK and is matched by GUID in PostTransaction. It is reset on each
		/// new resolve or execute, by VoidPayment, and after a successful post.
		/// </summary>
		private static boAccountJournalBatch pendingBatch = null;

#endregion

		#region execute

		/// <summary>
		/// An empty or null code becomes ID 0, which makes AccountCard prompt with a customer
		/// lookup. A non-numeric code makes Convert.ToInt32 throw. Always returns null.
		/// </summary>
		internal static string AccountCardByText(ModuleContext CTX, string code)
		{
			int id = 0;
			if (!String.IsNullOrEmpty(code))
				id = Convert.ToInt32(code);

			AccountCard(CTX, id);
			return null;
		}

		public static void AccountCard(ModuleContext CTX, int ID)
		{
			int pos = 0;

			// ID 0 means no customer was given, so the lookup dialog picks one. Cancelling the
			// lookup (null) ends the method without opening a card.
			if (ID == 0)
			{
				borCustomerBase customer = CTX.Core.Lookup.Customer(CTX.LookupRule, string.Empty);
				if (customer == null)
					return;
				ID = customer.ID;
			}

			boAccountTransaction accountTransaction = new boAccountTransaction(CTX.Context, pos);
			accountTransaction.Init(ID, DateTime.Today, false, 0, 0, 0);
			if (accountTransaction.CustomerID == 0)
				return;
			// If the customer has no linked account, the create-account wizard is offered. The
			// card opens only when the wizard returns OK and the customer then resolves.
			if (!accountTransaction.ResolveCustomer())
			{
				if (AddCustomer(CTX, accountTransaction, false) != DialogResult.OK)
					return;
				if (!accountTransaction.ResolveCustomer())
					return;
			}
			CTX.Card.Account(accountTransaction.ArCustomer.ID, false);
		}

		internal static string ProcessAccountRequestText(ModuleContext CTX, string code)
		{
			recAccountRequest request = posEncoder.DecodeRequest(code);
			recAccountRequest result = ResolveAccountRequest(CTX, request);
			if (result == null)
				return null;
			return posEncoder.EncodeRequest(result);
		}

		/// <summary>
		/// Checks the "20.10.20" permission, finds or links the customer's account, then reopens
		/// the payment editor for as long as it returns Retry. Any cancel along the way returns
		/// null.
		/// </summary>
		internal static recAccountRequest ResolveAccountRequest(ModuleContext CTX, recAccountRequest request)
		{
			// Cleared first so a failed or cancelled resolve never leaves an earlier batch
			// postable.
			pendingBatch = null;

			if (request == null)
				return null;

			// Anonymous sessions skip the permission probe. Otherwise Deny is called when the
			// probe fails.
			if (!CTX.Context.Access.IsAnonymous && !CTX.Context.Access.Probe(110, "20.10.20"))
				CTX.Context.Access.Deny(arArTransaction.Get("20.10.20"));

			if (request.CustomerID == 0)
			{
				borCustomerBase customer = CTX.Core.Lookup.Customer(CTX.LookupRule, string.Empty);
				if (customer == null)
					return null;
				request.CustomerID = customer.ID;
			}

			int posID = 0;

			boAccountTransaction accountTransaction = new boAccountTransaction(CTX.Context, posID);
			accountTransaction.Init(request.CustomerID, request.PostingDate, true, 0, 0, 0);
			if (accountTransaction.CustomerID == 0)
				return null;

			if (!accountTransaction.ResolveCustomer())
			{
				if (AddCustomer(CTX, accountTransaction, false, request) != DialogResult.OK)
					return null;
				if (!accountTransaction.ResolveCustomer())
					return null;
			}

			boAccountJournalBatch batch = new boAccountJournalBatch(accountTransaction);

			DialogResult dialogResult = DialogResult.Cancel;
			do
			{
				// Each pass creates a fresh journal from the same batch.
				borAccountJournal journal = batch.Create(false);
				dialogResult = EditPayment(CTX, journal);
				switch (dialogResult)
				{
					// Retry asks for the account to be linked again. If the customer still does
					// not resolve, the loop ends as Cancel instead of reopening the editor.
					case DialogResult.Retry:
						{
							if (AddCustomer(CTX, accountTransaction, false, request) == DialogResult.OK)
								accountTransaction.ResolveCustomer();
							if (!accountTransaction.CustomerResolved)
								dialogResult = DialogResult.Cancel;
							break;
						}
					case DialogResult.OK:
						{
							batch.BOR = journal;
							break;
						}
				}
			}
			while (dialogResult == DialogResult.Retry);

			// Amounts are negated when copied back, so a journal Amount of -25.00 is returned as
			// 25.00. The GUID ties the request to pendingBatch for PostTransaction.
			if (dialogResult == DialogResult.OK && batch.BOR != null)
			{
				pendingBatch = batch;
				request.GUID = pendingBatch.GUID;
				request.PostingDate = pendingBatch.BOR.PostingDate;
				request.Balance = -pendingBatch.BOR.Balance;
				request.Amount = -pendingBatch.BOR.Amount;
				return request;
			}

			return null;
		}

		/// <summary>
		/// Discards any pending batch, so a later PostTransaction with its GUID returns null.
		/// Always returns null.
		/// </summary>
		public static recAccountRequest VoidPayment(ModuleContext CTX, recAccountRequest req)
		{
			pendingBatch = null;
			return null;
		}

		/// <summary>
		/// Returns only the pending batch's GUID, or null when the execute step fails.
		/// </summary>
		internal static string ProcessRequestGuid(ModuleContext CTX, string code)
		{
			recAccountRequest request = posEncoder.DecodeRequest(code);
			recAccountRequest result = ExecuteAccountRequest(CTX, request);
			if (result == null)
				return null;
			return result.GUID;
		}

		/// <summary>
		/// Executes a charge. It needs a nonzero CustomerID and DocumentType and the "20.10.10"
		/// permission, and returns null as soon as any step is refused or cancelled.
		/// </summary>
		internal static recAccountRequest ExecuteAccountRequest(ModuleContext CTX, recAccountRequest request)
		{
			pendingBatch = null;

			if (request == null || request.CustomerID == 0 || request.DocumentType == 0)
				return null;

			if (!CTX.Context.Access.IsAnonymous && !CTX.Context.Access.Probe(110, "20.10.10"))
				CTX.Context.Access.Deny(arArTransaction.Get("20.10.10"));

			// For POSV3 orders (DocumentType 2), the order ID is looked up from the document
			// number using type "O".
			if (request.POSV3 && request.DocumentType == 2 && !String.IsNullOrEmpty(request.DocumentNo))
				request.OrderID = ResolveDocument(CTX.Manager.Context, request.DocumentNo, "O");

			int DocumentID = 0;
			// With optical integration on, an order maps to an optical order document. A nonzero
			// DocumentID later forces the batch-editor path.
			if (request.DocumentType == 2 && request.OrderID != 0 && CTX.Context.Storage.Get<AccountPosIntegration>().Optical)
				DocumentID = ResolveOpticalOrder(CTX.Context, request.OrderID);

			// Unlike resolve, which uses 0, this uses the configured store ID and passes the
			// request's amount and balance into Init.
			int posID = ApplicationSession.Configuration.StoreID;

			boAccountTransaction accountTransaction = new boAccountTransaction(CTX.Context, posID);
			accountTransaction.Init(request.CustomerID, request.PostingDate, false, request.Amount, request.Balance, DocumentID);
			if (accountTransaction.CustomerID == 0)
				return null;

			accountTransaction.ResolveCustomer();

			boAccountJournalBatch batch = new boAccountJournalBatch(accountTransaction);

			bool ignoreManual = (DocumentID != 0);

			if (!ignoreManual && !accountTransaction.CustomerResolved)
			{
				// In wizard mode, Ignore selects the batch editor and OK requires the customer to
				// resolve. Any other result aborts.
				switch (AddCustomer(CTX, accountTransaction, true, request))
				{
					case DialogResult.Ignore:
						{
							ignoreManual = true;
							break;
						}
					case DialogResult.OK:
						{
							if (!accountTransaction.ResolveCustomer())
								return null;
							break;
						}
					default:
						{
							return null;
						}
				}
			}

			// A batch that validates as Indirect is accepted at once. Otherwise control continues
			// into the charge editor loop with the same batch.
			if (ignoreManual)
			{
				if (EditBatch(CTX, batch) != DialogResult.OK)
					return null;
				batch.ValidateAccount();
				if (batch.Indirect)
				{
					pendingBatch = batch;
					request.GUID = pendingBatch.GUID;
					return request;
				}
			}

			// An unresolved customer reaches this point only on the ignoreManual path with a batch
			// that is not Indirect. The account must be linked before the charge editor opens.
			if (!accountTransaction.CustomerResolved)
			{
				if (AddCustomer(CTX, accountTransaction, false) != DialogResult.OK)
					return null;
				if (!accountTransaction.ResolveCustomer())
					return null;
			}

			DialogResult dialogResult = DialogResult.Cancel;
			do
			{
				borAccountJournal journal = batch.Create(false);
				dialogResult = EditCharge(CTX, journal);
				switch (dialogResult)
				{
					case DialogResult.Retry:
						{
							if (AddCustomer(CTX, accountTransaction, false) == DialogResult.OK)
								accountTransaction.ResolveCustomer();
							if (!accountTransaction.CustomerResolved)
								dialogResult = DialogResult.Cancel;
							break;
						}
					// Ignore switches to batch editing and drops the single journal. An Indirect
					// batch ends the loop as OK, while a direct one reopens the charge editor via
					// Retry. If EditBatch is not OK, the result stays Ignore, the loop exits and
					// null is returned.
					case DialogResult.Ignore:
						{
							batch.BOR = null;
							if (EditBatch(CTX, batch) == DialogResult.OK)
							{
								batch.ValidateAccount();
								if (batch.Indirect)
									dialogResult = DialogResult.OK;
								else
									dialogResult = DialogResult.Retry;
							}
							break;
						}
					case DialogResult.OK:
						{
							batch.BOR = journal;
							break;
						}
				}
			}
			while (dialogResult == DialogResult.Retry);

			// Accepts only on OK with a non-empty batch. Unlike resolve, batch.BOR may be null
			// here when an Indirect batch was chosen.
			if (dialogResult == DialogResult.OK && !batch.Empty)
			{
				pendingBatch = batch;
				request.GUID = pendingBatch.GUID;
				return request;
			}

			return null;
		}

		internal static string PostTransactionText(ModuleContext CTX, string code)
		{
			recAccountRequest request = posEncoder.DecodeRequest(code);
			recAccountState response = PostTransaction(CTX, request);
			if (response == null)
				return null;
			return posEncoder.EncodeState(response);
		}

		/// <summary>
		/// The handler is stored before delegating. It stays in effect for every later call,
		/// including calls without a handler, until another WithHandler call replaces it.
		/// </summary>
		internal static recAccountState PostTransactionWithHandler(ModuleContext CTX, recAccountRequest request, Action<ARPosEventArgs> pNotifyPOSUserEvent)
		{
			notifyPOSUserEvent = pNotifyPOSUserEvent;
			return PostTransaction(CTX, request);
		}

		internal static recAccountRequest ResolveWithHandler(ModuleContext CTX, recAccountRequest request, Action<ARPosEventArgs> pNotifyPOSUserEvent)
		{
			notifyPOSUserEvent = pNotifyPOSUserEvent;
			return posExecute.ResolveAccountRequest(CTX, request);
		}

		internal static recAccountRequest ExecuteWithHandler(ModuleContext CTX, recAccountRequest request, Action<ARPosEventArgs> pNotifyPOSUserEvent)
		{
			notifyPOSUserEvent = pNotifyPOSUserEvent;
			return posExecute.ExecuteAccountRequest(CTX, request);
		}

		/// <summary>
		/// Posts only when the request's GUID matches the pending batch. A missing batch or a
		/// mismatch returns null without posting.
		/// </summary>
		public static recAccountState PostTransaction(ModuleContext CTX, recAccountRequest req)
		{
			if (req == null || pendingBatch == null || pendingBatch.GUID != req.GUID)
				return null;

			int docID;
			AccountDocumentType docType;

			// For POSV3 order requests, a negative lookup result is taken as an order and its sign
			// flipped; a non-negative one turns the request into an invoice. So -42 keeps type 2
			// with DocumentID 42, while 42 changes the type to 1. Other types look up with "T".
			if (req.POSV3)
			{
				if (req.DocumentType == 2)
				{
					req.DocumentID = ResolveDocument(CTX.Manager.Context, req.DocumentNo, null);
					if (req.DocumentID < 0)
					{
						req.DocumentID = -req.DocumentID;
					}
					else
					{
						req.DocumentType = 1;
					}
				}
				else
				{
					req.DocumentID = ResolveDocument(CTX.Manager.Context, req.DocumentNo, "T");
				}
			}

			// A transaction record is posted first, and its ID is then passed to the batch post
			// together with the document.
			docID = ResolveDocument(CTX.Manager.Context, req);
			// Type 0 or any unknown type maps to Payment, or to Invoice for POSV3 requests.
			switch (req.DocumentType)
			{
				default:
					{
						if (req.POSV3)
							docType = AccountDocumentType.Invoice;
						else
							docType = AccountDocumentType.Payment;
						break;
					}
				case 1:
					{
						docType = AccountDocumentType.Invoice;
						break;
					}
				case 2:
					{
						docType = AccountDocumentType.Order;
						break;
					}
			}

			// For payment-type requests, the journal amount is adjusted by the negated request
			// amount before posting.
			if (req.DocumentType == 0 && pendingBatch.BOR != null)
				pendingBatch.BOR.AdjustAmount(-req.Amount);

			bool post = false;
			// Posting repeats while the user chooses retry in the error dialog. Declining rethrows
			// and leaves pendingBatch set.
			while (!post)
			{
				try
				{
					pendingBatch.Post(docID, docType, req.DocumentID, req.Reference);
					post = true;
				}
				catch (Exception e)
				{
					if (!Dialog.HandleErrorRetry(e.Message))
						throw e;
				}
			}

			recAccountState state = null;

			borAccountJournal journal = pendingBatch.BOR;
			// Cleared after a successful post so the same GUID cannot be posted twice.
			pendingBatch = null;

			// A batch without a single journal returns null state even though it was posted.
			if (journal == null)
				return state;

			state = new recAccountState();
			state.ID = journal.AccountID;

			// Reads the account by the journal's AccountID in compact view. If none is found, the
			// state carries only the ID. Null balances become 0, and Currency is left empty.
			borAccount arAccount = journal.GetParent().Account.Get(state.ID, borAccountViewMode.navCompact);
			if (arAccount == null)
				return state;

			state.Number = arAccount.Number;
			state.Name = arAccount.Name;
			state.Account = arAccount.BillingAccountCode;
			state.Balance = (arAccount.Balance.HasValue ? arAccount.Balance.Value : 0);
			state.BalanceDue = (arAccount.BalanceDue.HasValue ? arAccount.BalanceDue.Value : 0);
			state.CreditLimit = arAccount.CreditLimit;
			state.AvailableCredit = arAccount.AvailableCredit;
			state.Currency = string.Empty;

			return state;
		}

		/// <summary>
		/// Echoes the code only when it equals the pending batch's GUID; otherwise returns null.
		/// </summary>
		internal static string PendingGuidIfMatch(ModuleContext CTX, string code)
		{
			if (pendingBatch == null)
				return null;
			if (pendingBatch.GUID != code)
				return null;
			return pendingBatch.GUID;
		}

		/// <summary>
		/// Builds a transaction record from the request, posts it through the proxy and returns the
		/// new record's ID. A missing PostingDate defaults to today. The type mapping is 2 to
		/// order, 1 to invoice and anything else to payment.
		/// </summary>
		private static int ResolveDocument(IBusinessContext CTX, recAccountRequest req)
		{
			dorTransaction dTran = new dorTransaction();

			dTran.UserID = CTX.Access.UserID;
			if (req.PostingDate.HasValue)
				dTran.PostingDate = req.PostingDate.Value;
			else
				dTran.PostingDate = DateTime.Today;
			dTran.CustomerID = req.CustomerID;
			dTran.OrderID = req.OrderID;

			switch (req.DocumentType)
			{
				case 2:
					{
						dTran.DocumentType = TransactionDocType.Order;
						break;
					}
				case 1:
					{
						dTran.DocumentType = TransactionDocType.Invoice;
						break;
					}
				default:
					{
						dTran.DocumentType = TransactionDocType.Payment;
						break;
					}
			}

			dTran.DocumentID = req.DocumentID;
			dTran.Amount = req.Amount;
			dTran.Balance = req.Balance;

			dTran.BatchNumber = req.BatchNumber;
			dTran.CashierID = req.CashierID;
			dTran.TenderID = req.TenderID;

			dTran.ReceivableID = req.ReceivableID;
			dTran.Reference = req.Reference;

			return ((dorTransaction)CTX.Proxy.Post(CTX, typeof(aoTransaction), dTran, null, null)).ID;
		}

		/// <summary>
		/// Looks up a document number through the proxy, filtered by type ("O", "T" or null at the
		/// call sites), and converts the result to int.
		/// </summary>
		private static int ResolveDocument(IBusinessContext CTX, string number, string type)
		{
			return Convert.ToInt32(CTX.Proxy.Get(CTX, typeof(aoTransaction), number, type));
		}

		/// <summary>
		/// The order ID is encoded as a key before the proxy lookup, and the result is converted to
		/// int.
		/// </summary>
		private static int ResolveOpticalOrder(IBusinessContext CTX, int id)
		{
			return Convert.ToInt32(CTX.Proxy.Get(CTX, typeof(aoOpticalOrder), ParamEncoder.EncodeKey(id), null));
		}

		#endregion

		#region private

		/// <summary>
		/// If the callback marks the event Handled, its Data must be XML whose root has an
		/// AccountID element, and that account is linked to request.CustomerID. Otherwise the
		/// create-account wizard opens for the transaction's customer, with wizard choosing its
		/// mode, and its result is returned.
		/// </summary>
		private static DialogResult AddCustomer(ModuleContext CTX, boAccountTransaction accountTransaction, bool wizard, recAccountRequest request)
		{
			// Extensibility point
			ARPosEventArgs args = new ARPosEventArgs();
			args.RunActionType = default(ActionType);
			if (notifyPOSUserEvent != null)
				notifyPOSUserEvent(args);
			if (args.Handled)
			{
				boAccountCreate boCreate = ObjectFactory.GetObject<boAccountCreate>(CTX.Context);
				boCreate.Init(request.CustomerID);
				XDocument data = XDocument.Parse(args.Data);
				if (data == null) throw new Exception("Required data not supplied");
				// A missing AccountID element throws NullReferenceException, and a non-numeric
				// value throws FormatException.
				int accountID = Convert.ToInt32(data.Root.Element("AccountID").Value);
				borAccountEdit boEdit = boCreate.EditAccount(accountID);
				if (boEdit == null)  throw new Exception("Invalid account");
				boCreate.Link(boEdit);
				return DialogResult.OK;
			}
			else
			{
				using (frmCreateAccountWizard wiz = new frmCreateAccountWizard(CTX))
				{
					wiz.Open(accountTransaction.CustomerID, wizard);
					return wiz.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Opens the journal's applications and calls Clear. Each payment profile then sets
		/// AmountToApply on the application whose ID equals its LedgerEntryID; profiles with no
		/// match are skipped. Always returns OK.
		/// </summary>
		private static DialogResult ApplyPayments(ModuleContext CTX, borAccountJournal journal, recAccountRequest request)
		{
			boAccountJournalApplication apps = new boAccountJournalApplication(CTX.Context);
			apps.Open(journal.GetApplication());
			apps.Clear();

			if (request.Payments != null)
			{
				foreach (PaymentProfile profile in request.Payments)
				{
					borAccountJournalApplication app = apps.FirstOrDefault(application => application.ID == profile.LedgerEntryID);
					if (app != null)
						app.AmountToApply = profile.Amount;
				}
			}

			return DialogResult.OK;
		}

		/// <summary>
		/// Copies the header fields from the request. Actual profiles also add one payment line per
		/// profile after calculating. The journal is validated before returning OK.
		/// </summary>
		private static DialogResult CreateJournal(ModuleContext CTX, borAccountJournal journal, recAccountRequest request)
		{
			journal.DueDate = request.DueDate;
			journal.Reference = request.Reference;
			journal.Description = request.Description;
			// The profile type goes through Int16 to int, and the apply method through a byte
			// cast.
			journal.PaymentProfile = (int)Convert.ToInt16(request.PaymentProfileType);
			journal.ApplicationMethod = (AccountApplicationMethod)((int)(byte)request.ApplyMethod);

			if (request.PaymentProfileType == PaymentProfileType.Actual)
			{
				journal.ValidateJournal();
				bocAccountJournalPayment payments = journal.GetPayment();
				payments.Calculate();
				foreach (PaymentProfile profile in request.Payments)
				{
					borAccountJournalPayment payment = payments.Add();
					payment.Amount = profile.Amount;
					payment.Description = profile.Description;
					payment.DueDate = profile.DueDate;
					payment.Reference = profile.Reference;
				}
			}

			journal.Validate();

			return DialogResult.OK;
		}
#endregion
	}
}
