namespace MELDADEX.RMS.AR.Forms
{
	using System;
	using System.Data;
	using System.Globalization;
	using System.Windows.Forms;
	using MELDADEX.APP.BO;
	using MELDADEX.APP.PR;
	using MELDADEX.APP.Forms;
	using MELDADEX.APP.Common;
	using MELDADEX.APP.Resources;
	using MELDADEX.RMS.Forms;
	using MELDADEX.AR.BO;
	using MELDADEX.AR.Common;
	using MELDADEX.AR.AddIn;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinGrid;
    	using Infragistics.Win.UltraWinToolbars;
	using MELDADEX.RMS.AR.BO;
	using MELDADEX.RMS.BO;
	using MELDADEX.RMS.AddIn;
	using MELDADEX.AR.DB;
	using Infragistics.Win.Misc;
	using Util = MELDADEX.AR.Common.rhAccount.Option.Text;
	using MELDADEX.APP.DB;
	using System.Linq;
	using MELDADEX.APP.Core.Shared;
	using MELDADEX.APP.Core.Shared.Contracts;

	public partial class frmAccountCard : frmBaseCardRec, IParentForm
	{
	   public frmAccountCard(ModuleContext context) 
			 : base(context) {
			components = null;

			FormID = FORM_ID;
			moduleContext = context;
			accountBo = ObjectFactory.GetObject<boAccount>(context.Context); 
			configurationBo = ObjectFactory.GetObject<boConfiguration>(context.Context); 
		     	configurationBo.Load();
			InitializeComponent();

            applicationSession = (ApplicationSession)ServiceProvider.Instance.GetObject(typeof(ApplicationSession));

	        accountNavigator = new AccountNavigator(context, this);

            accountMenuTool = AccountNavigator.CreateAccountMenu(this.ToolBar, accountBo.CH);
            ledgerButtonTool = AccountNavigator.CreateLedgerButton(this.ToolBar, accountBo.CH);
		    registerButtonTool = AccountNavigator.CreateRegisterButton(this.ToolBar, accountBo.CH);
		    customerButtonTool = (ButtonTool)accountMenuTool.Tools["ACCOUNT_CUST"];
		
		    ledgerButtonTool.SharedProps.Caption = AppResource.TOOL_LEDGER;
		    registerButtonTool.SharedProps.Caption = AppResource.REGISTER_NEW;
		    customerButtonTool.SharedProps.Caption = AppResource.COL_CUSTOMERID;
		    accountMenuTool.SharedProps.Caption = AppResource.FRM_NAME_ACCOUNT;
		    ToolBar.Tools["ACCOUNT_LINK"].SharedProps.Caption = AppResource.TOOL_LINK;
            ToolBar.Tools["ACCOUNT_STATEMENT"].SharedProps.Caption = AppResource.LBL_STATEMENT;
			
		    ToolBar.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Caption = AppResource.LBL_DATA_OPT;
		    ToolBar.Tools["REFRESH"].SharedProps.Visible = false;
                    
		    RibbonGroup DATAOPT = ToolBar.Ribbon.Tabs["HOME"].Groups["DATAOPT"];
		
		    DATAOPT.PreferredToolSize = RibbonToolSize.Large;
                    
		    DATAOPT.Visible = true;
		    ToolBar.Ribbon.Tabs["HOME"].Groups["NAV"].Caption  = AppResource.TOOL_RIBBON_NAV;
		    ToolBar.Ribbon.Tabs["HOME"].Caption = AppResource.LBL_HOME;
		
		    btnRecCopy.SharedProps.Enabled = true;
		    btnRecPrint.SharedProps.Visible = accountBo.CH.AccessOK("10.90.50");
		    btnRecPrint.SharedProps.Caption = AppResource.ATN_Print + " " + AppResource.LBL_STATEMENT;
		    RibbonGroup VIEW = ToolBar.Ribbon.Tabs["HOME"].Groups["VIEW"];
		    VIEW.Visible = btnRecPrint.SharedProps.Visible;
		
		    FormOptionText.StringToValueListCollection(typeof(AccountStatus), cmbStatus.Items, Util.Status(false));
		    FormOptionText.StringToValueListCollection(typeof(AccountType), cmbType.Items, Util.Type(false));
		    FormOptionText.StringToValueListCollection(typeof(AccountRole), cmbRole.Items, Util.Role(false));
		    FormOptionText.StringToValueListCollection(typeof(AccountApplicationMethod), cmbApplication.Items, Util.ApplicationMethod(false));
		    FormOptionText.StringToValueListCollection(typeof(AccountCreditLimitCheck), cmbCreditLimitCheck.Items, Util.CreditLimitCheck(false));
		    FormOptionText.StringToValueListCollection(typeof(StatementDeliveryMethod), cmbStatementDelivery.Items, Util.StatementDelivery(false));
		
		    txtEMail.ButtonsRight[0].Appearance.Image = ImgAppCore.Mail;
		    txtHomePage.ButtonsRight[0].Appearance.Image = ImgAppCore.Web;
		    txtBillingAccount.ButtonsRight[0].Appearance.Image = ImgAppCore.Lookup;
		    EventHandler numberEditorEnter = FormHelper.EnterNumberEditor;
		    this.numCreditLimit.Enter += numberEditorEnter;
		    this.numCustomNumber1.Enter += numberEditorEnter;
		    this.numCustomNumber2.Enter += numberEditorEnter;
		    this.numCustomNumber3.Enter += numberEditorEnter;
		    this.numCustomNumber4.Enter += numberEditorEnter;
		    this.numCustomNumber5.Enter += numberEditorEnter;
		    this.tenderCurrencyLabel.Visible = false;
		    this.comCurrency.Visible = false;
		    this.cmbCountry.ValueList = FillCountryList();
		
		    comGroup.AddBinding(recSource, "GroupCode");
            comGroup.InitializeLayout += this.OnLookupLayoutInitialized;
            comGroup.LoadList += this.LoadLookupDataSources;
		    comManager.AddBinding(recSource, "ManagerCode");
		    comManager.InitializeLayout += this.OnLookupLayoutInitialized;
		    comManager.LoadList += this.LoadLookupDataSources;
		    comPayTerms.AddBinding(recSource, "PayTermsCode");
		    comPayTerms.InitializeLayout += this.OnLookupLayoutInitialized;
		    comPayTerms.LoadList += this.LoadLookupDataSources;
		    comFinCharge.AddBinding(recSource, "FinChargeCode");
		    comFinCharge.InitializeLayout += this.OnLookupLayoutInitialized;
		    comFinCharge.LoadList += this.LoadLookupDataSources;
		    comStatementType.AddBinding(recSource, "StatementTypeCode");
		    comStatementType.InitializeLayout += this.OnLookupLayoutInitialized;
		    comStatementType.LoadList += this.LoadLookupDataSources;
		
		    fullNameButton.Text = rhSysContact.Field.FullName + "...";
		    phoneButton.Text = rhSysAddress.Field.Phone + "...";
		    mobileButton.Text = rhSysAddress.Field.Mobile + "...";
		    faxButton.Text = rhSysAddress.Field.Fax + "...";
		    numberLabel.Text = rhAccount.Field.Number + ":";
		    typeLabel.Text = rhAccount.Field.Type + ":";
		    companyLabel.Text = rhSysContact.Field.Company + ":";
		    jobTitleLabel.Text = rhSysContact.Field.JobTitle + ":";
		    selectNameLabel.Text = rhSysContact.Field.Name + ":";
		    roleLabel.Text = rhAccount.Field.Role + ":";
		    accountGroupLabel.Text = rhAccount.Field.GroupID + ":";
		    accountManagerLabel.Text = rhAccount.Field.ManagerID + ":";
		    statusLabel.Text = rhAccount.Field.Status + ":";
		    tenderCurrencyLabel.Text = String.Empty + ":";
		    balanceLabel.Text = rhAccount.Field.Balance + ":";
		    balanceDueLabel.Text = rhAccount.Field.BalanceDue + ":";
		
		    creditLimitLabel.Text = rhAccount.Field.CreditLimit + ":";
		    balanceLcyLabel.Text = rhAccount.Field.Balance + ":";
		    closingDateLabel.Text = rhAccount.Field.ClosingDate + ":";
		    closingBalanceLabel.Text = rhAccount.Field.ClosingBalance + ":";
		    dateOpenedLabel.Text = rhAccount.Field.DateOpened + ":";
		
		    previousLastUpdateLabel.Text = rhSysRecord.Field.LastUpdated + ":";
		    address1Label.Text = rhSysAddress.Field.Address + ":";
		    cityLabel.Text = rhSysAddress.Field.City + ":";
		    stateLabel.Text = rhSysAddress.Field.State + ":";
		    zipLabel.Text = rhSysAddress.Field.Zip + ":";
		    countryLabel.Text = rhSysAddress.Field.Country + ":";
		    emailLabel.Text = rhSysAddress.Field.EMail + ":";
		    homePageLabel.Text = rhSysAddress.Field.HomePage + ":";
		    billingAccountLabel.Text = rhAccount.Field.BillingAccount + ":";
		    creditLimitCheckLabel.Text = rhAccount.Field.CreditLimitCheck + ":";
		    paymentTermsLabel.Text = rhAccount.Field.PayTermsID + ":";
		    financeChargeLabel.Text = rhAccount.Field.FinChargeID + ":";
		    lastStatementLabel.Text = rhAccount.Field.LastStatement + ":";
		    customerBalanceLabel.Text = rhAccount.Field.CustomerBalance + ":";
		    applicationMethodLabel.Text = rhAccount.Field.ApplicationMethod + ":";
		
		    AccountCustomFields fields = accountBo.CH.Settings.CustomFields;
		
		    if(!String.IsNullOrEmpty(fields.CustomText(1)))
		        lblCustomText1.Text = fields.CustomText(1) + ":";
		    else
		        lblCustomText1.Text = "";
		
		    if(!String.IsNullOrEmpty(fields.CustomText(2))) 
		        lblCustomText2.Text = fields.CustomText(2) + ":";
		    else
		        lblCustomText2.Text = "";
		
		    if(!String.IsNullOrEmpty(fields.CustomText(3)))
		        lblCustomText3.Text = fields.CustomText(3) + ":";
		    else
		        lblCustomText3.Text = "";
		
		    if(!String.IsNullOrEmpty(fields.CustomText(4)))
		        lblCustomText4.Text = fields.CustomText(4) + ":";
		    else
		        lblCustomText4.Text = "";
		
		    if(!String.IsNullOrEmpty(fields.CustomText(5))) 
		        lblCustomText5.Text = fields.CustomText(5) + ":";
		    else
		        lblCustomText5.Text = "";
		
		    if(!String.IsNullOrEmpty(fields.CustomNumber(1)))
		        lblCustomNumber1.Text = fields.CustomNumber(1) + ":";
		    else
		        lblCustomNumber1.Text = "";
		
		    if(!String.IsNullOrEmpty(fields.CustomNumber(2)))
		        lblCustomNumber2.Text = fields.CustomNumber(2) + ":";
		    else
		        lblCustomNumber2.Text = "";
		
		    if(!String.IsNullOrEmpty(fields.CustomNumber(3)))
		        lblCustomNumber3.Text = fields.CustomNumber(3) + ":";
		    else
		        lblCustomNumber3.Text = "";
		
		    if(!String.IsNullOrEmpty(fields.CustomNumber(4)))
		        lblCustomNumber4.Text = fields.CustomNumber(4) + ":";
		    else
		        lblCustomNumber4.Text = "";
		
		    if(!String.IsNullOrEmpty(fields.CustomNumber(5)))
		        lblCustomNumber5.Text = fields.CustomNumber(5) + ":";
		    else
		        lblCustomNumber5.Text = "";
		
		    if(!String.IsNullOrEmpty(fields.CustomDate(1)))
		        lblCustomDate1.Text = fields.CustomDate(1) + ":";
		    else
		        lblCustomDate1.Text = "";
		
		    if(!String.IsNullOrEmpty(fields.CustomDate(2)))
		        lblCustomDate2.Text = fields.CustomDate(2) + ":";
		    else
		        lblCustomDate2.Text = "";
		
		    if(!String.IsNullOrEmpty(fields.CustomDate(3)))
		        lblCustomDate3.Text = fields.CustomDate(3) + ":";
		    else
		        lblCustomDate3.Text = "";
		
		    if(!String.IsNullOrEmpty(fields.CustomDate(4)))
		        lblCustomDate4.Text = fields.CustomDate(4) + ":";
		    else
		        lblCustomDate4.Text = "";
		
		    if(!String.IsNullOrEmpty(fields.CustomDate(5)))
		        lblCustomDate5.Text = fields.CustomDate(5) + ":";
		    else
		        lblCustomDate5.Text = "";		
	
		    tabControl.Tabs["GN"].Text = ResArText.Text("FRM_ACCOUNT_TAB_GN");
		    tabControl.Tabs["CM"].Text = ResArText.Text("FRM_ACCOUNT_TAB_CM");
		    tabControl.Tabs["AC"].Text = ResArText.Text("FRM_ACCOUNT_TAB_AC");
		    tabControl.Tabs["OP"].Text = ResArText.Text("FRM_ACCOUNT_TAB_OP");
		    tabControl.Tabs["AD"].Text = ResArText.Text("FRM_ACCOUNT_TAB_AD");
		    tabControl.Tabs["NT"].Text = rhAccount.Field.Notes;
			
            _bindExt.FieldChanged += this.OnBusinessFieldChanged;
            var currencyMask = FormHelper.GetCurrencyMask(0, true);
            numCreditLimit.MaskInput = currencyMask;
            numBalance.MaskInput = currencyMask;
            numBalanceDue.MaskInput = currencyMask;
            numClosingBalance.MaskInput = currencyMask;
            numCustomerBalance.MaskInput = currencyMask;         
            LoadCaptions();

            txtEMail.Leave += ValidateEmailAddress;

            registerButtonTool.SharedProps.Enabled =
                !(AppSettings.Database.DatabaseType == DatabaseType.SqlCE);
            ToolBar.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Visible = true;

            txtStatementAddress.Leave += ValidateSecondEmailAddress;
	    }
        public event Action<borAccountEdit> OnAccountEditedAfter;
		
