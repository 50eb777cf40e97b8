using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

using MELDADEX.APP.Common;
using MELDADEX.APP.Core;

namespace MELDADEX.APP.PR
{
	/// <summary>
	/// Prints, mails and designs reports. The renderer and the printer are stood in for by
	/// ReportPrinter, which writes the report's data as text into the output folder.
	/// </summary>
	public class ReportingManager
	{
		readonly IBusinessContext context;
		PrintDialog dialog;

		ReportingManager(IBusinessContext context)
		{
			this.context = context;
		}

		public static ReportingManager Create(IBusinessContext Context)
		{
			return new ReportingManager(Context);
		}

		/// <summary>The printer set-up; the printer chosen there prints the following reports.</summary>
		public PrintDialog Dialog
		{
			get
			{
				if (dialog == null)
					dialog = new PrintDialog { UseEXDialog = true, PrinterSettings = new PrinterSettings() };
				return dialog;
			}
		}

		/// <summary>Prints the report on the chosen printer and returns the file written.</summary>
		public string Print(IReportSource template, object report)
		{
			return Print(template, report, null, false);
		}

		/// <summary>
		/// Prints the report on the named printer (null: the one chosen in Dialog) and returns the
		/// file written; preview shows the report instead of printing it (and returns null).
		/// </summary>
		public string Print(IReportSource rs, object data, string printer, bool preview)
		{
			if (rs == null) throw new ArgumentNullException("rs");
			if (data == null) throw new ArgumentNullException("data");
			if (preview)
			{
				ReportPrinter.Show(rs.Name, ReportPrinter.Render(rs, data));
				return null;
			}
			if (printer == null && dialog != null)
				printer = PrinterName(dialog.PrinterSettings);
			return ReportPrinter.Print(rs, data, printer);
		}

		/// <summary>
		/// Sends the report as an attachment named attachment (plus the format's extension, "txt"
		/// when format is null) to sendTo through the SMTP server smtp.
		/// </summary>
		public void SendMail(IReportSource template, object report, string format, string sendTo, string subject,
		                     string message, string attachment, ISmtpConnection Smtp, string From)
		{
			if (template == null) throw new ArgumentNullException("template");
			if (report == null) throw new ArgumentNullException("report");
			if (Smtp == null) throw new ArgumentNullException("Smtp");
			Smtp.Validate();
			if (string.IsNullOrEmpty(From))
				throw new ValidationException("The sender of statement e-mail is not set.");
			if (string.IsNullOrEmpty(sendTo))
				throw new ValidationException("The e-mail address is not set.");

			string text = ReportPrinter.Render(template, report);
			string fileName = (string.IsNullOrEmpty(attachment) ? "Report" : attachment) + "." + (string.IsNullOrEmpty(format) ? "txt" : format);

			using (var mail = new MailMessage())
			using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(text)))
			using (var client = new SmtpClient(Smtp.Host, Smtp.Port))
			{
				mail.From = new MailAddress(From);
				mail.To.Add(sendTo.Replace(';', ','));
				mail.Subject = subject ?? "";
				mail.Body = message ?? "";
				mail.Attachments.Add(new Attachment(stream, fileName, "text/plain"));
				client.DeliveryMethod = SmtpDeliveryMethod.Network;
				client.Send(mail);
			}
		}

		/// <summary>
		/// Opens the template in the designer with the data beside it. Returns the designed
		/// template, or null when the designer is cancelled.
		/// </summary>
		public string Design(IReportSource template, object data, IWin32Window owner = null)
		{
			if (template == null) throw new ArgumentNullException("template");
			using (var form = new Form())
			{
				var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
				var editor = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, AcceptsReturn = true, WordWrap = false, Dock = DockStyle.Fill, Text = template.Template ?? "" };
				var preview = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f) };
				var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
				var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
				var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
				EventHandler refresh = (s, e) => preview.Text = data == null ? "" : ReportPrinter.Render(new InlineReportSource(editor.Text), data);
				editor.TextChanged += refresh;
				refresh(null, EventArgs.Empty);
				split.Panel1.Controls.Add(editor);
				split.Panel2.Controls.Add(preview);
				buttons.Controls.Add(cancel);
				buttons.Controls.Add(ok);
				form.Controls.Add(split);
				form.Controls.Add(buttons);
				form.Text = "Design: " + (template.Name ?? "Report");
				form.Size = new Size(800, 600);
				form.StartPosition = FormStartPosition.CenterParent;
				form.AcceptButton = null;
				form.CancelButton = cancel;
				if (form.ShowDialog(owner) != DialogResult.OK)
					return null;
				return editor.Text;
			}
		}

		static string PrinterName(PrinterSettings printer)
		{
			try
			{
				return printer == null ? null : printer.PrinterName;
			}
			catch (Exception)
			{
				// No printing system on this machine: the file is all there is.
				return null;
			}
		}
	}
}
