using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The base of the list forms and worksheets: the grid (ListGrid) in its panels, the status
	/// bar, the layout the form gives (GetGridLayout, laid out by LayoutGrid) and the standard
	/// tools of the HOME tab that the commands (EnableToolBarCommand) show.
	/// </summary>
	public class frmBaseList : frmBase
	{
		/// <summary>The commands of a list; each shows the tools that carry it out.</summary>
		public enum ToolbarCommand
		{
			Add,
			New,
			Insert,
			Edit,
			Copy,
			Delete,
			View,
			Properties,
			Refresh,
			Filter,
			Fastsearch,
			Search,
			NavFirst,
			Preview,
			Purge,
			Batch,
			Custom,
			SelectGroup,
			MoveGiftDepartment,
			WkshOpen,
			WkshPost
		}

		public const string GROUP_DATAOPT	= "DATAOPT";
		public const string GROUP_FILTER	= "FILTER";
		public const string GROUP_NAV		= "NAV";
		public const string GROUP_VIEW		= "VIEW";

		readonly HashSet<ToolbarCommand> enabledCommands = new HashSet<ToolbarCommand>();

		protected Panel			pnlList0;
		protected Panel			pnlList1;
		protected Panel			pnlList2;
		protected UltraStatusBar	ultraSB;

		public frmBaseList()
		{
			InitList();
		}

		public frmBaseList(IModuleContext context)
			: base(context)
		{
			InitList();
		}

		void InitList()
		{
			ListConfig = new rrListConfig();
			ListConfig.Loaded += delegate { RefreshLayout(); };

			ListGrid = new UltraGrid();
			ListGrid.Dock = DockStyle.Fill;
			ListGrid.Name = "ListGrid";

			pnlList0 = new Panel();
			pnlList0.Dock = DockStyle.Top;
			pnlList0.Height = 28;
			pnlList1 = new Panel();
			pnlList1.Dock = DockStyle.Fill;
			pnlList1.Controls.Add(ListGrid);
			pnlList2 = new Panel();
			pnlList2.Dock = DockStyle.Bottom;
			pnlList2.Height = 4;
			ultraSB = new UltraStatusBar();
			ultraSB.Dock = DockStyle.Bottom;

			SuspendLayout();
			Controls.Add(pnlList1);
			Controls.Add(pnlList0);
			Controls.Add(pnlList2);
			Controls.Add(ultraSB);
			ClientSize = new System.Drawing.Size(640, 400);
			ResumeLayout(false);

			// HOME: data, filter, navigation and view groups with the standard tools.
			RibbonGroup data = GetHomeGroup(GROUP_DATAOPT, "Data");
			AddButtonTool(data, "RecAdd", "New", true);
			AddButtonTool(data, "RecEdit", "Edit", true);
			AddButtonTool(data, "RecCopy", "Copy", true);
			AddButtonTool(data, "RecDel", "Delete", true);

			RibbonGroup filter = GetHomeGroup(GROUP_FILTER, "Filter");
			var cmbFilter = new ComboBoxTool("cmbFilter");
			cmbFilter.SharedProps.Caption = "Show:";
			cmbFilter.SharedProps.Visible = false;
			ToolBar.Tools.Add(cmbFilter);
			filter.Tools.AddTool("cmbFilter");

			RibbonGroup nav = GetHomeGroup(GROUP_NAV, "Navigate");
			AddButtonTool(nav, "FIRST", "First", true);
			AddButtonTool(nav, "PREV", "Previous", true);
			AddButtonTool(nav, "NEXT", "Next", true);
			AddButtonTool(nav, "LAST", "Last", true);
			nav.Visible = false;

			RibbonGroup view = GetHomeGroup(GROUP_VIEW, "View");
			AddButtonTool(view, "Refresh", "Refresh", true);
			AddButtonTool(view, "GridPrint", "Print", false);
			AddButtonTool(view, "CLOSE", "Close", true);

			ToolBar.DockWithinContainer = this;
		}

		#region Properties

		public UltraGrid		ListGrid	{ get; private set; }
		public rrListConfig		ListConfig	{ get; private set; }

		#endregion

		/// <summary>Opens the list (the list views and worksheets say how); false: do not show it.</summary>
		public virtual bool Open()
		{
			EnsureFormInitialized();
			return true;
		}

		#region Commands

		/// <summary>Marks a command as offered by this list; ValidateToolBarCommand shows its tools.</summary>
		public void EnableToolBarCommand(ToolbarCommand command)
		{
			enabledCommands.Add(command);
		}

		protected bool IsCommandEnabled(ToolbarCommand command)
		{
			return enabledCommands.Contains(command);
		}

		/// <summary>
		/// Shows the tools of the enabled commands, and takes the changing tools from a user who
		/// may only look.
		/// </summary>
		public virtual void ValidateToolBarCommand()
		{
			if (IsCommandEnabled(ToolbarCommand.Filter))
				ToolBar.Tools["cmbFilter"].SharedProps.Visible = true;
			if (IsCommandEnabled(ToolbarCommand.NavFirst))
				ToolBar.Ribbon.Tabs[TAB_HOME].Groups[GROUP_NAV].Visible = true;
			if (IsCommandEnabled(ToolbarCommand.Preview))
				ToolBar.Tools["GridPrint"].SharedProps.Visible = true;

			bool change = !IsViewOnly;
			foreach (string key in new[] { "RecAdd", "RecCopy", "RecDel" })
				ToolBar.Tools[key].SharedProps.Enabled = change;
		}

		/// <summary>A caption with the number and name of what the list is filtered to.</summary>
		public static string FilterCaption(string caption, string number, string name)
		{
			return string.Format("{0}: {1} - {2}", caption, number, name);
		}

		#endregion

		#region Layout

		/// <summary>The layout of the grid (the columns the list shows); index is the layout's number.</summary>
		protected virtual rrListLayout GetGridLayout(int index)
		{
			return null;
		}

		/// <summary>
		/// Lays the grid out by GetGridLayout: the columns it names get their width, place and
		/// visibility, the others are hidden; the columns fit the width as ListConfig says.
		/// </summary>
		protected virtual void LayoutGrid(UltraGridLayout layout)
		{
			layout.Override.AllowRowFiltering = ListConfig.DefaultSettings.Filtering ? DefaultableBoolean.True : DefaultableBoolean.False;
			rrListLayout.Apply(GetGridLayout(0), layout, ListConfig.DefaultSettings.AutoFit);
		}

		/// <summary>Lays the grid out again.</summary>
		protected virtual void RefreshLayout()
		{
			if (ListGrid.DataSource != null) LayoutGrid(ListGrid.DisplayLayout);
		}

		/// <summary>Sorts the grid's rows by a column.</summary>
		protected bool SortBy(string key, bool ascending)
		{
			if (ListGrid.DisplayLayout.Bands.Count == 0) return false;
			UltraGridBand band = ListGrid.DisplayLayout.Bands[0];
			if (!band.Columns.Exists(key)) return false;
			band.SortedColumns.Clear();
			band.SortedColumns.Add(band.Columns[key], !ascending);
			return true;
		}

		/// <summary>The row object of the grid's active row (null when none).</summary>
		public object ActiveDataRowObject
		{
			get
			{
				UltraGridRow row = ListGrid.ActiveRow;
				return row == null ? null : row.ListObject;
			}
		}

		protected void ShowStatus()
		{
			ultraSB.Text = string.Format("{0} records", ListGrid.Rows.Count);
		}

		/// <summary>Moves the active row to the first, previous, next or last row.</summary>
		public void MoveRow(string key)
		{
			int count = ListGrid.Rows.Count;
			if (count == 0) return;
			int index = ListGrid.ActiveRow == null ? -1 : ListGrid.ActiveRow.Index;
			switch (key)
			{
				case "FIRST":	index = 0; break;
				case "PREV":	index = Math.Max(0, index - 1); break;
				case "NEXT":	index = Math.Min(count - 1, index + 1); break;
				case "LAST":	index = count - 1; break;
			}
			ListGrid.ActiveRow = ListGrid.Rows[index];
		}

		#endregion
	}
}
