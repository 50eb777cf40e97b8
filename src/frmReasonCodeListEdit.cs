/*
 * Lists reason codes in a grid and opens one shared card dialog to add, copy or edit them. The
 * constructor builds a "Type" value list from ReasonCodeTypeEnum, which LayoutGrid attaches to the
 * Type column as a drop-down. GetGridLayout fixes the four list columns with their order and
 * widths. The static LayoutLookup shapes a separate lookup grid in which only Code and Name are
 * visible.
 */
namespace MELDADEX.RMS.AR.Forms
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Windows.Forms;
	
	using MELDADEX.RMS.AR.BO;
	using MELDADEX.AR.DB;
	using MELDADEX.APP.BO;
	using MELDADEX.APP.Forms;
	using MELDADEX.APP.Common;
	using MELDADEX.APP.Resources;
	using MELDADEX.APP.Core.Shared;
	using MELDADEX.APP.Core.Shared.Contracts;
	
	using Infragistics.Win;
	using Infragistics.Win.UltraWinGrid;
	using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
	
	using MELDADEX.AR.Common;
	
	using Nullable = Infragistics.Win.UltraWinGrid.Nullable;
	
	public class frmReasonCodeListEdit : frmBaseListView
	{
		readonly boReasonCodeList boReasonCodeList;
		readonly ModuleContext context;
		
		public const int		FORM_ID		= 101113003;
		public static string	FORM_NAME	{ get { return ResArText.Text("FRM_REASONCODE"); } }
		
		frmReasonCodeCard		card;
		/// <summary>
		/// Filled in the constructor and bound to the Type column in LayoutGrid.
		/// </summary>
		ValueList				typeValuelist;
		
		protected override string GetManagerRightKey
		{
			get { return ManagerRights.Setup.Customer.AccountReceivable.REASON_CODES; }
		}
		
		
		public frmReasonCodeListEdit(ModuleContext context) : base(context)
		{
			FormID			= FORM_ID;
			this.context	= context;
			
			//REQUIRED
			boReasonCodeList	= GetObject<boReasonCodeList>(context.Context);

			//PROPERRTY INIT
			typeValuelist							= ListGrid.DisplayLayout.ValueLists.Add("Type");
			typeValuelist.DisplayStyle				= ValueListDisplayStyle.DisplayText;
			// Items come from the enum, with texts from rhReasonCode.Option.Type(false); the
			// DisplayText style shows those texts rather than the stored values.
			FormOptionText.StringToValueListCollection(typeof(ReasonCodeTypeEnum), typeValuelist.ValueListItems, rhReasonCode.Option.Type(false));
			
			Text	= FORM_NAME;
			ToolBar.Tools["RecAdd"].SharedProps.Visible		= true;
			ToolBar.Tools["RecEdit"].SharedProps.Visible	= true;
			ToolBar.Tools["RecCopy"].SharedProps.Visible	= true;
			ToolBar.Ribbon.Tabs["HOME"].Groups["FILTER"].Visible = false;
		}
		
		
		void CardInit()
		{
			// This guard keeps one card instance for the form's lifetime, reused by add, copy and
			// edit.
			if (card != null) return;
			
			card			= FormFactory.CreateCard<frmReasonCodeCard>(context);
			card.RecordList	= this;
		}
		protected override void AddRecord()		//override in case admin
		{
			CardInit();
			
			// Record id 0 is passed for a new record. The list is reloaded with Open whether or
			// not the dialog was shown.
			if (card.OpenRecord(CardFormAction.Add, 0)) card.ShowDialog();
			Open();
		}
		protected override void CopyRecord()	//override in case admin
		{
			CardInit();
			
			if (card.OpenCurrent(CardFormAction.Copy)) card.ShowDialog();
			Open();
		}
		protected override void EditRecord()	//override in case admin
		{
			if (ActiveDataRowObject == null) return;
			
			CardInit();
			
			// With the encrypted-column database type the card opens read-only. Edit does not
			// reload the list afterwards.
			CardFormAction action	= AppSettings.Database.DatabaseType == DatabaseType.SqlEncryptColumn
				? 
				CardFormAction.EditReadOnly
				:
				CardFormAction.Edit;
			
			if (card.OpenCurrent(action)) card.ShowDialog();
		}
		
		
		protected override void LayoutGrid(UltraGridLayout layout)
		{
			base.LayoutGrid(layout);
			
			// Only band 0 is configured; columns the switch does not name are hidden and removed
			// from the column chooser.
			foreach (UltraGridColumn clm in layout.Bands[0].Columns)
			{
				switch (clm.Key)
				{
					case "Code":
						clm.Header.Caption	= AppResource.FRM_SELECT_CODE;
						clm.Nullable		= Nullable.EmptyString;
						break;
					
					case "Name":
						clm.Header.Caption	= AppResource.FRM_SELECT_NAME;
						clm.Nullable		= Nullable.EmptyString;
						break;
					
					case "Inactive":
						clm.Header.Caption	= AppResource.CARD_COLUMN_INACTIVE;
						break;
					case "Type":
						clm.Header.Caption	= AppResource.COL_CAPTION_TYPE;
						clm.ValueList		= typeValuelist;
						// DropDownList limits Type to the items of the shared value list.
						clm.Style			= ColumnStyle.DropDownList;
						break;
					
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
			// The second argument runs 0 to 3 in column order, and the third is the width.
			band.AddColumn(new rrGridColumn("Code",		0,	100,	true,	true, false));
			band.AddColumn(new rrGridColumn("Name",		1,	200,	true,	true, false));
			band.AddColumn(new rrGridColumn("Inactive",	2,	70,		true,	false, false));
			band.AddColumn(new rrGridColumn("Type",		3,	80,		true,	false, false));
			
			return layout;
		}
		
		
		public static void LayoutLookup(UltraGridLayout layout, BusinessContext context)
		{
			try
			{
				//visible positioning
				SortedList<int, UltraGridColumn> listVisiblePosition = new SortedList<int, UltraGridColumn>();
				// Only Code and Name take slots 0 and 1, which become visible positions. Every
				// other column, including Type and Inactive, is hidden.
				foreach (UltraGridColumn clm in layout.Bands[0].Columns)
				{
					switch (clm.Key)
					{
						case "Code":
							// Lookup captions come from rhSysLookup.Field, not from AppResource as
							// in the list grid.
							clm.Header.Caption		= rhSysLookup.Field.Code;
							clm.Width				= 100;
							listVisiblePosition.Add(0, clm);
							break;
						
						case "Name":
							clm.Header.Caption		= rhSysLookup.Field.Name;
							clm.Width				= 200;
							listVisiblePosition.Add(1, clm);
							break;
						
						default:
							clm.Hidden				= true;
							break;
					}
				}
				
				for (int i = 0; i < listVisiblePosition.Count; i++)
				{
					listVisiblePosition.Values[i].Header.VisiblePosition = i;
				}
			}
			catch(Exception ex)
			{
				Dialog.HandleError(null, ex);
			}
		}
	}
}
