using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;

using MELDADEX.APP.BO;
using MELDADEX.APP.DB;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AddIn;
using MELDADEX.RMS.AR.Forms;

using Xunit;

namespace Tests
{
	/// <summary>The jobs the store's POS runs through the A/R add-ins (receive a payment, charge a sale, post, void, the account card).</summary>
	[Collection("program")]
	public class PosTests
	{
		readonly Program program;

		public PosTests(Program program)
		{
			this.program = program;
		}

		IPOS3AddIn Pos { get { return program.Module.QueryInterface<IPOS3AddIn>(); } }

		/// <summary>A store customer (the store's Customer table), linked to a new account through the account add-in unless told not to.</summary>
		int NewCustomer(bool linked = true)
		{
			string number = LedgerTests.Unique("C");
			int id = program.Db.Insert("INSERT INTO [Customer] ([AccountNumber], [FirstName], [LastName]) VALUES (@p0, @p1, @p2)", number, "Pat", number);
			if (linked)
				program.Module.QueryInterface<IAccountBOAddIn>().UpdateFor(new recAccountUpdate { Number = number, Name = "Pat " + number, LastName = number },
					id, 0, AccountLinkType.Customer);
			return id;
		}

		int AccountOf(int customer)
		{
			return Convert.ToInt32(program.Db.Scalar("SELECT [AccountID] FROM [AR_AccountLink] WHERE [LinkType] = @p0 AND [ContactID] = @p1",
				(int)AccountLinkType.Customer, customer));
		}

		DataRow[] Entries(int customer)
		{
			return program.Db.Query("SELECT * FROM [AR_Ledger] WHERE [AccountID] = @p0 ORDER BY [ID]", AccountOf(customer)).Rows.Cast<DataRow>().ToArray();
		}

		/// <summary>The payment screen: the amount typed in and finished.</summary>
		static Action<Form> Payment(decimal amount)
		{
			return form =>
			{
				Assert.IsType<frmRegisterPaymentWizard>(form);
				Act.Number(Ui.Find<Control>(form, "ctlAccountPaym"), "numAmount", amount);
				Act.Button(form, "cmdFinish");
			};
		}

		/// <summary>The charge screen, finished as the POS filled it.</summary>
		static void Charge(Form form)
		{
			Assert.IsType<frmRegisterTransactionWizard>(form);
			Act.Button(form, "cmdFinish");
		}

		recAccountRequest ReceivePayment(int customer, decimal amount)
		{
			recAccountRequest result = null;
			Ui.Run(() => result = Pos.ReceivePayment(new recAccountRequest { CustomerID = customer, PostingDate = DateTime.Today }), Payment(amount));
			return result;
		}

		recAccountRequest TenderEnd(int customer, decimal amount)
		{
			recAccountRequest result = null;
			Ui.Run(() => result = Pos.TenderEnd(new recAccountRequest { CustomerID = customer, DocumentType = 1, Amount = amount, Balance = amount, PostingDate = DateTime.Today }), Charge);
			return result;
		}

		[Fact]
		public void ReceivedPaymentPostsOnAccount()
		{
			int customer = NewCustomer();
			recAccountRequest request = ReceivePayment(customer, 50);
			Assert.Equal(50m, request.Amount);
			Assert.Empty(Entries(customer));

			recAccountState state = Pos.PostTransaction(request);
			Assert.Equal(-50m, state.Balance);
			DataRow entry = Entries(customer).Single();
			Assert.Equal(-50m, (decimal)entry["Amount"]);
			Assert.Equal((int)AccountLedgerType.Payment, Convert.ToInt32(entry["LedgerType"]));
			Assert.Equal(customer, Convert.ToInt32(program.Db.Scalar("SELECT [CustomerID] FROM [Transaction] WHERE [TransactionNumber] = @p0", entry["DocumentID"])));
		}

