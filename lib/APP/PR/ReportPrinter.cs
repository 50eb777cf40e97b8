// Stands in for the report renderer and the printer: instead of laying a report out on a printed
// page, it writes the report's data as plain text into a file in the output folder (setting
// ReportOutputFolder, default ./output under the working directory), and can show that text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using MELDADEX.APP.Common;

namespace MELDADEX.APP.PR
{
	public static class ReportPrinter
	{
		public const string KEY_OUTPUT_FOLDER = "ReportOutputFolder";

		/// <summary>
		/// Makes Print's choice of a free file name and its write one step, so two prints from this
		/// process in the same second cannot pick the same path.
		/// </summary>
		static readonly object fileLock = new object();

		/// <summary>The folder the printed reports go to; made when missing.</summary>
		public static string OutputFolder
		{
			get
			{
				// A relative setting is resolved against the working directory. Path.Combine
				// returns a rooted setting unchanged, so an absolute folder is used as it stands.
				string folder = ConfigurationManager.AppSettings[KEY_OUTPUT_FOLDER];
				if (string.IsNullOrEmpty(folder))
					folder = "output";
				folder = Path.GetFullPath(Path.Combine(Environment.CurrentDirectory, folder));
				Directory.CreateDirectory(folder);
				return folder;
			}
		}

		/// <summary>Writes the report into a new file of the output folder and returns its path.</summary>
		public static string Print(IReportSource source, object data, string printer)
		{
			string text = Render(source, data);
			string name = SafeName(source == null ? null : source.Name);
			lock (fileLock)
			{
				string folder = OutputFolder;
				string stamp = DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture);
				string path = Path.Combine(folder, name + "_" + stamp + ".txt");
				// A clash happens when one report is printed twice within a second: the second
				// file gets the suffix _2, the next _3, and so on.
				for (int i = 2; File.Exists(path); i++)
					path = Path.Combine(folder, name + "_" + stamp + "_" + i + ".txt");
				// UTF-8 without a byte-order mark. A named printer adds a first line "Printer:
				// name"; a null or empty one adds nothing.
				File.WriteAllText(path, (string.IsNullOrEmpty(printer) ? "" : "Printer: " + printer + Environment.NewLine) + text, new UTF8Encoding(false));
				return path;
			}
		}

		/// <summary>Shows a printed report's text in a window.</summary>
		public static void Show(string title, string text)
		{
			using (var form = new Form())
			using (var box = new TextBox())
			{
				form.Text = title;
				form.Size = new Size(800, 600);
				form.StartPosition = FormStartPosition.CenterParent;
				box.Multiline = true;
				box.ReadOnly = true;
				box.ScrollBars = ScrollBars.Both;
				box.WordWrap = false;
				box.Font = new Font(FontFamily.GenericMonospace, 9f);
				box.Dock = DockStyle.Fill;
				box.Text = text;
				form.Controls.Add(box);
				form.ShowDialog();
			}
		}

