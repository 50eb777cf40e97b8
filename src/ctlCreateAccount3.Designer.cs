using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;
using MELDADEX.APP.DB;
using MELDADEX.APP.Forms;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;
namespace MELDADEX.RMS.AR.Forms
{
	public class ctlCreateAccount3 : UserControl
	{
		public const int FORM_ID = 101113039;
		private ModuleContext context;
		private boAccountFind accountFind;
		private ValueList statusList;
		private ValueList typeList;
		private ValueList groupList;
		private bool groupsLoaded = false;
		private IContainer components = null;
		private BindingSource bindingSource;
		private RrAdvGrid listGrid;
		public ctlCreateAccount3()
		{
			InitializeComponent();
			statusList = listGrid.Grid.DisplayLayout.ValueLists.Add("Status");
			statusList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
			FormOptionText.StringToValueListCollection(typeof(AccountStatus), statusList.ValueListItems, rhAccount.Option.Text.Status(true));
			typeList = listGrid.Grid.DisplayLayout.ValueLists.Add("Type");
			typeList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
			FormOptionText.StringToValueListCollection(typeof(AccountType), typeList.ValueListItems, rhAccount.Option.Text.Type(true));
			groupList = listGrid.Grid.DisplayLayout.ValueLists.Add("GroupID");
			groupList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
			listGrid.EnableUpdate(false);
		}
		public void Init(ModuleContext CTX, boAccountCreate PBO)
		{
			context = CTX;
			accountFind = ObjectFactory.GetObject<boAccountFind>(PBO.Context);
			accountFind.View.MaxRecords = 1000;
			bindingSource.DataSource = accountFind.List;
			listGrid.CreateManager(CTX, new GridLayoutReader(GetGridLayout));
			listGrid.Config.DefaultSettings.AutoFit = rrGridAutoFit.Fill;
		}
		public void Open(rrFilterConditionSql[] filters)
		{
			using (new WaitCursor())
			{
				if (!groupsLoaded)
				{
					listGrid.Config.Load(FORM_ID);
					loAccountGroup accountGroups = accountFind.CH.Dictionary.AccountGroups;
					groupList.ValueListItems.Add(accountGroups.Blank.ID, accountGroups.Blank.Code);
					foreach (lorAccountGroup item in accountGroups)
					{
						groupList.ValueListItems.Add(item.ID, item.Code);
					}
					groupsLoaded = true;
				}
				accountFind.Open(filters);
			}
		}
		public int RecordCount
		{
			get
			{
				return accountFind.List.Count;
			}
		}
		public int GetSelected()
		{
			borAccountBase account = GridHelper.GetDataRowObject(listGrid.Grid.ActiveRow) as borAccountBase;
			if (account == null)
			{
				throw new ValidationException(ResArText.Text("VAL_ACCOUNT_SELECT"));
			}
			return account.ID;
		}
		private void listGrid_InitializeLayout(object PSND, InitializeLayoutEventArgs PARG)
		{
			string currencyFormat = FormHelper.GetCurrencyFormat(accountFind.CH.CoreSettings.General.Rounding.Amount);
			foreach (UltraGridColumn column in PARG.Layout.Bands[0].Columns)
			{
				switch (column.Key)
				{
					case "Number":
						column.Header.Caption = rhAccount.Field.Number;
						break;
					case "Type":
						column.Header.Caption = rhAccount.Field.Type;
						column.ValueList = typeList;
						break;
					case "Title":
						column.Header.Caption = rhSysContact.Field.Title;
						break;
					case "FirstName":
						column.Header.Caption = rhSysContact.Field.FirstName;
						break;
					case "LastName":
						column.Header.Caption = rhSysContact.Field.LastName;
						break;
					case "Company":
						column.Header.Caption = rhSysContact.Field.Company;
						break;
					case "Name":
						column.Header.Caption = rhSysContact.Field.Name;
						break;
					case "Status":
						column.Header.Caption = rhAccount.Field.Status;
						column.ValueList = statusList;
						break;
					case "GroupID":
						column.Header.Caption = rhAccount.Field.GroupID;
						column.ValueList = groupList;
						column.FilterOperandStyle = FilterOperandStyle.DropDownList;
						break;
					case "CreditLimit":
						column.Header.Caption = rhAccount.Field.CreditLimit;
						column.CellAppearance.TextHAlign = HAlign.Right;
						column.Format = currencyFormat;
						break;
					case "Balance":
						column.Header.Caption = rhAccount.Field.Balance;
						column.CellAppearance.TextHAlign = HAlign.Right;
						column.Format = currencyFormat;
						break;
					case "BillingAccountCode":
						column.Header.Caption = rhAccount.Field.BillingAccount;
						break;
					case "AddressLine1":
						column.Header.Caption = rhSysAddress.Field.Address1;
						break;
					case "AddressLine2":
						column.Header.Caption = rhSysAddress.Field.Address2;
						break;
					case "AddressCity":
						column.Header.Caption = rhSysAddress.Field.City;
						break;
					case "AddressState":
						column.Header.Caption = rhSysAddress.Field.State;
						break;
					case "AddressZip":
						column.Header.Caption = rhSysAddress.Field.Zip;
						break;
					case "AddressCountry":
						column.Header.Caption = rhSysAddress.Field.Country;
						break;
					case "AddressPhone":
						column.Header.Caption = rhSysAddress.Field.Phone;
						break;
					case "AddressMobile":
						column.Header.Caption = rhSysAddress.Field.Mobile;
						break;
					case "AddressEMail":
						column.Header.Caption = rhSysAddress.Field.EMail;
						break;
					case "LastUpdated":
						column.Header.Caption = rhSysRecord.Field.LastUpdated;
						break;
					default:
						column.Hidden = true;
						column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
						break;
				}
			}
		}
		private rrListLayout GetGridLayout(int PVERSION)
		{
			rrListLayout layout = new rrListLayout();
			rrGridBand band = layout.AddBand();
			band.AddColumn(new rrGridColumn("Number", 0, 100, visible: true, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("Type", 1, 70, visible: true, editable: false, locked: false));
			band.AddColumn(new rrGridColumn("Title", 2, 50, visible: false, editable: false, locked: false));
			band.AddColumn(new rrGridColumn("FirstName", 3, 100, visible: false, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("LastName", 4, 200, visible: false, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("Company", 5, 200, visible: false, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("Name", 6, 200, visible: true, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("Status", 7, 70, visible: true, editable: false, locked: false));
			band.AddColumn(new rrGridColumn("BillingAccountCode", 8, 100, visible: true, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("CreditLimit", 9, 80, visible: false, editable: false, locked: false));
			band.AddColumn(new rrGridColumn("Balance", 10, 80, visible: true, editable: false, locked: false));
			band.AddColumn(new rrGridColumn("GroupID", 11, 80, visible: true, editable: false, locked: false));
			band.AddColumn(new rrGridColumn("AddressLine1", 12, 150, visible: false, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("AddressLine2", 13, 150, visible: false, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("AddressCity", 14, 100, visible: false, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("AddressState", 15, 80, visible: false, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("AddressZip", 16, 80, visible: false, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("AddressCountry", 17, 100, visible: false, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("AddressPhone", 18, 120, visible: true, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("AddressMobile", 19, 120, visible: false, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("AddressEMail", 20, 150, visible: true, editable: true, locked: false));
			band.AddColumn(new rrGridColumn("LastUpdated", 21, 70, visible: false, editable: false, locked: false));
			return layout;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			bindingSource = new System.Windows.Forms.BindingSource(components);
			listGrid = new MELDADEX.APP.Forms.RrAdvGrid();
			((System.ComponentModel.ISupportInitialize)(bindingSource)).BeginInit();
			SuspendLayout();
			// 
			// listGrid
			// 
			listGrid.DataMember = "";
			listGrid.DataSource = bindingSource;
			listGrid.Location = new System.Drawing.Point(4, 4);
			listGrid.Name = "listGrid";
			listGrid.Size = new System.Drawing.Size(594, 373);
			listGrid.TabIndex = 0;
			listGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(listGrid_InitializeLayout);
			// 
			// ctlCreateAccount3
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(listGrid);
			Name = "ctlCreateAccount3";
			RightToLeft = System.Windows.Forms.RightToLeft.No;
			Size = new System.Drawing.Size(600, 380);
			((System.ComponentModel.ISupportInitialize)(bindingSource)).EndInit();
			ResumeLayout(false);
		}
	}
}
