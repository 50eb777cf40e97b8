#region Using directives

using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace MELDADEX.RMS.AR.Forms
{
	/// <summary>
	/// Class frmCategoryList.
	/// </summary>
	public class frmCategoryList : frmBaseListView
	{
		/// <summary>
		/// The form ID
		/// </summary>
		public const int FORM_ID = 101113020;
		/// <summary>
		/// The module name
		/// </summary>
		private const string MODULE_NAME = "FRM_CATEGORY_";

		/// <summary>
		/// The BOO
		/// </summary>
		private readonly boCategoryList boo;

		/// <summary>
		/// Gets the name of the form.
		/// </summary>
		/// <value>The name of the form.</value>
		public static new string FORM_NAME
		{
			get { return ResArText.Text("FRM_CATEGORY_LIST"); }
		}

		/// <summary>
		/// The context
		/// </summary>
		private readonly ModuleContext _ctx;

		/// <summary>
		/// The account navigator
		/// </summary>
		private AccountNavigator _navigator;


		/// <summary>
		/// Initializes a new instance of the <see cref="frmCategoryList"/> class.
		/// </summary>
		/// <param name="context">The context.</param>
		public frmCategoryList(ModuleContext context): base(context)
		{
			MinimumSize = new Size(640, 400);
			FormID = FORM_ID;

			_ctx = context;


			// LayoutForm and LayoutGrid read boo.CH, so boo must be set here, before either of
			// them runs.
			boo = GetObject<boCategoryList>(context.Context);

			// With auto-fit off, the grid keeps the widths given in GetGridLayout (100 or 200).
			ListConfig.DefaultSettings.AutoFit = rrGridAutoFit.NoAutoFit;
			ListConfig.RecLimitType = rrListRecLimitType.Limited;

			// Clicks on cell buttons in the grid are routed to ListGrid_ClickCellButton for as
			// long as the form exists.
			ListGrid.ClickCellButton += ListGrid_ClickCellButton;

			Text = FORM_NAME;
		}

		/// <summary>
		/// Forms the unloaded.
		/// </summary>
		protected override void FormUnloaded()
		{
			// The base unload runs first, and only then are list forms from a navigator disposed.
			base.FormUnloaded();

			// A navigator may never have been attached, so disposal happens only when one exists.
			if (_navigator != null)
			{
				_navigator.DisposeListForms(this);
			}
		}
		#region "Form events"
		/// <summary>
		/// Binds the form.
		/// </summary>
		protected override void BindForm()
		{
			base.BindForm();
		}

		/// <summary>
		/// Layouts the form.
		/// </summary>
		/// <param name="action">The action.</param>
		protected override void LayoutForm(ListFormAction action)
		{
			base.LayoutForm(action);



			// These four commands are enabled for every user, whatever their rights.
			EnableToolBarCommand(ToolbarCommand.Insert);
			EnableToolBarCommand(ToolbarCommand.Properties);
			EnableToolBarCommand(ToolbarCommand.Copy);
			EnableToolBarCommand(ToolbarCommand.Delete);

			// SelectGroup is enabled only when access right "10.90.50" is granted. Otherwise it
			// keeps whatever state the base layout gave it.
			if (boo.CH.AccessOK("10.90.50"))
			{
				EnableToolBarCommand(ToolbarCommand.SelectGroup);
			}

			// This runs after all the enables above, so it sees the final command set.
			ValidateToolBarCommand();
		}

		/// <summary>
		/// Opens the list.
		/// </summary>
		/// <param name="param">The param.</param>
		protected override void OpenList(string param)
		{
			Prepare(true, false);
		}
		#endregion

		#region "List events"

		/// <summary>
		/// Layouts the grid.
		/// </summary>
		/// <param name="layout">The layout.</param>
		protected override void LayoutGrid(UltraGridLayout layout)
		{
			string requestFormat = FormHelper.GetCurrencyFormat(boo.CH.CoreSettings.General.Rounding.Amount);

			// The base layout runs first, and the loop below then sets captions and visibility on
			// its columns.
			base.LayoutGrid(layout);

			foreach (UltraGridColumn item in layout.Bands[0].Columns)
			{
				switch (item.Key)
				{
					case "ID":
						item.Header.Caption = AppResource.LBL_ID;
						break;

					case "DepartmentID":
						// This caption is built from two resources, the department mask text
						// followed by the ID label.
						item.Header.Caption = AppResource.MASK_DEPARTMENT + AppResource.LBL_ID;
						break;



					case "Name":
						item.Header.Caption = AppResource.FRM_SELECT_NAME;
						break;
					case "Code":
						item.Header.Caption = AppResource.FRM_SELECT_CODE;
						break;
					
					case "HQID":
						item.Header.Caption = AppResource.COL_HQID;
						break;
					// Any column without a case here is hidden. A new field in the data source
					// therefore stays invisible until it gets a case.
					default:
						item.Hidden = true;
						break;
				}

				// Every column is kept out of the column chooser, so users cannot show the hidden
				// columns again.
				item.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

			}
		}

		/// <summary>
		/// Refreshes the layout.
		/// </summary>
		protected override void RefreshLayout()
		{

		}

		/// <summary>
		/// Gets the grid layout.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <returns>rrListLayout.</returns>
		protected override rrListLayout GetGridLayout(int index)
		{
			rrGridBand band;
			var list = new rrListLayout();

			band = list.AddBand();
			// These keys must match the case labels in LayoutGrid, or the column is hidden. Only
			// Code and Name pass true in the first flag.
			band.AddColumn("HQID", 100, false, false, false);
			band.AddColumn("ID", 100, false, false, false);
			band.AddColumn("DepartmentID", 100, false, false, false);
			band.AddColumn("Code", 200, true, false, false);
			band.AddColumn("Name", 200, true, false, false);
			
			return list;
		}

		/// <summary>
		/// Handles the ClickCellButton event of the grid control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="CellEventArgs"/> instance containing the event data.</param>
		void ListGrid_ClickCellButton(object sender, CellEventArgs e)
		{
			
		}

		/// <summary>
		/// Toolbars the clicked.
		/// </summary>
		/// <param name="e">The <see cref="ToolClickEventArgs"/> instance containing the event data.</param>
		protected override void ToolbarClicked(ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "SelectGroup":

					break;
			}

			
			// The base handler always runs after the switch, including for SelectGroup, so
			// standard commands keep their default handling.
			base.ToolbarClicked(e);
		}

		/// <summary>
		/// Toolbars the value changed.
		/// </summary>
		/// <param name="e">The <see cref="ToolEventArgs"/> instance containing the event data.</param>
		protected override void ToolbarValueChanged(ToolEventArgs e)
		{
			switch (e.Tool.Key)
			{

			}
		}

		/// <summary>
		/// Updates the status of the list.
		/// </summary>
		protected override void UpdateListStatus()
		{
			base.UpdateListStatus();

		}

		/// <summary>
		/// Data rows the activated.
		/// </summary>
		protected override void DataRowActivated()
		{
			base.DataRowActivated();


		}
		#endregion
		#region "Start Here"
		/// <summary>
		/// Prepares the specified active.
		/// </summary>
		/// <param name="active">if set to <c>true</c> [active].</param>
		/// <param name="account">if set to <c>true</c> [account].</param>
		public void Prepare(bool active, bool account)
		{
		}

		/// <summary>
		/// Prepares the specified bor.
		/// </summary>
		/// <param name="bor">The bor.</param>
		public void Prepare(borAccountTypeBase bor)
		{
		}
		#endregion
		private void InitializeComponent()
		{
			((ISupportInitialize)(ultraSB)).BeginInit();
			((ISupportInitialize)(txtSearch)).BeginInit();
			SuspendLayout();
			// 
			// pnlList0
			// 
			pnlList0.Size = new Size(656, 12);
			// 
			// pnlList1
			// 
			pnlList1.Location = new Point(8, 187);
			pnlList1.Size = new Size(656, 124);
			// 
			// pnlList2
			// 
			pnlList2.Location = new Point(8, 311);
			pnlList2.Size = new Size(656, 12);
			// 
			// pnlCommand
			// 
			pnlCommand.Location = new Point(8, 323);
			pnlCommand.Size = new Size(656, 32);
			// 
			// ultraSB
			// 
			ultraSB.Location = new Point(0, 355);
			ultraSB.Size = new Size(672, 20);
			// 
			// txtSearch
			// 
			txtSearch.Size = new Size(111, 21);
			// 
			// frmCategoryList
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			ClientSize = new Size(672, 375);
			Name = "frmCategoryList";
			((ISupportInitialize)(ultraSB)).EndInit();
			((ISupportInitialize)(txtSearch)).EndInit();
			ResumeLayout(false);
		}

	}
}
