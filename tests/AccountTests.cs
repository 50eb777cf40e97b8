/*
 * Tests the account jobs and rules through the shared Program fixture. Accounts are created
 * through the account BO add-in, store customers by plain SQL, and number series and groups
 * through their business objects. Each UI job then runs under Ui.Run, which hands each modal form
 * the job shows to the next handler, in order. Every test of the run shares one database, so names
 * are made distinct from a static counter, and WithSettings restores any change to the shared
 * accounting defaults. Results are read back from grid rows or by SQL scalars.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.DB;
using MELDADEX.AR.BO;
using MELDADEX.APP.Forms;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.AR.Forms;
using MELDADEX.RMS.AddIn;
using MELDADEX.RMS.BO;

using Xunit;

namespace Tests
{
	/// <summary>
	/// xUnit gives every class of this collection the same Program instance and runs them one after
	/// another, so all tests here share the database and the UI thread.
	/// </summary>
	[Collection("program")]
	public class AccountTests
	{
		readonly Program program;
		/// <summary>
		/// Static because xUnit makes a new instance for each test, and names must stay distinct
		/// across all of them; Unique and the series test both draw from it.
		/// </summary>
		static int serial;

		public AccountTests(Program program)
		{
			this.program = program;
		}

		/// <summary>An account written through the account add-in, as other modules do.</summary>
		IAccountRecord NewAccount(string name, int billing = 0, AccountStatus status = AccountStatus.Active)
		{
			// The account number is the name upper-cased. A billing value of 0 leaves the account
			// without a billing account, which is what the role filter's first choice lists.
			return program.Module.QueryInterface<IAccountBOAddIn>().Update(new recAccountUpdate { Number = name.ToUpper(), Name = name, LastName = name, BillingAccount = billing, Status = status });
		}

		/// <summary>A name no other test uses (account numbers are unique).</summary>
		static string Unique(string name)
		{
			// For example, Unique("Bill") returns "Bill1" and the next call Unique("Cust") returns
			// "Cust2", so accounts made by earlier tests never collide with these.
			return name + Interlocked.Increment(ref serial);
		}

		BusinessContext Context
		{
			// Cast so the accounting defaults can be read and saved through its Storage.
			get { return (BusinessContext)program.Module.Context; }
		}

		/// <summary>A store customer: the Customer table is the store's, written here as the store would.</summary>
		int NewCustomer(string number, string lastName)
		{
			// @p0 to @p3 are filled in order from the arguments that follow. The ID is then read
			// back by account number, which is distinct only because callers pass a Unique number.
			program.Db.Execute("INSERT INTO [Customer] ([AccountNumber], [FirstName], [LastName], [City]) VALUES (@p0, @p1, @p2, @p3)", number, "Ann", lastName, "Lyon");
			return Convert.ToInt32(program.Db.Scalar("SELECT [ID] FROM [Customer] WHERE [AccountNumber] = @p0", number));
		}

		/// <summary>The accounting defaults are shared by the whole run: a test that changes them puts them back.</summary>
		void WithSettings(Action<AccountSettings> change, Action test)
		{
			AccountSettings saved = Context.Storage.Get<AccountSettings>();
			AccountSettings settings = Context.Storage.Get<AccountSettings>();
			change(settings);
			Context.Storage.Save(settings);
			// The finally saves the values read before the change even when an assertion throws,
			// so later tests see the defaults as they were.
			try { test(); }
			finally { Context.Storage.Save(saved); }
		}

		static T Find<T>(Control root, string name) where T : Control
		{
			// Searches all descendants and returns the first control of type T with that name;
			// First throws when there is none.
			return Ui.Find<T>(root, name);
		}

		static IEnumerable<Control> All(Control root)
		{
			// Lists every descendant depth first, each control before its children; the root
			// itself is left out.
			return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
		}

		static UltraGrid Grid(Control form)
		{
			return Find<UltraGrid>(form, "ListGrid");
		}

		static string Active(frmBaseListView list)
		{
			// Gives null when there is no active row, or when the active row is not an account.
			var account = list.ActiveDataRowObject as borAccountBase;
			return account == null ? null : account.Number;
		}

		static List<string> Numbers(Control form)
		{
			// Gives the Number cell of each row in grid order, so a filter change shows up at once
			// as a changed list.
			return Grid(form).Rows.Select(r => (string)r.Cells["Number"].Value).ToList();
		}

		/// <summary>The strip item that shows a toolbar tool (the stand-in's toolbar is made of tool strips).</summary>
		static T Tool<T>(Form form, string key) where T : ToolStripItem
		{
			// First throws when no tool has the key, which fails the test with that exception.
			return form.Controls.OfType<ToolStrip>().SelectMany(s => Items(s.Items)).OfType<T>().First(i => i.Name == key);
		}

		static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
		{
			foreach (ToolStripItem item in items)
			{
				yield return item;
				// Drop-down items are searched recursively, so tools inside menus are found as
				// well.
				var menu = item as ToolStripDropDownItem;
				if (menu != null)
					foreach (ToolStripItem child in Items(menu.DropDownItems)) yield return child;
			}
		}

		/// <summary>Clicks a tool of the form's toolbar, as the user does (only a tool that is shown and enabled).</summary>
		static void Click(Form form, string key)
		{
			ToolStripItem item = Tool<ToolStripItem>(form, key);
			// Available is false for a hidden tool, so a tool the form hides or disables fails
			// here with its key rather than being clicked.
			Assert.True(item.Available && item.Enabled, key + " is not offered");
			item.PerformClick();
		}

		/// <summary>The user opens the field's tab, types a value into the field and leaves it.</summary>
		static void Type(Control form, string name, object value)
		{
			// Searches the whole form; First throws when no control has the name.
			Control editor = form.Controls.Find(name, true).First();
			// Walks from the editor up to the form and selects each enclosing tab page, so the
			// editor's page is the one shown.
			for (Control page = editor; page != null; page = page.Parent)
				if (page is TabPage) ((TabControl)page.Parent).SelectedTab = (TabPage)page;
			// The value goes to its inner Combo, the control that holds the value.
			if (editor is RrAdvCombo) editor = ((RrAdvCombo)editor).Combo;
			// Each editor kind takes the value through its own property: a CheckBox needs a bool,
			// and a plain text field needs a string, or the cast throws.
			if (editor is UltraComboEditor) ((UltraComboEditor)editor).Value = value;
			else if (editor is UltraCombo) ((UltraCombo)editor).Value = value;
			else if (editor is UltraNumericEditor) ((UltraNumericEditor)editor).Value = value;
			else if (editor is CheckBox) ((CheckBox)editor).Checked = (bool)value;
			else editor.Text = (string)value;
			// Pushes the value into the bound data as leaving the field would, so a save that
			// follows sees it.
			foreach (Binding binding in editor.DataBindings) binding.WriteValue();
		}

		int NewSeries(string prefix)
		{
			// With four digits and 41 last used, the series' next number is the prefix followed by
			// "0042", as the series test expects.
			borNumberSeries series = ObjectFactory.GetObject<boNumberSeriesList>(Context).Init();
			series.Code = series.Name = prefix;
			series.Prefix = prefix;
			series.NoOfDigit = 4;
			series.LastUsed = 41;
			series.Update();
			return series.ID;
		}

		int NewGroup(string code, string series = null)
		{
			borAccountGroup group = ObjectFactory.GetObject<boAccountGroupList>(Context).Init();
			group.Code = group.Name = code;
			// A null series code makes a group with no series of its own; the series test passes
			// the prefix, which NewSeries uses as the series code.
			group.NumberSeriesCode = series;
			group.Update();
			return group.ID;
		}

		static frmAccountList OpenList(Program program)
		{
			// Opens the account list by its command key; Single throws unless exactly one list is
			// visible.
			program.Module.Execute("F:101113010", null);
			return Application.OpenForms.OfType<frmAccountList>().Single(f => f.Visible);	// a lookup shown before stays, hidden
		}

		#region Jobs

		[Fact]
		public void AccountListShowsTheAccounts()
		{
			IAccountRecord account = NewAccount("Smith");
			Ui.Run(() =>
			{
				program.Module.Execute("F:101113010", null);
				var list = Application.OpenForms.OfType<frmAccountList>().Single(f => f.Visible);
				var grid = Ui.Find<UltraGrid>(list, "ListGrid");
				// The name is not made distinct, so this checks only that some row carries it.
				Assert.Contains(grid.Rows, r => (string)r.Cells["Name"].Value == "Smith");
				list.Close();
			});
		}

		[Fact]
		public void AccountListFiltersByStatusAndRole()
		{
			string billing = NewAccount(Unique("Bill")).Number;
			// The customer account is billed by a separate payer account, while the billing
			// account has none.
			string customer = NewAccount(Unique("Cust"), NewAccount(Unique("Payer")).ID).Number;
			string deleted = NewAccount(Unique("Gone"), 0, AccountStatus.Deleted).Number;
			Ui.Run(() =>
			{
				var list = OpenList(program);
				Assert.Contains(billing, Numbers(list));
				Assert.Contains(customer, Numbers(list));
				Assert.DoesNotContain(deleted, Numbers(list));

				// Setting the index applies the filter at once; the list is read again afterwards
				// through Numbers.
				Tool<ToolStripComboBox>(list, "FILTER_ROLE").SelectedIndex = 1;		// accounts without a billing account
				Assert.Contains(billing, Numbers(list));
				Assert.DoesNotContain(customer, Numbers(list));
				Tool<ToolStripComboBox>(list, "FILTER_ROLE").SelectedIndex = 2;		// accounts with one
				Assert.Contains(customer, Numbers(list));
				Assert.DoesNotContain(billing, Numbers(list));

				Tool<ToolStripComboBox>(list, "FILTER_ROLE").SelectedIndex = 0;
				Tool<ToolStripComboBox>(list, "FILTER_STATUS").SelectedIndex = 1;	// deleted accounts only
				Assert.Contains(deleted, Numbers(list));
				Assert.DoesNotContain(billing, Numbers(list));
				list.Close();
			});
		}

		[Fact]
		public void AccountListFastSearchFindsTheAccount()
		{
			NewAccount(Unique("Aaa"));		// listed before it
			string number = NewAccount(Unique("Search")).Number;
			Ui.Run(() =>
			{
				var list = OpenList(program);
				// The single visible text editor of the list is its fast search box.
				All(list).OfType<UltraTextEditor>().Single(t => t.Visible).Text = number;
				// the search runs on the list's search timer
				for (int i = 0; i < 100 && Active(list) != number; i++)
				{
					// Pumps messages so the timer can tick, giving it up to 100 polls 20 ms apart
					// before the check.
					Application.DoEvents();
					Thread.Sleep(20);
				}
				Assert.Equal(number, Active(list));
				list.Close();
			});
		}

		[Fact]
		public void AccountLookupReturnsTheChosenAccount()
		{
			NewAccount(Unique("Aaa"));		// listed before it
			IAccountRecord first = NewAccount(Unique("Look"));
			IAccountRecord other = NewAccount(Unique("Pick"));
			ILookupable chosen = null;
			// The lookup opens modal with the first account's number as its key and is handed to
			// the lambda; chosen is set when the lookup closes.
			Ui.Run(() => chosen = program.Module.LookupTable("AR_Account", 0, null, first.Number), form =>
			{
				var lookup = (frmAccountList)form;
				Assert.Equal(first.ID, ((IRecord)lookup.ActiveDataRowObject).ID);	// the key is found
				// Moves the active row to the other account before accepting, so the result shows
				// the user's choice rather than the key.
				lookup.FindByID(other.ID);
				((Button)lookup.AcceptButton).PerformClick();
			});
			Assert.Equal(other.ID, ((IRecord)chosen).ID);
		}

		[Fact]
		public void AccountListAddsAndCopiesAnAccount()
		{
			string number = Unique("NEW"), copy = Unique("COPY");
			Ui.Run(() =>
			{
				var list = OpenList(program);
				// RecAdd opens the card modally; the second lambda fills and saves it, and the
				// list is read only after that.
				Click(list, "RecAdd");
				Assert.Contains(number, Numbers(list));
				Tool<ToolStripComboBox>(list, "FILTER_ROLE").SelectedIndex = 1;	// the card leaves the list's filter as it was
				Assert.Contains(number, Numbers(list));
				list.Close();
			}, form =>
			{
				Type(form, "txtCode", number);
				Type(form, "txtName", "Card Added");
				Type(form, "txtCity", "Springfield");
				Click(form, "SAVE1");
			});
			// Name and city are matched together, so the card is shown to have saved both fields.
			Assert.Equal("Card Added", program.Db.Scalar("SELECT [Name] FROM AR_Account WHERE [Number] = @p0 AND [AddressCity] = 'Springfield'", number));

			Ui.Run(() =>
			{
				var list = OpenList(program);
				// FindByID gives true when it finds the row and makes it active, which is the row
				// RecCopy copies.
				Assert.True(list.FindByID(Convert.ToInt32(program.Db.Scalar("SELECT [ID] FROM AR_Account WHERE [Number] = @p0", number))));
				Click(list, "RecCopy");
				Assert.Contains(copy, Numbers(list));
				list.Close();
			}, form =>
			{
				// The copy is prefilled from the active account, so the city carries over without
				// being typed.
				Assert.Equal("Springfield", Find<UltraTextEditor>(form, "txtCity").Text);
				Type(form, "txtCode", copy);
				Type(form, "txtName", "Card Copied");
				Click(form, "SAVE1");
			});
			Assert.Equal("Card Copied", program.Db.Scalar("SELECT [Name] FROM AR_Account WHERE [Number] = @p0 AND [AddressCity] = 'Springfield'", copy));
		}

		[Fact]
		public void AccountCardEditsAndSyncsTheAccount()
		{
			IAccountRecord account = NewAccount(Unique("Edit"));
			// No question handler is given, so any question box shown on closing would be recorded
			// as unexpected and fail the run.
			Ui.Run(() => program.Module.Execute("O:ACC", account.ID.ToString()), form => Click(form, "CLOSE"));	// unchanged: no question
			Ui.Run(() => program.Module.Execute("O:ACC", account.ID.ToString()), form =>
			{
				Type(form, "txtName", "Edited Name");
				Click(form, "SAVE1");
			});
			Assert.Equal("Edited Name", program.Db.Scalar("SELECT [Name] FROM AR_Account WHERE [ID] = @p0", account.ID));
			// The save must leave a SyncGuid that parses as a Guid.
			Assert.True(Guid.TryParse(Convert.ToString(program.Db.Scalar("SELECT [SyncGuid] FROM AR_Account WHERE [ID] = @p0", account.ID)), out _));
		}

		/// <summary>The card's own tools (AccountNavigator's) open the account's ledger, statements and statement printing.</summary>
		[Fact]
		public void AccountCardToolsOpenTheAccountsForms()
		{
			IAccountRecord account = NewAccount(Unique("Tools"));
			var opened = new List<string>();
			// The same handler serves each of the three forms: it records the form's type name and
			// closes it, so the order of names follows the order of clicks.
			Action<Form> take = form => { opened.Add(form.GetType().Name); form.Close(); };
			Ui.Run(() =>
			{
				// The card is built and shown modelessly, so only the forms its tools open are
				// modal and reach the handlers.
				var card = FormFactory.CreateCard<frmAccountCard>((MELDADEX.RMS.AR.Forms.ModuleContext)program.Module);
				Assert.True(card.OpenRecord(CardFormAction.Edit, account.ID));
				card.Show();
				Click(card, "ACCOUNT_LEDGER");
				Click(card, "ACCOUNT_STATEMENT");
				Click(card, "RecPrint");
				card.Dispose();
			}, take, take, take);
			Assert.Equal(new[] { "frmAccountLedgerList", "frmAccountStatementList", "dlgPrintStatement" }, opened);
		}

		[Fact]
		public void AccountListDeletesAnAccountUnlessItHasABalance()
		{
			IAccountRecord account = NewAccount(Unique("Del"));
			IAccountRecord owing = NewAccount(Unique("Owe"));
			// The balance is written straight to the row, for an account that has no ledger
			// entries.
			program.Db.Execute("UPDATE AR_Account SET [Balance] = @p0 WHERE [ID] = @p1", 25m, owing.ID);	// as the ledger keeps it
			bool refused = false;
			// The handlers answer Yes to the two delete questions in turn; the third form, an
			// error box for the account with a balance, sets refused.
			Ui.Run(() =>
			{
				var list = OpenList(program);
				Assert.True(list.FindByID(account.ID));
				Click(list, "RecDel");
				Assert.DoesNotContain(account.Number, Numbers(list));
				Assert.True(list.FindByID(owing.ID));
				Click(list, "RecDel");
				Assert.Contains(owing.Number, Numbers(list));
				list.Close();
			}, box => box.DialogResult = DialogResult.Yes,
			box => box.DialogResult = DialogResult.Yes,
			error => { refused = true; error.Close(); });	// the message itself is drawn, not a control: not readable here
			Assert.True(refused);
			// A deleted account keeps its row with its status set to Deleted, while the refused
			// one stays Active.
			Assert.Equal((int)AccountStatus.Deleted, program.Db.Scalar("SELECT [Status] FROM AR_Account WHERE [ID] = @p0", account.ID));
			Assert.Equal((int)AccountStatus.Active, program.Db.Scalar("SELECT [Status] FROM AR_Account WHERE [ID] = @p0", owing.ID));
		}

		[Fact]
		public void BillingAccountListsItsCustomerAccounts()
		{
			IAccountRecord billing = NewAccount(Unique("Head"));
			IAccountRecord member = NewAccount(Unique("Member"), billing.ID);
			IAccountRecord closed = NewAccount(Unique("Closed"), billing.ID, AccountStatus.Deleted);
			// Two decoys, a customer of another billing account and an unrelated deleted account,
			// which the billing account's view must leave out.
			NewAccount(Unique("Stranger"), NewAccount(Unique("Other")).ID);
			NewAccount(Unique("Gone"), 0, AccountStatus.Deleted);
			Ui.Run(() =>
			{
				var list = OpenList(program);
				Assert.True(list.FindByID(member.ID));
				Assert.False(Tool<ToolStripItem>(list, "ACCOUNT_CUST").Enabled);	// a customer account bills no one
				Assert.True(list.FindByID(billing.ID));
				Click(list, "ACCOUNT_CUST");
				list.Close();
			}, form =>
			{
				// Only the active member is listed: its deleted account is hidden by the default
				// status filter.
				Assert.Equal(new[] { member.Number }, Numbers(form));
				Assert.Contains(billing.Number, form.Text);
				// The view is bound to one billing account, so its role filter is not offered.
				Assert.False(Tool<ToolStripComboBox>(form, "FILTER_ROLE").Available);
				Tool<ToolStripComboBox>(form, "FILTER_STATUS").SelectedIndex = 1;		// its deleted accounts
				Assert.Equal(new[] { closed.Number }, Numbers(form));
				form.Close();
			});
		}

		[Fact]
		public void AccountLinkAddsAStoreCustomer()
		{
			IAccountRecord account = NewAccount(Unique("Linked"));
			string number = Unique("C");
			int customer = NewCustomer(number, "Linkman");
			Ui.Run(() =>
			{
				var list = OpenList(program);
				Assert.True(list.FindByID(account.ID));
				// The links form opens modally, and its RecAdd opens the customer lookup, which
				// goes to the third handler while the second is still running.
				Click(list, "ACCOUNT_LINK");
				list.Close();
			}, links =>
			{
				Click(links, "RecAdd");
				// After the lookup closes, the links list shows the chosen customer by its number.
				Assert.Equal(new[] { number }, Numbers(links));
				links.Close();
			}, lookup =>
			{
				Find<TextBox>(lookup, "txtSearch").Text = number;
				Find<Button>(lookup, "cmdOK").PerformClick();
			});
			// The link row ties the customer, by link type and contact ID, to the account.
			Assert.Equal(account.ID, program.Db.Scalar("SELECT [AccountID] FROM AR_AccountLink WHERE [LinkType] = @p0 AND [ContactID] = @p1", (int)AccountLinkType.Customer, customer));
		}

		[Fact]
		public void CreateAccountWizardLinksANewAccountToTheCustomer()
		{
			int customer = NewCustomer(Unique("W"), "Wizard");
			string number = Unique("WIZ");
			IAccountRecord made = null;
			var rec = new recAccountCreate { LinkType = AccountLinkType.Customer, ContactID = customer, FirstName = "Ann", LastName = "Wizard" };
			rec.Address.City = "Lyon";
			// Link shows the wizard modally and returns the account that it made or chose.
			Ui.Run(() => made = program.Module.QueryInterface<IAccountUIAddIn>().Link(rec), wizard =>
			{
				Find<RadioButton>(wizard, "optAccountC").Checked = true;		// create an account
				Find<UltraButton>(wizard, "cmdNext").PerformClick();			// its billing account and group
				Find<UltraButton>(wizard, "cmdNext").PerformClick();			// the account
				Control page = Find<Control>(wizard, "ctlAccount4");
				// The city given in the record reaches the account page of the wizard.
				Assert.Equal("Lyon", Find<UltraTextEditor>(page, "txtCity").Text);
				Type(page, "txtCode", number);
				Find<UltraButton>(wizard, "cmdFinish").PerformClick();
			});
			Assert.Equal(number, made.Number);
			Assert.Equal(made.ID, program.Db.Scalar("SELECT [AccountID] FROM AR_AccountLink WHERE [LinkType] = @p0 AND [ContactID] = @p1", (int)AccountLinkType.Customer, customer));
		}

		[Fact]
		public void CreateAccountWizardAssignsAnAccountFoundForTheCustomer()
		{
			string name = Unique("Assignee");
			IAccountRecord account = NewAccount(name);
			int customer = NewCustomer(Unique("A"), name);
			// Counted before the wizard runs, to show afterwards that no account was added.
			int before = Convert.ToInt32(program.Db.Scalar("SELECT COUNT(*) FROM AR_Account"));
			IAccountRecord made = null;
			Ui.Run(() => made = program.Module.QueryInterface<IAccountUIAddIn>().Link(new recAccountCreate { LinkType = AccountLinkType.Customer, ContactID = customer, LastName = name }), wizard =>
			{
				Assert.True(Find<RadioButton>(wizard, "optAccountF").Checked);	// no account yet: find one
				Find<UltraButton>(wizard, "cmdNext").PerformClick();			// the contact's details to search by
				Find<UltraButton>(wizard, "cmdNext").PerformClick();			// the accounts found
				Find<UltraButton>(wizard, "cmdNext").PerformClick();			// the account chosen
				Assert.Equal(account.Number, Find<UltraTextEditor>(Find<Control>(wizard, "ctlAccount4"), "txtCode").Text);
				Find<UltraButton>(wizard, "cmdFinish").PerformClick();
			});
			Assert.Equal(account.ID, made.ID);
			Assert.Equal(before, Convert.ToInt32(program.Db.Scalar("SELECT COUNT(*) FROM AR_Account")));
			Assert.Equal(account.ID, program.Db.Scalar("SELECT [AccountID] FROM AR_AccountLink WHERE [LinkType] = @p0 AND [ContactID] = @p1", (int)AccountLinkType.Customer, customer));
		}

		[Fact]
		public void AccountUIAddInCreatesAnAccountAndViewsItReadOnly()
		{
			string number = Unique("UI");
			int id = 0;
			// Create returns the ID of the account once the card has saved it.
			Ui.Run(() => id = program.Module.QueryInterface<IAccountUIAddIn>().Create(), card =>
			{
				Type(card, "txtCode", number);
				Type(card, "txtName", "Made By Add-in");
				Click(card, "SAVE1");
			});
			Assert.Equal(number, program.Db.Scalar("SELECT [Number] FROM AR_Account WHERE [ID] = @p0", id));
			Ui.Run(() => program.Module.QueryInterface<IAccountUIAddIn>().View(id), card =>
			{
				Assert.Equal("Made By Add-in", Find<UltraTextEditor>(card, "txtName").Text);
				// An account opened by View is read-only, and its save tool is disabled.
				Assert.True(Find<UltraTextEditor>(card, "txtName").ReadOnly);
				Assert.False(Tool<ToolStripItem>(card, "SAVE1").Enabled);
				card.Close();
			});
		}

		[Fact]
		public void AccountBOAddInReadsAndWritesAccounts()
		{
			var addIn = program.Module.QueryInterface<IAccountBOAddIn>();
			int customer = NewCustomer(Unique("B"), "Boaddin");
			// Creates the account and links it to the customer in one call.
			IAccountRecord linked = addIn.UpdateFor(new recAccountUpdate { Number = Unique("BO"), Name = "For Customer" }, customer, 0, AccountLinkType.Customer);
			Assert.Equal(linked.ID, addIn.GetFor(customer, AccountLinkType.Customer).ID);
			IAccountRecord changed = addIn.Update(new recAccountUpdate { ID = linked.ID, Name = "Renamed", CreditLimit = 500 });
			// Existing comment aside, the name and the credit limit both change in the same
			// update.
			Assert.Equal(linked.Number, changed.Number);		// no number given: the account keeps its own
			Assert.Equal("Renamed", addIn.Get(linked.ID).Name);
			Assert.Equal(500m, addIn.Get(linked.ID).CreditLimit);
			// ID 0 finds no account and gives null.
			Assert.Null(addIn.Get(0));
			string refused = Unique("BO");
			// Customer -1 is refused with a ValidationException, and no account with the number is
			// left in the table.
			Assert.Throws<MELDADEX.APP.Core.ValidationException>(() => addIn.UpdateFor(new recAccountUpdate { Number = refused, Name = "No Customer" }, -1, 0, AccountLinkType.Customer));
			Assert.Null(program.Db.Scalar("SELECT [ID] FROM AR_Account WHERE [Number] = @p0", refused));
		}

		[Fact]
		public void ConfigurationSavesTheDefaultsOtherModulesRead()
		{
			string code = Unique("CFG");
			int group = NewGroup(code);
			// No change is made here; WithSettings is used only so that the defaults the form
			// saves are put back afterwards.
			WithSettings(settings => { }, () =>
			{
				Ui.Run(() => program.Module.Execute("F:101113090", null), form =>
				{
					// The group combo is given the group's code.
					Type(form, "comAGroup", code);
					Type(form, "chkUseRmsNumber", true);
					Type(form, "numCustomField", 3);
					Click(form, "SAVE1");
				});
				var settings = program.Module.QueryInterface<IAccountSettingsAddIn>();
				Assert.Equal(group, settings.DefaultAccountGroup);
				Assert.True(settings.UseRmsAccountNumber);
				Assert.Equal(3, settings.RmsCustomerCustomField);
			});
		}

		#endregion

		#region Rules

		/// <summary>
		/// Runs once with the series set in the accounting defaults, and once with it reached only
		/// through the default group.
		/// </summary>
		[Theory]
		[InlineData(false)]		// the series of the accounting defaults
		[InlineData(true)]		// none there: the series of the default account group
		public void NewAccountTakesTheNextNumberOfTheSeries(bool byGroup)
		{
			// The prefix comes from the shared counter, for example "N7", so every run of the
			// theory gets its own series.
			string prefix = "N" + Interlocked.Increment(ref serial);
			int series = NewSeries(prefix);
			int group = byGroup ? NewGroup(Unique("NG"), prefix) : 0;
			// With byGroup, the defaults name no series, and the group they name uses the new
			// series through its prefix code.
			WithSettings(settings => { settings.NumberSeries = byGroup ? 0 : series; settings.AccountGroup = group; }, () =>
			{
				var addIn = program.Module.QueryInterface<IAccountBOAddIn>();
				// The series' last used number, 41, gives "0042" for the first account and "0043"
				// for the next.
				Assert.Equal(prefix + "0042", addIn.Update(new recAccountUpdate { Name = "Numbered" }).Number);
				Assert.Equal(prefix + "0043", addIn.Update(new recAccountUpdate { Name = "Numbered" }).Number);
			});
		}

		[Fact]
		public void OnlyABillingAccountBillsCustomerAccounts()
		{
			IAccountRecord head = NewAccount(Unique("Top"));
			IAccountRecord member = NewAccount(Unique("Sub"), head.ID);
			Assert.Equal(head.ID, member.BillingAccount);
			// An account that is itself billed cannot become the billing account of another.
			Exception error = Assert.ThrowsAny<Exception>(() => NewAccount(Unique("SubSub"), member.ID));
			Assert.Contains("is a customer account", error.Message);
			// An account that already bills others cannot be given a billing account of its own.
			error = Assert.ThrowsAny<Exception>(() => program.Module.QueryInterface<IAccountBOAddIn>().Update(new recAccountUpdate { ID = head.ID, Name = "Top", BillingAccount = NewAccount(Unique("Above")).ID }));
			Assert.Contains("bills other accounts", error.Message);
		}

		[Fact]
		public void CardRefusesANumberInUseAndStaysOpen()
		{
			IAccountRecord taken = NewAccount(Unique("Taken"));
			int id = -1;
			bool refused = false;
			// Handlers in order: the card, the error box shown when the save is refused, then the
			// question shown on closing with unsaved changes.
			Ui.Run(() => id = program.Module.QueryInterface<IAccountUIAddIn>().Create(), card =>
			{
				Type(card, "txtCode", taken.Number);
				Type(card, "txtName", "Second Of Its Number");
				Click(card, "SAVE1");
				// After a refused save, the card is still shown.
				Assert.True(card.Visible);
				card.Close();
			}, error => { refused = true; error.Close(); },
			question => question.DialogResult = DialogResult.No);		// do not save the changes
			Assert.True(refused);
			// The card closed without a save, so Create returned 0.
			Assert.Equal(0, id);
			// The number still belongs to one account only.
			Assert.Equal(1, Convert.ToInt32(program.Db.Scalar("SELECT COUNT(*) FROM AR_Account WHERE [Number] = @p0", taken.Number)));
		}

		[Fact]
		public void CardLocksTheCreditCheckOfACustomerAccountAndTheStatementAddressUnlessMailed()
		{
			IAccountRecord head = NewAccount(Unique("Lim"));
			IAccountRecord account = NewAccount(Unique("LimA"));
			Ui.Run(() => program.Module.QueryInterface<IAccountUIAddIn>().Edit(account.ID), card =>
			{
				Assert.False(Find<UltraComboEditor>(card, "cmbCreditLimitCheck").ReadOnly);
				// Giving the account a billing account makes its credit-limit check read-only.
				Type(card, "txtBillingAccount", head.Number);
				Assert.True(Find<UltraComboEditor>(card, "cmbCreditLimitCheck").ReadOnly);

				Assert.True(Find<UltraTextEditor>(card, "txtStatementAddress").ReadOnly);	// statements are printed
				// Choosing e-mail delivery unlocks the statement address.
				Type(card, "cmbStatementDelivery", StatementDeliveryMethod.Email);
				Assert.False(Find<UltraTextEditor>(card, "txtStatementAddress").ReadOnly);
				card.Close();
			}, question => question.DialogResult = DialogResult.No);	// do not save the changes
		}

		#endregion
	}
}
