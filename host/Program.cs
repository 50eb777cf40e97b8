using System;
using System.Linq;
using System.Windows.Forms;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.DB;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;
using MELDADEX.AR.Forms;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.BO;
using MELDADEX.RMS.Common;

namespace Host
{
	/// <summary>
	/// Does the application shell's part for the A/R module: loads the core module and the A/R
	/// module, lets them create their tables, shows their menus and runs the key of a clicked
	/// item; and, standing in for the store's POS program, shows the module's POS buttons.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			// An error that a screen leaves unhandled is shown, and the program goes on.
			Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "Back office");
			Application.Run(new frmShell());
		}
	}

	public class frmShell : Form
	{
		private readonly ModuleManager manager;
		private readonly ModuleContextRMS module;
		// Mono lays a tool strip's text box out at its minimum size.
		private readonly ToolStripTextBox txtCustomer = new ToolStripTextBox { TextBox = { MinimumSize = new System.Drawing.Size(80, 0) } };
		private readonly ToolStripTextBox txtAmount = new ToolStripTextBox { TextBox = { MinimumSize = new System.Drawing.Size(80, 0) } };

		public frmShell()
		{
			Text = "Back office";
			Width = 900;
			Height = 600;
			ServiceProvider.Instance.Register(typeof(ApplicationSession), ApplicationSession.Current);

			manager = new ModuleManager(this, new BusinessContext(new AccessManager()), MELDADEX.RMS.Forms.ModuleContext.NUMBER);
			manager.Add(new MELDADEX.RMS.Forms.ModuleContext(manager, RmsHostTypeEnum.Manager));
			module = (ModuleContextRMS)new MELDADEX.RMS.AR.Forms.ModuleBuilder().GetModule(manager, null);
			manager.Add(module);

			foreach (ModuleContextBase loaded in manager)
				loaded.GetDatabaseAdmin().Update();
			if (!module.Validate())
			{
				MessageBox.Show(module.Fault.ToString(), Text);
				return;
			}
			IsMdiContainer = true;
			Controls.Add(CreatePosBar());
			MainMenuStrip = CreateMenu();
			Controls.Add(MainMenuStrip);
		}

		/// <summary>One menu for each application, in their order; its items grouped as given.</summary>
		private MenuStrip CreateMenu()
		{
			var menu = new MenuStrip();
			foreach (ModuleAppBase app in module.GetApplications().Where(a => a != null).OrderBy(a => a.Order))
			{
				var top = new ToolStripMenuItem(app.Title);
				string group = null;
				foreach (var item in app.GetMenuItems().Where(i => i != null))
				{
					if (group != null && item.Group != group) top.DropDownItems.Add(new ToolStripSeparator());
					group = item.Group;
					var entry = new ToolStripMenuItem(item.Title) { Enabled = item.Enabled, Tag = item.Key };
					entry.Click += (s, e) => Run(() => module.Execute((string)((ToolStripItem)s).Tag, null));
					top.DropDownItems.Add(entry);
				}
				menu.Items.Add(top);
			}
			return menu;
		}

		/// <summary>The module's POS buttons, for the store customer whose ID is entered.</summary>
		private ToolStrip CreatePosBar()
		{
			var bar = new ToolStrip { Dock = DockStyle.Bottom };
			bar.Items.Add(new ToolStripLabel("POS customer ID:"));
			bar.Items.Add(txtCustomer);
			foreach (RmsCustomButton button in module.DefinedButtons())
			{
				var tool = new ToolStripButton(button.Caption) { Tag = button.Number };
				tool.Click += (s, e) => Run(() => PosButton((int)((ToolStripItem)s).Tag));
				bar.Items.Add(tool);
			}
			// A sale tendered on account, as the POS3Sales hook runs it.
			bar.Items.Add(new ToolStripLabel("Amount:"));
			bar.Items.Add(txtAmount);
			bar.Items.Add(new ToolStripButton("Tender on account", null, (s, e) => Run(TenderOnAccount)));
			return bar;
		}

		private void PosButton(int number)
		{
			int customer;
			int.TryParse(txtCustomer.Text, out customer);
			IPOS3AddIn pos = module.QueryInterface<IPOS3AddIn>();
			switch (number)
			{
				case 101100011:
					Post(pos, pos.ReceivePayment(new recAccountRequest { CustomerID = customer, PostingDate = DateTime.Today }));
					break;
				case 101100012:
					pos.AccountCard(customer);
					break;
			}
		}

		private void TenderOnAccount()
		{
			int customer;
			decimal amount;
			int.TryParse(txtCustomer.Text, out customer);
			decimal.TryParse(txtAmount.Text, out amount);
			IPOS3AddIn pos = module.QueryInterface<IPOS3AddIn>();
			Post(pos, pos.TenderEnd(new recAccountRequest { CustomerID = customer, DocumentType = 1, Amount = amount, Balance = amount, PostingDate = DateTime.Today }));
		}

		/// <summary>Posts the pending transaction when the POS's receipt completes, and shows the account's state.</summary>
		private void Post(IPOS3AddIn pos, recAccountRequest request)
		{
			if (request == null)
				return;
			recAccountState state = pos.PostTransaction(request);
			if (state != null)
				MessageBox.Show(String.Format("Account {0}\nBalance: {1:N2}\nAvailable credit: {2:N2}", state.Number, state.Balance, state.AvailableCredit), Text);
		}

		private void Run(Action action)
		{
			try { action(); }
			catch (Exception ex) { MessageBox.Show(ex.ToString(), Text); }
		}
	}
}
