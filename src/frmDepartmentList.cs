#region Using directives

using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace MELDADEX.RMS.AR.Forms
{
	/// <summary>
	/// Class frmDepartmentList.
	/// </summary>
	public class frmDepartmentList : frmBaseListView
	{
		/// <summary>
		/// The form ID
		/// </summary>
		public const int FORM_ID = 101113019;

		/// <summary>
		/// The module name
		/// </summary>
		private const string MODULE_NAME = "FRM_DEPARTMENT_";

		/// <summary>
		/// The BOO
		/// </summary>
		private readonly RMS.AR.BO.boDepartmentList boo;

		/// <summary>
		/// Gets the name of the form.
		/// </summary>
		/// <value>The name of the form.</value>
		public static new string FORM_NAME
		{
			get { return ResArText.Text("FRM_DEPARTMENT_LIST"); }
		}

		/// <summary>
		/// The context
		/// </summary>
		private readonly ModuleContext _ctx;


		/// <summary>
		/// Initializes a new instance of the <see cref="frmDepartmentList"/> class.
		/// </summary>
		/// <param name="context">The context.</param>
		public frmDepartmentList(ModuleContext context): base(context)
		{
			MinimumSize = new Size(640, 400);
			FormID = FORM_ID;

			_ctx = context;

			// LayoutForm and LayoutGrid read boo.CH, so boo must be set here, before either of
			// them runs.
			boo = GetObject<RMS.AR.BO.boDepartmentList>(context.Context);

			// With auto-fit off, the grid keeps the widths given in GetGridLayout (100 or 200).
			ListConfig.DefaultSettings.AutoFit = rrGridAutoFit.NoAutoFit;
			ListConfig.RecLimitType = rrListRecLimitType.Limited;

			ListGrid.ClickCellButton += ListGrid_ClickCellButton;

			Text = FORM_NAME;
		}

		/// <summary>
		/// Forms the unloaded.
		/// </summary>
		protected override void FormUnloaded()
		{
			base.FormUnloaded();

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



			EnableToolBarCommand(ToolbarCommand.Insert);
			EnableToolBarCommand(ToolbarCommand.Properties);
			EnableToolBarCommand(ToolbarCommand.Copy);
			EnableToolBarCommand(ToolbarCommand.Delete);

			// MoveGiftDepartment is enabled only when access right "10.90.50" is granted, which is
			// the same right the category list uses for SelectGroup.
			if (boo.CH.AccessOK("10.90.50"))
			{
				EnableToolBarCommand(ToolbarCommand.MoveGiftDepartment);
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



					case "Name":
						item.Header.Caption = AppResource.FRM_SELECT_NAME;
						break;
					case "Code":
						item.Header.Caption = AppResource.FRM_SELECT_CODE;
						break;
					
					case "HQID":
						item.Header.Caption = AppResource.COL_HQID;
						break;
					// Any column without a case here is hidden, including any DepartmentID-like
					// field added to the data source.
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
			// These keys must match the case labels in LayoutGrid, or the column is hidden. Unlike
			// the category list, there is no DepartmentID column.
			band.AddColumn("HQID", 100, false, false, false);
			band.AddColumn("ID", 100, false, false, false);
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
			}

			
			// No keys are handled here, so every toolbar click falls through to the base handler.
			base.ToolbarClicked(e);
		}

		/// <summary>
		/// Toolbars the value changed.
		/// </summary>
		/// <param name="e">The <see cref="ToolEventArgs"/> instance containing the event data.</param>
		protected override void ToolbarValueChanged(ToolEventArgs e)
		{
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
			// pnlList1
			// 
			pnlList1.Location = new Point(4, 183);
			pnlList1.Size = new Size(712, 245);
			// 
			// pnlCommand
			// 
			pnlCommand.Location = new Point(4, 440);
			pnlCommand.Size = new Size(712, 32);
			// 
			// txtSearch
			// 
			txtSearch.Size = new Size(319, 21);
			// 
			// frmDepartmentList
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			ClientSize = new Size(720, 492);
			Name = "frmDepartmentList";
			((ISupportInitialize)(ultraSB)).EndInit();
			((ISupportInitialize)(txtSearch)).EndInit();
			ResumeLayout(false);
		}

	}
}
