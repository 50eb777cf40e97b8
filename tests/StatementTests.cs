/*
 * Runs the billing cycle end to end: accounts are made through the account add-in, entries are
 * posted with past dates, and cycles are closed through the wizard or through paCloseBillingCycle
 * directly. Statements are then delivered through the batch wizard or the account list, and
 * reports are run. Each test takes a fresh number prefix and limits every wizard and close to
 * accounts starting with it, so data left in the shared database by other tests stays out. Results
 * are read from AR_Statement rows, from new text files in ReportPrinter.OutputFolder and from .eml
 * files in program.MailFolder. Ui.Run gets a start action plus handlers for the forms it shows, in
 * order; the helpers wrap the usual sequences.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using MELDADEX.APP.BO;
using MELDADEX.APP.Forms;
using MELDADEX.APP.PR;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.BO;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.AR.Forms;

using Xunit;

namespace Tests
{
	/// <summary>The billing cycle, the statements (batch and single), the reports and the statement setup.</summary>
	[Collection("program")]
	public class StatementTests
	{
		/// <summary>
		/// Written as the statements' sender by SetSender, which the mailing tests call before
		/// delivering.
		/// </summary>
		const string Sender = "ar@shop.example";
		/// <summary>A wizard's worker completes only on the first UI thread of the run (requests/LEAD.md, TSTM); each of these passes alone.</summary>
		static int serial;
		readonly Program program;

		public StatementTests(Program program)
		{
			this.program = program;
		}

		#region Helpers

		/// <summary>A number prefix of its own for each test's accounts (the wizards' Number range filter).</summary>
		static string Prefix()
		{
			// The counter is static because xUnit makes a new instance per test: the third call in
			// a run gives "STM003-".
			return "STM" + (++serial).ToString("000") + "-";
		}

		/// <summary>An account written through the account add-in.</summary>
		int NewAccount(string number, string email = null, StatementDeliveryMethod delivery = StatementDeliveryMethod.Print)
		{
			// Every account is created with the default delivery; any other method is applied
			// afterwards by editing the saved account. Name and LastName are derived from the
			// number.
			IAccountRecord rec = program.Module.QueryInterface<IAccountBOAddIn>().Update(new recAccountUpdate { Number = number, Name = "Stm " + number, LastName = number, AddressEMail = email });
			if (delivery != StatementDeliveryMethod.Print)
			{
				borAccountEdit account = ObjectFactory.GetObject<boAccount>(program.Module.Context).Edit(rec.ID, borAccountEditMode.Edit);
				account.StatementDelivery = delivery;
				account.Update();
			}
			return rec.ID;
		}

		/// <summary>A charge (positive) or payment (negative) posted as frmRegisterLedgerWizard posts it.</summary>
		void Post(int account, decimal amount, int daysAgo)
		{
			// A negative amount is described as a payment, and so is zero. The past posting date
			// lets a closing date fall between two entries.
			borAccountJournal journal = ObjectFactory.GetObject<boAccountJournal>(program.Module.Context).Init();
			journal.CustomerID = account;
			journal.PostingDate = DateTime.Today.AddDays(-daysAgo);
			journal.Amount = amount;
			journal.Description = amount > 0 ? "Charge" : "Payment";
			journal.Validate();
			journal.Post();
		}

		DataTable Statements(int account)
		{
			// Ordered by statement number, so Rows[0] is the first cycle's statement.
			return program.Db.Query("SELECT [Number], [ClosingDate], [ClosingBalance], [PreviousDate], [PrintCount] FROM AR_Statement WHERE [AccountID] = @p0 ORDER BY [Number]", account);
		}

		/// <summary>Types a value into a bound editor and leaves it (the binding takes the value).</summary>
		static void Enter(Control editor, object value)
		{
			// Unlike Person.Enter, this writes each binding at once with WriteValue instead of
			// relying on a focus change; editors not listed take a string.
			if (editor is UltraDateTimeEditor) ((UltraDateTimeEditor)editor).Value = value;
			else if (editor is UltraComboEditor) ((UltraComboEditor)editor).Value = value;
			else editor.Text = (string)value;
			foreach (Binding binding in editor.DataBindings)
				binding.WriteValue();
		}

		static void Press(Control form, string button)
		{
			Ui.Find<Button>(form, button).PerformClick();
		}

		/// <summary>Clicks the toolbar (or menu) tool with this key.</summary>
		static void Tool(Control form, string key)
		{
			Strip(form, key).PerformClick();
		}

		/// <summary>The strip item of the toolbar tool (also inside menus).</summary>
		static ToolStripItem Strip(Control form, string key)
		{
			Func<ToolStripItemCollection, IEnumerable<ToolStripItem>> items = null;
			// Both lambdas are declared null first so they can call themselves. items flattens
			// drop-down items at any depth, and First throws when no item has the key.
			items = c => c.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? items(((ToolStripDropDownItem)i).DropDownItems) : new ToolStripItem[0]));
			Func<Control, IEnumerable<Control>> all = null;
			all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
			return all(form).OfType<ToolStrip>().SelectMany(s => items(s.Items)).First(i => i.Name == key);
		}

		/// <summary>
		/// Setting DialogResult on a modal form closes it with that answer; these two serve as
		/// handlers for confirmation and message boxes.
		/// </summary>
		static void Yes(Form box) { box.DialogResult = DialogResult.Yes; }
		static void Ok(Form box) { box.DialogResult = DialogResult.OK; }

		/// <summary>The wizards' second step: the standard filter's Number range, from..to.</summary>
		static void FilterNumbers(Form wizard, string prefix)
		{
			// The first text box in control order is taken as From and the second as To. "~" comes
			// after digits and letters in ASCII, so the range covers numbers such as "STM004-A".
			TextBox[] range = Ui.Find<RrStdFilter>(wizard, "stdFilter").Controls.OfType<TextBox>().ToArray();
			range[0].Text = prefix;
			range[1].Text = prefix + "~";
		}

		/// <summary>Closes the cycle at this date for the accounts whose number starts with prefix.</summary>
		void CloseCycle(DateTime closing, string prefix)
		{
			// The handlers go in order to the wizard, then to a box answered Yes, then to a
			// closing box answered OK.
			Ui.Run(() => program.Module.Execute("J:101113040", null),
				wizard =>
				{
					Enter(Ui.Find<UltraDateTimeEditor>(wizard, "datClosingDate"), closing);
					Press(wizard, "cmdNext");
					FilterNumbers(wizard, prefix);
					Press(wizard, "cmdFinish");
				},
				Yes,
				Ok);
		}

		/// <summary>Closes the cycle for the accounts of prefix as the wizard's worker does (paCloseBillingCycle.Post).</summary>
		Tuple<int, int> Close(DateTime closing, string prefix)
		{
			// The filter selects numbers starting with the prefix. The returned pair is what the
			// second-close test expects to be (0, 0) when nothing new was posted.
			var cycle = ObjectFactory.GetObject<paCloseBillingCycle>(program.Module.Context);
			cycle.Init();
			cycle.ClosingDate = closing;
			cycle.Query.SqlFilters.Add(new rrFilterConditionSql("[Number] LIKE @0", new object[] { prefix + "%" }));
			return cycle.Post(null);
		}

		/// <summary>Delivers the statements closed at this date of the accounts of prefix.</summary>
		void PrintStatements(DateTime closing, string prefix, StatementDeliveryMethod? method, params Action<Form>[] more)
		{
			// Handlers in order: the wizard, then any extra ones (such as the mail error box),
			// then OK for the closing box. A null method leaves the wizard's default, which in the
			// tests delivers each account by its own method.
			Ui.Run(() => program.Module.Execute("J:101113041", null),
				new Action<Form>[] { wizard =>
				{
					Enter(Ui.Find<UltraDateTimeEditor>(wizard, "datClosingDate"), closing);
					if (method.HasValue) Enter(Ui.Find<UltraComboEditor>(wizard, "cmbDelivery"), method.Value);
					Press(wizard, "cmdNext");
					FilterNumbers(wizard, prefix);
					Press(wizard, "cmdFinish");
				} }.Concat(more).Concat(new Action<Form>[] { Ok }).ToArray());
		}

		/// <summary>Sets the statements' sender as the statement parameters do.</summary>
		void SetSender()
		{
			var param = ObjectFactory.GetObject<boStatementParam>(program.Module.Context);
			param.Load();
			param.EMailFrom = Sender;
			param.Save();
		}

		/// <summary>
		/// Opens the account list, makes the account's row active and clicks the tool; the modal
		/// forms go to the handlers in turn (the list itself, not modal, to none).
		/// </summary>
		void FromAccountList(string number, string tool, params Action<Form>[] modal)
		{
			var queue = new Queue<Action<Form>>(modal);
			// Non-modal forms, the list itself among them, use up a handler slot without a
			// callback. That is why there are modal.Length + 1 slots, and why Assert.Empty then
			// shows every modal handler was used.
			Action<Form> next = form => { if (form.Modal) queue.Dequeue()(form); };
			Ui.Run(() =>
			{
				program.Module.Execute("F:101113010", null);
				var list = Application.OpenForms.OfType<frmAccountList>().Single();
				Ui.Find<UltraGrid>(list, "ListGrid").Rows.First(r => (string)r.Cells["Number"].Value == number).Activate();
				Tool(list, tool);
				list.Close();
			}, Enumerable.Repeat(next, modal.Length + 1).ToArray());
			Assert.Empty(queue);
		}

		/// <summary>What the print stand-in writes (into the folder of setting ReportOutputFolder) while the action runs.</summary>
		static string[] PrintedBy(Action action)
		{
			// Files present before the action are excluded, so only the new files' contents are
			// returned.
			string folder = ReportPrinter.OutputFolder;
			var before = new HashSet<string>(Directory.GetFiles(folder));
			action();
			return Directory.GetFiles(folder).Where(f => !before.Contains(f)).Select(File.ReadAllText).ToArray();
		}

		string[] MailsTo(string address)
		{
			// Every mail in the folder is searched, including earlier tests' mails; the prefix
			// inside each address keeps this test's mails apart.
			return Directory.GetFiles(program.MailFolder, "*.eml").Select(File.ReadAllText).Where(m => m.Contains(address)).ToArray();
		}

		/// <summary>Runs a report (R: key) from its option panel through Print; returns the printed text.</summary>
		static string RunReport(Program program, string key, Action<Form> options = null)
		{
			return PrintedBy(() => Ui.Run(() => program.Module.Execute(key, null), form =>
			{
				if (options != null) options(form);
				// Print is found by its text among the option panel's buttons, and Cancel then
				// closes the panel. Single requires exactly one new printed file.
				form.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).First(b => b.Text == "Print").PerformClick();
				form.DialogResult = DialogResult.Cancel;
			})).Single();
		}

		/// <summary>The cells of a list report's line for this account number, by column name.</summary>
		static Dictionary<string, string> ReportLine(string text, string number)
		{
			// Column names come from the third line. Each cell runs from its heading's start to
			// the next heading's start, so with "Number" at 0 and "Balance" at 20 the number cell
			// is characters 0 to 19, trimmed. A line ending before a column gives "".
			string[] lines = text.Replace("\r", "").Split('\n');
			MatchCollection columns = Regex.Matches(lines[2], @"\S+");
			// The number must be followed by a space, so a number that only starts with it does
			// not match.
			string line = lines.First(l => l.StartsWith(number + " "));
			var cells = new Dictionary<string, string>();
			for (int i = 0; i < columns.Count; i++)
			{
				int start = columns[i].Index, end = i + 1 < columns.Count ? columns[i + 1].Index : line.Length;
				cells[columns[i].Value] = start >= line.Length ? "" : line.Substring(start, Math.Min(end, line.Length) - start).Trim();
			}
			return cells;
		}

		/// <summary>An account with 100.00 charged 45 days ago and 50.00 charged 10 days ago.</summary>
		string AgedAccount()
		{
			string number = Prefix() + "R";
			int id = NewAccount(number);
			Post(id, 100m, 45);
			Post(id, 50m, 10);
			return number;
		}

		#endregion

		[Fact]
		public void CloseBillingCycleWritesTheStatement()
		{
			string prefix = Prefix();
			int id = NewAccount(prefix + "A");
			// Both entries fall before the closing date five days ago, so statement 1 closes at
			// 120 − 20 = 100 and no entry of the account is left without a closing date.
			Post(id, 120m, 10);
			Post(id, -20m, 8);

			CloseCycle(DateTime.Today.AddDays(-5), prefix);

			DataRow statement = Statements(id).Rows.Cast<DataRow>().Single();
			Assert.Equal(1, Convert.ToInt32(statement["Number"]));
			Assert.Equal(DateTime.Today.AddDays(-5), Convert.ToDateTime(statement["ClosingDate"]).Date);
			Assert.Equal(100m, Convert.ToDecimal(statement["ClosingBalance"]));
			Assert.Equal(0L, Convert.ToInt64(program.Db.Scalar("SELECT COUNT(*) FROM AR_Ledger WHERE [AccountID] = @p0 AND [ClosingDate] IS NULL", id)));
		}

		[Fact]
		public void SecondCloseWithoutNewEntriesClosesNothing()
		{
			string prefix = Prefix();
			int id = NewAccount(prefix + "A");
			Post(id, 75m, 6);
			Close(DateTime.Today.AddDays(-3), prefix);

			// Closing again at the same date finds no open entries, closes nothing and adds no
			// statement.
			Assert.Equal(new Tuple<int, int>(0, 0), Close(DateTime.Today.AddDays(-3), prefix));
			Assert.Equal(1, Statements(id).Rows.Count);
		}

		[Fact]
		public void EntriesAfterTheClosingDateStayForTheNextCycle()
		{
			string prefix = Prefix();
			int id = NewAccount(prefix + "A");
			Post(id, 100m, 10);
			Post(id, 40m, 2);

			// The 40.00 posted two days ago falls after this closing date, so the first statement
			// holds only 100 and one entry stays open.
			Close(DateTime.Today.AddDays(-5), prefix);
			Assert.Equal(100m, Convert.ToDecimal(Statements(id).Rows[0]["ClosingBalance"]));
			Assert.Equal(1L, Convert.ToInt64(program.Db.Scalar("SELECT COUNT(*) FROM AR_Ledger WHERE [AccountID] = @p0 AND [ClosingDate] IS NULL", id)));

			// The next close takes the open entry: statement 2 closes at 100 + 40 = 140, and its
			// previous date is the first closing date.
			Close(DateTime.Today.AddDays(-1), prefix);
			DataRow next = Statements(id).Rows[1];
			Assert.Equal(2, Convert.ToInt32(next["Number"]));
			Assert.Equal(140m, Convert.ToDecimal(next["ClosingBalance"]));
			Assert.Equal(DateTime.Today.AddDays(-5), Convert.ToDateTime(next["PreviousDate"]).Date);
		}

		[Fact]
		public void PrintStatementsPrintsAndMailsEachMarkedPrinted()
		{
			string prefix = Prefix(), address = prefix.ToLower() + "b@mail.example";
			int printed = NewAccount(prefix + "A");
			int mailed = NewAccount(prefix + "B", address, StatementDeliveryMethod.Email);
			Post(printed, 80m, 9);
			Post(mailed, 55m, 9);
			DateTime closing = DateTime.Today.AddDays(-4);
			Close(closing, prefix);
			SetSender();

			// The account with print delivery gets paper and the one with e-mail delivery gets
			// mail, whose text names the attachment after the closing date. Both count as one
			// print.
			string paper = PrintedBy(() => PrintStatements(closing, prefix, null)).Single();
			Assert.Contains(prefix + "A", paper);
			Assert.Contains("ClosingBalance: 80.00", paper);
			Assert.DoesNotContain(prefix + "B", paper);
			string mail = MailsTo(address).Single();
			Assert.Contains("AR_Statement" + closing.ToString("yyyyMMdd"), mail);
			Assert.Equal(1, Convert.ToInt32(Statements(printed).Rows[0]["PrintCount"]));
			Assert.Equal(1, Convert.ToInt32(Statements(mailed).Rows[0]["PrintCount"]));

			// A second run sends nothing new: by default it takes the statements not yet printed.
			Assert.Empty(PrintedBy(() => PrintStatements(closing, prefix, null)));
			Assert.Single(MailsTo(address));
		}

		[Fact]
		public void BatchDeliveryMethodOverridesTheAccounts()
		{
			string prefix = Prefix(), address = prefix.ToLower() + "a@mail.example";
			int id = NewAccount(prefix + "A", address, StatementDeliveryMethod.Email);
			Post(id, 30m, 9);
			DateTime closing = DateTime.Today.AddDays(-4);
			Close(closing, prefix);

			// The batch's Print overrides the account's e-mail setting, so paper is printed and
			// nothing is mailed.
			string paper = PrintedBy(() => PrintStatements(closing, prefix, StatementDeliveryMethod.Print)).Single();

			Assert.Contains(prefix + "A", paper);
			Assert.Empty(MailsTo(address));
		}

		[Fact]
		public void AccountWithoutEmailAddressIsNotMailed()
		{
			string prefix = Prefix(), address = prefix.ToLower() + "b@mail.example";
			int without = NewAccount(prefix + "A", null, StatementDeliveryMethod.Email);
			int with = NewAccount(prefix + "B", address, StatementDeliveryMethod.Email);
			Post(without, 30m, 9);
			Post(with, 20m, 9);
			DateTime closing = DateTime.Today.AddDays(-4);
			Close(closing, prefix);
			SetSender();

			PrintStatements(closing, prefix, StatementDeliveryMethod.Email);

			// The account without an address is skipped: its print count stays 0, and only the
			// other account is mailed.
			Assert.Equal(0, Convert.ToInt32(Statements(without).Rows[0]["PrintCount"]));
			Assert.Equal(1, Convert.ToInt32(Statements(with).Rows[0]["PrintCount"]));
			Assert.Single(MailsTo(address));
		}

		[Fact]
		public void RetryAfterAFailedMailSendsTheStatementAgain()
		{
			string prefix = Prefix(), address = prefix.ToLower() + "a@mail.example";
			int id = NewAccount(prefix + "A", address, StatementDeliveryMethod.Email);
			Post(id, 25m, 9);
			DateTime closing = DateTime.Today.AddDays(-4);
			Close(closing, prefix);
			SetSender();

			// The mail server cannot be reached; the person answers Retry once it is back.
			program.StopMail();
			PrintStatements(closing, prefix, StatementDeliveryMethod.Email, box =>
			{
				program.StartMail();
				box.DialogResult = DialogResult.Retry;
			});

			// After Retry the statement is mailed once and counted once.
			Assert.Single(MailsTo(address));
			Assert.Equal(1, Convert.ToInt32(Statements(id).Rows[0]["PrintCount"]));
		}

		[Fact]
		public void StatementListShowsTheAccountsStatements()
		{
			string prefix = Prefix(), number = prefix + "A";
			int id = NewAccount(number);
			Post(id, 100m, 10);
			// The first close gives 100; the 30.00 payment before the second close brings it to
			// 70, and the second statement's previous date is the first closing date.
			Close(DateTime.Today.AddDays(-6), prefix);
			Post(id, -30m, 4);
			Close(DateTime.Today.AddDays(-2), prefix);

			FromAccountList(number, "ACCOUNT_STATEMENT", statements =>
			{
				Assert.IsType<frmAccountStatementList>(statements);
				var rows = Ui.Find<UltraGrid>(statements, "ListGrid").Rows.OrderBy(r => Convert.ToInt32(r.Cells["Number"].Value)).ToList();
				Assert.Equal(new[] { 100m, 70m }, rows.Select(r => Convert.ToDecimal(r.Cells["ClosingBalance"].Value)));
				Assert.Equal(DateTime.Today.AddDays(-6), Convert.ToDateTime(rows[1].Cells["PreviousDate"].Value).Date);
				Assert.True(Strip(statements, "GridPrint").Available);	// the chosen statement can be printed
				statements.Close();
			});
		}

		/// <summary>Print, E-Mail and Preview of one account's statement.</summary>
		[Fact]
		public void PrintStatementDialogPrintsMailsAndPreviews()
		{
			string prefix = Prefix(), number = prefix + "A", address = prefix.ToLower() + "a@mail.example";
			int id = NewAccount(number, address);
			Post(id, 64m, 8);
			Close(DateTime.Today.AddDays(-3), prefix);
			SetSender();
			string preview = null;

			// Handlers in order: the print dialog, an OK box after the e-mail, then the preview
			// form, whose text box is kept; the single printed file comes from cmdPrint.
			string paper = PrintedBy(() => FromAccountList(number, "FN_PRINT", dialog =>
			{
				Assert.IsType<dlgPrintStatement>(dialog);
				Press(dialog, "cmdPrint");
				Press(dialog, "cmdEMail");
				Press(dialog, "cmdPreview");
				dialog.Close();
			}, Ok, shown =>
			{
				preview = shown.Controls.OfType<TextBox>().Single().Text;
				shown.Close();
			})).Single();
			Assert.Contains("ClosingBalance: 64.00", paper);

			string mail = MailsTo(address).Single();
			Assert.Contains("AR_Statement" + DateTime.Today.AddDays(-3).ToString("yyyyMMdd"), mail);
			Assert.Contains(number, preview);
			Assert.Contains("ClosingBalance: 64.00", preview);
		}

		[Fact]
		public void AccountBalanceReportGivesTheBalance()
		{
			string number = AgedAccount();
			// Both charges are open, so the balance and the balance due are 100 + 50 = 150.
			Dictionary<string, string> line = ReportLine(RunReport(program, "R:101104020"), number);
			Assert.Equal("150.00", line["Balance"]);
			Assert.Equal("150.00", line["BalanceDue"]);
		}

		[Fact]
		public void AccountAgingReportAgesTheOpenEntries()
		{
			string number = AgedAccount();
			Dictionary<string, string> line = ReportLine(RunReport(program, "R:101104021"), number);
			// The 10-day-old charge ages into Days30 and the 45-day-old charge into Days60.
			Assert.Equal("50.00", line["Days30"]);
			Assert.Equal("100.00", line["Days60"]);
			Assert.Equal("150.00", line["Balance"]);
		}

		[Fact]
		public void CustomerStatementReportListsThePeriod()
		{
			string number = AgedAccount();
			// With the opening date 20 days ago, the 45-day-old charge makes the opening balance
			// 100, and the 10-day-old charge brings the closing balance to 150. Statements in the
			// text are separated by lines of 40 dashes.
			string text = RunReport(program, "R:101104010", options => Enter(Ui.Find<UltraDateTimeEditor>(options, "datOpeningDate"), DateTime.Today.AddDays(-20)));
			string statement = Regex.Split(text, @"\n-{40}\r?\n").Single(s => s.Contains("AccountNumber: " + number));
			Assert.Contains("OpeningBalance: 100.00", statement);
			Assert.Contains("ClosingBalance: 150.00", statement);
		}

		[Fact]
		public void StatementParametersAreSavedAndReadBack()
		{
			Ui.Run(() => program.Module.Execute("F:101113091", null), form =>
			{
				// The sender is on a tab page of its own: show it, as the user does, then type.
				var from = Ui.Find<UltraTextEditor>(form, "txtEMailFrom");
				Ui.Find<UltraTabControl>(form, "ultraTC").Tabs.Cast<UltraTab>().First(t => t.TabPage.Contains(from)).Selected = true;
				Enter(from, "statements@shop.example");
				Press(form, "cmdOK");
			});
			string read = null;
			Ui.Run(() => program.Module.Execute("F:101113091", null), form =>
			{
				read = Ui.Find<UltraTextEditor>(form, "txtEMailFrom").Text;
				Press(form, "cmdCancel");
			});
			Assert.Equal("statements@shop.example", read);
		}

		[Fact]
		public void StatementTypesAreAddedEditedAndListed()
		{
			// The prefix without its dash serves as a unique code, for example "STM012".
			string code = Prefix().TrimEnd('-');
			StatementTypeList(list => Tool(list, "RecAdd"), card =>
			{
				Enter(Ui.Find<UltraTextEditor>(card, "txtCode"), code);
				Enter(Ui.Find<UltraTextEditor>(card, "txtName"), "Monthly");
				Tool(card, "SAVE1");
			});
			StatementTypeList(list =>
			{
				Ui.Find<UltraGrid>(list, "ListGrid").Rows.First(r => (string)r.Cells["Code"].Value == code).Activate();
				Tool(list, "RecEdit");
				// The edit card has saved and closed by now, so the list's row should show the new
				// name.
				Assert.Contains(Ui.Find<UltraGrid>(list, "ListGrid").Rows, r => (string)r.Cells["Code"].Value == code && (string)r.Cells["Name"].Value == "Monthly, mailed");
			}, card =>
			{
				Assert.Equal(code, Ui.Find<UltraTextEditor>(card, "txtCode").Text);
				Enter(Ui.Find<UltraTextEditor>(card, "txtName"), "Monthly, mailed");
				Tool(card, "SAVE1");
			});
			Assert.Equal("Monthly, mailed", program.Db.Scalar("SELECT [Name] FROM AR_StatementType WHERE [Code] = @p0", code));
			StatementTypeList(list =>
			{
				Ui.Find<UltraGrid>(list, "ListGrid").Rows.First(r => (string)r.Cells["Code"].Value == code).Activate();
				Tool(list, "STATEMENT_DESIGN");		// in the STATEMENT menu of the list's toolbar
			}, dialog =>
			{
				Assert.IsType<dlgPrintStatement>(dialog);
				dialog.Close();
			});
		}

		/// <summary>The statement types list (F:101113031); its card goes to the handler.</summary>
		void StatementTypeList(Action<frmStatementTypeListEdit> job, Action<Form> card)
		{
			// Exactly one handler follows, so the list's job may open at most one card or dialog.
			Ui.Run(() =>
			{
				program.Module.Execute("F:101113031", null);
				var list = Application.OpenForms.OfType<frmStatementTypeListEdit>().Single();
				job(list);
				list.Close();
			}, card);
		}
	}
}
