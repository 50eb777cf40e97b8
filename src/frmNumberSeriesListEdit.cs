/*
 * A list form for number series: it loads rows from a boNumberSeriesList object into a grid, sets
 * captions, visibility and numeric masks on the grid columns, and uses one card form for add, copy
 * and edit. The card form is created on first use and reused after that. Add and copy reload the
 * list with Open after the card dialog closes; edit does not call Open here. A static LayoutLookup
 * sets up a separate lookup grid: it orders the known columns and hides the rest.
 */
using System;
using System.Collections.Generic;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Nullable = Infragistics.Win.UltraWinGrid.Nullable;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;

using MELDADEX.RMS.BO;
using MELDADEX.RMS.Common;

namespace MELDADEX.RMS.AR.Forms
{
	public class frmNumberSeriesListEdit : frmBaseListView
	{
		#region Constants and Variables
		
		public const int FORM_ID = 901003001;
		
		private readonly boNumberSeriesList _bo;
		private readonly ModuleContext _context;
		/// <summary>
		/// Set to null until EnsureCardForm runs, then kept and reused for every later add, copy or
		/// edit.
		/// </summary>
		private frmNumberSeriesCard _frmEditNumberSeries;
		
		#endregion

		
		#region Properties
		
		public static new string FORM_NAME
		{
			get { return ResRmsText.Text("FRM_NUMSERIES"); }
		}

		protected override string GetManagerRightKey
		{
			get { return ManagerRights.Setup.Customer.AccountReceivable.NUMBER_SERIES; }
		}
		#endregion


		#region Constructors

		public frmNumberSeriesListEdit(ModuleContext context)
		: base(context)
		{
			this.FormID = FORM_ID;
			this._context = context;
			// Built through the base class from the business context passed in.
			this._bo = base.GetObject<boNumberSeriesList>(context.Context);
			
			this.ListConfig.DefaultSettings.AutoFit = rrGridAutoFit.MaintainDisplayLayout;
			
			this.Text = AppResource.LBL_NUMBERSERIES;
			this.ToolBar.Tools["RecAdd"].SharedProps.Visible = true;
			this.ToolBar.Tools["RecEdit"].SharedProps.Visible = true;
			this.ToolBar.Tools["RecCopy"].SharedProps.Visible = true;
			
			this.ToolBar.Ribbon.Tabs["HOME"].Groups["FILTER"].Visible = true;
		}
		
		#endregion		
		
		
		#region Methods \ Process
		
		/// <summary>
		/// Creates the card only on the first call and sets RecordList so the card refers back to
		/// this list. Later calls reuse the same instance, so whatever the card holds carries over
		/// between openings.
		/// </summary>
		private void EnsureCardForm()
		{
			if (this._frmEditNumberSeries == null) 
			{
				this._frmEditNumberSeries = FormFactory.CreateCard<frmNumberSeriesCard>(this._context);
				this._frmEditNumberSeries.RecordList = this;
			}
		}
		
		protected override void AddRecord()
		{
			this.EnsureCardForm();
			
			// The dialog is shown only if OpenRecord returns true. The list is reloaded either
			// way.
			if (this._frmEditNumberSeries.OpenRecord(CardFormAction.Add)) this._frmEditNumberSeries.ShowDialog();
			
			this.Open();
		}

		protected override void CopyRecord()
		{
			this.EnsureCardForm();
			
			// The current row is opened with the Add action, so the card starts from that row's
			// data as a new record.
			if (this._frmEditNumberSeries.OpenCurrent(CardFormAction.Add)) this._frmEditNumberSeries.ShowDialog();
			
			this.Open();
		}

		protected override void EditRecord()
		{
			// Editing needs a selected row. With none, this returns before any card is created.
			if (this.ActiveDataRowObject == null) return;
			
			this.EnsureCardForm();
			
			if (this._frmEditNumberSeries.OpenCurrent(CardFormAction.Edit)) this._frmEditNumberSeries.ShowDialog();
		}
		#endregion


		#region List Layout
		
		protected override void LayoutGrid(UltraGridLayout layout)
		{
			base.LayoutGrid(layout);
			// Each column is matched by key. Any column not named below is hidden and removed from
			// the column chooser.
			foreach (UltraGridColumn column in layout.Bands[0].Columns)
			{
				switch (column.Key)
				{
					case boNumberSeriesList.Field.Name:
						column.Header.Caption = AppResource.FRM_SELECT_NAME;
						column.Nullable = Nullable.EmptyString;
						break;
					case boNumberSeriesList.Field.Inactive:
						column.Header.Caption = AppResource.CARD_COLUMN_INACTIVE;
						break;
					case boNumberSeriesList.Field.Prefix:
						column.Header.Caption = AppResource.LBL_PREFIX;
						column.Nullable = Nullable.EmptyString;
						break;
					case boNumberSeriesList.Field.NoOfDigit:
						column.Header.Caption = AppResource.LBL_NOOFDIGIT;
						column.CellAppearance.TextHAlign = HAlign.Right;
						column.Nullable = Nullable.Nothing;
						// Digit count is limited to 0 to 255, with the maximum given as a byte.
						// The mask allows three integer digits.
						column.MinValue = 0;
						column.MaxValue = (byte) 255;
						column.Format = FormHelper.GetIntegerFormat();
						column.MaskInput = FormHelper.GetIntegerMask(3);
						column.MaskDisplayMode = MaskMode.IncludeLiterals;
						column.PromptChar = FormHelper.PROMPT_CHAR;
						break;
					case boNumberSeriesList.Field.LastUsed:
						column.Header.Caption = AppResource.LBL_LASTUSED;
						column.CellAppearance.TextHAlign = HAlign.Right;
						column.Nullable = Nullable.Nothing;
						column.Style = ColumnStyle.FormattedText;
						column.MaskDisplayMode = MaskMode.IncludeLiterals;
						column.PromptChar = FormHelper.PROMPT_CHAR;
						break;
					case boNumberSeriesList.Field.Code:
						column.Header.Caption = AppResource.FRM_SELECT_CODE;
						column.Nullable = Nullable.EmptyString;
						break;
					default:
						column.Hidden = true;
						column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
						break;
				}
			}
		}

