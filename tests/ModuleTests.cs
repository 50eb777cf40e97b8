/*
 * Checks the A/R module's application menus and how user rights filter them, its defined buttons,
 * its add-ins, and its failure without the core module. MenuFor writes the rights into the exe's
 * appSettings and loads the modules in a fresh AppDomain. There, MenuReader reads the menu and
 * returns plain strings across the domain boundary. The settings are put back afterwards. Load
 * builds the same ModuleManager for both the cross-domain read and the dependency test.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.BO;
using MELDADEX.AR.Forms;
using MELDADEX.RMS.AddIn;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.AR.Forms;
using MELDADEX.RMS.BO;
using MELDADEX.RMS.Common;

using Xunit;

namespace Tests
{
	/// <summary>Clicks a tool of a form's toolbar, as the toolbar stand-in does when its button is clicked.</summary>
	static class Toolbar
	{
		public static void Click(frmBase form, string key)
		{
			// RaiseToolClick is non-public, so it is invoked through reflection with the tool
			// found by its key in the form's toolbar.
			typeof(UltraToolbarsManager).GetMethod("RaiseToolClick", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(form.ToolBar, new object[] { form.ToolBar.Tools[key] });
		}
	}

	[Collection("program")]
	public class ModuleTests
	{
		readonly Program program;

		public ModuleTests(Program program)
		{
			this.program = program;
		}

		/// <summary>
		/// The items of a menu (key, then "+" when enabled, "-" when not; null for no menu) that a user
		/// sees whose rights the settings give (UserRights, UserViewOnlyRights). The access manager reads
		/// them when it is made; Mono reads the settings file once per application domain, so the module
		/// is loaded in a domain of its own. The settings are given back after.
		/// </summary>
		static string[] MenuFor(int number, string rights, string viewOnlyRights)
		{
			var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			var settings = config.AppSettings.Settings;
			string[] keys = { "UserRights", "UserViewOnlyRights" };
			// A missing key is saved as null, so restoring it removes the key instead of writing
			// an empty value.
			string[] saved = keys.Select(k => settings[k] == null ? null : settings[k].Value).ToArray();
			AppDomain domain = null;
			try
			{
				Set(config, keys[0], rights);
				Set(config, keys[1], viewOnlyRights);
				// The new domain copies the current setup, including its config file, so the
				// access manager made there reads the rewritten rights.
				domain = AppDomain.CreateDomain("user", null, AppDomain.CurrentDomain.SetupInformation);
				// MenuReader derives from MarshalByRefObject, so this returns a proxy and Read
				// runs inside the new domain.
				var reader = (MenuReader)domain.CreateInstanceAndUnwrap(typeof(MenuReader).Assembly.FullName, typeof(MenuReader).FullName);
				return reader.Read(number);
			}
			finally
			{
				// The domain is unloaded before the settings are restored. The null check covers a
				// failure in CreateDomain.
				if (domain != null) AppDomain.Unload(domain);
				Set(config, keys[0], saved[0]);
				Set(config, keys[1], saved[1]);
			}
		}

		public class MenuReader : MarshalByRefObject
		{
			public string[] Read(int number)
			{
				rrApplicationItem[] items = Menu(Load(true), number).GetMenuItems();
				// A menu with no items gives null. Otherwise each key gets "+" or "-", as in
				// "J:101113040-" for a disabled item.
				return items == null ? null : items.Select(i => i.Key + (i.Enabled ? "+" : "-")).ToArray();
			}
		}

		/// <summary>The core module (if asked) and the A/R module, loaded as the host does.</summary>
		static ModuleContextRMS Load(bool withCore)
		{
			// A new AccessManager is made for each load, so it takes the rights current in the
			// settings. The core module is added before the A/R module when asked for.
			var manager = new ModuleManager(null, new BusinessContext(new AccessManager()), MELDADEX.RMS.Forms.ModuleContext.NUMBER);
			if (withCore) manager.Add(new MELDADEX.RMS.Forms.ModuleContext(manager, RmsHostTypeEnum.Manager));
			var module = (ModuleContextRMS)new MELDADEX.RMS.AR.Forms.ModuleBuilder().GetModule(manager, null);
			manager.Add(module);
			return module;
		}

		static void Set(Configuration config, string key, string value)
		{
			// Removing before adding replaces an existing value. RefreshSection makes this process
			// reread appSettings from the saved file.
			config.AppSettings.Settings.Remove(key);
			if (value != null) config.AppSettings.Settings.Add(key, value);
			config.Save();
			ConfigurationManager.RefreshSection("appSettings");
		}

		static ModuleAppBase Menu(ModuleContextRMS module, int number)
		{
			// Single throws unless exactly one application has the number.
			return module.GetApplications().Single(a => a.Number == number);
		}

		[Fact]
		public void ApplicationsGiveTheMenusWithTheirItems()
		{
			ModuleAppBase[] apps = program.Module.GetApplications();
			// The module offers exactly three applications, compared in ascending order.
			Assert.Equal(new[] { 20, 30, 110 }, apps.Select(a => a.Number).OrderBy(n => n));

			rrApplicationItem[] ar = Menu(program.Module, 110).GetMenuItems();
			Assert.Equal(new[] { "F:101113010", "F:101119011", "J:101113040", "J:101113041" }, ar.Select(i => i.Key));
			Assert.All(ar, i => Assert.True(i.Enabled));
			Assert.Equal(new[] { "F:101113090" }, Menu(program.Module, 20).GetMenuItems().Select(i => i.Key));
			Assert.Equal(new[] { "R:101104020", "R:101104021", "R:101104010" }, Menu(program.Module, 30).GetMenuItems().Select(i => i.Key));
			Assert.Equal(90, Menu(program.Module, 20).AddToExisting);
		}

		[Fact]
		public void MenuItemRunsItsKey()
		{
			rrApplicationItem item = Menu(program.Module, 20).GetMenuItems().Single();
			Form shown = null;
			Ui.Run(() => program.Module.Execute(item.Key, null), form =>
			{
				shown = form;
				Toolbar.Click((frmBase)form, "CLOSE");
			});
			Assert.IsType<frmConfiguration>(shown);
		}

		[Fact]
		public void SetupMenuNeedsItsRight()
		{
			// With only right "110", menu 110 is given and menu 20 is not.
			Assert.Null(MenuFor(20, "110", ""));
			Assert.NotNull(MenuFor(110, "110", ""));
		}

		[Fact]
		public void CloseBillingIsDisabledForViewOnlyUser()
		{
			// "*" grants every right. The view-only CLOSE_BILLING right leaves J:101113040 listed
			// but disabled.
			string[] items = MenuFor(110, "*", MELDADEX.APP.Common.ManagerRights.Customer.CLOSE_BILLING);
			Assert.Contains("J:101113040-", items);
			Assert.Contains("J:101113041+", items);
		}

		[Fact]
		public void DefinedButtonsCarryTheirImages()
		{
			RmsCustomButton[] buttons = program.Module.DefinedButtons();
			Assert.Equal(new[] { 101100011, 101100012 }, buttons.Select(b => b.Number));
			foreach (RmsCustomButton button in buttons)
			{
				Assert.False(string.IsNullOrEmpty(button.Caption));
				// FromBase64String and Image.FromStream throw unless the caption's Image holds
				// Base64 of a readable image.
				using (var stream = new MemoryStream(Convert.FromBase64String(button.Image)))
				using (Image image = Image.FromStream(stream))
					Assert.True(image.Width > 0);
			}
		}

		[Fact]
		public void QueryInterfaceGivesEachAddInAndReusesIt()
		{
			Reused<IPOS2AddIn>();
			Reused<IPOS3AddIn>();
			Reused<IAccountUIAddIn>();
			Reused<IAccountBOAddIn>();
			Reused<IAccountSettingsAddIn>();
			ModuleContextRMS module = program.Module;
			// An interface the module does not offer gives null rather than an exception.
			Assert.Null(module.QueryInterface<IDisposable>());
		}

		void Reused<T>() where T : class
		{
			T addIn = program.Module.QueryInterface<T>();
			Assert.NotNull(addIn);
			Assert.Same(addIn, program.Module.QueryInterface<T>());
		}

		[Fact]
		public void ValidateFailsWithoutTheCoreModule()
		{
			ModuleContextRMS module = Load(false);
			Assert.False(module.Validate());
			// Without the core module, Validate returns false, the fault matches
			// GetDependencyFault(false), and Core stays null.
			Assert.Equal(ModuleContextFault.GetDependencyFault(false).Message, module.Fault.Message);
			Assert.Null(((MELDADEX.RMS.AR.Forms.ModuleContext)module).Core);
		}
	}
}
