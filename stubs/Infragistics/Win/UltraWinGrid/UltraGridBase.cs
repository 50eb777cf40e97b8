// Stands in for the Infragistics control Infragistics.Win.UltraWinGrid.UltraGridBase: a grid (a DataGridView inside) bound to a list, raising the grid's events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Band 0 holds a column per field of the bound list's items. A column with a value list shows the list's text
	/// for the stored value and takes a typed text of the list (offered while typing); an EditButton column draws
	/// a button at the right of its cells; a yes/no field shows check boxes.
	/// </summary>
	public class UltraGridBase : ContainerControl, ISupportInitialize
	{
		private const int ButtonWidth = 18;

		private readonly DataGridView view;
		private readonly ComboBox listEditor;
		private DataGridViewCell listEditorCell;
		private readonly UltraGridLayout layout;
		private readonly HashSet<DataGridViewRow> editedRows = new HashSet<DataGridViewRow>();
		private readonly Dictionary<object, UltraGridRow> rowsByItem = new Dictionary<object, UltraGridRow>(ReferenceComparer.Instance);
		private object dataSource;
		private string dataMember = string.Empty;
		private string columnsSignature;
		private IBindingList watchedList;
		private Control editingControl;
		private bool cellEdited;
		private DataGridViewCell revertCell;
		private object revertValue;
		private int activeRowIndex = -1;
		private bool initializing;

		public UltraGridBase()
		{
			this.view = new DataGridView
			{
				Dock = DockStyle.Fill,
				AutoGenerateColumns = false,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				AllowUserToResizeRows = false,
				RowHeadersWidth = 24,
				EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
				SelectionMode = DataGridViewSelectionMode.RowHeaderSelect,
				BackgroundColor = SystemColors.Window,
				BorderStyle = BorderStyle.FixedSingle
			};
			this.view.CellFormatting += this.ViewCellFormatting;
			this.view.CellParsing += this.ViewCellParsing;
			this.view.CellValidating += this.ViewCellValidating;
			this.view.CellValueChanged += this.ViewCellValueChanged;
			this.view.CellEndEdit += this.ViewCellEndEdit;
			this.view.EditingControlShowing += this.ViewEditingControlShowing;
			this.view.CellContentClick += this.ViewCellContentClick;
			this.view.CellPainting += this.ViewCellPainting;
			this.view.CellMouseClick += this.ViewCellMouseClick;
			this.view.CellDoubleClick += this.ViewCellDoubleClick;
			this.view.RowHeaderMouseDoubleClick += (s, e) => this.RaiseDoubleClickRow(e.RowIndex);
			this.view.CurrentCellChanged += this.ViewCurrentCellChanged;
			this.view.RowValidated += this.ViewRowValidated;
			this.view.DataBindingComplete += this.ViewDataBindingComplete;
			this.view.DataError += this.ViewDataError;
			this.view.KeyDown += (s, e) =>
			{
				this.OnKeyDown(e);
				if (!e.Handled && this.view.CurrentCell != null && (e.KeyCode == Keys.F2 || e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)))
					this.OpenListEditor(this.view.CurrentCell.RowIndex, this.view.CurrentCell.ColumnIndex);
			};
			this.view.Leave += (s, e) => { if (this.UpdateMode == UpdateMode.OnCellChangeOrLostFocus) this.UpdateData(); };
			this.view.KeyUp += (s, e) => this.OnKeyUp(e);
			this.view.KeyPress += (s, e) => this.OnKeyPress(e);
			this.view.CellClick += (s, e) => this.OpenListEditor(e.RowIndex, e.ColumnIndex);
			this.view.Scroll += (s, e) => this.CloseListEditor();
			this.Controls.Add(this.view);

			// The drop-down list that edits a cell of a column with a value list.
			this.listEditor = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
			this.listEditor.SelectionChangeCommitted += (s, e) => this.CommitListEditor();
			this.listEditor.Leave += (s, e) => this.CloseListEditor();
			this.listEditor.KeyDown += (s, e) =>
			{
				if (e.KeyCode == Keys.Escape)
				{
					this.CloseListEditor();
					e.Handled = true;
				}
			};
			this.view.Controls.Add(this.listEditor);

			this.layout = new UltraGridLayout(this);
			this.Rows = new RowsCollection(this);
			this.Selected = new Selected(this);
		}

		#region Events

		/// <summary> Raised when a list is bound, before its rows show: the handler sets up the columns. </summary>
		public event InitializeLayoutEventHandler InitializeLayout;

		/// <summary> Raised for each row when it first shows, and again when its values change. </summary>
		public event InitializeRowEventHandler InitializeRow;

		/// <summary> Raised before an edited cell takes its new value; Cancel keeps the old one. </summary>
		public event BeforeCellUpdateEventHandler BeforeCellUpdate;

		/// <summary> Raised after a cell took a new value. </summary>
		public event CellEventHandler AfterCellUpdate;

		/// <summary> Raised while a cell is being edited, at each change (a key typed, a box ticked). </summary>
		public event CellEventHandler CellChange;

		/// <summary> Raised when the button of a cell (a column of Style EditButton) is clicked. </summary>
		public event CellEventHandler ClickCellButton;

		/// <summary> Raised after the edits of a row were written to its list item. </summary>
		public event RowEventHandler AfterRowUpdate;

		/// <summary> Raised when another row becomes the active row. </summary>
		public event EventHandler AfterRowActivate;

		public event DoubleClickRowEventHandler DoubleClickRow;

		public event DoubleClickCellEventHandler DoubleClickCell;

		#endregion

		#region Properties

		/// <summary> The list that the grid shows (a list, a DataTable, a DataSet with DataMember, a BindingSource). </summary>
		public object DataSource
		{
			get => this.dataSource;
			set => this.SetDataBinding(value, this.dataMember);
		}

		public string DataMember
		{
			get => this.dataMember;
			set => this.SetDataBinding(this.dataSource, value);
		}

		public UltraGridLayout DisplayLayout => this.layout;

		/// <summary> The binding context of the parent (a container would make its own, away from the form's). </summary>
		public override BindingContext BindingContext
		{
			get => this.bindingContext ?? this.Parent?.BindingContext;
			set
			{
				if (this.bindingContext == value)
					return;
				this.bindingContext = value;
				this.OnBindingContextChanged(EventArgs.Empty);
			}
		}
		private BindingContext bindingContext;

		public RowsCollection Rows { get; }

		public Selected Selected { get; }

		/// <summary> When edits go to the list: OnCellChange after each cell (OnCellChangeOrLostFocus also when the grid loses the focus), OnRowChange when another row is activated, OnUpdate at Row.Update/UpdateData. </summary>
		public UpdateMode UpdateMode { get; set; }

		/// <summary> The row that has the focus (null when none). </summary>
		public UltraGridRow ActiveRow
		{
			get
			{
				DataGridViewCell cell = this.view.CurrentCell;
				return cell == null || cell.RowIndex < 0 ? null : this.GetRow(this.view.Rows[cell.RowIndex]);
			}
			set
			{
				if (value == null)
				{
					this.view.CurrentCell = null;
					return;
				}
				if (!value.ViewRow.Visible)
					return;
				DataGridViewColumn column = this.view.CurrentCell != null && this.view.Columns[this.view.CurrentCell.ColumnIndex].Visible
					? this.view.Columns[this.view.CurrentCell.ColumnIndex]
					: this.view.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
				if (column != null)
					this.view.CurrentCell = value.ViewRow.Cells[column.Index];
			}
		}

		/// <summary> The grid view that shows the rows. </summary>
		internal DataGridView View => this.view;

		/// <summary> True when the bound items are data rows (whose empty value is DBNull). </summary>
		private bool BindsDataRows => ListBindingHelper.GetListItemType(this.dataSource, this.dataMember) == typeof(DataRowView);

		#endregion

		#region Methods

		/// <summary> Binds the grid to a list: builds the columns of its fields, raises InitializeLayout, then shows the rows. </summary>
		public void SetDataBinding(object dataSource, string dataMember)
		{
			this.dataSource = dataSource;
			this.dataMember = dataMember ?? string.Empty;
			this.WatchList(null);
			this.view.DataSource = null;
			this.rowsByItem.Clear();
			this.BuildLayout();
			this.view.DataMember = this.dataMember;
			this.view.DataSource = dataSource;
			this.view.AllowUserToAddRows = this.layout.Override.AllowAddNew == AllowAddNew.Yes && dataSource != null;
			this.WatchList(dataSource == null ? null : ListBindingHelper.GetList(dataSource, this.dataMember) as IBindingList);
			this.InitializeNewRows();
		}

		/// <summary> Writes the pending edit of the active row to its list item. </summary>
		public void UpdateData()
		{
			if (this.view.CurrentCell != null && this.view.CurrentCell.RowIndex >= 0)
				this.UpdateRow(this.GetRow(this.view.Rows[this.view.CurrentCell.RowIndex]));
		}

		/// <summary> ExitEditMode: the active cell leaves edit mode and keeps its value; false when the edit cannot end. </summary>
		public bool PerformAction(UltraGridAction action)
		{
			if (action == UltraGridAction.ExitEditMode && this.view.IsCurrentCellInEditMode)
				return this.view.EndEdit();
			return false;
		}

		public void BeginInit()
		{
			this.initializing = true;
			this.SuspendLayout();
		}

		public void EndInit()
		{
			this.initializing = false;
			this.ResumeLayout();
		}

		protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e)
		{
			this.InitializeLayout?.Invoke(this, e);
		}

		protected virtual void OnInitializeRow(InitializeRowEventArgs e)
		{
			this.InitializeRow?.Invoke(this, e);
		}

		protected virtual void OnAfterRowActivate(EventArgs e)
		{
			this.AfterRowActivate?.Invoke(this, e);
		}

		/// <summary>
		/// The grid row of a view row: one object per list item, kept while the grid view builds its rows again
		/// (so that a row is initialized once and keeps its cells' appearances).
		/// </summary>
		internal UltraGridRow GetRow(DataGridViewRow viewRow)
		{
			object item = viewRow.Index >= 0 ? viewRow.DataBoundItem : null;
			if (viewRow.Tag is UltraGridRow row && row.ViewRow == viewRow && (item == null || row.Item == item))
				return row;
			if (item == null || !this.rowsByItem.TryGetValue(item, out row))
			{
				row = new UltraGridRow(this, viewRow) { Item = item };
				if (item != null)
					this.rowsByItem[item] = row;
			}
			row.ViewRow = viewRow;
			viewRow.Tag = row;
			return row;
		}

		/// <summary> Ends the row's edit: the edited cell's value and then the row go to the list item; raises AfterRowUpdate. </summary>
		internal bool UpdateRow(UltraGridRow row)
		{
			DataGridViewCell current = this.view.CurrentCell;
			if (current != null && current.RowIndex == row.Index)
			{
				if ((this.view.IsCurrentCellDirty || this.view.IsCurrentCellInEditMode) && !this.view.CommitEdit(DataGridViewDataErrorContexts.Commit))
					return false;
				if (this.view.IsCurrentCellInEditMode && !this.view.EndEdit())
					return false;
				CurrencyManager manager = this.CurrencyManager;
				if (manager != null && manager.Position == row.Index)
					manager.EndCurrentEdit();
			}
			else if (row.ListObject is IEditableObject editable)
				editable.EndEdit();
			this.editedRows.Remove(row.ViewRow);
			this.AfterRowUpdate?.Invoke(this, new RowEventArgs(row));
			return true;
		}

		private CurrencyManager CurrencyManager
		{
			get
			{
				if (this.view.DataSource == null || this.view.BindingContext == null)
					return null;
				return this.view.BindingContext[this.view.DataSource, this.view.DataMember] as CurrencyManager;
			}
		}

		/// <summary> Builds the columns of the bound list's fields and raises InitializeLayout. </summary>
		private void BuildLayout()
		{
			UltraGridBand band = this.layout.Bands[0];
			this.view.Columns.Clear();
			band.Columns.Clear();
			band.SortedColumns.Clear();
			this.columnsSignature = null;
			if (this.dataSource == null)
				return;
			PropertyDescriptorCollection properties = ItemProperties(this.dataSource, this.dataMember);
			var fields = properties.Cast<PropertyDescriptor>().Where(p => p.IsBrowsable && !IsChildList(p.PropertyType)).ToList();
			this.columnsSignature = string.Join("|", fields.Select(p => p.Name));
			foreach (PropertyDescriptor property in fields)
			{
				var column = band.Columns.Add(new UltraGridColumn(band, property.Name, property));
				this.view.Columns.Add(this.NewViewColumn(column));
			}
			this.OnInitializeLayout(new InitializeLayoutEventArgs(this.layout));
			foreach (UltraGridColumn column in band.Columns)
				this.ApplyColumn(column);
			this.ApplyPositions();
			this.ApplyOverride();
			this.ApplyAutoFit();
		}

		/// <summary> The fields of the items of a bound list. </summary>
		internal static PropertyDescriptorCollection ItemProperties(object dataSource, string dataMember)
		{
			return ListBindingHelper.GetListItemProperties(ListBindingHelper.GetList(dataSource, dataMember ?? string.Empty));
		}

		private static bool IsChildList(Type type)
		{
			return type != typeof(string) && type != typeof(byte[]) && typeof(IEnumerable).IsAssignableFrom(type);
		}

		private DataGridViewColumn NewViewColumn(UltraGridColumn column)
		{
			DataGridViewColumn viewColumn;
			if (column.ShowsCheckBox)
				viewColumn = new DataGridViewCheckBoxColumn { ThreeState = column.Property != null && column.Property.PropertyType == typeof(bool?) };
			else
				viewColumn = new DataGridViewTextBoxColumn();
			viewColumn.Name = column.Key;
			viewColumn.DataPropertyName = column.Key;
			viewColumn.SortMode = DataGridViewColumnSortMode.Automatic;
			viewColumn.Tag = column;
			column.ViewColumn = viewColumn;
			return viewColumn;
		}

		/// <summary> Shows a column's settings on its grid view column (a new one when the style asks for another kind of cell). </summary>
		internal void ApplyColumn(UltraGridColumn column)
		{
			DataGridViewColumn viewColumn = column.ViewColumn;
			if (viewColumn == null || viewColumn.DataGridView != this.view)
				return;
			if (column.ShowsCheckBox != viewColumn is DataGridViewCheckBoxColumn)
			{
				int index = viewColumn.Index;
				int displayIndex = viewColumn.DisplayIndex;
				this.view.Columns.RemoveAt(index);
				viewColumn = this.NewViewColumn(column);
				this.view.Columns.Insert(index, viewColumn);
				viewColumn.DisplayIndex = displayIndex;
			}
			viewColumn.HeaderText = column.Header.Caption;
			viewColumn.Width = Math.Max(column.Width, viewColumn.MinimumWidth);
			viewColumn.FillWeight = Math.Max(column.Width, 1);
			if (viewColumn.Visible == column.Hidden)
			{
				if (column.Hidden && this.view.CurrentCell != null && this.view.CurrentCell.ColumnIndex == viewColumn.Index)
					this.view.CurrentCell = null;
				viewColumn.Visible = !column.Hidden;
			}
			// A column with a value list is edited through the list editor, not by the grid view.
			viewColumn.ReadOnly = column.IsReadOnly || column.ShowsList;
			if (column.Header.Fixed && viewColumn.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill)
				viewColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			viewColumn.Frozen = column.Header.Fixed;
			DataGridViewCellStyle style = viewColumn.DefaultCellStyle;
			style.Format = column.Format ?? string.Empty;
			style.DataSourceNullValue = this.BindsDataRows ? (object)DBNull.Value : null;
			style.BackColor = column.CellAppearance.BackColor;
			style.ForeColor = column.CellAppearance.ForeColor;
			switch (column.CellAppearance.TextHAlign)
			{
				case HAlign.Left: style.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
				case HAlign.Center: style.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
				case HAlign.Right: style.Alignment = DataGridViewContentAlignment.MiddleRight; break;
				default: style.Alignment = DataGridViewContentAlignment.NotSet; break;
			}
			style.Padding = column.Style == ColumnStyle.EditButton ? new Padding(0, 0, ButtonWidth, 0) : Padding.Empty;
			if (this.layout.AutoFitStyle != AutoFitStyle.None)
				this.ApplyAutoFit();
			this.view.InvalidateColumn(viewColumn.Index);
		}

		/// <summary>
		/// Puts the columns whose VisiblePosition was set at their places (the others keep their order around them);
		/// the grid view's columns are put in that order.
		/// </summary>
		internal void ApplyPositions()
		{
			List<UltraGridColumn> columns = this.layout.Bands[0].Columns.Where(c => c.ViewColumn?.DataGridView == this.view).ToList();
			List<UltraGridColumn> order = columns.Where(c => !c.Header.PositionSet).ToList();
			foreach (UltraGridColumn column in columns.Where(c => c.Header.PositionSet).OrderBy(c => c.Header.VisiblePosition))
				order.Insert(Math.Max(0, Math.Min(column.Header.VisiblePosition, order.Count)), column);
			List<object> shown = this.view.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Tag).ToList();
			if (order.Count != shown.Count || order.Where((c, i) => shown[i] != c).Any())
			{
				DataGridViewColumn[] viewColumns = order.Select(c => c.ViewColumn).ToArray();
				this.view.Columns.Clear();
				this.view.Columns.AddRange(viewColumns);
			}
		}

		/// <summary> Shows the Override settings on the grid view. </summary>
		internal void ApplyOverride()
		{
			UltraGridOverride settings = this.layout.Override;
			this.view.ReadOnly = settings.AllowUpdate == DefaultableBoolean.False;
			this.view.AllowUserToAddRows = settings.AllowAddNew == AllowAddNew.Yes && this.view.DataSource != null;
			this.view.AllowUserToDeleteRows = settings.AllowDelete == DefaultableBoolean.True;
			this.view.SelectionMode = settings.CellClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
			this.view.MultiSelect = settings.SelectTypeRow != SelectType.Single && settings.SelectTypeRow != SelectType.None;
			this.view.ShowCellErrors = settings.SupportDataErrorInfo == SupportDataErrorInfo.CellsOnly || settings.SupportDataErrorInfo == SupportDataErrorInfo.RowsAndCells;
			this.view.ShowRowErrors = settings.SupportDataErrorInfo == SupportDataErrorInfo.RowsOnly || settings.SupportDataErrorInfo == SupportDataErrorInfo.RowsAndCells;
			if (!this.view.ReadOnly)
			{
				foreach (UltraGridColumn column in this.layout.Bands[0].Columns)
					if (column.ViewColumn != null)
						column.ViewColumn.ReadOnly = column.IsReadOnly || column.ShowsList;
			}
		}

		/// <summary>
		/// Sizes the columns after DisplayLayout.AutoFitStyle: ResizeAllColumns fills the width with every column,
		/// ExtendLastColumn with the last shown one; a fixed (frozen) column keeps its width.
		/// </summary>
		internal void ApplyAutoFit()
		{
			AutoFitStyle style = this.layout.AutoFitStyle;
			DataGridViewColumn last = null;
			foreach (DataGridViewColumn column in this.view.Columns)
				if (column.Visible && !column.Frozen && (last == null || column.DisplayIndex > last.DisplayIndex))
					last = column;
			foreach (DataGridViewColumn column in this.view.Columns)
			{
				bool fill = !column.Frozen && (style == AutoFitStyle.ResizeAllColumns || (style == AutoFitStyle.ExtendLastColumn && column == last));
				DataGridViewAutoSizeColumnMode mode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
				if (column.AutoSizeMode == mode)
					continue;
				try
				{
					column.AutoSizeMode = mode;
				}
				catch (InvalidOperationException)
				{
					// The grid view refuses Fill for this column now: it keeps its width.
				}
			}
		}

		/// <summary> Sorts the rows by the first of the band's sorted columns, when the bound list can sort. </summary>
		internal void ApplySort()
		{
			UltraGridColumn column = this.layout.Bands[0].SortedColumns.FirstOrDefault();
			if (column?.ViewColumn == null || this.view.DataSource == null)
				return;
			if (!(ListBindingHelper.GetList(this.dataSource, this.dataMember) is IBindingList list) || !list.SupportsSorting)
				return;
			this.view.Sort(column.ViewColumn, column.SortDescending ? ListSortDirection.Descending : ListSortDirection.Ascending);
		}

		/// <summary> Starts or stops watching a value list (ValueList or UltraDropDown) for changes. </summary>
		internal static void WatchValueList(IValueList list, EventHandler handler, bool add)
		{
			if (list is ValueList valueList)
			{
				if (add)
					valueList.Changed += handler;
				else
					valueList.Changed -= handler;
			}
			else if (list is UltraDropDownBase dropDown)
			{
				if (add)
					dropDown.ListChanged += handler;
				else
					dropDown.ListChanged -= handler;
			}
		}

		/// <summary> The text a value list shows for a value (the value's own text when it has none for it). </summary>
		internal static string ListText(IValueList list, object value)
		{
			if (list is ValueList valueList)
				return valueList.GetText(value);
			if (list is UltraDropDownBase dropDown && dropDown.TryGetText(value, out string text))
				return text;
			return Convert.ToString(value, CultureInfo.CurrentCulture);
		}

		/// <summary> The values of a value list with their texts. </summary>
		internal static IEnumerable<ValueListItem> ListEntries(IValueList list)
		{
			if (list is ValueList valueList)
				return valueList.ValueListItems;
			if (list is UltraDropDownBase dropDown)
				return dropDown.ListItems().Select(i => new ValueListItem(dropDown.ItemValue(i), dropDown.ItemText(i))).ToList();
			return new ValueListItem[0];
		}

		/// <summary> A value in the type of a field (an enum from its number, a number from an enum, ...). </summary>
		internal static object ConvertTo(object value, Type type)
		{
			if (value == null || value is DBNull || type == typeof(object) || type.IsInstanceOfType(value))
				return value;
			try
			{
				if (type.IsEnum)
					return value is string s ? Enum.Parse(type, s, true) : Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
				if (type == typeof(string))
					return Convert.ToString(value, CultureInfo.CurrentCulture);
				if (value is Enum)
					value = Convert.ToInt64(value, CultureInfo.InvariantCulture);
				return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
			}
			catch (Exception)
			{
				return value;
			}
		}

		private UltraGridColumn ColumnOf(int columnIndex)
		{
			return columnIndex < 0 || columnIndex >= this.view.Columns.Count ? null : this.view.Columns[columnIndex].Tag as UltraGridColumn;
		}

		private UltraGridCell CellOf(int rowIndex, int columnIndex)
		{
			UltraGridColumn column = this.ColumnOf(columnIndex);
			return column == null || rowIndex < 0 ? null : this.GetRow(this.view.Rows[rowIndex]).Cells[column];
		}

		/// <summary> Raises InitializeRow for every row not yet initialized. </summary>
		private void InitializeNewRows()
		{
			if (this.view.DataSource == null)
				return;
			for (int i = 0; i < this.view.Rows.Count; i++)
			{
				if (this.view.Rows[i].IsNewRow)
					continue;
				UltraGridRow row = this.GetRow(this.view.Rows[i]);
				if (row.Initialized)
					continue;
				row.Initialized = true;
				this.OnInitializeRow(new InitializeRowEventArgs(row, false));
			}
		}

		private void WatchList(IBindingList list)
		{
			if (this.watchedList != null)
				this.watchedList.ListChanged -= this.BoundListChanged;
			this.watchedList = list;
			if (list != null)
				list.ListChanged += this.BoundListChanged;
		}

		private void BoundListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < this.view.Rows.Count)
			{
				UltraGridRow row = this.GetRow(this.view.Rows[e.NewIndex]);
				if (row.Initialized)
					this.OnInitializeRow(new InitializeRowEventArgs(row, true));
			}
		}

		private void RaiseCellChange()
		{
			DataGridViewCell current = this.view.CurrentCell;
			UltraGridCell cell = current == null ? null : this.CellOf(current.RowIndex, current.ColumnIndex);
			if (cell != null)
				this.CellChange?.Invoke(this, new CellEventArgs(cell));
		}

		private void RaiseDoubleClickRow(int rowIndex)
		{
			if (rowIndex >= 0 && rowIndex < this.view.Rows.Count)
				this.DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(this.GetRow(this.view.Rows[rowIndex])));
		}

		/// <summary> The bounds of the button of an EditButton cell, or empty when the cell shows none. </summary>
		private Rectangle ButtonBounds(int rowIndex, int columnIndex, Rectangle cellBounds)
		{
			UltraGridColumn column = this.ColumnOf(columnIndex);
			if (rowIndex < 0 || column == null || column.Style != ColumnStyle.EditButton)
				return Rectangle.Empty;
			DataGridViewCell current = this.view.CurrentCell;
			if (column.ButtonDisplayStyle == ButtonDisplayStyle.OnCellActivate && (current == null || current.RowIndex != rowIndex || current.ColumnIndex != columnIndex))
				return Rectangle.Empty;
			return new Rectangle(cellBounds.Right - ButtonWidth - 1, cellBounds.Top + 1, ButtonWidth, cellBounds.Height - 3);
		}

		/// <summary> Compares list items by reference. </summary>
		private sealed class ReferenceComparer : IEqualityComparer<object>
		{
			internal static readonly ReferenceComparer Instance = new ReferenceComparer();

			public new bool Equals(object x, object y)
			{
				return ReferenceEquals(x, y);
			}

			public int GetHashCode(object obj)
			{
				return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
			}
		}

		#endregion

		#region Grid view events

		/// <summary> Opens the drop-down list over a cell of a column with a value list, when the cell can be edited. </summary>
		private void OpenListEditor(int rowIndex, int columnIndex)
		{
			UltraGridColumn column = this.ColumnOf(columnIndex);
			if (rowIndex < 0 || column == null || !column.ShowsList || column.IsReadOnly || this.view.ReadOnly || this.view.Rows[rowIndex].IsNewRow)
				return;
			DataGridViewCell cell = this.view.Rows[rowIndex].Cells[columnIndex];
			this.listEditor.Items.Clear();
			foreach (ValueListItem item in ListEntries(column.ValueList))
			{
				this.listEditor.Items.Add(item);
				if (item.Matches(cell.Value))
					this.listEditor.SelectedItem = item;
			}
			this.listEditorCell = cell;
			this.listEditor.Bounds = this.view.GetCellDisplayRectangle(columnIndex, rowIndex, false);
			this.listEditor.Visible = true;
			this.listEditor.BringToFront();
			this.listEditor.Focus();
			this.listEditor.DroppedDown = true;
		}

		/// <summary> The item chosen in the drop-down list becomes the cell's value (unless BeforeCellUpdate cancels it). </summary>
		private void CommitListEditor()
		{
			DataGridViewCell cell = this.listEditorCell;
			if (cell == null || !(this.listEditor.SelectedItem is ValueListItem item))
				return;
			UltraGridColumn column = this.ColumnOf(cell.ColumnIndex);
			object value = item.DataValue == null ? cell.InheritedStyle.DataSourceNullValue : ConvertTo(item.DataValue, column.DataType);
			var args = new BeforeCellUpdateEventArgs(this.CellOf(cell.RowIndex, cell.ColumnIndex), value);
			this.BeforeCellUpdate?.Invoke(this, args);
			this.CloseListEditor();
			if (args.Cancel || ValueListItem.SameValue(cell.Value, value))
				return;
			cell.Value = value;
			this.CellChange?.Invoke(this, new CellEventArgs(this.CellOf(cell.RowIndex, cell.ColumnIndex)));
		}

		private void CloseListEditor()
		{
			if (this.listEditorCell == null)
				return;
			this.listEditorCell = null;
			this.listEditor.Visible = false;
			this.view.Focus();
		}

		private void ViewCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			UltraGridColumn column = this.ColumnOf(e.ColumnIndex);
			if (column == null || e.RowIndex < 0)
				return;
			if (column.ValueList != null && !column.ShowsCheckBox)
			{
				e.Value = e.Value == null || e.Value is DBNull ? string.Empty : ListText(column.ValueList, e.Value);
				e.FormattingApplied = true;
			}
			if (this.view.Rows[e.RowIndex].Tag is UltraGridRow row)
			{
				UltraGridCell cell = row.Cells.Find(column);
				if (cell != null && cell.HasAppearance)
				{
					if (!cell.Appearance.ForeColor.IsEmpty)
						e.CellStyle.ForeColor = cell.Appearance.ForeColor;
					if (!cell.Appearance.BackColor.IsEmpty)
						e.CellStyle.BackColor = cell.Appearance.BackColor;
				}
			}
		}

		private void ViewCellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			UltraGridColumn column = this.ColumnOf(e.ColumnIndex);
			if (column == null || !(e.Value is string text))
				return;
			if (text.Trim().Length == 0)
			{
				switch (column.Nullable)
				{
					case Nullable.EmptyString:
						e.Value = column.DataType == typeof(string) ? string.Empty : e.InheritedCellStyle.DataSourceNullValue;
						e.ParsingApplied = true;
						break;
					case Nullable.Null:
					case Nullable.Nothing:
						e.Value = e.InheritedCellStyle.DataSourceNullValue;
						e.ParsingApplied = true;
						break;
				}
			}
		}

		private void ViewCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			UltraGridColumn column = this.ColumnOf(e.ColumnIndex);
			if (column == null || e.RowIndex < 0 || !(this.view.IsCurrentCellDirty || this.cellEdited))
				return;
			string text = e.FormattedValue as string;
			string error = null;
			if (text != null && text.Trim().Length > 0)
			{
				if ((column.MinValue != null || column.MaxValue != null) && decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal number))
				{
					if (column.MinValue != null && number < Convert.ToDecimal(column.MinValue, CultureInfo.InvariantCulture))
						error = string.Format("The value must be at least {0}.", column.MinValue);
					else if (column.MaxValue != null && number > Convert.ToDecimal(column.MaxValue, CultureInfo.InvariantCulture))
						error = string.Format("The value must be at most {0}.", column.MaxValue);
				}
			}
			if (error != null)
			{
				this.view.Rows[e.RowIndex].ErrorText = error;
				e.Cancel = true;
				return;
			}
			var args = new BeforeCellUpdateEventArgs(this.CellOf(e.RowIndex, e.ColumnIndex), e.FormattedValue);
			this.BeforeCellUpdate?.Invoke(this, args);
			if (args.Cancel)
			{
				// The cell keeps its stored value (as the handler may have set it): the editor goes back to it, and
				// should the grid view still write the edited value, the stored one is written back at the end of the edit.
				DataGridViewCell current = this.view.CurrentCell;
				this.revertCell = current;
				this.revertValue = current.Value;
				object stored = current.FormattedValue;
				if (this.view.EditingControl != null)
					this.view.EditingControl.Text = Convert.ToString(stored, CultureInfo.CurrentCulture);
				else if (current is IDataGridViewEditingCell editingCell)
					editingCell.EditingCellFormattedValue = stored;
				this.cellEdited = false;
			}
		}

		private void ViewCellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			UltraGridCell cell = this.CellOf(e.RowIndex, e.ColumnIndex);
			if (cell == null || (this.revertCell != null && this.revertCell.RowIndex == e.RowIndex && this.revertCell.ColumnIndex == e.ColumnIndex))
				return;
			this.editedRows.Add(cell.Row.ViewRow);
			this.AfterCellUpdate?.Invoke(this, new CellEventArgs(cell));
			if (cell.Row.Initialized)
				this.OnInitializeRow(new InitializeRowEventArgs(cell.Row, true));
			if ((this.UpdateMode == UpdateMode.OnCellChange || this.UpdateMode == UpdateMode.OnCellChangeOrLostFocus) && !this.initializing)
			{
				UltraGridRow row = cell.Row;
				if (this.IsHandleCreated)
					this.BeginInvoke(new MethodInvoker(() => { if (this.editedRows.Contains(row.ViewRow)) this.UpdateRow(row); }));
				else
					this.UpdateRow(row);
			}
		}

		private void ViewCellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			this.cellEdited = false;
			if (this.revertCell != null)
			{
				DataGridViewCell cell = this.revertCell;
				if (!ValueListItem.SameValue(cell.Value, this.revertValue))
					cell.Value = this.revertValue;
				this.revertCell = null;
			}
			if (e.RowIndex >= 0)
				this.view.Rows[e.RowIndex].ErrorText = string.Empty;
			this.DetachEditingControl();
		}

		private void ViewEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			this.DetachEditingControl();
			this.cellEdited = false;
			this.editingControl = e.Control;
			if (e.Control is TextBox textBox)
				textBox.TextChanged += this.EditingControlChanged;
			else if (e.Control is ComboBox comboBox)
				comboBox.SelectedIndexChanged += this.EditingControlChanged;
		}

		private void DetachEditingControl()
		{
			if (this.editingControl is TextBox textBox)
				textBox.TextChanged -= this.EditingControlChanged;
			else if (this.editingControl is ComboBox comboBox)
				comboBox.SelectedIndexChanged -= this.EditingControlChanged;
			this.editingControl = null;
		}

		private void EditingControlChanged(object sender, EventArgs e)
		{
			if (!this.view.IsCurrentCellInEditMode)
				return;
			this.cellEdited = true;
			this.RaiseCellChange();
		}

		private void ViewCellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// A check box was ticked or cleared (by the mouse or the space bar).
			if (e.RowIndex < 0 || !(this.view.CurrentCell is DataGridViewCheckBoxCell) || this.view.CurrentCell.RowIndex != e.RowIndex || this.view.CurrentCell.ColumnIndex != e.ColumnIndex)
				return;
			this.cellEdited = true;
			this.RaiseCellChange();
			if ((this.UpdateMode == UpdateMode.OnCellChange || this.UpdateMode == UpdateMode.OnCellChangeOrLostFocus) && this.view.IsCurrentCellInEditMode)
				this.view.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		private void ViewCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			Rectangle button = this.ButtonBounds(e.RowIndex, e.ColumnIndex, e.CellBounds);
			if (button.IsEmpty)
				return;
			e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
			ControlPaint.DrawButton(e.Graphics, button, ButtonState.Normal);
			TextRenderer.DrawText(e.Graphics, "...", this.view.Font, button, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			e.Handled = true;
		}

		private void ViewCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.Button != MouseButtons.Left)
				return;
			Rectangle bounds = this.view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
			Rectangle button = this.ButtonBounds(e.RowIndex, e.ColumnIndex, bounds);
			if (!button.IsEmpty && button.Contains(bounds.Left + e.X, bounds.Top + e.Y))
				this.ClickCellButton?.Invoke(this, new CellEventArgs(this.CellOf(e.RowIndex, e.ColumnIndex)));
		}

		private void ViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			UltraGridCell cell = this.CellOf(e.RowIndex, e.ColumnIndex);
			if (cell != null)
				this.DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(cell));
			this.RaiseDoubleClickRow(e.RowIndex);
		}

		private void ViewCurrentCellChanged(object sender, EventArgs e)
		{
			int index = this.view.CurrentCell == null ? -1 : this.view.CurrentCell.RowIndex;
			if (index == this.activeRowIndex)
				return;
			this.activeRowIndex = index;
			if (index >= 0)
				this.OnAfterRowActivate(EventArgs.Empty);
		}

		private void ViewRowValidated(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0 || e.RowIndex >= this.view.Rows.Count)
				return;
			DataGridViewRow viewRow = this.view.Rows[e.RowIndex];
			if (this.editedRows.Remove(viewRow))
				this.AfterRowUpdate?.Invoke(this, new RowEventArgs(this.GetRow(viewRow)));
		}

		private void ViewDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
			{
				// The list now has other fields: the layout is built again.
				string signature = string.Join("|", ItemProperties(this.dataSource, this.dataMember)
					.Cast<PropertyDescriptor>().Where(p => p.IsBrowsable && !IsChildList(p.PropertyType)).Select(p => p.Name));
				if (signature != this.columnsSignature)
				{
					this.BeginInvokeOrRun(() => this.SetDataBinding(this.dataSource, this.dataMember));
					return;
				}
				this.ApplySort();
			}
			this.InitializeNewRows();
		}

		private void BeginInvokeOrRun(Action action)
		{
			if (this.IsHandleCreated)
				this.BeginInvoke(action);
			else
				action();
		}

		private void ViewDataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.ThrowException = false;
			if (e.RowIndex >= 0 && e.RowIndex < this.view.Rows.Count && e.Exception != null)
				this.view.Rows[e.RowIndex].ErrorText = e.Exception.Message;
		}

		#endregion
	}
}
