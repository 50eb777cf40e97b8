/*
 * Drives the receivable module's setup forms the way a user would, through Person, and then checks
 * what reached the database or the settings objects. Person finds a control by name anywhere under
 * a form and selects every tab page that holds it. It then makes the control the form's active
 * control, so the field that had the focus validates and writes its binding, and only then sets
 * the value. Each test opens a form by key through program.Module.Execute and hands the shown form
 * to a callback via Ui.Run. Afterwards it queries program.Db or the stored settings, and often
 * reopens the form to see the value read back. Codes come from Person.Unique, so records left by
 * earlier runs do not collide.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using MELDADEX.APP.BO;
using MELDADEX.APP.Core;
using MELDADEX.APP.Forms;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AddIn;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.AR.Forms;
using MELDADEX.RMS.BO;

using Xunit;

namespace Tests
{
	/// <summary>
	/// What a person does on a form: goes to a field (the field left is validated, which writes its
	/// binding) and types into it, reads it, clicks a button (which takes the focus too), finds controls.
	/// </summary>
	static class Person
	{
		/// <summary>
		/// Searches all descendants and takes the first control with the name; First throws if
		/// there is none. Focus moves before the value is set, so the value typed here is only
		/// written when another field is entered or a button takes the focus. The value is cast by
		/// control type: bool for a CheckBox, an int index for an UltraComboEditor, and a string
		/// for anything not listed, so a value of the wrong type throws InvalidCastException.
		/// </summary>
		public static void Enter(Control root, string name, object value)
		{
			Control control = root.Controls.Find(name, true).First();
			Show(control);
			control.FindForm().ActiveControl = control;
			if (control is CheckBox) ((CheckBox)control).Checked = (bool)value;
			else if (control is UltraNumericEditor) ((UltraNumericEditor)control).Value = value;
			else if (control is UltraComboEditor) ((UltraComboEditor)control).SelectedIndex = (int)value;
			else if (control is RrAdvCombo) ((RrAdvCombo)control).Combo.Value = value;
			else control.Text = (string)value;
		}

		/// <summary>Picks the tab whose page holds the control, so that it shows.</summary>
		static void Show(Control control)
		{
			// Walks every ancestor, not just the nearest page, so a control inside nested tab
			// controls gets each enclosing tab selected; ancestors that are not tab pages, and
			// pages without a tab, are skipped.
			for (Control parent = control.Parent; parent != null; parent = parent.Parent)
			{
				var page = parent as UltraTabPageControl;
				if (page != null && page.Tab != null) page.Tab.Selected = true;
			}
		}

		/// <summary>
		/// Numeric editors and RrAdvCombo are read through Value and Convert.ToString, so a numeric
		/// editor holding 15 reads "15" and a null value reads as an empty string; every other
		/// control returns its Text.
		/// </summary>
		public static string Read(Control root, string name)
		{
			Control control = root.Controls.Find(name, true).First();
			if (control is UltraNumericEditor) return Convert.ToString(((UltraNumericEditor)control).Value);
			if (control is RrAdvCombo) return Convert.ToString(((RrAdvCombo)control).Combo.Value);
			return control.Text;
		}

		/// <summary>
		/// Depth first, each parent before its children and in Controls order, so the tests' First
		/// and Last picks depend on the order in which the form adds its controls.
		/// </summary>
		public static IEnumerable<T> All<T>(Control root) where T : Control
		{
			foreach (Control control in root.Controls)
			{
				if (control is T) yield return (T)control;
				foreach (T inner in All<T>(control)) yield return inner;
			}
		}

		/// <summary>Clicks the button with this name, or else with this text.</summary>
		public static void Press(Control root, string name)
		{
			// A name match wins, and text is compared only when no button has that name; First
			// throws when neither matches. The tree is walked a second time for the text search.
			Click(All<Button>(root).FirstOrDefault(b => b.Name == name) ?? All<Button>(root).First(b => b.Text == name));
		}

		static void Click(Button button)
		{
			Show(button);
			// Taking the focus before PerformClick validates the field being edited, so its
			// binding is written before the button's handler saves.
			button.FindForm().ActiveControl = button;
			button.PerformClick();
		}

		public static string Unique()
		{
			// The "N" format gives 32 hex digits without hyphens, so the code is "T" plus the
			// first ten of them in upper case, eleven characters in all.
			return "T" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();
		}
	}

	/// <summary>
	/// Test classes in the "program" collection share one Program fixture, and xUnit does not run
	/// them in parallel with each other.
	/// </summary>
	[Collection("program")]
	public class SetupTests
	{
		readonly Program program;

		public SetupTests(Program program)
		{
			this.program = program;
		}

		BusinessContext Context
		{
			get { return (BusinessContext)program.Module.Context; }
		}

		/// <summary>
		/// Saves a series through the business list rather than a form. lastUsed is where numbering
		/// resumes: prefix "N", 3 digits and lastUsed 998 make the next number N999.
		/// </summary>
		borNumberSeries NewNumberSeries(string prefix, byte digits, int lastUsed)
		{
			var list = ObjectFactory.GetObject<boNumberSeriesList>(Context);
			borNumberSeries series = list.Init();
			series.Code = Person.Unique();
			series.Name = "Series";
			series.Prefix = prefix;
			series.NoOfDigit = digits;
			series.LastUsed = lastUsed;
			series.Update();
			return series;
		}

		#region Configuration

		[Fact]
		public void AccountingDefaultsAreSavedAndReadBack()
		{
			borNumberSeries series = NewNumberSeries("A", 6, 0);
			Ui.Run(() => program.Module.Execute("F:101113090", null), form =>
			{
				// each field is written when the next one is entered; the combo writes at once
				Person.Enter(form, "chkUseRmsNumber", true);
				// Entering this field validates the check box before it, and entering the combo
				// then writes the day.
				Person.Enter(form, "numDayOfMonth", 15);
				Person.Enter(form, "comNumber", series.Code);
				Toolbar.Click((frmBase)form, "SAVE1");
			});
			var settings = program.Module.QueryInterface<IAccountSettingsAddIn>();
			// The combo is given the series' code, but the add-in reports its ID, so the code has
			// to map to the right record. The reopened form then has to show the code and the day
			// again.
			Assert.Equal(series.ID, settings.DefaultNumberSeries);
			Assert.True(settings.UseRmsAccountNumber);
			Ui.Run(() => program.Module.Execute("F:101113090", null), form =>
			{
				Assert.Equal(series.Code, Person.Read(form, "comNumber"));
				Assert.Equal("15", Person.Read(form, "numDayOfMonth"));
				Toolbar.Click((frmBase)form, "CLOSE");
			});
		}

		[Fact]
		public void PosConfigurationIsSavedAndReadBack()
		{
			string tender = Person.Unique();
			// Whatever Insert returns is what the saved TenderType must equal, so picking the
			// tender's code in the combo has to store that value.
			int tenderID = program.Db.Insert("INSERT INTO [Tender] ([Code], [Description]) VALUES (@p0, @p1)", tender, "On account");
			Ui.Run(() => program.Module.Execute("F:101113092", null), form =>
			{
				Person.Enter(form, "comTender", tender);
				Person.Enter(form, "numVarBalance", 7);
				// Pressing OK takes the focus from numVarBalance, so 7 is written before the
				// dialog saves.
				Person.Press(form, "OK");
			});
			// The dialog's two settings are stored as two separate objects and are read back
			// separately.
			Assert.Equal(tenderID, Context.Storage.Get<AccountPosSettings>().TenderType);
			Assert.Equal(7, Context.Storage.Get<AccountPosVariable>().Balance);
			Ui.Run(() => program.Module.Execute("F:101113092", null), form =>
			{
				Assert.Equal(tender, Person.Read(form, "comTender"));
				Assert.Equal("7", Person.Read(form, "numVarBalance"));
				form.Close();
			});
		}

		#endregion

		#region Setup lists

		/// <summary>
		/// Through the list of the key and its card: adds a record (the card filled by fill), renames it,
		/// and copies it under another code; the list shows each change and the table holds both records,
		/// the copy with the column's value of the first.
		/// </summary>
		void AddEditCopy<TList>(string key, string table, Action<Form> fill, string column, object value) where TList : frmBaseListView
		{
			// The three card callbacks after the body take, in order, the cards opened by the add,
			// edit and copy steps. The copy card opens with the renamed record's values, so only
			// the code is changed there, and the Name column of both records must read "Renamed".
			string code = Person.Unique(), copy = Person.Unique();
			Ui.Run(() =>
			{
				InList<TList>(key, list => Toolbar.Click(list, "RecAdd"));
				InList<TList>(key, list =>
				{
					// The active row decides which record RecEdit and RecCopy open; Row throws
					// unless exactly one grid row has the code.
					list.ListGrid.ActiveRow = Row(list, code);
					Toolbar.Click(list, "RecEdit");
					Assert.Equal("Renamed", Row(list, code).Cells["Name"].Value);
				});
				InList<TList>(key, list =>
				{
					list.ListGrid.ActiveRow = Row(list, code);
					Toolbar.Click(list, "RecCopy");
					Assert.Equal("Renamed", Row(list, copy).Cells["Name"].Value);
				});
			},
			card =>
			{
				Person.Enter(card, "txtCode", code);
				Person.Enter(card, "txtName", "Added");
				fill(card);
				Toolbar.Click((frmBase)card, "SAVE1");
			},
			card =>
			{
				Assert.Equal(code, Person.Read(card, "txtCode"));
				Person.Enter(card, "txtName", "Renamed");
				Toolbar.Click((frmBase)card, "SAVE1");
			},
			card =>
			{
				Assert.Equal("Renamed", Person.Read(card, "txtName"));
				Person.Enter(card, "txtCode", copy);
				Toolbar.Click((frmBase)card, "SAVE1");
			});
			// Ordering by ID lets the assertion below require the original before the copy.
			DataTable rows = program.Db.Query("SELECT [Code], [Name], [" + column + "] FROM [" + table + "] WHERE [Code] IN (@p0, @p1) ORDER BY [ID]", code, copy);
			Assert.Equal(new[] { code, copy }, rows.Rows.Cast<DataRow>().Select(r => (string)r["Code"]));
			Assert.All(rows.Rows.Cast<DataRow>(), r =>
			{
				Assert.Equal("Renamed", r["Name"]);
				// Both sides are compared as strings, the column with the invariant culture, so
				// the expected value is written as the stored value prints: a credit limit typed
				// as 500 is expected as "500.0000", and an enum column as its int.
				Assert.Equal(Convert.ToString(value), Convert.ToString(r[column], System.Globalization.CultureInfo.InvariantCulture));
			});
		}

		/// <summary>Opens the list of the key, does the step in it and closes it (so that each step has a card of its own).</summary>
		void InList<TList>(string key, Action<TList> step) where TList : frmBaseListView
		{
			program.Module.Execute(key, null);
			// Single throws if the key opened no list or another list of this type is still open;
			// finally closes the list even when the step's assertion fails, so the next step's
			// Single still finds one.
			TList list = Application.OpenForms.OfType<TList>().Single();
			try
			{
				step(list);
			}
			finally
			{
				list.Close();
			}
		}

		static UltraGridRow Row(frmBaseListView list, string code)
		{
			return list.ListGrid.Rows.Single(r => (string)r.Cells["Code"].Value == code);
		}

		[Fact]
		public void AccountGroupsAreAddedEditedAndCopied()
		{
			AddEditCopy<frmAccountGroupListEdit>("F:101113008", "AR_AccountGroup", card => Person.Enter(card, "txtCreditLimit", 500), "CreditLimit", "500.0000");
		}

		[Fact]
		public void AccountManagersAreAddedEditedAndCopied()
		{
			AddEditCopy<frmAccountManagerListEdit>("F:101113006", "AR_AccountManager", card => Person.Enter(card, "txtEmail", "ann@example.com"), "EMail", "ann@example.com");
		}

		[Fact]
		public void FinanceChargesAreAddedEditedAndCopied()
		{
			AddEditCopy<frmFinanceChargeListEdit>("F:101113001", "AR_FinanceCharge", card => Person.Enter(card, "txtAnnualIntRate", 12.5), "AnnualInterestRate", "12.5");
		}

		[Fact]
		public void PaymentTermsAreAddedEditedAndCopied()
		{
			AddEditCopy<frmPaymentTermsListEdit>("F:101113002", "AR_PaymentTerms", card =>
			{
				// The enum value is used as the combo's SelectedIndex, and the same int is
				// expected in DateDueType.
				Person.Enter(card, "cmbDueAfterDate", (int)PaymentTermsDateDue.Invoice);
				Person.Enter(card, "txtGracePeriod", 10);
			}, "DateDueType", (int)PaymentTermsDateDue.Invoice);
		}

		[Fact]
		public void ReasonCodesAreAddedEditedAndCopied()
		{
			AddEditCopy<frmReasonCodeListEdit>("F:101113003", "AR_ReasonCode", card => Person.Enter(card, "cmbType", (int)ReasonCodeTypeEnum.Hold), "Type", (int)ReasonCodeTypeEnum.Hold);
		}

		[Fact]
		public void NumberSeriesAreAddedEditedAndCopied()
		{
			AddEditCopy<frmNumberSeriesListEdit>("F:901003001", "NumberSeries", card =>
			{
				Person.Enter(card, "txtPrefix", "INV");
				Person.Enter(card, "txtNoOfDigit", 5);
			}, "Prefix", "INV");
		}

		#endregion

		#region Custom fields and printer settings

		/// <summary>
		/// Each form number comes with its expected tab count. Only the first grid's first row,
		/// third column is edited, and the check reads the caption of text field 1 stored for that
		/// form.
		/// </summary>
		[Theory]
		[InlineData(101100003, 3)]
		[InlineData(101100004, 1)]
		public void CustomFieldCaptionIsSaved(int form, int tabs)
		{
			string caption = Person.Unique();
			Ui.Run(() => program.Module.Execute("F:" + form, null), dialog =>
			{
				Assert.Equal(tabs, Person.All<TabPage>(dialog).Count());
				DataGridView grid = Person.All<DataGridView>(dialog).First();
				grid.Rows[0].Cells[2].Value = caption;
				Person.Press(dialog, "OK");
			});
			Assert.Equal(caption, program.Db.Scalar("SELECT [Caption] FROM [AR_CustomField] WHERE [FormID] = @p0 AND [FieldType] = 'Text' AND [FieldIndex] = 1", form));
		}

		[Fact]
		public void PrinterSettingsAreSavedAndReadBack()
		{
			// Next(2, 900) gives 2 to 899. The copies field is taken to be the last NumericUpDown
			// in control order.
			int copies = new Random().Next(2, 900);
			Ui.Run(() => program.Module.Execute("F:101113051", null), dialog =>
			{
				Person.All<NumericUpDown>(dialog).Last().Value = copies;
				Person.Press(dialog, "OK");
			});
			// The settings are read with the same number as the form's key.
			Assert.Equal(copies, bomLabelPrinterSetting.GetPrinterSettings(101113051).Copies);
			Ui.Run(() => program.Module.Execute("F:101113051", null), dialog =>
			{
				Assert.Equal(copies, Person.All<NumericUpDown>(dialog).Last().Value);
				dialog.Close();
			});
		}

		#endregion

		#region Rules

		[Fact]
		public void NumberSeriesGivesNextNumberUntilItRunsOut()
		{
			borNumberSeries series = NewNumberSeries("N", 3, 998);
			var list = ObjectFactory.GetObject<boNumberSeriesList>(Context);
			// With 3 digits and LastUsed 998 the next number is N999; the one after would need
			// 1000, four digits, so the second call throws ValidationException.
			Assert.Equal("N999", list.NextNumber(series.ID));
			Assert.Throws<ValidationException>(() => list.NextNumber(series.ID));
			// The refused call must not have advanced the stored counter past 999.
			Assert.Equal(999, Convert.ToInt32(program.Db.Scalar("SELECT [LastUsed] FROM [NumberSeries] WHERE [ID] = @p0", series.ID)));
		}

		[Fact]
		public void DuplicateCodeIsRefused()
		{
			var list = ObjectFactory.GetObject<boReasonCodeList>(Context);
			borReasonCode first = list.Init();
			first.Code = Person.Unique();
			first.Update();
			borReasonCode second = list.Init();
			second.Code = first.Code;
			// The second record reuses the first one's code; the count of 1 shows the refused
			// Update wrote nothing.
			Assert.Throws<ValidationException>(() => second.Update());
			Assert.Equal(1, Convert.ToInt32(program.Db.Scalar("SELECT COUNT(*) FROM [AR_ReasonCode] WHERE [Code] = @p0", first.Code)));
		}

		#endregion
	}
}
