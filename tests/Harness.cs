using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.DB;
using MELDADEX.AR.Forms;
using MELDADEX.RMS.AR.BO;

using Xunit;

namespace Tests
{
	/// <summary>
	/// The program as the host joins it, on a fresh database: the core module and the A/R module
	/// loaded through ModuleBuilder.GetModule, the tables created through GetDatabaseAdmin(),
	/// Validate; and the stand-in servers running.
	/// </summary>
	public sealed class Program : IDisposable
	{
		public readonly string Database = "rmsar_test";
		public readonly ModuleManager Manager;
		public readonly ModuleContextRMS Module;
		public readonly string MailFolder;
		readonly string mailRoot = Path.Combine(Path.GetTempPath(), "rmsar-mail");
		readonly List<Process> servers = new List<Process>();
		string mailArgs;

		public Program()
		{
			// Runs side by side (RMSAR_TEST_SLOT=n) keep to a database and ports of their own.
			int slot;
			int.TryParse(Environment.GetEnvironmentVariable("RMSAR_TEST_SLOT"), out slot);
			var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			var settings = config.AppSettings.Settings;
			int centralPort = new Uri(settings["CentralServerURL"].Value).Port + slot;
			int smtpPort = int.Parse(settings["SmtpPort"].Value) + slot;
			if (slot != 0)
			{
				Database += slot;
				settings["CentralServerURL"].Value = "http://127.0.0.1:" + centralPort;
				settings["SmtpPort"].Value = smtpPort.ToString();
				config.Save();
				ConfigurationManager.RefreshSection("appSettings");
			}
			MailFolder = mailRoot + slot;
			string conn = "Server=127.0.0.1;Port=3306;User ID=rmsar;Password=rmsar;";
			var admin = new DatabaseScope(conn);
			admin.Execute("DROP DATABASE IF EXISTS " + Database);
			admin.Execute("CREATE DATABASE " + Database);
			DatabaseScope.Default = new DatabaseScope(conn + "Database=" + Database);
			ServiceProvider.Instance.Register(typeof(ApplicationSession), ApplicationSession.Current);

			if (Directory.Exists(MailFolder)) Directory.Delete(MailFolder, true);
			Directory.CreateDirectory(MailFolder);
			Start("CentralServer.exe", centralPort.ToString());
			mailArgs = smtpPort + " " + MailFolder;
			StartMail();

			Manager = new ModuleManager(null, new BusinessContext(new AccessManager()), MELDADEX.RMS.Forms.ModuleContext.NUMBER);
			Manager.Add(new MELDADEX.RMS.Forms.ModuleContext(Manager, RmsHostTypeEnum.Manager));
			Module = (ModuleContextRMS)new MELDADEX.RMS.AR.Forms.ModuleBuilder().GetModule(Manager, null);
			Manager.Add(Module);
			foreach (ModuleContextBase module in Manager)
				module.GetDatabaseAdmin().Update();
			Assert.True(Module.Validate());
		}

		public DatabaseScope Db { get { return DatabaseScope.Default; } }

		/// <summary>Stops the mail server (its last start), as when it cannot be reached.</summary>
		public void StopMail()
		{
			Process mail = servers.Last(p => p.StartInfo.Arguments.Contains("SmtpSink.exe"));
			mail.Kill();
			mail.WaitForExit();
		}

		public void StartMail()
		{
			Start("SmtpSink.exe", mailArgs);
		}

		void Start(string exe, string args)
		{
			var p = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) + " " + args)
				{ UseShellExecute = false, RedirectStandardOutput = true });
			servers.Add(p);
			p.StandardOutput.ReadLine();	// the server says it listens
		}

		public void Dispose()
		{
			foreach (Process p in servers)
				if (!p.HasExited) p.Kill();
		}
	}

	[CollectionDefinition("program")]
	public class ProgramCollection : ICollectionFixture<Program> { }

	/// <summary>
	/// Runs a job on a UI thread, as a person would: each modal form that the job shows goes to
	/// the next handler given, which reads or fills it and closes it. A form that no handler is
	/// left for (a message box of an error, say) fails the test with its text.
	/// </summary>
	public static class Ui
	{
		static Control dispatcher;

		/// <summary>
		/// One UI thread for the whole run: Mono marshals every SynchronizationContext post (a
		/// background worker's completion, say) to the thread that first made one.
		/// </summary>
		static Control Dispatcher()
		{
			if (dispatcher != null) return dispatcher;
			var ready = new ManualResetEvent(false);
			var thread = new Thread(() =>
			{
				dispatcher = new Control();
				dispatcher.CreateControl();
				ready.Set();
				Application.Run();
			}) { IsBackground = true };
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			ready.WaitOne();
			return dispatcher;
		}

		public static void Run(Action job, params Action<Form>[] handlers)
		{
			Exception error = null;
			var unexpected = new List<string>();
			var done = new ManualResetEvent(false);
			Dispatcher().BeginInvoke((Action)(() =>
			{
				var queue = new Queue<Action<Form>>(handlers);
				var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
				var timer = new System.Windows.Forms.Timer { Interval = 50 };
				timer.Tick += (s, e) =>
				{
					// A form hidden again (a cached card) is handed on anew when it shows again.
					seen.RemoveWhere(f => !f.Visible);
					Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !seen.Contains(f));
					if (form == null) return;
					seen.Add(form);
					if (queue.Count == 0) { unexpected.Add(form.GetType().Name + ": " + Text(form)); form.Close(); return; }
					// Handed on outside the tick: a handler that opens another dialog must not
					// hold the timer, which does not tick again while a tick runs.
					Action<Form> handler = queue.Dequeue();
					form.BeginInvoke((Action)(() =>
					{
						try { handler(form); }
						catch (Exception ex) { error = error ?? ex; form.Close(); }
					}));
				};
				timer.Start();
				try { job(); }
				catch (Exception ex) { error = error ?? ex; }
				timer.Dispose();
				done.Set();
			}));
			if (!done.WaitOne(TimeSpan.FromMinutes(2)))
			{
				// Closes what the job left open, so that the UI thread serves the next tests.
				dispatcher.BeginInvoke((Action)(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close(); }));
				done.WaitOne(TimeSpan.FromSeconds(20));
				Assert.Fail("the job did not end");
			}
			if (error != null) throw new Exception("the job failed", error);
			Assert.Empty(unexpected);
		}

		/// <summary>The texts of a form and all its controls, e.g. the message of a message box.</summary>
		public static string Text(Control control)
		{
			// Mono's message box draws its message: it is read from the box's own field.
			var message = control.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			return string.Join(" | ", new[] { control.Text, message == null ? null : (string)message.GetValue(control) }
				.Concat(control.Controls.Cast<Control>().Select(Text)).Where(t => !string.IsNullOrEmpty(t)));
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			return root.Controls.Find(name, true).OfType<T>().First();
		}
	}
}
