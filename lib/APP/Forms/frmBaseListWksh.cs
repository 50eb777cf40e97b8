using System;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// A worksheet: an editable grid of the rows that the form gives (ListData), filled by its
	/// open step (OpenWorksheet, the WkshOpen tool) and committed by its commit tool (WkshCommit).
	/// </summary>
	public class frmBaseListWksh : frmBaseList
	{
		IBindingList listData;

		public frmBaseListWksh()
		{
			InitWorksheet();
		}

		public frmBaseListWksh(IModuleContext context)
			: base(context)
		{
			InitWorksheet();
		}

		void InitWorksheet()
		{
			RibbonGroup data = GetHomeGroup(GROUP_DATAOPT, "Data");
			AddButtonTool(data, "WkshCommit", "Post", false);
			AddButtonTool(data, "WkshClear", "Clear", true);
			ToolBar.Ribbon.Tabs[TAB_HOME].Groups[GROUP_NAV].Visible = false;
			ListGrid.InitializeLayout += ListGrid_InitializeLayout;
		}

		/// <summary>The rows of the worksheet.</summary>
		protected virtual IBindingList ListData
		{
			get { return listData; }
			set { listData = value; }
		}

		public override bool Open()
		{
			return Open(null);
		}

		/// <summary>Shows the worksheet; with a parameter its open step runs at once.</summary>
		public bool Open(string param)
		{
			EnsureFormInitialized();
			ValidateToolBarCommand();
			DatasetChanged();
			return param == null || OpenWorksheet(param);
		}

		/// <summary>Fills the worksheet (the form's open step); true when it was filled.</summary>
		protected virtual bool OpenWorksheet(string param)
		{
			return false;
		}

		/// <summary>The rows were read again: the grid binds them anew and lays them out.</summary>
		protected void DatasetChanged()
		{
			ListGrid.DataSource = null;
			ListGrid.DataSource = ListData;
			ShowStatus();
		}

		public override void ValidateToolBarCommand()
		{
			base.ValidateToolBarCommand();
			if (IsCommandEnabled(ToolbarCommand.WkshOpen) && ToolBar.Tools.Exists("WkshOpen"))
				ToolBar.Tools["WkshOpen"].SharedProps.Visible = true;
			if (IsCommandEnabled(ToolbarCommand.WkshPost))
				ToolBar.Tools["WkshCommit"].SharedProps.Visible = true;
			ToolBar.Tools["WkshCommit"].SharedProps.Enabled = !IsViewOnly;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			ValidateToolBarCommand();
		}

		void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Override.AllowUpdate = DefaultableBoolean.True;
			LayoutGrid(e.Layout);
			InitSortOrder();
		}

		/// <summary>Sorts the rows at first.</summary>
		protected virtual void InitSortOrder()
		{
		}

		protected void InitSortOrder(string key, bool ascending)
		{
			SortBy(key, ascending);
		}

		protected override void ToolbarClicked(ToolClickEventArgs e)
		{
			switch (e.Tool.Key.ToUpperInvariant())
			{
				case "WKSHOPEN":
					if (OpenWorksheet(null)) DatasetChanged();
					break;
				case "WKSHCLEAR":
					if (ListData != null && MessageBox.Show(this, "Clear the worksheet?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						ListData.Clear();
						DatasetChanged();
					}
					break;
				case "REFRESH":
					DatasetChanged();
					break;
				case "FIRST":
				case "PREV":
				case "NEXT":
				case "LAST":
					MoveRow(e.Tool.Key.ToUpperInvariant());
					break;
				default:
					base.ToolbarClicked(e);
					break;
			}
		}
	}
}