	    private void ValidateEmailAddress(Object sender, System.EventArgs e)
	    {
			bool refocusEmail;

            try
			{
			    refocusEmail = System.Convert.ToString(txtEMail.Value) != "";

                if (refocusEmail)
				{

                    refocusEmail = !Mail.isValidEmail(txtEMail.Text);
                }

                if (refocusEmail)
                   {
                        ActiveControl = this.txtEMail;
                   }
            }
			catch (Exception ex)
			{
				throw ex;
			}
        }

	    private void ValidateSecondEmailAddress(Object sender, System.EventArgs e)
	    {
            bool refocusEmail;

            try
            {
                refocusEmail = System.Convert.ToString(txtStatementAddress.Value) != "";

                if (refocusEmail)
                {

                    refocusEmail = !Mail.isValidEmail(txtStatementAddress.Text);
                }

                if (refocusEmail)
                {
                    ActiveControl = this.txtStatementAddress;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		public static DataTable GetCountries()
		{
			CultureInfo[] CInfoList = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
			var dt = new DataTable();
			dt.Columns.Add("ID", typeof (int));
			dt.Columns.Add("Country", typeof (string));

			foreach (CultureInfo Info in CInfoList)
			{
			    
				switch (Info.LCID)
				{
					case 0:									// invariant subculture
					case 0x7f:								// invariant subculture
					case 0xC00:								// neutral subculture
					case 0x1000:							// custom subculture
						break;

					default:								// region-specific subculture
					{
						var Region = new RegionInfo(Info.LCID);
						if(!dt.Columns.Contains(Region.EnglishName))
						{
						    dt.Rows.Add(Region.GeoId, Region.EnglishName);
						}
					    
					}
						break;
				}
			}
			return dt;
		}

		public ValueList FillCountryList()
		{
			var ds = new DataSet();
		    DataTable dt = GetCountries();
			
			var result = from row in dt.AsEnumerable()
			             orderby row["Country"]
			             select row;
			dt = result.CopyToDataTable();
            
			dt = dt.DefaultView.ToTable(true, "ID", "Country");
			ds.Tables.Add(dt);
			var valueList = new ValueList();
			
			valueList.ValueListItems.Add(0, AppResource.TXT_LIST_NONE);
			for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
			{
			    valueList.ValueListItems.Add(ds.Tables[0].Rows[i]["ID"].ToString(),ds.Tables[0].Rows[i]["Country"].ToString());
			}
			return valueList;
		}
		
		protected override void FormUnloaded()
		{
			base.FormUnloaded();
			accountNavigator.DisposeListForms(this);
		}
        
		#region IParentForm Members
		public int AccountID
		{
			get
			{
				return RecordID;
			}
		}

		public string ConnectionString
		{
			get
			{
				return this.connectionString;
			}
			set
			{
				this.connectionString = value;
			}
		}
		#endregion

		protected override int RecordID
		{
			get
			{
				if(accountEdit == null) return 0;
				else
				  return accountEdit.ID;
			}
		}

		protected override bool HasChanges
		{
			get
			{
				if (accountEdit == null) return false;
				else
					return accountEdit.HasChanges();
			}
		}

		protected override bool AccessOK(AccessTokenType access)
		{
			return this.accountBo.AccessOK(access);
		}

		protected override void InitMode(bool readOnly)
		{
			base.InitMode(readOnly);
			txtCode.ReadOnly = readOnly;
			cmbType.ReadOnly = readOnly;
			txtCompany.ReadOnly = readOnly;
			txtFullName.ReadOnly = readOnly;
			txtJobTitle.ReadOnly = readOnly;
			txtName.ReadOnly = readOnly;
			comGroup.ReadOnly = readOnly;
			comManager.ReadOnly = readOnly;
			cmbStatus.ReadOnly = readOnly;
			numCreditLimit.ReadOnly = readOnly;
			txtAddress1.ReadOnly = readOnly;
			txtAddress2.ReadOnly = readOnly;
			txtCity.ReadOnly = readOnly;
			txtState.ReadOnly = readOnly;
			txtZip.ReadOnly = readOnly;
			txtPhone.ReadOnly = readOnly;
			txtMobile.ReadOnly = readOnly;
			txtFax.ReadOnly = readOnly;
			txtEMail.ReadOnly = readOnly;
			txtHomePage.ReadOnly = readOnly;
			txtBillingAccount.ReadOnly = readOnly;
			comPayTerms.ReadOnly = readOnly;
			comFinCharge.ReadOnly = readOnly;
			cmbCreditLimitCheck.ReadOnly = readOnly;
			comStatementType.ReadOnly = readOnly;
			cmbStatementDelivery.ReadOnly = readOnly;
			cmbApplication.ReadOnly = readOnly;
			txtCustomText1.ReadOnly = readOnly;
			txtCustomText2.ReadOnly = readOnly;
			txtCustomText3.ReadOnly = readOnly;
			txtCustomText4.ReadOnly = readOnly;
			txtCustomText5.ReadOnly = readOnly;
			numCustomNumber1.ReadOnly = readOnly;
			numCustomNumber2.ReadOnly = readOnly;
			numCustomNumber3.ReadOnly = readOnly;
			numCustomNumber4.ReadOnly = readOnly;
			numCustomNumber5.ReadOnly = readOnly;
			datCustomDate1.ReadOnly = readOnly;
			datCustomDate2.ReadOnly = readOnly;
			datCustomDate3.ReadOnly = readOnly;
			datCustomDate4.ReadOnly = readOnly;
			datCustomDate5.ReadOnly = readOnly;
			txtNotes.ReadOnly = readOnly;
		}
	}
}