		[Fact]
		public void TenderEndChargesTheSale()
		{
			int customer = NewCustomer();
			recAccountRequest request = TenderEnd(customer, 30);
			Assert.False(string.IsNullOrEmpty(request.GUID));

			recAccountState state = Pos.PostTransaction(request);
			Assert.Equal(30m, state.Balance);
			DataRow entry = Entries(customer).Single();
			Assert.Equal(30m, (decimal)entry["Amount"]);
			Assert.Equal((int)AccountDocumentType.Invoice, Convert.ToInt32(entry["DocumentType"]));
			Assert.Equal("TR:" + entry["DocumentID"], entry["Reference"]);
		}

		/// <summary>The Reference of the sale's entry, double-clicked in the account's ledger, opens the register's journal of the sale (and not the entry's card).</summary>
		[Fact]
		public void LedgerReferenceOpensTheSalesJournal()
		{
			int customer = NewCustomer();
			Pos.PostTransaction(TenderEnd(customer, 35));
			DataRow entry = Entries(customer).Single();
			string journal = null;
			LedgerTests.FromAccountList(program, AccountOf(customer), "ACCOUNT_LEDGER", ledger => ledger.BeginInvoke(new Action(() =>
			{
				Act.DoubleClick(ledger, "ListGrid", Convert.ToInt32(entry["ID"]), "Reference");
				ledger.Close();
			})), viewer =>
			{
				Assert.IsType<MELDADEX.RMSPOP.Forms.frmJournalViewer>(viewer);
				journal = Ui.Text(viewer) + " | " + string.Join(" | ", Ui.Find<ListBox>(viewer, "lstLines").Items.Cast<string>());
				viewer.Close();
			});
			Assert.Contains("transaction " + entry["DocumentID"], journal);
			Assert.Contains("Sale on account", journal);
			Assert.Contains("Total 35.00", journal);
		}

		/// <summary>A payment taken on an account with an open sale is applied to it on the payment screen: posted, the sale closes.</summary>
		[Fact]
		public void ReceivedPaymentPaysTheOpenSale()
		{
			int customer = NewCustomer();
			Pos.PostTransaction(TenderEnd(customer, 40));
			recAccountRequest request = null;
			Ui.Run(() => request = Pos.ReceivePayment(new recAccountRequest { CustomerID = customer, PostingDate = DateTime.Today }), form =>
			{
				Act.Number(Ui.Find<Control>(form, "ctlAccountPaym"), "numAmount", 40);
				Act.Button(form, "cmdNext");
				Act.Button(form, "cmdSelect");
				Act.Button(form, "cmdFinish");
			});
			Assert.Equal(0m, Pos.PostTransaction(request).Balance);
			Assert.All(Entries(customer), e => Assert.False(Convert.ToBoolean(e["Open"])));
		}

		/// <summary>Only the pending batch's GUID posts it, once.</summary>
		[Fact]
		public void OnlyThePendingGuidPosts()
		{
			int customer = NewCustomer();
			recAccountRequest request = TenderEnd(customer, 20);
			string guid = request.GUID;
			request.GUID = Guid.NewGuid().ToString();
			Assert.Null(Pos.PostTransaction(request));
			Assert.Empty(Entries(customer));

			request.GUID = guid;
			Assert.NotNull(Pos.PostTransaction(request));
			Assert.Null(Pos.PostTransaction(request));
			Assert.Single(Entries(customer));
		}

		[Fact]
		public void VoidedPaymentIsNotPending()
		{
			int customer = NewCustomer();
			recAccountRequest request = ReceivePayment(customer, 10);
			IPOS2AddIn pos2 = program.Module.QueryInterface<IPOS2AddIn>();
			Assert.Equal(request.GUID, pos2.Execute(3, request.GUID));

			Pos.VoidPayment(request);
			Assert.Null(pos2.Execute(3, request.GUID));
			Assert.Null(Pos.PostTransaction(request));
			Assert.Empty(Entries(customer));
		}

