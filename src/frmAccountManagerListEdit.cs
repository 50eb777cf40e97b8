/*
 * Lists account managers in a grid and lets the user add, copy or edit one through a single card
 * dialog that is created on first use. The constructor gets the business object and wires a
 * cell-button handler that edits phone, mobile and name values in place. It also shows the add,
 * edit and copy tools and hides the filter group. GetGridLayout declares the columns and widths,
 * and LayoutGrid then sets captions, empty-string nulls and button styles, hiding every other
 * column. The static LayoutLookup shapes a lookup grid with a fixed column order.
 */
namespace MELDADEX.RMS.AR.Forms
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Collections.Generic;
	
	using Infragistics.Win;
	using Infragistics.Win.UltraWinGrid;
	using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinToolbars;
	
	using MELDADEX.AR.Common;
	using MELDADEX.APP.BO;
	using MELDADEX.APP.Forms;
	using MELDADEX.APP.Common;
	using MELDADEX.APP.Resources;
	using MELDADEX.RMS.AR.BO;
	using MELDADEX.APP.Core.Shared;
	using MELDADEX.APP.Core.Shared.Contracts;
	
	using Nullable = Infragistics.Win.UltraWinGrid.Nullable;
	
	public class frmAccountManagerListEdit : frmBaseListView
	{
		readonly boAccountManagerList boAccountManagerList;
		readonly ModuleContext context;
		
		public const int		FORM_ID		= 101113006;
		public static string	FORM_NAME	{ get { return ResArText.Text("FRM_ACCMANAGER"); } }
		
		/// <summary>
		/// Created lazily by CardInit and reused for every add, copy and edit, so its RecordList
		/// link to this list is set only once.
		/// </summary>
		frmAccountManagerCard	card;
		
		protected override string GetManagerRightKey
		{
			get { return ManagerRights.Setup.Customer.AccountReceivable.ACCOUNT_MANAGERS; }
		}
		
		
		public frmAccountManagerListEdit(ModuleContext context) : base(context)
		{
			FormID			= FORM_ID;
			this.context	= context;
			
			//REQUIRED
			boAccountManagerList	= GetObject<boAccountManagerList>(context.Context);
			
			ListConfig.DefaultSettings.AutoFit	= rrGridAutoFit.Default;
			
			//EVENTS
			ListGrid.ClickCellButton	+= 
				delegate(object sender, CellEventArgs e)
				{
					try
					{
						// Rows bound to anything other than an account manager are skipped.
						borAccountManager manager = e.Cell.Row.ListObject as borAccountManager;
						
						if (manager == null) return;
						
						// Each editor call gets the current value and a setter that writes back
						// into the row object. Its bool result reports a change, and only then is
						// the button cell refreshed.
						bool recordChange = false;
						switch (e.Cell.Column.Key)
						{
							case "PhoneNumber":
								recordChange = OutlookEditor.Pnone(manager.PhoneNumber, (s) => { manager.PhoneNumber = s; });
								break;
							
							case "MobileNumber":
								recordChange = OutlookEditor.Pnone(manager.MobileNumber, (s) => { manager.MobileNumber = s; });
								break;
							
							case "FullName":
								// FullName edits start from DetailName and write back through
								// SetName rather than a plain property set.
								recordChange = OutlookEditor.Name(manager.DetailName, (n) => { manager.SetName(n); });
								break;
						}
						
						if (recordChange) GridHelper.RefreshCellButton(ListGrid, e.Cell);
					}
					catch(Exception ex)
					{
						// Errors from the editors are reported through the dialog helper instead
						// of escaping the grid event.
						Dialog.HandleError(this, ex);
					}
				};
			
			Text	= FORM_NAME;
			ToolBar.Tools["RecAdd"].SharedProps.Visible		= true;
			ToolBar.Tools["RecEdit"].SharedProps.Visible	= true;
			ToolBar.Tools["RecCopy"].SharedProps.Visible	= true;
			ToolBar.Ribbon.Tabs["HOME"].Groups["FILTER"].Visible = false;
		}
		
		
		void CardInit()
		{
			// This guard keeps one card instance for the form's lifetime.
			if (card != null) return;
			
			card			= FormFactory.CreateCard<frmAccountManagerCard>(context);
			card.RecordList	= this;
		}
		protected override void AddRecord()		//override in case admin
		{
			CardInit();
			
			// Record id 0 is passed for a new record. The list is reloaded with Open even when
			// OpenRecord returns false and no dialog is shown.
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
			// Without an active row there is nothing to open, so no card is created.
			if (ActiveDataRowObject == null) return;
			
			CardInit();
			
			// With the encrypted-column database type the card opens read-only. Unlike add and
			// copy, edit does not reload the list afterwards.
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
					
					case "FullName":
						clm.Header.Caption	= AppResource.COL_FULLNAME;
						clm.Nullable		= Nullable.EmptyString;
						// FullName gets an edit button for the click handler, yet it is hidden and
						// excluded from the chooser by default.
						clm.Style			= ColumnStyle.EditButton;
						clm.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
						clm.Hidden			= true;
						break;
					
					case "Name":
						clm.Header.Caption	= AppResource.FRM_SELECT_NAME;
						clm.Nullable		= Nullable.EmptyString;
						break;
					
					case "Inactive":
						clm.Header.Caption	= AppResource.CARD_COLUMN_INACTIVE;
						break;
					case "PhoneNumber":
						clm.Header.Caption	= AppResource.COL_PHONE;
						clm.Nullable		= Nullable.EmptyString;
						clm.Style			= ColumnStyle.EditButton;
						break;
					case "MobileNumber":
						clm.Header.Caption	= AppResource.COL_MOBILE;
						clm.Nullable		= Nullable.EmptyString;
						clm.Style			= ColumnStyle.EditButton;
						break;
					case "EMail":
						clm.Header.Caption	= AppResource.COL_EMAIL;
						clm.Nullable		= Nullable.EmptyString;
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
			// The number after each key is the width; Inactive differs from the other columns only
			// in its fourth argument.
			band.AddColumn("Code",			100,	true,	true, false);
			band.AddColumn("FullName",		200,	true,	true, false);
			band.AddColumn("Name",			200,	true,	true, false);
			band.AddColumn("Inactive",		70,		true,	false, false);
			band.AddColumn("PhoneNumber",	100,	true,	true, false);
			band.AddColumn("MobileNumber",	100,	true,	true, false);
			band.AddColumn("EMail",			200,	true,	true, false);
			
			return layout;
		}
		
		
		public static void LayoutLookup(UltraGridLayout layout, BusinessContext context)
		{
			try
			{
				//visible positioning
				SortedList<int, UltraGridColumn> listVisiblePosition = new SortedList<int, UltraGridColumn>();
				// Columns go into fixed slots 0 to 4, and the loop below turns slot order into
				// visible positions. If PhoneNumber is absent, for example, MobileNumber takes
				// position 2 and EMail takes position 3, so the positions stay contiguous.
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
						
						case "PhoneNumber":
							clm.Header.Caption		= AppResource.COL_PHONE;
							clm.Width				= 100;
							listVisiblePosition.Add(2, clm);
							break;
						
						case "MobileNumber":
							clm.Header.Caption		= AppResource.COL_MOBILE;
							clm.Width				= 100;
							listVisiblePosition.Add(3, clm);
							break;
						
						case "EMail":
							clm.Header.Caption		= AppResource.COL_EMAIL;
							clm.Width				= 200;
							listVisiblePosition.Add(4, clm);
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
				// A null owner is passed because this static method has no form instance.
				Dialog.HandleError(null, ex);
			}
		}
		
		
		/// <summary>
		/// Sets designer positions and sizes for the base form's panels, status bar and search box.
		/// The work runs between BeginInit/SuspendLayout and EndInit/ResumeLayout, so layout is
		/// applied once at the end.
		/// </summary>
		void InitializeComponent()
		{
			((ISupportInitialize)ultraSB).BeginInit();
			((ISupportInitialize)txtSearch).BeginInit();
			SuspendLayout();
			
			pnlList0.Location	= new Point(8, 150);
			pnlList0.Size		= new Size(616, 12);
			
			pnlList1.Location	= new Point(8, 186);
			pnlList1.Size		= new Size(616, 90);
			
			pnlList2.Location	= new Point(8, 276);
			pnlList2.Size		= new Size(616, 12);
			
			pnlCommand.Location	= new Point(8, 288);
			pnlCommand.Size		= new Size(616, 32);
			
			ultraSB.Location	= new Point(0, 320);
			ultraSB.Size		= new Size(632, 20);
			
			txtSearch.Size		= new Size(259, 21);
			
			AutoScaleDimensions	= new SizeF(6F, 13F);
			ClientSize			= new Size(632, 340);
			Name				= "frmAccountManagerListEdit";
			
			((ISupportInitialize)ultraSB).EndInit();
			((ISupportInitialize)txtSearch).EndInit();
			ResumeLayout(false);
		}
	}
}
