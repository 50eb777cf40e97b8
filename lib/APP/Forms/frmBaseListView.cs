using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;
using MELDADEX.APP.DB;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// A list of the rows of a business list object (IListObject, got through GetObject): the
	/// grid shows its rows, the standard tools add, edit, copy and delete through the form's
	/// overrides (AddRecord, EditRecord, CopyRecord) and the object (Delete). Opened in lookup mode
	/// (Open with a rule) it returns the chosen row (GetSelected) with DialogResult OK.
	/// </summary>
	public class frmBaseListView : frmBaseList
	{
		protected IListObject _list;
		protected bool _searchActive;
		protected bool _searchNow;

		protected Panel				pnlCommand;
		protected UltraTextEditor	txtSearch;
		protected Timer				tmrSearch;
		protected ButtonTool		btnRecDel;

		Button		cmdSelect;
		Button		cmdCancel;
		Delegate	lookupHandler;
		bool		prepared;
		bool		opened;
		bool		dataInvalid = true;
		IList		boundList;

		public frmBaseListView()
		{
			InitListView();
		}

		public frmBaseListView(IModuleContext context)
			: base(context)
		{
			InitListView();
		}

		void InitListView()
		{
			Action = ListFormAction.Default;

			txtSearch = new UltraTextEditor();
			txtSearch.Location = new System.Drawing.Point(4, 4);
			txtSearch.Size = new System.Drawing.Size(200, 21);
			txtSearch.ValueChanged += (s, e) => txtSearch_ValueChanged(s, e);
			txtSearch.KeyDown += txtSearch_KeyDown;
			pnlList0.Controls.Add(txtSearch);

			tmrSearch = new Timer();
			tmrSearch.Interval = 400;
			tmrSearch.Tick += delegate { tmrSearch.Enabled = false; RunFastSearch(); };

			cmdSelect = new Button();
			cmdSelect.Text = "OK";
			cmdSelect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cmdSelect.Click += delegate { SelectActive(); };
			cmdCancel = new Button();
			cmdCancel.Text = "Cancel";
			cmdCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cmdCancel.DialogResult = DialogResult.Cancel;
			pnlCommand = new Panel();
			pnlCommand.Dock = DockStyle.Bottom;
			pnlCommand.Height = 32;
			pnlCommand.Controls.Add(cmdSelect);
			pnlCommand.Controls.Add(cmdCancel);
			pnlCommand.Resize += delegate
			{
				cmdCancel.Location = new System.Drawing.Point(pnlCommand.Width - cmdCancel.Width - 4, 4);
				cmdSelect.Location = new System.Drawing.Point(cmdCancel.Left - cmdSelect.Width - 4, 4);
			};
			pnlCommand.Visible = false;
			Controls.Add(pnlCommand);
			pnlCommand.BringToFront();
			pnlList1.BringToFront();

			btnRecDel = (ButtonTool)ToolBar.Tools["RecDel"];

			ListGrid.InitializeLayout += (s, e) => listGrid_InitializeLayout(s, e);
			ListGrid.AfterRowActivate += delegate { OnRowActivated(); };
			ListGrid.DoubleClickCell += (s, e) => OnCellDoubleClicked(e.Cell);
			ListGrid.KeyDown += ListGrid_KeyDown;
		}

		#region Properties

		public ListFormAction Action { get; private set; }

		/// <summary>The rows the grid shows.</summary>
		public IList ListSource
		{
			get { return _list == null ? null : _list.List; }
		}

		#endregion

		#region Business object

		/// <summary>
		/// Gets a business object; the first list object got becomes the one whose rows the list
		/// shows.
		/// </summary>
		public T GetObject<T>(IBusinessContext context) where T : class
		{
			T obj = ObjectFactory.GetObject<T>(context);
			if (_list == null) _list = obj as IListObject;
			return obj;
		}

		#endregion

		#region Open

		/// <summary>Opens the list: lays the form out (once) and reads its rows.</summary>
		public override bool Open()
		{
			return OpenView(null);
		}

		/// <summary>
		/// Opens the list to pick a row under a lookup rule; the choice is returned by
		/// GetSelected after ShowDialog gives OK. The handler, when given, is told of the choice
		/// and may refuse it.
		/// </summary>
		public bool Open<T>(ILookupFormRule rule, LookupFormAction action, LookupFormHandler<T> handler, string param) where T : class
		{
			Action			= ListFormAction.Lookup;
			_lookupRule		= rule ?? _lookupRule;
			lookupHandler	= handler;
			return OpenView(param);
		}

		bool OpenView(string param)
		{
			using (new WaitCursor())
			{
				EnsureFormInitialized();
				if (!prepared)
				{
					prepared = true;
					LayoutForm(Action);
					BindForm();
				}
				// The rows are read again at each Open.
				InvalidateData();
				if (dataInvalid) RefreshData();
				opened = true;
			}
			return true;
		}

		/// <summary>Lays the form out for its action (list or lookup); the forms enable their commands here.</summary>
		protected virtual void LayoutForm(ListFormAction action)
		{
			bool lookup = action == ListFormAction.Lookup;
			pnlCommand.Visible	= lookup;
			AcceptButton		= lookup ? cmdSelect : null;
			CancelButton		= lookup ? cmdCancel : null;
			txtSearch.Visible	= ListConfig.DefaultSettings.SearchBox;
			if (lookup) btnRecDel.SharedProps.Visible = false;
		}

		/// <summary>Binds the grid to the rows.</summary>
		protected virtual void BindForm()
		{
			BindRows();
		}

		/// <summary>Runs when the list is opened from its key (FormFactory.OpenList), before it opens.</summary>
		protected internal virtual void OpenList(string param)
		{
		}

		/// <summary>Runs when the form has loaded and shows.</summary>
		protected virtual void onFormLoadFinished()
		{
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			try
			{
				onFormLoadFinished();
			}
			catch (Exception ex)
			{
				Dialog.HandleError(this, ex);
			}
		}

		#endregion

		#region Data

		void BindRows()
		{
			IList rows = ListSource;
			if (rows == boundList && ListGrid.DataSource != null) return;
			boundList = rows;
			ListGrid.DataSource = rows;
		}

		/// <summary>Marks the rows as old; an open list reads them again at once.</summary>
		public void InvalidateData()
		{
			dataInvalid = true;
			if (opened) RefreshData();
		}

		/// <summary>Reads the rows again, keeping the active row.</summary>
		public void RefreshData()
		{
			var record = ActiveDataRowObject as IRecord;
			RefreshData(record == null ? 0 : record.ID);
		}

		/// <summary>Reads the rows again and makes the row with this ID active (0: the first).</summary>
		public void RefreshData(int id)
		{
			if (_list == null) return;
			using (new WaitCursor())
			{
				int limit = ListConfig.MaxRecords;
				if (limit > 0 && _list.View.MaxRecords == 0) _list.View.MaxRecords = limit;
				_list.Load();
				dataInvalid = false;
				BindRows();
				if (id == 0 || !FindByID(id))
				{
					if (ListGrid.Rows.Count > 0) ListGrid.ActiveRow = ListGrid.Rows[0];
				}
				UpdateListStatus();
			}
		}

		/// <summary>Reads the rows again after the active record was changed elsewhere.</summary>
		public void RefreshRecord()
		{
			RefreshData();
		}

		/// <summary>Makes the row of the record with this ID active.</summary>
		public bool FindByID(int id)
		{
			foreach (UltraGridRow row in ListGrid.Rows)
			{
				var record = row.ListObject as IRecord;
				if (record != null && record.ID == id)
				{
					ListGrid.ActiveRow = row;
					return true;
				}
			}
			return false;
		}

		/// <summary>As FindByID; with refresh the rows are read again first (a record was added).</summary>
		public bool FindByID(int id, bool refresh)
		{
			if (id == 0) return false;
			if (refresh)
			{
				RefreshData(id);
				return ActiveDataRowObject is IRecord && ((IRecord)ActiveDataRowObject).ID == id;
			}
			return FindByID(id);
		}

		/// <summary>
		/// Makes active the row whose first text column (its number or code) is the key, or
		/// failing that the first that starts with it.
		/// </summary>
		public bool FindByKey(string key)
		{
			if (string.IsNullOrEmpty(key)) return false;
			string column = KeyColumn();
			if (column == null) return false;
			UltraGridRow starts = null;
			foreach (UltraGridRow row in ListGrid.Rows)
			{
				object value = row.Cells[column].Value;
				string text = value == null ? "" : value.ToString();
				if (string.Equals(text, key, StringComparison.OrdinalIgnoreCase))
				{
					ListGrid.ActiveRow = row;
					return true;
				}
				if (starts == null && text.StartsWith(key, StringComparison.OrdinalIgnoreCase)) starts = row;
			}
			if (starts == null) return false;
			ListGrid.ActiveRow = starts;
			return true;
		}

		string KeyColumn()
		{
			rrListLayout layout = GetGridLayout(0);
			if (layout == null || layout.Bands.Count == 0 || ListGrid.DisplayLayout.Bands.Count == 0) return null;
			UltraGridBand band = ListGrid.DisplayLayout.Bands[0];
			foreach (rrGridColumn column in layout.Bands[0].Columns)
				if (column.Editable && band.Columns.Exists(column.Key)) return column.Key;
			foreach (rrGridColumn column in layout.Bands[0].Columns)
				if (band.Columns.Exists(column.Key)) return column.Key;
			return null;
		}

		/// <summary>The chosen row's object (lookup mode).</summary>
		public T GetSelected<T>() where T : class
		{
			return ActiveDataRowObject as T;
		}

		void SelectActive()
		{
			object selected = ActiveDataRowObject;
			if (selected == null) return;
			if (lookupHandler != null && !(bool)lookupHandler.DynamicInvoke(selected)) return;
			DialogResult = DialogResult.OK;
		}

		#endregion

		#region Records

		/// <summary>Adds a record (the forms open their card).</summary>
		protected virtual void AddRecord()
		{
		}

		/// <summary>Edits the active record (the forms open their card).</summary>
		protected virtual void EditRecord()
		{
		}

		/// <summary>Adds a record as a copy of the active one (the forms open their card).</summary>
		protected virtual void CopyRecord()
		{
		}

		/// <summary>Deletes the active record through the list object, once the user agrees.</summary>
		protected virtual void DeleteRecord()
		{
			var record = ActiveDataRowObject as IRecord;
			if (record == null || _list == null) return;
			if (MessageBox.Show(this, "Delete the selected record?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
			_list.Delete(record.ID);
			RefreshData(0);
		}

		protected override void ToolbarClicked(ToolClickEventArgs e)
		{
			switch (e.Tool.Key.ToUpperInvariant())
			{
				case "RECADD":		AddRecord(); break;
				case "RECEDIT":		EditRecord(); break;
				case "RECCOPY":		CopyRecord(); break;
				case "RECDEL":		DeleteRecord(); break;
				case "REFRESH":		RefreshData(); break;
				case "FIRST":
				case "PREV":
				case "NEXT":
				case "LAST":		MoveRow(e.Tool.Key.ToUpperInvariant()); break;
				default:			base.ToolbarClicked(e); break;
			}
		}

		#endregion

		#region Grid events

		protected virtual void listGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Override.AllowUpdate = DefaultableBoolean.False;
			LayoutGrid(e.Layout);
			InitSortOrder();
		}

		/// <summary>Sorts the rows at first; true when a sort was set.</summary>
		protected virtual bool InitSortOrder()
		{
			return false;
		}

		protected bool InitSortOrder(string key, bool ascending)
		{
			return SortBy(key, ascending);
		}

		void OnRowActivated()
		{
			try
			{
				DataRowActivated();
			}
			catch (Exception ex)
			{
				Dialog.HandleError(this, ex);
			}
		}

		/// <summary>Another row became active.</summary>
		protected virtual void DataRowActivated()
		{
			bool row = ActiveDataRowObject != null;
			ToolBar.Tools["RecEdit"].SharedProps.Enabled = row;
			ToolBar.Tools["RecCopy"].SharedProps.Enabled = row && !IsViewOnly;
			btnRecDel.SharedProps.Enabled = row && !IsViewOnly;
		}

		/// <summary>Shows the count of rows and sets the tools by the active row.</summary>
		protected virtual void UpdateListStatus()
		{
			ShowStatus();
			DataRowActivated();
		}

		void OnCellDoubleClicked(UltraGridCell cell)
		{
			try
			{
				CellDoubleClicked(cell);
			}
			catch (Exception ex)
			{
				Dialog.HandleError(this, ex);
			}
		}

		/// <summary>A cell was double-clicked: a lookup takes its row, a list edits it.</summary>
		protected virtual void CellDoubleClicked(UltraGridCell cell)
		{
			if (Action == ListFormAction.Lookup)
				SelectActive();
			else if (ToolBar.Tools["RecEdit"].SharedProps.Visible && ToolBar.Tools["RecEdit"].SharedProps.Enabled)
				EditRecord();
		}

		void ListGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter && ActiveDataRowObject != null)
			{
				e.Handled = true;
				CellDoubleClicked(null);
			}
		}

		#endregion

		#region Fast search

		protected virtual void txtSearch_ValueChanged(object sender, EventArgs e)
		{
			if (_searchNow)
			{
				RunFastSearch();
			}
			else
			{
				tmrSearch.Enabled = false;
				tmrSearch.Enabled = true;
			}
		}

		void txtSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter) return;
			e.Handled = true;
			tmrSearch.Enabled = false;
			RunFastSearch();
		}

		/// <summary>Makes active the first row whose text columns start with the search text.</summary>
		protected virtual void RunFastSearch()
		{
			try
			{
				_searchActive = true;
				string text = txtSearch.Text;
				if (string.IsNullOrEmpty(text) || ListSource == null) return;
				rrListLayout layout = GetGridLayout(0);
				if (layout == null || layout.Bands.Count == 0) return;
				UltraGridBand band = ListGrid.DisplayLayout.Bands[0];
				foreach (UltraGridRow row in ListGrid.Rows)
				{
					foreach (rrGridColumn column in layout.Bands[0].Columns)
					{
						if (!column.Editable || !band.Columns.Exists(column.Key)) continue;
						object value = row.Cells[column.Key].Value;
						if (value != null && value.ToString().StartsWith(text, StringComparison.OrdinalIgnoreCase))
						{
							ListGrid.ActiveRow = row;
							return;
						}
					}
				}
			}
			finally
			{
				_searchActive = false;
				_searchNow = false;
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && tmrSearch != null)
			{
				tmrSearch.Dispose();
				tmrSearch = null;
			}
			base.Dispose(disposing);
		}
	}
}