		/// <summary>The text protocol of the older POS: receive a payment (11), then post it (2).</summary>
		[Fact]
		public void Pos2TextProtocolReceivesAndPosts()
		{
			int customer = NewCustomer();
			IPOS2AddIn pos2 = program.Module.QueryInterface<IPOS2AddIn>();
			string answer = null;
			Ui.Run(() => answer = pos2.Execute(11, posEncoder.EncodeRequest(new recAccountRequest { CustomerID = customer, PostingDate = DateTime.Today })), Payment(15));
			recAccountRequest request = posEncoder.DecodeRequest(answer);
			Assert.Equal(15m, request.Amount);

			Assert.NotNull(pos2.Execute(2, posEncoder.EncodeRequest(request)));
			Assert.Equal(-15m, (decimal)Entries(customer).Single()["Amount"]);
		}

		[Fact]
		public void AccountCardOpensTheLinkedAccount()
		{
			int customer = NewCustomer();
			Ui.Run(() => Pos.AccountCard(customer), card =>
			{
				Assert.IsType<frmAccountCard>(card);
				Assert.Contains(Convert.ToString(program.Db.Scalar("SELECT [Number] FROM [AR_Account] WHERE [ID] = @p0", AccountOf(customer))), Ui.Text(card));
				card.Close();
			});
		}

		/// <summary>An unlinked customer: the account card asks for the account first (the create-account wizard).</summary>
		[Fact]
		public void AccountCardOfUnlinkedCustomerOffersTheAccountWizard()
		{
			int customer = NewCustomer(false);
			Ui.Run(() => Pos.AccountCard(customer), wizard =>
			{
				Assert.IsType<frmCreateAccountWizard>(wizard);
				wizard.DialogResult = DialogResult.Cancel;
			});
		}

		/// <summary>A POS handler that names the account links the unlinked customer to it, and the sale is charged there.</summary>
		[Fact]
		public void TenderEndLinksTheAccountTheHandlerNames()
		{
			int customer = NewCustomer(false);
			int other = NewCustomer();
			int account = AccountOf(other);
			recAccountRequest request = null;
			Ui.Run(() => request = Pos.TenderEnd(new recAccountRequest { CustomerID = customer, DocumentType = 1, Amount = 12, Balance = 12, PostingDate = DateTime.Today },
				e => { e.Handled = true; e.Data = "<Account><AccountID>" + account + "</AccountID></Account>"; }), Charge);
			Assert.Equal(account, AccountOf(customer));
			// The handler stays registered until another call brings its own (posExecute keeps the last).
			Pos.PostTransaction(request, e => { });
			Assert.Equal(12m, (decimal)Entries(customer).Single()["Amount"]);
		}

		/// <summary>A sale for an unlinked customer can be split among accounts instead (Ignore on the create-account wizard).</summary>
		[Fact]
		public void TenderEndOffersTheIndirectAccounts()
		{
			int customer = NewCustomer(false);
			recAccountRequest request = null;
			Ui.Run(() => request = Pos.TenderEnd(new recAccountRequest { CustomerID = customer, DocumentType = 1, Amount = 12, Balance = 12, PostingDate = DateTime.Today }),
				wizard => wizard.DialogResult = DialogResult.Ignore,
				batch => { Assert.IsType<frmTranIndirectAccounts>(batch); batch.DialogResult = DialogResult.Cancel; });
			Assert.Null(request);
		}

		/// <summary>The POS tester (F:101113099): a sale for a customer looked up, charged and posted.</summary>
		[Fact]
		public void PosTesterPostsASale()
		{
			int customer = NewCustomer();
			string number = Convert.ToString(program.Db.Scalar("SELECT [AccountNumber] FROM [Customer] WHERE [ID] = @p0", customer));
			Ui.Run(() => program.Module.Execute("F:101113099", null),
				tester => tester.BeginInvoke(new Action(() =>
				{
					Ui.Find<UltraTextEditor>(tester, "txtCustomer").Controls.OfType<Button>().First().PerformClick();
					Ui.Find<UltraNumericEditor>(tester, "numAmount").Value = 12.5m;
					Act.Button(tester, "cmdOK");
				})),
				lookup =>
				{
					Ui.Find<TextBox>(lookup, "txtSearch").Text = number;
					Act.Button(lookup, "cmdOK");
				},
				Charge);
			Assert.Equal(12.5m, (decimal)Entries(customer).Single()["Amount"]);
		}
	}
}
