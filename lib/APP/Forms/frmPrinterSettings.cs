using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using MELDADEX.APP.BO;

namespace MELDADEX.APP.Forms
{
	/// <summary>The label printer of a form: printer, label size and copies.</summary>
	public class frmPrinterSettings : frmBase
	{
		readonly ComboBox		cmbPrinter;
		readonly NumericUpDown	numWidth;
		readonly NumericUpDown	numHeight;
		readonly NumericUpDown	numCopies;
		readonly Button			cmdOK;
		bomLabelPrinterSetting	setting;

		public frmPrinterSettings(IModuleContext context)
			: base(context)
		{
			Text			= "Label Printer";
			ClientSize		= new Size(360, 170);
			FormBorderStyle	= FormBorderStyle.FixedDialog;
			MinimizeBox		= false;
			MaximizeBox		= false;
			ShowInTaskbar	= false;

			cmbPrinter	= new ComboBox { Location = new Point(120, 10), Size = new Size(230, 21), DropDownStyle = ComboBoxStyle.DropDown };
			numWidth	= new NumericUpDown { Location = new Point(120, 40), Size = new Size(80, 21), Maximum = 10000 };
			numHeight	= new NumericUpDown { Location = new Point(120, 70), Size = new Size(80, 21), Maximum = 10000 };
			numCopies	= new NumericUpDown { Location = new Point(120, 100), Size = new Size(80, 21), Minimum = 1, Maximum = 999 };
			AddLabel("Printer:", 12);
			AddLabel("Label width:", 42);
			AddLabel("Label height:", 72);
			AddLabel("Copies:", 102);
			Controls.AddRange(new Control[] { cmbPrinter, numWidth, numHeight, numCopies });

			foreach (string printer in PrinterSettings.InstalledPrinters)
				cmbPrinter.Items.Add(printer);

			cmdOK = new Button { Text = "OK", Location = new Point(194, 136), Size = new Size(75, 25) };
			var cmdCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(275, 136), Size = new Size(75, 25) };
			cmdOK.Click += cmdOK_Click;
			Controls.Add(cmdOK);
			Controls.Add(cmdCancel);
			AcceptButton = cmdOK;
			CancelButton = cmdCancel;
		}

		void AddLabel(string text, int top)
		{
			Controls.Add(new Label { Text = text, Location = new Point(10, top), Size = new Size(105, 20) });
		}

		public string TableKey	{ get; private set; }
		public string TableName	{ get; private set; }

		/// <summary>Shows the setting; it can be changed only with access.</summary>
		public bool Open(int formID, string tableKey, string tableName, bomLabelPrinterSetting setting, bool access)
		{
			if (setting == null) return false;
			FormID			= formID;
			TableKey		= tableKey;
			TableName		= tableName;
			this.setting	= setting;

			cmbPrinter.Text		= setting.PrinterName ?? "";
			numWidth.Value		= Math.Min(numWidth.Maximum, Math.Max(0, setting.LabelWidth));
			numHeight.Value		= Math.Min(numHeight.Maximum, Math.Max(0, setting.LabelHeight));
			numCopies.Value		= Math.Min(numCopies.Maximum, Math.Max(1, setting.Copies));

			cmbPrinter.Enabled = numWidth.Enabled = numHeight.Enabled = numCopies.Enabled = cmdOK.Enabled = access;
			return true;
		}

		void cmdOK_Click(object sender, EventArgs e)
		{
			try
			{
				setting.PrinterName	= cmbPrinter.Text.Trim();
				setting.LabelWidth	= (int)numWidth.Value;
				setting.LabelHeight	= (int)numHeight.Value;
				setting.Copies		= (int)numCopies.Value;
				setting.Save();
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				Dialog.HandleError(this, ex);
			}
		}
	}
}