		/// <summary>
		/// The index is not used. Every call builds one band with the same six columns at positions
		/// 0 to 5.
		/// </summary>
		protected override rrListLayout GetGridLayout(int index)
		{
			rrListLayout listLayout = new rrListLayout();
			rrGridBand band = listLayout.AddBand();
			band.AddColumn(new rrGridColumn(boNumberSeriesList.Field.Code, 0, 100, true, true));
			band.AddColumn(new rrGridColumn(boNumberSeriesList.Field.Name, 1, 200, true, true));
			band.AddColumn(new rrGridColumn(boNumberSeriesList.Field.Inactive, 2, 70, true, false));
			band.AddColumn(new rrGridColumn(boNumberSeriesList.Field.Prefix, 3, 50, true, false));
			band.AddColumn(new rrGridColumn(boNumberSeriesList.Field.NoOfDigit, 4, 70, true, false));
			band.AddColumn(new rrGridColumn(boNumberSeriesList.Field.LastUsed, 5, 80, true, false));
			
			return listLayout;
		}
		
		
		public static void LayoutLookup(UltraGridLayout layout, BusinessContext context)
		{
			try
			{
				// Keyed by the intended order, so Values come back sorted by that order. Column
				// keys in a band differ, so each case adds at most once.
				SortedList<int, UltraGridColumn> cols = new SortedList<int, UltraGridColumn>();							
				foreach (UltraGridColumn column in layout.Bands[0].Columns)
				{
					switch (column.Key)
					{
						case rhSysLookup.Field.Code:
							column.Header.Caption = rhSysLookup.Field.Code;
							column.Width = 100;
							cols.Add(0, column);
							break;
						case rhSysLookup.Field.Name:
							column.Header.Caption = rhSysLookup.Field.Name;
							column.Width = 200;
							cols.Add(1, column);
							break;
						case rhNumberSeries.Field.Prefix:
							column.Header.Caption = rhNumberSeries.Field.Prefix;
							column.Width = 50;
							cols.Add(2, column);
							break;
						case rhNumberSeries.Field.NoOfDigit:
							column.Header.Caption = rhNumberSeries.Field.NoOfDigit;
							column.Width = 70;
							column.CellAppearance.TextHAlign = HAlign.Right;
							column.Format = FormHelper.GetIntegerFormat();
							cols.Add(3, column);
							break;
						case rhNumberSeries.Field.LastUsed:
							column.Header.Caption = rhNumberSeries.Field.LastUsed;
							column.Width = 80;
							column.CellAppearance.TextHAlign = HAlign.Right;
							column.Style = ColumnStyle.FormattedText;
							cols.Add(4, column);
							break;
						default:
							column.Hidden = true;
							break;
					}
				}
				// Positions are packed by rank, not by key. For example, if no Prefix column
				// exists, NoOfDigit (key 3) gets position 2 and LastUsed (key 4) gets position 3.
				for (int j = 0; j < cols.Count; j++)
				{
					cols.Values[j].Header.VisiblePosition = j;
				}
			}
			catch (Exception ex)
			{
				// Any error is reported through Dialog.HandleError with no owner form. Column
				// changes made before the error stay in place.
				Dialog.HandleError(null, ex);
			}
		}
		#endregion


		#region Designer

		/// <summary>
		/// Designer layout: the panels are stacked vertically inside a 664 by 340 client area, with
		/// the status bar at the bottom.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.ultraSB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlList0
			// 
			this.pnlList0.Size = new System.Drawing.Size(648, 12);
			// 
			// pnlList1
			// 
			this.pnlList1.Location = new System.Drawing.Point(8, 187);
			this.pnlList1.Size = new System.Drawing.Size(648, 89);
			// 
			// pnlList2
			// 
			this.pnlList2.Location = new System.Drawing.Point(8, 276);
			this.pnlList2.Size = new System.Drawing.Size(648, 12);
			// 
			// pnlCommand
			// 
			this.pnlCommand.Location = new System.Drawing.Point(8, 288);
			this.pnlCommand.Size = new System.Drawing.Size(648, 32);
			// 
			// ultraSB
			// 
			this.ultraSB.Location = new System.Drawing.Point(0, 320);
			this.ultraSB.Size = new System.Drawing.Size(664, 20);
			// 
			// txtSearch
			// 
			this.txtSearch.Size = new System.Drawing.Size(468, 21);
			// 
			// frmNumberSeriesListEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(664, 340);
			this.Name = "frmNumberSeriesListEdit";
			((System.ComponentModel.ISupportInitialize)(this.ultraSB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
