// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.UltraGridColumn: a column of a grid band (a field of the bound list) and how its cells show and edit.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridColumn : KeyedSubObjectBase
	{
		private int width = 100;
		private bool hidden;
		private Activation cellActivation = Activation.AllowEdit;
		private AppearanceBase cellAppearance;
		private ColumnStyle style;
		private IValueList valueList;
		private string format;
		private ButtonDisplayStyle buttonDisplayStyle;

		internal UltraGridColumn(UltraGridBand band, string key, PropertyDescriptor property)
		{
			this.Band = band;
			this.Key = key;
			this.Property = property;
			this.Header = new ColumnHeader(this);
			this.CellAppearance = new Infragistics.Win.Appearance();
		}

		public UltraGridBand Band { get; }

		/// <summary> The position of the column in its band's Columns. </summary>
		public int Index => this.Band.Columns.IndexOf(this);

		/// <summary> The type of the field (without Nullable). </summary>
		public Type DataType => this.Property == null ? typeof(object) : System.Nullable.GetUnderlyingType(this.Property.PropertyType) ?? this.Property.PropertyType;

		public ColumnHeader Header { get; }

		public int Width { get => this.width; set { this.width = value; this.Apply(); } }

		public bool Hidden { get => this.hidden; set { this.hidden = value; this.Apply(); } }

		public Activation CellActivation { get => this.cellActivation; set { this.cellActivation = value; this.Apply(); } }

		/// <summary> Colours and alignment of the column's cells. </summary>
		public AppearanceBase CellAppearance
		{
			get => this.cellAppearance;
			set
			{
				if (this.cellAppearance != null)
					this.cellAppearance.Changed -= this.Changed;
				this.cellAppearance = value ?? new Infragistics.Win.Appearance();
				this.cellAppearance.Changed += this.Changed;
				this.Apply();
			}
		}

		/// <summary> CheckBox: a check box (a yes/no field); DropDownList/DropDownValidate: a list of the value list's items; EditButton: a button that raises ClickCellButton. </summary>
		public ColumnStyle Style { get => this.style; set { this.style = value; this.Apply(); } }

		/// <summary> The list (ValueList or UltraDropDown) whose display texts the cells show for their values, and offer for editing. </summary>
		public IValueList ValueList
		{
			get => this.valueList;
			set
			{
				UltraGridBase.WatchValueList(this.valueList, this.Changed, false);
				this.valueList = value;
				UltraGridBase.WatchValueList(this.valueList, this.Changed, true);
				this.Apply();
			}
		}

		/// <summary> The .NET format of the cells' values. </summary>
		public string Format { get => this.format; set { this.format = value; this.Apply(); } }

		/// <summary> What an emptied cell stores. </summary>
		public Nullable Nullable { get; set; }

		/// <summary> The input mask of the cells (kept for the editor; places after the point round numbers). </summary>
		public string MaskInput { get; set; }

		public MaskMode MaskDisplayMode { get; set; }

		public char PromptChar { get; set; } = '_';

		/// <summary> The smallest value a cell takes (null: no limit). </summary>
		public object MinValue { get; set; }

		/// <summary> The largest value a cell takes (null: no limit). </summary>
		public object MaxValue { get; set; }

		/// <summary> When the cells of an EditButton column show their button. </summary>
		public ButtonDisplayStyle ButtonDisplayStyle { get => this.buttonDisplayStyle; set { this.buttonDisplayStyle = value; this.Apply(); } }

		/// <summary> True: the column is not offered when the user picks the columns to show. </summary>
		public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }

		/// <summary> How a filter row would offer the column's values (kept; the stand-in has no filter row). </summary>
		public FilterOperandStyle FilterOperandStyle { get; set; }

		/// <summary> The field of the bound list that the column shows. </summary>
		internal PropertyDescriptor Property { get; }

		/// <summary> The grid view column that shows the column. </summary>
		internal DataGridViewColumn ViewColumn { get; set; }

		internal bool SortDescending { get; set; }

		/// <summary> True when the cells are not to be edited. </summary>
		internal bool IsReadOnly => this.cellActivation != Activation.AllowEdit || (this.Property != null && this.Property.IsReadOnly);

		/// <summary> True when the column shows a drop-down list of its value list. </summary>
		internal bool ShowsList => this.valueList != null && this.style != ColumnStyle.EditButton;

		/// <summary> True when the column shows check boxes. </summary>
		internal bool ShowsCheckBox => this.DataType == typeof(bool) && (this.style == ColumnStyle.Default || this.style == ColumnStyle.CheckBox);

		/// <summary> Shows the settings on the grid. </summary>
		internal void Apply()
		{
			this.Band.Layout.Grid.ApplyColumn(this);
		}

		private void Changed(object sender, EventArgs e)
		{
			this.Apply();
		}
	}
}
