/*
 * Pick-list dialog over an in-memory DataTable. ShowRows refills the list each time the search
 * text changes, keeping rows where any shown column contains the text (ignoring case) and tagging
 * each list item with its row's ID. Choose closes the dialog with OK only when a row is selected,
 * so SelectedID read after an OK result is the chosen row's ID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MELDADEX.RMS.Forms
{
	/// <summary>
	/// The core module's pick list for a store table (customers, items): shows the rows, narrows
	/// them to those whose columns contain the search text, and gives the ID of the row chosen.
	/// </summary>
	internal class frmStoreLookup : Form
	{
		private readonly DataTable rows;
		private readonly string[] columns;

		private Label lblSearch;
		private TextBox txtSearch;
		private ListView lvwRows;
		private Button cmdOK;
		private Button cmdCancel;

		/// <summary>rows must have an ID column; columns are the columns shown, with their captions.</summary>
		public frmStoreLookup(string title, DataTable rows, string[] columns, string[] captions, string search)
		{
			this.rows = rows;
			this.columns = columns;

			InitializeComponent();
			Text = title;
			for (int i = 0; i < columns.Length; i++)
				lvwRows.Columns.Add(captions[i], i == 0 ? 120 : 140);

			txtSearch.Text = search ?? string.Empty;
			ShowRows();
			// The handler is attached after the first fill, so setting the initial search text
			// does not refill the list a second time.
			txtSearch.TextChanged += (s, e) => ShowRows();
		}

		/// <summary>The ID of the chosen row (0 when none is chosen).</summary>
		public int SelectedID
		{
			get
			{
				// The cast holds because ShowRows stores an int ID in every item's Tag.
				return lvwRows.SelectedItems.Count == 0 ? 0 : (int)lvwRows.SelectedItems[0].Tag;
			}
		}

		private void ShowRows()
		{
			string search = txtSearch.Text.Trim();
			lvwRows.BeginUpdate();
			lvwRows.Items.Clear();
			foreach (DataRow row in rows.Rows)
			{
				var texts = new string[columns.Length];
				// An empty search matches every row.
				bool match = search.Length == 0;
				for (int i = 0; i < columns.Length; i++)
				{
					texts[i] = Convert.ToString(row[columns[i]], CultureInfo.CurrentCulture);
					if (!match && texts[i].IndexOf(search, StringComparison.CurrentCultureIgnoreCase) >= 0)
						match = true;
				}
				if (!match)
					continue;
				var item = new ListViewItem(texts);
				item.Tag = Convert.ToInt32(row["ID"]);
				lvwRows.Items.Add(item);
			}
			// The first match is preselected so that Enter picks it at once.
			if (lvwRows.Items.Count > 0)
				lvwRows.Items[0].Selected = true;
			lvwRows.EndUpdate();
			// OK is disabled when no row matches.
			cmdOK.Enabled = lvwRows.Items.Count > 0;
		}

		/// <summary>
		/// Shared by double-click and the OK button; with no selection the dialog stays open.
		/// </summary>
		private void Choose(object sender, EventArgs e)
		{
			if (SelectedID != 0)
				DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.lblSearch = new Label();
			this.txtSearch = new TextBox();
			this.lvwRows = new ListView();
			this.cmdOK = new Button();
			this.cmdCancel = new Button();
			this.SuspendLayout();
			// 
			// lblSearch
			// 
			this.lblSearch.AutoSize = true;
			this.lblSearch.Location = new Point(8, 11);
			this.lblSearch.Name = "lblSearch";
			this.lblSearch.Text = "Search:";
			// 
			// txtSearch
			// 
			this.txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.txtSearch.Location = new Point(60, 8);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new Size(452, 20);
			// 
			// lvwRows
			// 
			this.lvwRows.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lvwRows.FullRowSelect = true;
			this.lvwRows.HideSelection = false;
			this.lvwRows.Location = new Point(8, 36);
			this.lvwRows.MultiSelect = false;
			this.lvwRows.Name = "lvwRows";
			this.lvwRows.Size = new Size(504, 290);
			this.lvwRows.View = View.Details;
			this.lvwRows.DoubleClick += new EventHandler(this.Choose);
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cmdOK.Location = new Point(356, 334);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new Size(75, 23);
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new EventHandler(this.Choose);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cmdCancel.DialogResult = DialogResult.Cancel;
			this.cmdCancel.Location = new Point(437, 334);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new Size(75, 23);
			this.cmdCancel.Text = "Cancel";
			// 
			// frmStoreLookup
			// 
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new Size(520, 365);
			this.Controls.Add(this.lblSearch);
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.lvwRows);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.MinimizeBox = false;
			this.Name = "frmStoreLookup";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
