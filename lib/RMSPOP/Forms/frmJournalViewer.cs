/*
 * Shows one entry of the register's receipt journal. InitWithBatchAndJournalId reads the Journal
 * row that matches both the journal ID and the batch number. It writes a header from that row and
 * puts each line of its text into a monospaced list that allows no selection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELDADEX.APP.DB;

namespace MELDADEX.RMSPOP.Forms
{
	/// <summary>
	/// Shows one document of the register's receipt journal, line by line, as the register printed it.
	/// </summary>
	public class frmJournalViewer : Form
	{
		private Label lblHeader;
		private ListBox lstLines;
		private Button cmdClose;

		public frmJournalViewer()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Loads the journal row journalID of batch batchNumber and lists its text's lines.
		/// </summary>
		public void InitWithBatchAndJournalId(int batchNumber, int journalID)
		{
			// Both values must match, so an ID that belongs to another batch gives the not-found
			// header.
			DataTable table = DatabaseScope.Default.Query(
				"SELECT [ID], [StoreID], [BatchNumber], [Date], [ReferenceType], [ReferenceID], [Text] FROM [Journal] WHERE [ID] = @p0 AND [BatchNumber] = @p1",
				journalID, batchNumber);

			lstLines.BeginUpdate();
			lstLines.Items.Clear();
			if (table.Rows.Count == 0)
			{
				lblHeader.Text = string.Format("Batch {0}: journal {1} not found", batchNumber, journalID);
			}
			else
			{
				DataRow row = table.Rows[0];
				// The date is added only when the Date column holds a DateTime, so a null date
				// leaves the header without it.
				lblHeader.Text = string.Format("Batch {0}, journal {1}, transaction {2}{3}", batchNumber, journalID, row["ReferenceID"],
					row["Date"] is DateTime ? ", " + ((DateTime)row["Date"]).ToString("g") : string.Empty);
				string text = row["Text"] as string ?? string.Empty;
				// Turning CRLF into LF first keeps a stray carriage return off the end of each
				// line; text that uses LF only splits the same way.
				foreach (string line in text.Replace("\r\n", "\n").Split('\n'))
					lstLines.Items.Add(line);
			}
			lstLines.EndUpdate();
			Text = string.Format("Journal {0}", journalID);
		}

		private void InitializeComponent()
		{
			this.lblHeader = new Label();
			this.lstLines = new ListBox();
			this.cmdClose = new Button();
			this.SuspendLayout();
			// 
			// lblHeader
			// 
			this.lblHeader.Dock = DockStyle.Top;
			this.lblHeader.Height = 24;
			this.lblHeader.Padding = new Padding(4);
			this.lblHeader.Name = "lblHeader";
			// 
			// lstLines
			// 
			this.lstLines.Dock = DockStyle.Fill;
			this.lstLines.Font = new Font(FontFamily.GenericMonospace, 9F);
			this.lstLines.IntegralHeight = false;
			this.lstLines.Name = "lstLines";
			this.lstLines.SelectionMode = SelectionMode.None;
			// 
			// cmdClose
			// 
			this.cmdClose.DialogResult = DialogResult.OK;
			this.cmdClose.Dock = DockStyle.Bottom;
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Text = "Close";
			// 
			// frmJournalViewer
			// 
			this.AcceptButton = this.cmdClose;
			this.CancelButton = this.cmdClose;
			this.ClientSize = new Size(420, 480);
			this.Controls.Add(this.lstLines);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.lblHeader);
			this.MinimizeBox = false;
			this.Name = "frmJournalViewer";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Journal";
			this.ResumeLayout(false);
		}
	}
}
