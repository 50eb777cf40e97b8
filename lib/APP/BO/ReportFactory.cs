/*
 * Opens a modal dialog around a report's option panel. The report object is made by ObjectFactory
 * with the module's business context. Its descriptor is looked up by the report's ID, and a
 * ReportingManager does the output. Print and Preview commit the panel's edits, read the report's
 * data and hand it to the reporting manager. A failure is shown in the dialog, which stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MELDADEX.APP.Forms;
using MELDADEX.APP.PR;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.Forms;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// Opens a report (ro*) with its option panel: the panel edits the report's options, Print
	/// and Preview read the report's data and hand it to the reporting manager.
	/// </summary>
	public static class ReportFactory
	{
		/// <summary>Shows the report's options; true when the report was printed or previewed.</summary>
		public static bool Open(ModuleContextRMS context, Type report, ctlReportOptions options)
		{
			if (context == null) throw new ArgumentNullException("context");
			if (report == null) throw new ArgumentNullException("report");
			if (options == null) throw new ArgumentNullException("options");

			// The cast throws when the type made is not a roReportBase.
			var source = (roReportBase)ObjectFactory.GetObject(report, context.Context);
			ReportDescriptor descriptor = ResArReport.Get(source.ReportID);
			ReportingManager reporting = ReportingManager.Create(context.Context);
			bool printed = false;

			using (var form = new Form())
			{
				var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
				var close = new Button { Text = "Close", DialogResult = DialogResult.Cancel };
				var print = new Button { Text = "Print" };
				var preview = new Button { Text = "Preview" };
				var printer = new Button { Text = "Printer" };
				Action<bool> run = show =>
				{
					try
					{
						// Commit comes first so that GetData reads the options as just edited.
						options.Commit();
						reporting.Print(new InlineReportSource(descriptor), source.GetData(), null, show);
						// This is set only once Print returns without error, and a later failure
						// does not clear it.
						printed = true;
					}
					catch (Exception ex)
					{
						Dialog.HandleError(form, ex);
					}
				};
				print.Click += (s, e) => run(false);
				preview.Click += (s, e) => run(true);
				printer.Click += (s, e) => reporting.Dialog.ShowDialog(form);
				// The panel flows right to left, so Close sits rightmost.
				buttons.Controls.AddRange(new Control[] { close, print, preview, printer });

				// The panel edits the same object that GetData later reads.
				options.Options = source;
				options.Dock = DockStyle.Fill;
				form.Controls.Add(options);
				form.Controls.Add(buttons);
				form.Text = descriptor == null ? report.Name : descriptor.Name;
				// The dialog is at least 380 wide.
				form.ClientSize = new Size(Math.Max(options.Width, 380), options.Height + buttons.Height + 8);
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.MaximizeBox = false;
				form.MinimizeBox = false;
				form.StartPosition = FormStartPosition.CenterParent;
				form.CancelButton = close;
				form.ShowDialog();
				// Taken out first so that disposing the form leaves the caller's panel undisposed.
				form.Controls.Remove(options);
			}
			return printed;
		}
	}
}
