/*
 * Shows account groups as a grid list with add, edit and copy commands, each of which opens one
 * frmAccountGroupCard dialog that is created on first use and then reused. Add and copy reload the
 * list through Open after the dialog closes, while edit does not. LayoutGrid and GetGridLayout
 * give the list three visible columns (Code, Name, Inactive) and hide every other column. The
 * static LayoutLookup lays out a separate lookup grid that shows only Code and Name, in that
 * order.
 */
namespace MELDADEX.RMS.AR.Forms
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Collections.Generic;
	
	using Infragistics.Win;
	using Infragistics.Win.UltraWinGrid;
	
	using MELDADEX.AR.Common;
	using MELDADEX.APP.BO;
	using MELDADEX.APP.Forms;
	using MELDADEX.APP.Common;
	using MELDADEX.APP.Resources;
	using MELDADEX.RMS.AR.BO;
	using MELDADEX.APP.Core.Shared;
	using MELDADEX.APP.Core.Shared.Contracts;
	
	using Nullable = Infragistics.Win.UltraWinGrid.Nullable;
	
	public class frmAccountGroupListEdit : frmBaseListView
	{
		readonly boAccountGroupList boAccountGroupList;
		readonly ModuleContext context;
		
		public const int		FORM_ID		= 101113008;
		public static string	FORM_NAME	{ get { return AppResource.FRM_NAME_ACCOUNT_GROUP; } }
		
		/// <summary>
		/// Made once by CardInit and shared by add, copy and edit; its RecordList points back at
		/// this list.
		/// </summary>
		frmAccountGroupCard		card;
		
		protected override string GetManagerRightKey
		{
			get { return ManagerRights.Setup.Customer.AccountReceivable.ACCOUNT_GROUPS; }
		}
		
		
		public frmAccountGroupListEdit(ModuleContext context) : base(context)
		{
			FormID			= FORM_ID;
			this.context	= context;
			
			//REQUIRED
			boAccountGroupList	= GetObject<boAccountGroupList>(context.Context);
			
			Text	= FORM_NAME;
			ToolBar.Tools["RecAdd"].SharedProps.Visible		= true;
			ToolBar.Tools["RecEdit"].SharedProps.Visible	= true;
			ToolBar.Tools["RecCopy"].SharedProps.Visible	= true;
			ToolBar.Ribbon.Tabs["HOME"].Groups["FILTER"].Visible = false;
		}
		
		
		void CardInit()
		{
			// Returning early keeps the card from the first call, so later actions reuse it
			// instead of building a new one.
			if (card != null) return;
			
			card			= FormFactory.CreateCard<frmAccountGroupCard>(context);
			card.RecordList	= this;
		}
		protected override void AddRecord()
		{
			CardInit();
			
			// The dialog shows only when OpenRecord reports success, but the list is reloaded in
			// either case.
			if (card.OpenRecord(CardFormAction.Insert, 0)) card.ShowDialog();
			Open();
		}
		protected override void CopyRecord()
		{
			CardInit();
			
			// The group card copies the record when Insert comes with an ID.
			if (card.OpenCurrent(CardFormAction.Insert)) card.ShowDialog();
			Open();
		}
		protected override void EditRecord()
		{
			// With no row selected there is no record to open, so no card is made.
			if (ActiveDataRowObject == null) return;
			
			CardInit();
			
			// On a SqlEncryptColumn database the card opens read-only, so groups can be viewed
			// there but not changed.
			CardFormAction action	= AppSettings.Database.DatabaseType == DatabaseType.SqlEncryptColumn
				? 
				CardFormAction.EditReadOnly
				:
				CardFormAction.Edit;
			
			// Unlike add and copy, editing does not call Open, so the list is not reloaded
			// afterwards.
			if (card.OpenCurrent(action)) card.ShowDialog();
		}
		
		
		protected override void LayoutGrid(UltraGridLayout layout)
		{
			base.LayoutGrid(layout);
			
			foreach (UltraGridColumn clm in layout.Bands[0].Columns)
			{
				switch (clm.Key)
				{
					case "Code":
						clm.Header.Caption	= AppResource.FRM_SELECT_CODE;
						// An emptied Code cell is kept as an empty string rather than null; Name
						// below does the same.
						clm.Nullable		= Nullable.EmptyString;
						break;
					
					case "Name":
						clm.Header.Caption	= AppResource.FRM_SELECT_NAME;
						clm.Nullable		= Nullable.EmptyString;
						break;
					
					case "Inactive":
						clm.Header.Caption	= AppResource.CARD_COLUMN_INACTIVE;
						break;
					
					// Any column other than the three is hidden and kept out of the column
					// chooser, so the user can't show it again.
					default:
						clm.Hidden			= true;
						clm.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
						break;
				}
			}
		}
		protected override rrListLayout GetGridLayout(int index)
		{
			rrListLayout layout	= new rrListLayout();
			
			rrGridBand band = layout.AddBand();
			// The widths are 100, 200 and 70. Inactive differs from the other two only in its
			// fourth flag.
			band.AddColumn("Code",		100,	true,	true, false);
			band.AddColumn("Name",		200,	true,	true, false);
			band.AddColumn("Inactive",	70,		true,	false, false);
			
			return layout;
		}
		
		
		public static void LayoutLookup(UltraGridLayout layout, BusinessContext context)
		{
			try
			{
				//visible positioning
				SortedList<int, UltraGridColumn> listVisiblePosition = new SortedList<int, UltraGridColumn>();
				// Columns are collected by their intended slot in a SortedList, so Code comes
				// before Name whatever order the band holds them in.
				foreach (UltraGridColumn clm in layout.Bands[0].Columns)
				{
					switch (clm.Key)
					{
						case "Code":
							clm.Header.Caption		= AppResource.FRM_SELECT_CODE;
							clm.Width				= 100;
							listVisiblePosition.Add(0, clm);
							break;
						
						case "Name":
							clm.Header.Caption		= AppResource.FRM_SELECT_NAME;
							clm.Width				= 200;
							listVisiblePosition.Add(1, clm);
							break;
						
						default:
							clm.Hidden				= true;
							break;
					}
				}
				
				// Positions follow the sorted order. With both columns present, Code gets 0 and
				// Name gets 1. If only Name exists, it gets 0.
				for (int i = 0; i < listVisiblePosition.Count; i++)
				{
					listVisiblePosition.Values[i].Header.VisiblePosition = i;
				}
			}
			catch(Exception ex)
			{
				// A failure here, such as a layout with no bands, is reported through
				// Dialog.HandleError and not passed to the caller.
				Dialog.HandleError(null, ex);
			}
		}
	}
}
