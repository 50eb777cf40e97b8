using System;
using System.Drawing;
using System.Windows.Forms;

using MELDADEX.APP.Core;
using MELDADEX.APP.DB;
using MELDADEX.AR.DB;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The advanced filter of a wizard: rows of conditions (column, comparison, value) on the
	/// columns of a table, all of which must hold; Apply writes them into a query.
	/// </summary>
	public class RrAdvFilter : Control
	{
		static readonly string[] Operators =
		{
			rrFilterComparisionOperator.Equal, rrFilterComparisionOperator.NotEquals,
			rrFilterComparisionOperator.Less, rrFilterComparisionOperator.LessOrEqual,
			rrFilterComparisionOperator.Greater, rrFilterComparisionOperator.GreaterOrEqual,
			rrFilterComparisionOperator.Like
		};

		readonly DataGridView grid;
		readonly DataGridViewComboBoxColumn columnColumn;
		readonly DataGridViewComboBoxColumn operatorColumn;
		rrTable table;
		IModuleContext context;

		public RrAdvFilter()
		{
			grid = new DataGridView
			{
				Dock				= DockStyle.Fill,
				RowHeadersVisible	= false,
				AutoSizeColumnsMode	= DataGridViewAutoSizeColumnsMode.Fill,
				EditMode			= DataGridViewEditMode.EditOnEnter
			};
			columnColumn	= new DataGridViewComboBoxColumn { HeaderText = "Field", FillWeight = 40 };
			operatorColumn	= new DataGridViewComboBoxColumn { HeaderText = "", FillWeight = 15 };
			operatorColumn.Items.AddRange(Operators);
			grid.Columns.Add(columnColumn);
			grid.Columns.Add(operatorColumn);
			grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Value", FillWeight = 45 });
			Controls.Add(grid);
			Size = new Size(372, 288);
		}

		public void Init(IModuleContext context)
		{
			this.context = context;
		}

		/// <summary>Offers the columns of the table; the first condition starts on the given column.</summary>
		public void Open(rrTable table, string column)
		{
			this.table = table;
			// Without the new row while the choices change: its empty cell is not one of them.
			grid.AllowUserToAddRows = false;
			grid.Rows.Clear();
			columnColumn.Items.Clear();
			foreach (rrTableColumn c in table.Columns)
				columnColumn.Items.Add(c.Caption);
			if (!string.IsNullOrEmpty(column))
				grid.Rows.Add(table[column].Caption, rrFilterComparisionOperator.Equal, "");
			grid.AllowUserToAddRows = true;
		}

		/// <summary>Puts the cursor into the value of the first condition.</summary>
		public void ActivateFieldEditor()
		{
			if (grid.Rows.Count == 0 || grid.Rows[0].IsNewRow) return;
			grid.CurrentCell = grid.Rows[0].Cells[2];
			grid.Focus();
		}

		/// <summary>Writes the complete conditions into the query.</summary>
		public void Apply(rrTableQuery query)
		{
			if (table == null) return;
			grid.EndEdit();
			foreach (DataGridViewRow row in grid.Rows)
			{
				if (row.IsNewRow) continue;
				string caption = row.Cells[0].Value as string;
				string op = row.Cells[1].Value as string ?? rrFilterComparisionOperator.Equal;
				rrTableColumn column = null;
				foreach (rrTableColumn c in table.Columns)
					if (c.Caption == caption) column = c;
				if (column == null) continue;
				string text = Convert.ToString(row.Cells[2].Value);
				if (op == rrFilterComparisionOperator.Like)
				{
					if (string.IsNullOrEmpty(text)) continue;
					query.Filters.Add(new rrFilterCondition(column, op, text.Replace('*', '%')));
					continue;
				}
				object value = column.Parse(text);
				if (value == null) continue;
				query.Filters.Add(new rrFilterCondition(column, op, value));
			}
		}
	}
}
