/*
 * Builds a one-of-many filter chooser and writes the chosen filter into a query. The Add methods
 * queue options in order. Open then creates one radio button per option, stacked down the control,
 * with a checked list of values or a From/To pair of boxes under it, and checks the first option.
 * Editing an option's values or boxes checks its radio. Apply reads the checked option and adds
 * its conditions to the query, so it only has an effect after Open has built the controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELDADEX.APP.Core;
using MELDADEX.APP.DB;
using MELDADEX.AR.DB;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The standard filter of a wizard: a choice of "all rows", "rows with these values of a
	/// column" (AddTableFilter) and "rows in a range of a column" (AddAdvancedFilter); Apply
	/// writes the chosen one into a query.
	/// </summary>
	public class RrStdFilter : Control
	{
		enum Kind { None, Values, Range }

		class Option
		{
			public Kind				Kind;
			public rrTableColumn	Column;
			public RadioButton		Radio;
			public CheckedListBox	Values;
			public TextBox			From;
			public TextBox			To;
		}

		/// <summary>
		/// Open lays the options out in the order they were added, and the first one starts
		/// checked.
		/// </summary>
		readonly List<Option> options = new List<Option>();
		IModuleContext context;

		public RrStdFilter()
		{
			Size = new Size(372, 288);
		}

		public void Init(IModuleContext context)
		{
			this.context = context;
		}

		public void AddNoFilter()
		{
			options.Add(new Option { Kind = Kind.None });
		}

		/// <summary>Offers the rows whose column has one of the values the user ticks.</summary>
		public void AddTableFilter(rrTableColumn column)
		{
			options.Add(new Option { Kind = Kind.Values, Column = column });
		}

		/// <summary>Offers the rows whose column lies between two values.</summary>
		public void AddAdvancedFilter(rrTable table, string column)
		{
			options.Add(new Option { Kind = Kind.Range, Column = table[column] });
		}

		/// <summary>Builds the choices; the first is chosen.</summary>
		public void Open()
		{
			SuspendLayout();
			Controls.Clear();
			// Running vertical position: a radio takes 24, a value list 104 more and a range row
			// 28 more. For example, with None then Values, the radios sit at 4 and 28, the list at
			// 52, and the next option at 156.
			int top = 4;
			foreach (Option option in options)
			{
				option.Radio = new RadioButton { Location = new Point(4, top), Size = new Size(Width - 8, 20), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
				Controls.Add(option.Radio);
				top += 24;
				switch (option.Kind)
				{
					case Kind.None:
						option.Radio.Text = "All";
						break;
					case Kind.Values:
						option.Radio.Text = option.Column.Caption + ":";
						option.Values = new CheckedListBox { Location = new Point(24, top), Size = new Size(Width - 28, 100), CheckOnClick = true, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
						foreach (object value in DistinctValues(option.Column))
							option.Values.Items.Add(value);
						// Ticking a value selects this option, so Apply uses the ticks.
						option.Values.ItemCheck += SelectOwner(option);
						Controls.Add(option.Values);
						top += 104;
						break;
					case Kind.Range:
						option.Radio.Text = option.Column.Caption + ":";
						option.From	= new TextBox { Location = new Point(64, top), Size = new Size(110, 21) };
						option.To	= new TextBox { Location = new Point(214, top), Size = new Size(110, 21) };
						Controls.Add(new Label { Text = "From", Location = new Point(24, top + 3), Size = new Size(40, 18) });
						Controls.Add(new Label { Text = "To", Location = new Point(184, top + 3), Size = new Size(30, 18) });
						option.From.TextChanged += delegate { option.Radio.Checked = true; };
						option.To.TextChanged += delegate { option.Radio.Checked = true; };
						Controls.Add(option.From);
						Controls.Add(option.To);
						top += 28;
						break;
				}
			}
			// Radio buttons in one container exclude each other, so only one option is ever
			// checked.
			if (options.Count > 0) options[0].Radio.Checked = true;
			ResumeLayout(true);
		}

		/// <summary>
		/// Returns a handler that checks the radio of the given option.
		/// </summary>
		static ItemCheckEventHandler SelectOwner(Option option)
		{
			return delegate { option.Radio.Checked = true; };
		}

		/// <summary>The values the column holds in its table.</summary>
		static IEnumerable<object> DistinctValues(rrTableColumn column)
		{
			var values = new List<object>();
			// A column with no table gets an empty value list and no query is run.
			if (string.IsNullOrEmpty(column.Table)) return values;
			// Null values are left out, and ORDER BY 1 sorts the list by the returned column.
			DataTable table = DatabaseScope.Default.Query("SELECT DISTINCT [" + column.Name + "] FROM [" + column.Table + "] WHERE [" + column.Name + "] IS NOT NULL ORDER BY 1");
			foreach (DataRow row in table.Rows)
				values.Add(row[0]);
			return values;
		}

		/// <summary>Writes the chosen filter into the query.</summary>
		public void Apply(rrTableQuery query)
		{
			foreach (Option option in options)
			{
				// Radio is null before Open. The None option falls through the switch and adds
				// nothing.
				if (option.Radio == null || !option.Radio.Checked) continue;
				switch (option.Kind)
				{
					case Kind.Values:
						// With nothing ticked, no filter is added, so every row is kept.
						if (option.Values.CheckedItems.Count == 0) break;
						var names = new List<string>();
						var values = new List<object>();
						foreach (object value in option.Values.CheckedItems)
						{
							// Parameter names follow the order of the ticks; three ticks give
							// "[col] IN (@0, @1, @2)".
							names.Add("@" + values.Count);
							values.Add(value);
						}
						query.SqlFilters.Add(new rrFilterConditionSql("[" + option.Column.Name + "] IN (" + string.Join(", ", names) + ")", values.ToArray()));
						break;
					case Kind.Range:
						// Each bound whose Parse gives null is left out; when both are null, no
						// condition is added.
						object from = option.Column.Parse(option.From.Text);
						object to = option.Column.Parse(option.To.Text);
						if (from != null) query.Filters.Add(new rrFilterCondition(option.Column, rrFilterComparisionOperator.GreaterOrEqual, from));
						if (to != null) query.Filters.Add(new rrFilterCondition(option.Column, rrFilterComparisionOperator.LessOrEqual, to));
						break;
				}
			}
		}
	}
}
