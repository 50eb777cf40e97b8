using System;
using System.Drawing;
using System.Windows.Forms;

using MELDADEX.APP.Forms;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// The small dialogs that edit a contact's name by its parts and a phone number. Each returns
	/// true when the user changed the value and it was stored through the given delegate; with
	/// no delegate the dialog only shows the value.
	/// </summary>
	public static class OutlookEditor
	{
		static readonly string[] NameParts = { "Title", "First", "Middle", "Last", "Suffix" };

		public static bool Name(ContactName name, SetContactName setName)
		{
			ContactName edited = name == null ? new ContactName() : name.Clone();
			string[] values = { edited.Title, edited.First, edited.Middle, edited.Last, edited.Suffix };
			string before = string.Join("|", values);
			if (!Edit("Name", NameParts, values, setName == null)) return false;
			if (string.Join("|", values) == before) return false;

			edited.Title	= values[0];
			edited.First	= values[1];
			edited.Middle	= values[2];
			edited.Last		= values[3];
			edited.Suffix	= values[4];
			setName(edited);
			return true;
		}

		/// <summary>The phone number editor (the callers name it Pnone).</summary>
		public static bool Pnone(string phone, SetContactPhone setPhone)
		{
			string[] values = { phone };
			if (!Edit("Phone", new[] { "Number" }, values, setPhone == null)) return false;
			if ((values[0] ?? "") == (phone ?? "")) return false;
			setPhone(values[0]);
			return true;
		}

		/// <summary>Shows the fields in a dialog; true when the user pressed OK on an editable one.</summary>
		static bool Edit(string caption, string[] labels, string[] values, bool readOnly)
		{
			using (var form = new Form())
			{
				form.Text				= caption;
				form.FormBorderStyle	= FormBorderStyle.FixedDialog;
				form.StartPosition		= FormStartPosition.CenterParent;
				form.MinimizeBox		= false;
				form.MaximizeBox		= false;
				form.ShowInTaskbar		= false;
				form.ClientSize			= new Size(320, labels.Length * 28 + 52);

				var boxes = new TextBox[labels.Length];
				for (int i = 0; i < labels.Length; i++)
				{
					form.Controls.Add(new Label { Text = labels[i] + ":", Location = new Point(8, 12 + i * 28), Size = new Size(80, 20) });
					boxes[i] = new TextBox { Text = values[i] ?? "", Location = new Point(92, 9 + i * 28), Size = new Size(216, 21), ReadOnly = readOnly };
					form.Controls.Add(boxes[i]);
				}
				var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(152, labels.Length * 28 + 18), Size = new Size(75, 25) };
				var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(233, labels.Length * 28 + 18), Size = new Size(75, 25) };
				form.Controls.Add(ok);
				form.Controls.Add(cancel);
				form.AcceptButton = ok;
				form.CancelButton = cancel;

				if (form.ShowDialog() != DialogResult.OK || readOnly) return false;
				for (int i = 0; i < labels.Length; i++) values[i] = boxes[i].Text.Trim();
				return true;
			}
		}
	}
}
