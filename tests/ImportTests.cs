/*
 * Seeds store rows straight into the database, opens screens through the module's Execute keys,
 * and checks either the values of a list grid's column or the A/R rows written afterwards. Each
 * test makes its own rows from Person.Unique values and looks for those values, so rows left by
 * other tests do not change the result. Forms are found through Application.OpenForms and closed
 * before the test ends, because the next lookup of the same form type expects exactly one.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

using MELDADEX.APP.Forms;
using MELDADEX.RMS.AR.Forms;

using Xunit;

namespace Tests
{
	/// <summary>
	/// xUnit runs the classes of the "program" collection one after another and passes each the
	/// same Program instance through its constructor, so they share its database and module.
	/// </summary>
	[Collection("program")]
	public class ImportTests
	{
		readonly Program program;

		public ImportTests(Program program)
		{
			this.program = program;
		}

		int NewCustomer(string number, string lastName)
		{
			// FirstName is always "Store". The returned int is used later as the ContactID when
			// the account links are looked up.
			return program.Db.Insert("INSERT INTO [Customer] ([AccountNumber], [FirstName], [LastName]) VALUES (@p0, @p1, @p2)", number, "Store", lastName);
		}

		/// <summary>The values of a column in the rows of the open list of type T.</summary>
		static object[] Column<T>(string column) where T : frmBaseList
		{
			// Single throws unless exactly one form of type T is open. The rows are read as the
			// grid holds them at the time of the call, so a later filter needs a fresh call.
			return Application.OpenForms.OfType<T>().Single().ListGrid.Rows.Select(r => r.Cells[column].Value).ToArray();
		}

		[Fact]
		public void CustomerImportPostsStoreCustomersAsAccounts()
		{
			string prefix = Person.Unique();
			int[] customers = { NewCustomer(prefix + "1", "Ada"), NewCustomer(prefix + "2", "Bob") };
			Ui.Run(() =>
			{
				program.Module.Execute("W:101113050", null);
				var sheet = Application.OpenForms.OfType<frmRmsCustImportWksh>().Single();
				// The worksheet is closed in finally so that a failed assertion does not leave it
				// open for the OpenForms lookups of later tests.
				try
				{
					Toolbar.Click(sheet, "WkshOpen");
					Assert.Equal(new object[] { prefix + "1", prefix + "2" }, Column<frmRmsCustImportWksh>("AccountNumber"));
					Toolbar.Click(sheet, "WkshCommit");
				}
				finally
				{
					sheet.Close();
				}
			},
			wizard =>
			{
				Person.Enter(wizard, "chkUseRmsNumber", true);
				Person.Press(wizard, "cmdNext");
				// the customers whose account number lies in the range typed
				TextBox[] range = Person.All<TextBox>(Person.All<RrStdFilter>(wizard).Single()).ToArray();
				// With prefix "X" the range runs from "X0" to "X9", which brackets the account
				// numbers "X1" and "X2" made above.
				range[0].Text = prefix + "0";
				range[1].Text = prefix + "9";
				Person.Press(wizard, "cmdFinish");
			},
			post => Person.Press(post, "cmdOK"));
			// ORDER BY Number fixes the row order, so the comparison with prefix+"1", prefix+"2"
			// does not depend on insertion order.
			DataTable accounts = program.Db.Query("SELECT a.[Number] FROM [AR_AccountLink] l JOIN [AR_Account] a ON a.[ID] = l.[AccountID]"
				+ " WHERE l.[LinkType] = 1 AND l.[ContactID] IN (@p0, @p1) ORDER BY a.[Number]", customers[0], customers[1]);
			Assert.Equal(new[] { prefix + "1", prefix + "2" }, accounts.Rows.Cast<DataRow>().Select(r => (string)r["Number"]));
		}

		[Fact]
		public void DepartmentListShowsTheStoreDepartments()
		{
			string code = Person.Unique();
			program.Db.Insert("INSERT INTO [Department] ([Code], [Name]) VALUES (@p0, @p1)", code, "Optics");
			Ui.Run(() =>
			{
				program.Module.Execute("F:101113019", null);
				Assert.Contains(code, Column<frmDepartmentList>("Code"));
				Application.OpenForms.OfType<frmDepartmentList>().Single().Close();
			});
		}

		[Fact]
		public void CategoryListShowsTheStoreCategories()
		{
			string code = Person.Unique();
			program.Db.Insert("INSERT INTO [Category] ([Code], [Name]) VALUES (@p0, @p1)", code, "Frames");
			Ui.Run(() =>
			{
				program.Module.Execute("F:101113020", null);
				Assert.Contains(code, Column<frmCategoryList>("Code"));
				Application.OpenForms.OfType<frmCategoryList>().Single().Close();
			});
		}

		[Fact]
		public void ItemListShowsTheStoreItemsByStatus()
		{
			string active = Person.Unique(), inactive = Person.Unique();
			program.Db.Insert("INSERT INTO [Item] ([ItemLookupCode], [Description]) VALUES (@p0, @p1)", active, "Lens");
			program.Db.Insert("INSERT INTO [Item] ([ItemLookupCode], [Description], [Inactive]) VALUES (@p0, @p1, 1)", inactive, "Old lens");
			Ui.Run(() =>
			{
				program.Module.Execute("F:101113021", null);
				var list = Application.OpenForms.OfType<frmItemList>().Single();
				try
				{
					// With the default filter, inactive items are listed alongside the active
					// ones.
					object[] codes = Column<frmItemList>("ItemLookupCode");
					Assert.Contains(active, codes);
					Assert.Contains(inactive, codes);
					((ComboBoxTool)list.ToolBar.Tools["cmbFilter"]).SelectedIndex = 0;	// active only
					codes = Column<frmItemList>("ItemLookupCode");
					Assert.Contains(active, codes);
					Assert.DoesNotContain(inactive, codes);
				}
				finally
				{
					list.Close();
				}
			});
		}
	}
}