		/// <summary>
		/// The report as text: the title (the template's first line), then each record's fields
		/// and a table of its lines. The template's "Fields:" and "Lines:" lines choose them.
		/// </summary>
		public static string Render(IReportSource source, object data)
		{
			string[] fields = null, lines = null;
			string title = source == null ? null : source.Name;
			if (source != null && !string.IsNullOrEmpty(source.Template))
			{
				// Blank lines are dropped. Each other line is trimmed and read as a directive or,
				// while no title is set, as the title.
				foreach (string raw in source.Template.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
				{
					string line = raw.Trim();
					// The prefix match ignores case. Substring(7) skips the seven characters of
					// "Fields:", as Substring(6) does for "Lines:". A later directive of the same
					// kind replaces the earlier one.
					if (line.StartsWith("Fields:", StringComparison.OrdinalIgnoreCase))
						fields = SplitNames(line.Substring(7));
					else if (line.StartsWith("Lines:", StringComparison.OrdinalIgnoreCase))
						lines = SplitNames(line.Substring(6));
					else if (string.IsNullOrEmpty(title))
						title = line;
				}
			}

			var sb = new StringBuilder();
			sb.AppendLine(title ?? "Report");
			// The underline matches the title's length but is at least ten characters: "Report"
			// gets ten '=' and a 20-character title gets twenty.
			sb.AppendLine(new string('=', Math.Max(10, (title ?? "Report").Length)));

			if (data is DataTable)
			{
				WriteTable(sb, Rows((DataTable)data), fields);
				return sb.ToString();
			}
			// A string counts as IEnumerable of char, so it is wrapped as one record instead. Null
			// data becomes one null record, which the next line drops, giving "No records.".
			IEnumerable records = data is IEnumerable && !(data is string) ? (IEnumerable)data : new[] { data };
			var rows = records.Cast<object>().Where(o => o != null).Select(Values).ToList();
			if (rows.Count == 0)
			{
				sb.AppendLine("No records.");
				return sb.ToString();
			}
			// Flat records (a list report) make one table; records with lines are written one by one.
			if (rows.All(row => !row.Any(pair => IsList(pair.Value))))
			{
				WriteTable(sb, rows, fields);
				return sb.ToString();
			}
			for (int i = 0; i < rows.Count; i++)
			{
				if (i > 0)
					sb.AppendLine(new string('-', 40));
				WriteRecord(sb, rows[i], fields, lines);
			}
			return sb.ToString();
		}

		static void WriteRecord(StringBuilder sb, List<KeyValuePair<string, object>> values, string[] fields, string[] lines)
		{
			// Without "Fields:", every non-list field is shown in record order. With it, the named
			// fields are shown in the named order; a name not found yields a default pair, whose
			// null Key removes it.
			IEnumerable<KeyValuePair<string, object>> shown = fields == null
				? values.Where(pair => !IsList(pair.Value))
				: fields.Select(field => values.FirstOrDefault(pair => string.Equals(pair.Key, field, StringComparison.OrdinalIgnoreCase))).Where(pair => pair.Key != null);
			foreach (var pair in shown)
				sb.Append(pair.Key).Append(": ").AppendLine(Format(pair.Value));
			foreach (var pair in values.Where(pair => IsList(pair.Value)))
			{
				var rows = ((IEnumerable)pair.Value).Cast<object>().Where(o => o != null).Select(Values).ToList();
				sb.AppendLine();
				WriteTable(sb, rows, lines);
			}
		}

		static bool IsList(object value)
		{
			return value is IEnumerable && !(value is string);
		}

		static void WriteTable(StringBuilder sb, List<List<KeyValuePair<string, object>>> rows, string[] columns)
		{
			// Without column names, the first row's keys become the headers. A key missing from a
			// later row gives an empty cell through the default pair's null Value.
			if (columns == null)
				columns = rows.Count == 0 ? new string[0] : rows[0].Select(p => p.Key).ToArray();
			var cells = rows.Select(r => columns.Select(c => Format(r.FirstOrDefault(p => string.Equals(p.Key, c, StringComparison.OrdinalIgnoreCase)).Value)).ToArray()).ToList();
			// Each width is the longest of the header and its cells. Header "Qty" with cells "5"
			// and "120" gives 3, so columns line up after padding and two-space gaps.
			var widths = columns.Select((c, i) => Math.Max(c.Length, cells.Count == 0 ? 0 : cells.Max(r => r[i].Length))).ToArray();
			sb.AppendLine(string.Join("  ", columns.Select((c, i) => c.PadRight(widths[i]))).TrimEnd());
			foreach (var row in cells)
				sb.AppendLine(string.Join("  ", row.Select((v, i) => v.PadRight(widths[i]))).TrimEnd());
		}

		static List<List<KeyValuePair<string, object>>> Rows(DataTable table)
		{
			return table.Rows.Cast<DataRow>()
				.Select(r => table.Columns.Cast<DataColumn>().Select(c => new KeyValuePair<string, object>(c.ColumnName, r[c])).ToList())
				.ToList();
		}

		static List<KeyValuePair<string, object>> Values(object record)
		{
			var row = record as DataRow;
			if (row != null)
				return row.Table.Columns.Cast<DataColumn>().Select(c => new KeyValuePair<string, object>(c.ColumnName, row[c])).ToList();
			// Other records are read through their component properties; properties marked not
			// browsable are left out.
			return TypeDescriptor.GetProperties(record).Cast<PropertyDescriptor>()
				.Where(p => p.IsBrowsable)
				.Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(record)))
				.ToList();
		}

		static string Format(object value)
		{
			if (value == null || value is DBNull)
				return "";
			if (value is DateTime)
			{
				var date = (DateTime)value;
				// A midnight value prints as the date alone. Any other time adds hours and
				// minutes, with seconds dropped.
				return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
			}
			if (value is decimal || value is double || value is float)
				return Convert.ToDecimal(value).ToString("0.00", CultureInfo.InvariantCulture);
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		static string[] SplitNames(string text)
		{
			return text.Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
		}

		static string SafeName(string name)
		{
			// Characters not allowed in a file name, and spaces, become underscores: "Account
			// Statement" becomes "Account_Statement".
			if (string.IsNullOrEmpty(name))
				return "Report";
			foreach (char c in Path.GetInvalidFileNameChars())
				name = name.Replace(c, '_');
			return name.Replace(' ', '_');
		}
	}
}
