using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using MELDADEX.APP.BO;
using MELDADEX.APP.Forms;
using MELDADEX.AR.AddIn;
using MELDADEX.RMS.AR.Forms;

using Xunit;

namespace Tests
{
	[Collection("program")]
	public class AccountTests
	{
		readonly Program program;

		public AccountTests(Program program)
		{
			this.program = program;
		}

		/// <summary>An account written through the account add-in (job A19), as other modules do.</summary>
		IAccountRecord NewAccount(string name)
		{
			return program.Module.QueryInterface<IAccountBOAddIn>().Update(new recAccountUpdate { Number = name.ToUpper(), Name = name, LastName = name });
		}

		[Fact]
		public void AccountListShowsTheAccounts()
		{
			IAccountRecord account = NewAccount("Smith");
			Ui.Run(() =>
			{
				program.Module.Execute("F:101113010", null);
				var list = Application.OpenForms.OfType<frmAccountList>().Single();
				var grid = Ui.Find<UltraGrid>(list, "ListGrid");
				Assert.Contains(grid.Rows, r => (string)r.Cells["Name"].Value == "Smith");
				list.Close();
			});
		}

		[Fact]
		public void AccountCardCreatesAnAccount()
		{
			Ui.Run(() =>
			{
				var card = FormFactory.CreateCard<frmAccountCard>((MELDADEX.RMS.AR.Forms.ModuleContext)program.Module);
				Assert.True(card.OpenRecord(CardFormAction.Add, 0));
			});
		}
	}
}
