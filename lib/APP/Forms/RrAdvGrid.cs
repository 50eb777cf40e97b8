using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using MELDADEX.APP.BO;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// A grid inside a card or a wizard step: laid out by a layout reader (CreateManager, with the
	/// settings of Config), optionally editable (EnableUpdate), with Enter moving to the next cell
	/// (KeyNavigation).
	/// </summary>
	public class RrAdvGrid : Control
	{
		readonly UltraGrid grid;
		GridLayoutReader layoutReader;
		bool updatable;

		public RrAdvGrid()
		{
			grid = new UltraGrid();
			grid.Dock = DockStyle.Fill;
			grid.InitializeLayout += Grid_InitializeLayout;
			grid.KeyDown += Grid_KeyDown;
			Controls.Add(grid);

			Config = new rrListConfig();
			Config.Loaded += delegate { LayoutGrid(grid.DisplayLayout); };
		}

		public UltraGrid		Grid	{ get { return grid; } }
		public rrListConfig		Config	{ get; private set; }
		public bool				KeyNavigation { get; set; }

		public object DataSource
		{
			get { return grid.DataSource; }
			set { grid.DataSource = value; }
		}

		public string DataMember
		{
			get { return grid.DataMember; }
			set { grid.DataMember = value; }
		}

		public SupportDataErrorInfo DataErrorInfo
		{
			get { return grid.DisplayLayout.Override.SupportDataErrorInfo; }
			set { grid.DisplayLayout.Override.SupportDataErrorInfo = value; }
		}

		/// <summary>The row object of the active row (null when none).</summary>
		public object ActiveDataRowObject
		{
			get { return GridHelper.GetDataRowObject(grid.ActiveRow); }
		}

		/// <summary>Raised after the grid was laid out by its layout reader.</summary>
		public event InitializeLayoutEventHandler InitializeLayout;

		/// <summary>Gives the grid the reader of its layout.</summary>
		public void CreateManager(IModuleContext context, GridLayoutReader getLayout)
		{
			layoutReader = getLayout;
		}

		/// <summary>Lets the user change the rows (or only look at them).</summary>
		public void EnableUpdate(bool enable)
		{
			updatable = enable;
			grid.DisplayLayout.Override.AllowUpdate = enable ? DefaultableBoolean.True : DefaultableBoolean.False;
		}

		public bool ActivateRowByKey(int ID)
		{
			return GridHelper.ActivateRowByKey(grid, ID, false);
		}

		public bool ActivateRowByKey(int ID, bool select)
		{
			return GridHelper.ActivateRowByKey(grid, ID, select);
		}

		/// <summary>Takes the active row's object out of the rows the grid shows.</summary>
		public void DeleteRows()
		{
			object item = ActiveDataRowObject;
			if (item == null || !updatable) return;
			var rows = ListBindingHelper.GetList(grid.DataSource, grid.DataMember) as IList;
			if (rows != null && !rows.IsReadOnly && !rows.IsFixedSize) rows.Remove(item);
		}

		void Grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Override.AllowUpdate = updatable ? DefaultableBoolean.True : DefaultableBoolean.False;
			LayoutGrid(e.Layout);
			if (InitializeLayout != null) InitializeLayout(this, e);
		}

		/// <summary>Lays the grid out by its reader's layout number 0, as frmBaseList.LayoutGrid does.</summary>
		void LayoutGrid(UltraGridLayout layout)
		{
			rrListLayout.Apply(layoutReader == null ? null : layoutReader(0), layout, Config.DefaultSettings.AutoFit);
		}

		void Grid_KeyDown(object sender, KeyEventArgs e)
		{
			if (!KeyNavigation || e.KeyCode != Keys.Enter || e.Modifiers != Keys.None) return;
			e.Handled = true;
			SendKeys.Send("{TAB}");
		}
	}
}
