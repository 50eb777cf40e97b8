/*
 * Posts journals through boAccountJournal and the account add-in, drives the account list and the
 * ledger screens, and checks the AR_Ledger, AR_Journal, AR_LedgerDetail and AR_Account rows. Act
 * clicks tools and buttons, types into editors and selects grid rows directly on the controls.
 * FromAccountList selects an account and clicks a tool. FromLedgerList puts a ledger handler in
 * front of the caller's handlers, so each handler takes the next form shown in order. Posting and
 * asserting happen outside the UI, around these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using MELDADEX.APP.BO;
using MELDADEX.APP.Core;
using MELDADEX.APP.Forms;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.BO;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.BO;
using MELDADEX.RMS.AR.Forms;

using Xunit;

namespace Tests
{
	/// <summary>What a person does on the screens of these tests: click a tool or a button, type into an editor.</summary>
	static class Act
	{
		/// <summary>Clicks the toolbar tool (a strip item named by the tool's key, also inside menus).</summary>
		public static void Tool(Form form, string key)
		{
			// Searches every strip depth-first, including drop-down items. First throws when no
			// item has the key.
			Strips(form).SelectMany(s => Items(s.Items.Cast<ToolStripItem>())).First(i => i.Name == key).PerformClick();
		}

		static IEnumerable<ToolStrip> Strips(Control root)
		{
			foreach (Control c in root.Controls)
			{
				if (c is ToolStrip) yield return (ToolStrip)c;
				// Recurses into every child control, so strips nested inside panels or other
				// containers are found too.
				foreach (ToolStrip s in Strips(c)) yield return s;
			}
		}

		static IEnumerable<ToolStripItem> Items(IEnumerable<ToolStripItem> items)
		{
			foreach (ToolStripItem item in items)
			{
				// A parent item is yielded before its drop-down items, so First takes the outer
				// item when names repeat.
				yield return item;
				var menu = item as ToolStripDropDownItem;
				if (menu != null)
					foreach (ToolStripItem sub in Items(menu.DropDownItems.Cast<ToolStripItem>())) yield return sub;
			}
		}

		public static void Button(Control root, string name)
		{
			Ui.Find<Button>(root, name).PerformClick();
		}

		/// <summary>Types a number into the editor and leaves it (its binding takes the value).</summary>
		public static void Number(Control root, string name, decimal value)
		{
			var editor = Ui.Find<UltraNumericEditor>(root, name);
			editor.Value = value;
			// WriteValue pushes the editor's value into the bound source now instead of waiting
			// for the editor to be left.
			foreach (Binding b in editor.DataBindings) b.WriteValue();
		}

		/// <summary>Answers a message box (Yes, No, OK) by its result.</summary>
		public static Action<Form> Answer(DialogResult result)
		{
			// Setting DialogResult on a modal form closes it and makes ShowDialog return that
			// result.
			return form => form.DialogResult = result;
		}

		/// <summary>Double-clicks the cell of the column in the row of the grid whose record has the ID.</summary>
		public static void DoubleClick(Control root, string grid, int id, string column)
		{
			Select(root, grid, id);
			var view = Ui.Find<UltraGrid>(root, grid).Controls.OfType<DataGridView>().Single();
			// Each DataGridViewColumn's Tag is cast to UltraGridColumn to match the key. The cast
			// throws when a Tag holds something else.
			int col = view.Columns.Cast<DataGridViewColumn>().First(c => ((UltraGridColumn)c.Tag).Key == column).Index;
			// OnCellDoubleClick is protected, so reflection raises it. The row comes from
			// CurrentCell, so this relies on Select having moved the current cell to the chosen
			// row.
			typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.Invoke(view, new object[] { new DataGridViewCellEventArgs(col, view.CurrentCell.RowIndex) });
		}

		/// <summary>Selects the row of the grid whose record has the ID.</summary>
		public static void Select(Control root, string grid, int id)
		{
			var g = Ui.Find<UltraGrid>(root, grid);
			// First throws when no row's record has the ID. Every ListObject must implement
			// IRecord, or the cast throws.
			g.ActiveRow = g.Rows.First(r => ((MELDADEX.APP.Common.IRecord)r.ListObject).ID == id);
		}
	}

	[Collection("program")]
	public class LedgerTests
	{
		readonly Program program;
		/// <summary>
		/// Shared by all instances. Interlocked.Increment keeps the values distinct even when
		/// called from several threads.
		/// </summary>
		static int serial;

		public LedgerTests(Program program)
		{
			this.program = program;
		}

		ModuleContext Module { get { return (ModuleContext)program.Module; } }

		internal static string Unique(string prefix)
		{
			// For example, "L" at 14:03:07 with serial becoming 5 gives "L1403075". The counter
			// separates two calls made within the same second.
			return prefix + DateTime.Now.ToString("HHmmss") + Interlocked.Increment(ref serial);
		}

		/// <summary>An account written through the account add-in.</summary>
		IAccountRecord NewAccount(AccountStatus status = AccountStatus.Active, decimal creditLimit = 0)
		{
			string number = Unique("L");
			// The number also serves as the last name, and the name is "Ledger " plus the number.
			return program.Module.QueryInterface<IAccountBOAddIn>().Update(
				new recAccountUpdate { Number = number, Name = "Ledger " + number, LastName = number, Status = status, CreditLimit = creditLimit });
		}

		/// <summary>A journal for the account, posted by the ledger's business object (charges positive, payments negative).</summary>
		borAccountJournal Journal(int account, decimal amount, AccountApplicationMethod method = AccountApplicationMethod.Manual)
		{
			borAccountJournal journal = ObjectFactory.GetObject<boAccountJournal>(program.Module.Context).Init();
			journal.CustomerID = account;
			journal.ApplicationMethod = method;
			journal.Amount = amount;
			return journal;
		}

		int Post(int account, decimal amount, AccountApplicationMethod method = AccountApplicationMethod.Manual)
		{
			borAccountJournal journal = Journal(account, amount, method);
			journal.Post();
			// The ID is read after Post, so callers get the posted entry's ID.
			return journal.ID;
		}

		decimal Balance(int account)
		{
			return Convert.ToDecimal(program.Db.Scalar("SELECT [Balance] FROM [AR_Account] WHERE [ID] = @p0", account));
		}

		System.Data.DataRow Entry(int id)
		{
			// Rows[0] throws when no ledger row has the ID.
			return program.Db.Query("SELECT * FROM [AR_Ledger] WHERE [ID] = @p0", id).Rows[0];
		}

		/// <summary>Opens the account list, selects the account and clicks the tool; the handlers take the forms it opens.</summary>
		internal static void FromAccountList(Program program, int account, string tool, params Action<Form>[] handlers)
		{
			Ui.Run(() =>
			{
				program.Module.Execute("F:101113010", null);
				// Last takes the most recently opened account list if more than one is open.
				var list = Application.OpenForms.OfType<frmAccountList>().Last();
				Act.Select(list, "ListGrid", account);
				Act.Tool(list, tool);
				list.Close();
			}, handlers);
		}

		/// <summary>The account's ledger (ACCOUNT_LEDGER), the entry selected and the tool clicked; then the handlers.</summary>
		void FromLedgerList(int account, int entry, string tool, params Action<Form>[] handlers)
		{
			// BeginInvoke queues the selection to run after the handler returns, on the ledger
			// form's message loop. The caller's handlers follow and take the forms that the
			// clicked tool opens.
			FromAccountList(program, account, "ACCOUNT_LEDGER", new Action<Form>[] { form => form.BeginInvoke(new Action(() =>
			{
				Act.Select(form, "ListGrid", entry);
				Act.Tool(form, tool);
				form.Close();
			})) }.Concat(handlers).ToArray());
		}

		[Fact]
		public void LedgerListShowsTheAccountsEntries()
		{
			IAccountRecord account = NewAccount();
			int charge = Post(account.ID, 40);
			FromAccountList(program, account.ID, "ACCOUNT_LEDGER", form =>
			{
				var grid = Ui.Find<UltraGrid>(form, "ListGrid");
				var entries = grid.Rows.Select(r => (borAccountLedgerBase)r.ListObject).ToList();
				// Only the single charge shows, and with its posted amount of 40.
				Assert.Equal(new[] { charge }, entries.Select(e => e.ID));
				Assert.Equal(40m, entries[0].Amount);
				form.Close();
			});
		}

		[Fact]
		public void RegisterWizardPostsACharge()
		{
			IAccountRecord account = NewAccount();
			FromAccountList(program, account.ID, "ACCOUNT_REGISTER", form =>
			{
				Act.Number(Ui.Find<Control>(form, "ctlLedger"), "numAmount", 75);
				Act.Button(form, "cmdFinish");
			});
			// Single asserts that the wizard wrote exactly one ledger row for the account. The row
			// is open, has one AR_Journal row, and makes the balance 75.
			var entry = program.Db.Query("SELECT * FROM [AR_Ledger] WHERE [AccountID] = @p0", account.ID).Rows.Cast<System.Data.DataRow>().Single();
			Assert.Equal(75m, (decimal)entry["Amount"]);
			Assert.True(Convert.ToBoolean(entry["Open"]));
			Assert.Equal(1L, Convert.ToInt64(program.Db.Scalar("SELECT COUNT(*) FROM [AR_Journal] WHERE [LedgerEntryID] = @p0 AND [Mode] = 0", entry["ID"])));
			Assert.Equal(75m, Balance(account.ID));
		}

		[Fact]
		public void ApplyClosesThePaidCharge()
		{
			IAccountRecord account = NewAccount();
			int charge = Post(account.ID, 60);
			int payment = Post(account.ID, -60);
			// The payment is selected and applied. Charge 60 and payment -60 cancel out, so both
			// close, with zero balances.
			FromLedgerList(account.ID, payment, "LEDGER_APPLY", wizard =>
			{
				Act.Button(wizard, "cmdNext");
				Act.Button(wizard, "cmdSelect");
				Act.Button(wizard, "cmdFinish");
			});
			Assert.False(Convert.ToBoolean(Entry(charge)["Open"]));
			Assert.False(Convert.ToBoolean(Entry(payment)["Open"]));
			Assert.Equal(0m, (decimal)Entry(charge)["Balance"]);
			Assert.Equal(0m, Balance(account.ID));
		}

		[Fact]
		public void UndoReversesTheEntry()
		{
			IAccountRecord account = NewAccount();
			int charge = Post(account.ID, 30);
			// The wizard's Finish is deferred through BeginInvoke. The next handler answers Yes on
			// the message box that follows.
			FromLedgerList(account.ID, charge, "LEDGER_UNDO",
				wizard => wizard.BeginInvoke(new Action(() => Act.Button(wizard, "cmdFinish"))),
				Act.Answer(DialogResult.Yes));
			// The reversal is the only other row for the account: -30 against the charge's 30
			// leaves a balance of 0.
			var reversal = program.Db.Query("SELECT * FROM [AR_Ledger] WHERE [AccountID] = @p0 AND [ID] <> @p1", account.ID, charge).Rows.Cast<System.Data.DataRow>().Single();
			Assert.Equal(-30m, (decimal)reversal["Amount"]);
			Assert.False(Convert.ToBoolean(Entry(charge)["Open"]));
			Assert.Equal(0m, Balance(account.ID));
		}

		[Fact]
		public void UnapplyFromTheApplicationsReopensTheEntries()
		{
			IAccountRecord account = NewAccount();
			int charge = Post(account.ID, 25);
			borAccountJournal payment = Journal(account.ID, -25);
			// The payment's only open candidate is the charge. Applying 25 before posting writes
			// an Application detail row, which is read back below.
			payment.GetApplication().Single().AmountToApply = 25;
			payment.Post();
			int application = Convert.ToInt32(program.Db.Scalar("SELECT [ID] FROM [AR_LedgerDetail] WHERE [LedgerEntryID] = @p0 AND [DetailType] = @p1",
				payment.ID, (int)AccountLedgerDetailType.Application));
			FromLedgerList(account.ID, payment.ID, "LEDGER_APPLIC",
				list => list.BeginInvoke(new Action(() =>
				{
					var grid = Ui.Find<UltraGrid>(list, "ListGrid");
					Assert.Equal(charge, ((borAccountLedgerApplication)grid.Rows.Single().ListObject).LedgerEntryID);
					Act.Select(list, "ListGrid", application);
					Act.Tool(list, "LEDGER_UNAPPLY");
					list.Close();
				})),
				wizard => Act.Button(wizard, "cmdFinish"));
			// After unapplying, the charge is open again with 25 and the payment holds -25. The
			// account still nets 25 - 25 = 0.
			Assert.True(Convert.ToBoolean(Entry(charge)["Open"]));
			Assert.Equal(25m, (decimal)Entry(charge)["Balance"]);
			Assert.Equal(-25m, (decimal)Entry(payment.ID)["Balance"]);
			Assert.Equal(0m, Balance(account.ID));
		}

		[Fact]
		public void LedgerCardSavesHoldReasonAndComment()
		{
			IAccountRecord account = NewAccount();
			int charge = Post(account.ID, 15);
			string hold = Unique("H");
			int holdID = program.Db.Insert("INSERT INTO [AR_ReasonCode] ([Code], [Name], [Type]) VALUES (@p0, @p1, @p2)",
				hold, "Disputed", (int)ReasonCodeTypeEnum.Hold);
			FromLedgerList(account.ID, charge, "RecEdit", card =>
			{
				// The comment is written to its binding by hand, then SAVE1 stores both values on
				// the entry.
				Ui.Find<RrAdvCombo>(card, "comHold").Combo.Value = hold;
				Ui.Find<UltraTextEditor>(card, "txtComment").Text = "asked for the invoice";
				foreach (Binding b in Ui.Find<UltraTextEditor>(card, "txtComment").DataBindings) b.WriteValue();
				Act.Tool(card, "SAVE1");
			});
			Assert.Equal(holdID, Convert.ToInt32(Entry(charge)["HoldReasonID"]));
			Assert.Equal("asked for the invoice", Entry(charge)["Comment"]);
			FromLedgerList(account.ID, charge, "RecEdit", card => Act.Tool(card, "CLOSE"));	// its empty closing date lets it close
		}

		/// <summary>A charge is refused on an account on hold or closed, and over the credit limit.</summary>
		[Theory]
		[InlineData(AccountStatus.Hold, 0, 10, "on hold")]
		[InlineData(AccountStatus.Closed, 0, 10, "closed")]
		[InlineData(AccountStatus.Active, 100, 150, "available credit")]
		public void ChargeIsRefused(AccountStatus status, int creditLimit, int amount, string error)
		{
			IAccountRecord account = NewAccount(status, creditLimit);
			// Post throws before writing, as the zero count of ledger rows below shows. In the
			// third case 150 exceeds the credit limit of 100.
			var ex = Assert.Throws<ValidationException>(() => Journal(account.ID, amount).Post());
			Assert.Contains(error, ex.Message);
			Assert.Equal(0L, Convert.ToInt64(program.Db.Scalar("SELECT COUNT(*) FROM [AR_Ledger] WHERE [AccountID] = @p0", account.ID)));
		}

		[Fact]
		public void PaymentOnHoldAccountIsTaken()
		{
			// Unlike a charge, a payment on an account on hold is posted.
			IAccountRecord account = NewAccount(AccountStatus.Hold);
			Post(account.ID, -10);
			Assert.Equal(-10m, Balance(account.ID));
		}

		[Fact]
		public void PaymentAppliesToTheOldestChargeByMethod()
		{
			IAccountRecord account = NewAccount();
			int older = Post(account.ID, 10);
			int newer = Post(account.ID, 10);
			// With OlderThenThePayment, the 15 pays the older charge of 10 in full and 5 of the
			// newer one, leaving 10 + 10 - 15 = 5.
			int payment = Post(account.ID, -15, AccountApplicationMethod.OlderThenThePayment);
			Assert.False(Convert.ToBoolean(Entry(older)["Open"]));
			Assert.Equal(5m, (decimal)Entry(newer)["Balance"]);
			Assert.Equal(0m, (decimal)Entry(payment)["Balance"]);
			Assert.Equal(5m, Balance(account.ID));
		}

		[Fact]
		public void AppliedEntryCannotBeUndone()
		{
			IAccountRecord account = NewAccount();
			int charge = Post(account.ID, 20);
			Post(account.ID, -5, AccountApplicationMethod.OlderThenThePayment);
			// Undo returns null for a charge that a payment of 5 has already been applied to.
			Assert.Null(ObjectFactory.GetObject<boAccountJournal>(program.Module.Context).Undo(charge));
		}
	}
}
