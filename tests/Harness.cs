using System;
using System.Collections.Generic;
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
		public const string Database = "rmsar_test";
		public const int CentralPort = 18090, SmtpPort = 12525;
		public readonly ModuleManager Manager;
		public readonly ModuleContextRMS Module;
		public readonly string MailFolder = Path.Combine(Path.GetTempPath(), "rmsar-mail");
		readonly List<Process> servers = new List<Process>();

		public Program()
		{
			string conn = "Server=127.0.0.1;Port=3306;User ID=rmsar;Password=rmsar;";
			var admin = new DatabaseScope(conn);
			admin.Execute("DROP DATABASE IF EXISTS " + Database);
			admin.Execute("CREATE DATABASE " + Database);
			DatabaseScope.Default = new DatabaseScope(conn + "Database=" + Database);
			ServiceProvider.Instance.Register(typeof(ApplicationSession), ApplicationSession.Current);

			if (Directory.Exists(MailFolder)) Directory.Delete(MailFolder, true);
			Directory.CreateDirectory(MailFolder);
			Start("CentralServer.exe", CentralPort.ToString());
			Start("SmtpSink.exe", SmtpPort + " " + MailFolder);

			Manager = new ModuleManager(null, new BusinessContext(new AccessManager()), MELDADEX.RMS.Forms.ModuleContext.NUMBER);
			Manager.Add(new MELDADEX.RMS.Forms.ModuleContext(Manager, RmsHostTypeEnum.Manager));
			Module = (ModuleContextRMS)new MELDADEX.RMS.AR.Forms.ModuleBuilder().GetModule(Manager, null);
			Manager.Add(Module);
			foreach (ModuleContextBase module in Manager)
				module.GetDatabaseAdmin().Update();
			Assert.True(Module.Validate());
		}

		public DatabaseScope Db { get { return DatabaseScope.Default; } }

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
		public static void Run(Action job, params Action<Form>[] handlers)
		{
			Exception error = null;
			var unexpected = new List<string>();
			var thread = new Thread(() =>
			{
				var queue = new Queue<Action<Form>>(handlers);
				var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
				var timer = new System.Windows.Forms.Timer { Interval = 50 };
				timer.Tick += (s, e) =>
				{
					Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !seen.Contains(f));
					if (form == null) return;
					seen.Add(form);
					try
					{
						if (queue.Count > 0) queue.Dequeue()(form);
						else { unexpected.Add(form.GetType().Name + ": " + Text(form)); form.Close(); }
					}
					catch (Exception ex) { error = error ?? ex; form.Close(); }
				};
				timer.Start();
				try { job(); }
				catch (Exception ex) { error = error ?? ex; }
				timer.Dispose();
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the job did not end");
			if (error != null) throw new Exception("the job failed", error);
			Assert.Empty(unexpected);
		}

		/// <summary>The texts of a form and all its controls, e.g. the message of a message box.</summary>
		public static string Text(Control control)
		{
			return string.Join(" | ", new[] { control.Text }.Concat(control.Controls.Cast<Control>().Select(Text)).Where(t => !string.IsNullOrEmpty(t)));
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			return root.Controls.Find(name, true).OfType<T>().First();
		}
	}
}
