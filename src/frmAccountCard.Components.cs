using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

using MELDADEX.APP.Forms;
using MELDADEX.APP.Core.Shared;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.AR.Forms
{
   public partial class frmAccountCard : MELDADEX.APP.Forms.frmBaseCardRec, MELDADEX.APP.Forms.IParentForm
   {
      #region "Designer"
      /// <summary>
      /// Each tab's caption comes from its UltraTab.
      /// </summary>
      private void InitializeComponent()
      {
         AppearanceBase appb7 = new Infragistics.Win.Appearance();
         AppearanceBase appb8 = new Infragistics.Win.Appearance();
         AppearanceBase appb9 = new Infragistics.Win.Appearance();
         AppearanceBase appb10 = new Infragistics.Win.Appearance();
         AppearanceBase appb11 = new Infragistics.Win.Appearance();
         EditorButton editorButton1 = new EditorButton("WEB");
         EditorButton editorButton2 = new EditorButton("MAIL");
         EditorButton undoButton = new EditorButton();
         UltraTab ultraTab1 = new UltraTab();
         UltraTab ultraTab2 = new UltraTab();
         UltraTab ultraTab4 = new UltraTab();
         UltraTab ultraTab3 = new UltraTab();
         UltraTab ultraTab5 = new UltraTab();
         UltraTab ultraTab6 = new UltraTab();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountCard));
         this.generalTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.fullNameButton = new Infragistics.Win.Misc.UltraButton();
         this.jobTitleLabel = new System.Windows.Forms.Label();
         this.txtJobTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.roleLabel = new System.Windows.Forms.Label();
         this.cmbRole = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.comManager = new MELDADEX.APP.Forms.RrAdvCombo();
         this.lblManagerName = new System.Windows.Forms.Label();
         this.accountManagerLabel = new System.Windows.Forms.Label();
         this.balanceDueLabel = new System.Windows.Forms.Label();
         this.numBalanceDue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.comCurrency = new MELDADEX.APP.Forms.RrAdvCombo();
         this.comGroup = new MELDADEX.APP.Forms.RrAdvCombo();
         this.closingBalanceLabel = new System.Windows.Forms.Label();
         this.numClosingBalance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.dateOpenedLabel = new System.Windows.Forms.Label();
         this.datAccountOpened = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.selectNameLabel = new System.Windows.Forms.Label();
         this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.creditLimitLabel = new System.Windows.Forms.Label();
         this.numCreditLimit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.balanceLcyLabel = new System.Windows.Forms.Label();
         this.numBalanceLCY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.typeLabel = new System.Windows.Forms.Label();
         this.cmbType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.tenderCurrencyLabel = new System.Windows.Forms.Label();
         this.balanceLabel = new System.Windows.Forms.Label();
         this.numBalance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.closingDateLabel = new System.Windows.Forms.Label();
         this.datClosingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.lblGroupName = new System.Windows.Forms.Label();
         this.accountGroupLabel = new System.Windows.Forms.Label();
         this.companyLabel = new System.Windows.Forms.Label();
         this.txtCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.txtFullName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.previousLastUpdateLabel = new System.Windows.Forms.Label();
         this.datLastUpdated = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.statusLabel = new System.Windows.Forms.Label();
         this.cmbStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.numberLabel = new System.Windows.Forms.Label();
         this.txtCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.communicationTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.address2Label = new Infragistics.Win.Misc.UltraLabel();
         this.cmbCountry = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.faxButton = new Infragistics.Win.Misc.UltraButton();
         this.mobileButton = new Infragistics.Win.Misc.UltraButton();
         this.phoneButton = new Infragistics.Win.Misc.UltraButton();
         this.homePageLabel = new System.Windows.Forms.Label();
         this.txtHomePage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.txtMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.emailLabel = new System.Windows.Forms.Label();
         this.txtEMail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.txtFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.txtPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.countryLabel = new System.Windows.Forms.Label();
         this.zipLabel = new System.Windows.Forms.Label();
         this.txtZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.stateLabel = new System.Windows.Forms.Label();
         this.txtState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.cityLabel = new System.Windows.Forms.Label();
         this.txtCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.address1Label = new System.Windows.Forms.Label();
         this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.billingTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.customerBalanceLabel = new System.Windows.Forms.Label();
         this.numCustomerBalance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.creditLimitCheckLabel = new System.Windows.Forms.Label();
         this.cmbCreditLimitCheck = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.billingAccountLabel = new System.Windows.Forms.Label();
         this.txtBillingAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.lastStatementLabel = new System.Windows.Forms.Label();
         this.numLastStatement = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.lblBillingAccountName = new System.Windows.Forms.Label();
         this.comFinCharge = new MELDADEX.APP.Forms.RrAdvCombo();
         this.comPayTerms = new MELDADEX.APP.Forms.RrAdvCombo();
         this.lblFinChargeName = new System.Windows.Forms.Label();
         this.financeChargeLabel = new System.Windows.Forms.Label();
         this.lblPayTermsName = new System.Windows.Forms.Label();
         this.paymentTermsLabel = new System.Windows.Forms.Label();
         this.optionsTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.statementGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
         this.comStatementType = new MELDADEX.APP.Forms.RrAdvCombo();
         this.lblStatementTypeName = new System.Windows.Forms.Label();
         this.statementEmailLabel = new System.Windows.Forms.Label();
         this.txtStatementAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.deliveryLabel = new System.Windows.Forms.Label();
         this.cmbStatementDelivery = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.statementTypeLabel = new System.Windows.Forms.Label();
         this.applicationMethodLabel = new System.Windows.Forms.Label();
         this.cmbApplication = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.additionalTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.lblCustomNumber5 = new System.Windows.Forms.Label();
         this.numCustomNumber5 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.lblCustomNumber4 = new System.Windows.Forms.Label();
         this.numCustomNumber4 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.lblCustomNumber3 = new System.Windows.Forms.Label();
         this.numCustomNumber3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.lblCustomNumber2 = new System.Windows.Forms.Label();
         this.numCustomNumber2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.lblCustomDate5 = new System.Windows.Forms.Label();
         this.lblCustomDate4 = new System.Windows.Forms.Label();
         this.datCustomDate5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.datCustomDate4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.lblCustomDate3 = new System.Windows.Forms.Label();
         this.lblCustomDate2 = new System.Windows.Forms.Label();
         this.lblCustomDate1 = new System.Windows.Forms.Label();
         this.lblCustomNumber1 = new System.Windows.Forms.Label();
         this.numCustomNumber1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.datCustomDate3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.datCustomDate2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.datCustomDate1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.lblCustomText5 = new System.Windows.Forms.Label();
         this.txtCustomText5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.lblCustomText4 = new System.Windows.Forms.Label();
         this.txtCustomText4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.lblCustomText3 = new System.Windows.Forms.Label();
         this.txtCustomText3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.lblCustomText2 = new System.Windows.Forms.Label();
         this.txtCustomText2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.lblCustomText1 = new System.Windows.Forms.Label();
         this.txtCustomText1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.notesTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.unusedTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.tabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
         this.sharedControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
         this.pnlCard.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
         this.generalTabPage.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.txtJobTitle)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbRole)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numBalanceDue)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numClosingBalance)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.datAccountOpened)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numCreditLimit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numBalanceLCY)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbType)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numBalance)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.datClosingDate)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtFullName)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.datLastUpdated)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbStatus)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
         this.communicationTabPage.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.cmbCountry)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtHomePage)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtEMail)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtPhone)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtZip)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtState)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
         this.billingTabPage.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numCustomerBalance)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbCreditLimitCheck)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtBillingAccount)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numLastStatement)).BeginInit();
         this.optionsTabPage.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.statementGroupBox)).BeginInit();
         this.statementGroupBox.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.txtStatementAddress)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbStatementDelivery)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbApplication)).BeginInit();
         this.additionalTabPage.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numCustomNumber5)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numCustomNumber4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numCustomNumber3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numCustomNumber2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.datCustomDate5)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.datCustomDate4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numCustomNumber1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.datCustomDate3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.datCustomDate2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.datCustomDate1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCustomText5)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCustomText4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCustomText3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCustomText2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCustomText1)).BeginInit();
         this.notesTabPage.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
         this.tabControl.SuspendLayout();
         this.SuspendLayout();
         // 
         // pnlCard
         // 
         this.pnlCard.Controls.Add(this.tabControl);
         this.pnlCard.Location = new System.Drawing.Point(8, 151);
         this.pnlCard.Size = new System.Drawing.Size(655, 360);
         // 
         // recSource
         // 
         this.recSource.DataSource = typeof(MELDADEX.RMS.AR.BO.borAccountEdit);
         // 
         // generalTabPage
         // 
         this.generalTabPage.Controls.Add(this.fullNameButton);
         this.generalTabPage.Controls.Add(this.jobTitleLabel);
         this.generalTabPage.Controls.Add(this.txtJobTitle);
         this.generalTabPage.Controls.Add(this.roleLabel);
         this.generalTabPage.Controls.Add(this.cmbRole);
         this.generalTabPage.Controls.Add(this.comManager);
         this.generalTabPage.Controls.Add(this.lblManagerName);
         this.generalTabPage.Controls.Add(this.accountManagerLabel);
         this.generalTabPage.Controls.Add(this.balanceDueLabel);
         this.generalTabPage.Controls.Add(this.numBalanceDue);
         this.generalTabPage.Controls.Add(this.comCurrency);
         this.generalTabPage.Controls.Add(this.comGroup);
         this.generalTabPage.Controls.Add(this.closingBalanceLabel);
         this.generalTabPage.Controls.Add(this.numClosingBalance);
         this.generalTabPage.Controls.Add(this.dateOpenedLabel);
         this.generalTabPage.Controls.Add(this.datAccountOpened);
         this.generalTabPage.Controls.Add(this.selectNameLabel);
         this.generalTabPage.Controls.Add(this.txtName);
         this.generalTabPage.Controls.Add(this.creditLimitLabel);
         this.generalTabPage.Controls.Add(this.numCreditLimit);
         this.generalTabPage.Controls.Add(this.balanceLcyLabel);
         this.generalTabPage.Controls.Add(this.numBalanceLCY);
         this.generalTabPage.Controls.Add(this.typeLabel);
         this.generalTabPage.Controls.Add(this.cmbType);
         this.generalTabPage.Controls.Add(this.tenderCurrencyLabel);
         this.generalTabPage.Controls.Add(this.balanceLabel);
         this.generalTabPage.Controls.Add(this.numBalance);
         this.generalTabPage.Controls.Add(this.closingDateLabel);
         this.generalTabPage.Controls.Add(this.datClosingDate);
         this.generalTabPage.Controls.Add(this.lblGroupName);
         this.generalTabPage.Controls.Add(this.accountGroupLabel);
         this.generalTabPage.Controls.Add(this.companyLabel);
         this.generalTabPage.Controls.Add(this.txtCompany);
         this.generalTabPage.Controls.Add(this.txtFullName);
         this.generalTabPage.Controls.Add(this.previousLastUpdateLabel);
         this.generalTabPage.Controls.Add(this.datLastUpdated);
         this.generalTabPage.Controls.Add(this.statusLabel);
         this.generalTabPage.Controls.Add(this.cmbStatus);
         this.generalTabPage.Controls.Add(this.numberLabel);
         this.generalTabPage.Controls.Add(this.txtCode);
         this.generalTabPage.Location = new System.Drawing.Point(-10000, -10000);
         this.generalTabPage.Name = "ultraTPC1";
         this.generalTabPage.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
         this.generalTabPage.Size = new System.Drawing.Size(651, 334);
         // 
         // fullNameButton
         // 
         this.fullNameButton.AcceptsFocus = false;
         appb7.TextHAlignAsString = "Left";
         this.fullNameButton.Appearance = appb7;
         this.fullNameButton.Location = new System.Drawing.Point(10, 66);
         this.fullNameButton.Name = "cmdFullName";
         this.fullNameButton.Size = new System.Drawing.Size(95, 23);
         this.fullNameButton.TabIndex = 10;
         this.fullNameButton.Text = "Full Name...";
         this.fullNameButton.Click += new System.EventHandler(this.OutlookNameClick);
         // 
         // jobTitleLabel
         // 
         this.jobTitleLabel.AutoSize = true;
         this.jobTitleLabel.BackColor = System.Drawing.Color.Transparent;
         this.jobTitleLabel.Location = new System.Drawing.Point(10, 94);
         this.jobTitleLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.jobTitleLabel.Name = "lblJobTitle";
         this.jobTitleLabel.Size = new System.Drawing.Size(50, 13);
         this.jobTitleLabel.TabIndex = 12;
         this.jobTitleLabel.Text = "Job Title:";
         // 
         // txtJobTitle
         // 
         this.txtJobTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "JobTitle", true));
         this.txtJobTitle.Location = new System.Drawing.Point(112, 94);
         this.txtJobTitle.MaxLength = 50;
         this.txtJobTitle.Name = "txtJobTitle";
         this.txtJobTitle.Size = new System.Drawing.Size(160, 21);
         this.txtJobTitle.TabIndex = 13;
         this.txtJobTitle.Text = "1";
         // 
         // roleLabel
         // 
         this.roleLabel.AutoSize = true;
         this.roleLabel.BackColor = System.Drawing.Color.Transparent;
         this.roleLabel.Location = new System.Drawing.Point(10, 236);
         this.roleLabel.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.roleLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.roleLabel.MinimumSize = new System.Drawing.Size(100, 0);
         this.roleLabel.Name = "lblRole";
         this.roleLabel.Size = new System.Drawing.Size(100, 13);
         this.roleLabel.TabIndex = 25;
         this.roleLabel.Text = "Role:";
         // 
         // cmbRole
         // 
         this.cmbRole.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "Role", true));
         this.cmbRole.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.cmbRole.Location = new System.Drawing.Point(112, 236);
         this.cmbRole.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.cmbRole.Name = "cmbRole";
         this.cmbRole.ReadOnly = true;
         this.cmbRole.Size = new System.Drawing.Size(159, 21);
         this.cmbRole.TabIndex = 26;
         this.cmbRole.TabStop = false;
         // 
         // comManager
         // 
         this.comManager.Location = new System.Drawing.Point(112, 287);
         this.comManager.Name = "comManager";
         this.comManager.Size = new System.Drawing.Size(101, 22);
         this.comManager.TabIndex = 34;
         // 
         // lblManagerName
         // 
         this.lblManagerName.BackColor = System.Drawing.Color.Transparent;
         this.lblManagerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "ManagerName", true));
         this.lblManagerName.Location = new System.Drawing.Point(216, 287);
         this.lblManagerName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.lblManagerName.Name = "lblManagerName";
         this.lblManagerName.Size = new System.Drawing.Size(96, 13);
         this.lblManagerName.TabIndex = 35;
         this.lblManagerName.Text = "1";
         // 
         // accountManagerLabel
         // 
         this.accountManagerLabel.AutoSize = true;
         this.accountManagerLabel.BackColor = System.Drawing.Color.Transparent;
         this.accountManagerLabel.Location = new System.Drawing.Point(10, 287);
         this.accountManagerLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.accountManagerLabel.Name = "lblManager";
         this.accountManagerLabel.Size = new System.Drawing.Size(95, 13);
         this.accountManagerLabel.TabIndex = 33;
         this.accountManagerLabel.Text = "Account Manager:";
         // 
         // balanceDueLabel
         // 
         this.balanceDueLabel.AutoSize = true;
         this.balanceDueLabel.BackColor = System.Drawing.Color.Transparent;
         this.balanceDueLabel.Location = new System.Drawing.Point(367, 94);
         this.balanceDueLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.balanceDueLabel.MinimumSize = new System.Drawing.Size(100, 0);
         this.balanceDueLabel.Name = "lblBalanceDue";
         this.balanceDueLabel.Size = new System.Drawing.Size(100, 13);
         this.balanceDueLabel.TabIndex = 56;
         this.balanceDueLabel.Text = "Balance Due:";
         // 
         // numBalanceDue
         // 
         this.numBalanceDue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "BalanceDue", true));
         this.numBalanceDue.Location = new System.Drawing.Point(473, 94);
         this.numBalanceDue.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numBalanceDue.Name = "numBalanceDue";
         this.numBalanceDue.Nullable = true;
         this.numBalanceDue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numBalanceDue.PromptChar = ' ';
         this.numBalanceDue.ReadOnly = true;
         this.numBalanceDue.Size = new System.Drawing.Size(112, 21);
         this.numBalanceDue.TabIndex = 57;
         this.numBalanceDue.TabStop = false;
         // 
         // comCurrency
         // 
         this.comCurrency.Location = new System.Drawing.Point(473, 38);
         this.comCurrency.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.comCurrency.Name = "comCurrency";
         this.comCurrency.Size = new System.Drawing.Size(111, 22);
         this.comCurrency.TabIndex = 53;
         // 
         // comGroup
         // 
         this.comGroup.Location = new System.Drawing.Point(112, 261);
         this.comGroup.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.comGroup.Name = "comGroup";
         this.comGroup.Size = new System.Drawing.Size(102, 22);
         this.comGroup.TabIndex = 31;
         // 
         // closingBalanceLabel
         // 
         this.closingBalanceLabel.AutoSize = true;
         this.closingBalanceLabel.BackColor = System.Drawing.Color.Transparent;
         this.closingBalanceLabel.Location = new System.Drawing.Point(367, 236);
         this.closingBalanceLabel.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.closingBalanceLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.closingBalanceLabel.MinimumSize = new System.Drawing.Size(100, 0);
         this.closingBalanceLabel.Name = "lblClosingBalance";
         this.closingBalanceLabel.Size = new System.Drawing.Size(100, 13);
         this.closingBalanceLabel.TabIndex = 72;
         this.closingBalanceLabel.Text = "Closing Balance:";
         // 
         // numClosingBalance
         // 
         this.numClosingBalance.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ClosingBalance", true));
         this.numClosingBalance.Location = new System.Drawing.Point(473, 236);
         this.numClosingBalance.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numClosingBalance.Name = "numClosingBalance";
         this.numClosingBalance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numClosingBalance.PromptChar = ' ';
         this.numClosingBalance.ReadOnly = true;
         this.numClosingBalance.Size = new System.Drawing.Size(111, 21);
         this.numClosingBalance.TabIndex = 73;
         this.numClosingBalance.TabStop = false;
         // 
         // dateOpenedLabel
         // 
         this.dateOpenedLabel.AutoSize = true;
         this.dateOpenedLabel.BackColor = System.Drawing.Color.Transparent;
         this.dateOpenedLabel.Location = new System.Drawing.Point(367, 261);
         this.dateOpenedLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.dateOpenedLabel.Name = "lblDateOpened";
         this.dateOpenedLabel.Size = new System.Drawing.Size(74, 13);
         this.dateOpenedLabel.TabIndex = 80;
         this.dateOpenedLabel.Text = "Date Opened:";
         // 
         // datAccountOpened
         // 
         this.datAccountOpened.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "DateOpened", true));
         this.datAccountOpened.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.datAccountOpened.Location = new System.Drawing.Point(473, 261);
         this.datAccountOpened.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.datAccountOpened.Name = "datAccountOpened";
         this.datAccountOpened.ReadOnly = true;
         this.datAccountOpened.Size = new System.Drawing.Size(111, 21);
         this.datAccountOpened.TabIndex = 81;
         this.datAccountOpened.TabStop = false;
         this.datAccountOpened.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         // 
         // selectNameLabel
         // 
         this.selectNameLabel.AutoSize = true;
         this.selectNameLabel.BackColor = System.Drawing.Color.Transparent;
         this.selectNameLabel.Location = new System.Drawing.Point(10, 150);
         this.selectNameLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.selectNameLabel.Name = "lblName";
         this.selectNameLabel.Size = new System.Drawing.Size(38, 13);
         this.selectNameLabel.TabIndex = 16;
         this.selectNameLabel.Text = "Name:";
         // 
         // txtName
         // 
         this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "Name", true));
         this.txtName.Location = new System.Drawing.Point(112, 150);
         this.txtName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.txtName.MaxLength = 50;
         this.txtName.Name = "txtName";
         this.txtName.Size = new System.Drawing.Size(160, 21);
         this.txtName.TabIndex = 17;
         this.txtName.Text = "1";
         // 
         // creditLimitLabel
         // 
         this.creditLimitLabel.AutoSize = true;
         this.creditLimitLabel.BackColor = System.Drawing.Color.Transparent;
         this.creditLimitLabel.Location = new System.Drawing.Point(367, 122);
         this.creditLimitLabel.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.creditLimitLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.creditLimitLabel.MinimumSize = new System.Drawing.Size(100, 0);
         this.creditLimitLabel.Name = "lblCreditLimit";
         this.creditLimitLabel.Size = new System.Drawing.Size(100, 13);
         this.creditLimitLabel.TabIndex = 58;
         this.creditLimitLabel.Text = "Credit Limit:";
         // 
         // numCreditLimit
         // 
         this.numCreditLimit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CreditLimit", true));
         this.numCreditLimit.Location = new System.Drawing.Point(473, 122);
         this.numCreditLimit.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numCreditLimit.MinValue = 0;
         this.numCreditLimit.Name = "numCreditLimit";
         this.numCreditLimit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numCreditLimit.PromptChar = ' ';
         this.numCreditLimit.Size = new System.Drawing.Size(112, 21);
         this.numCreditLimit.TabIndex = 59;
         // 
         // balanceLcyLabel
         // 
         this.balanceLcyLabel.AutoSize = true;
         this.balanceLcyLabel.BackColor = System.Drawing.Color.Transparent;
         this.balanceLcyLabel.Location = new System.Drawing.Point(367, 150);
         this.balanceLcyLabel.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.balanceLcyLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.balanceLcyLabel.MinimumSize = new System.Drawing.Size(100, 0);
         this.balanceLcyLabel.Name = "lblBalanceLCY";
         this.balanceLcyLabel.Size = new System.Drawing.Size(100, 13);
         this.balanceLcyLabel.TabIndex = 60;
         this.balanceLcyLabel.Text = "Balance (LCY):";
         this.balanceLcyLabel.Visible = false;
         // 
         // numBalanceLCY
         // 
         this.numBalanceLCY.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "Balance", true));
         this.numBalanceLCY.Location = new System.Drawing.Point(473, 150);
         this.numBalanceLCY.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numBalanceLCY.Name = "numBalanceLCY";
         this.numBalanceLCY.Nullable = true;
         this.numBalanceLCY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numBalanceLCY.PromptChar = ' ';
         this.numBalanceLCY.ReadOnly = true;
         this.numBalanceLCY.Size = new System.Drawing.Size(112, 21);
         this.numBalanceLCY.TabIndex = 61;
         this.numBalanceLCY.TabStop = false;
         this.numBalanceLCY.Visible = false;
         // 
         // typeLabel
         // 
         this.typeLabel.AutoSize = true;
         this.typeLabel.BackColor = System.Drawing.Color.Transparent;
         this.typeLabel.Location = new System.Drawing.Point(10, 38);
         this.typeLabel.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.typeLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.typeLabel.MinimumSize = new System.Drawing.Size(100, 0);
         this.typeLabel.Name = "lblType";
         this.typeLabel.Size = new System.Drawing.Size(100, 13);
         this.typeLabel.TabIndex = 2;
         this.typeLabel.Text = "Type:";
         // 
         // cmbType
         // 
         this.cmbType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "Type", true));
         this.cmbType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.cmbType.Location = new System.Drawing.Point(112, 38);
         this.cmbType.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.cmbType.Name = "cmbType";
         this.cmbType.Size = new System.Drawing.Size(160, 21);
         this.cmbType.TabIndex = 3;
         // 
         // tenderCurrencyLabel
         // 
         this.tenderCurrencyLabel.AutoSize = true;
         this.tenderCurrencyLabel.BackColor = System.Drawing.Color.Transparent;
         this.tenderCurrencyLabel.Location = new System.Drawing.Point(367, 38);
         this.tenderCurrencyLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.tenderCurrencyLabel.Name = "lblCurrency";
         this.tenderCurrencyLabel.Size = new System.Drawing.Size(52, 13);
         this.tenderCurrencyLabel.TabIndex = 52;
         this.tenderCurrencyLabel.Text = "Currency:";
         // 
         // balanceLabel
         // 
         this.balanceLabel.AutoSize = true;
         this.balanceLabel.BackColor = System.Drawing.Color.Transparent;
         this.balanceLabel.Location = new System.Drawing.Point(367, 66);
         this.balanceLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.balanceLabel.MinimumSize = new System.Drawing.Size(100, 0);
         this.balanceLabel.Name = "lblBalance";
         this.balanceLabel.Size = new System.Drawing.Size(100, 13);
         this.balanceLabel.TabIndex = 54;
         this.balanceLabel.Text = "Balance:";
         // 
         // numBalance
         // 
         this.numBalance.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "Balance", true));
         this.numBalance.Location = new System.Drawing.Point(473, 66);
         this.numBalance.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numBalance.Name = "numBalance";
         this.numBalance.Nullable = true;
         this.numBalance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numBalance.PromptChar = ' ';
         this.numBalance.ReadOnly = true;
         this.numBalance.Size = new System.Drawing.Size(111, 21);
         this.numBalance.TabIndex = 55;
         this.numBalance.TabStop = false;
         // 
         // closingDateLabel
         // 
         this.closingDateLabel.AutoSize = true;
         this.closingDateLabel.BackColor = System.Drawing.Color.Transparent;
         this.closingDateLabel.Location = new System.Drawing.Point(367, 211);
         this.closingDateLabel.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.closingDateLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.closingDateLabel.MinimumSize = new System.Drawing.Size(100, 0);
         this.closingDateLabel.Name = "lblClosingDate";
         this.closingDateLabel.Size = new System.Drawing.Size(100, 13);
         this.closingDateLabel.TabIndex = 70;
         this.closingDateLabel.Text = "Closing Date:";
         // 
         // datClosingDate
         // 
         this.datClosingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ClosingDate", true));
         this.datClosingDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.datClosingDate.FormatString = "";
         this.datClosingDate.Location = new System.Drawing.Point(473, 211);
         this.datClosingDate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.datClosingDate.MaskInput = "{date}";
         this.datClosingDate.Name = "datClosingDate";
         this.datClosingDate.ReadOnly = true;
         this.datClosingDate.Size = new System.Drawing.Size(111, 21);
         this.datClosingDate.TabIndex = 71;
         this.datClosingDate.TabStop = false;
         this.datClosingDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         // 
         // lblGroupName
         // 
         this.lblGroupName.BackColor = System.Drawing.Color.Transparent;
         this.lblGroupName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "GroupName", true));
         this.lblGroupName.Location = new System.Drawing.Point(216, 261);
         this.lblGroupName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.lblGroupName.Name = "lblGroupName";
         this.lblGroupName.Size = new System.Drawing.Size(96, 13);
         this.lblGroupName.TabIndex = 32;
         this.lblGroupName.Text = "1";
         // 
         // accountGroupLabel
         // 
         this.accountGroupLabel.AutoSize = true;
         this.accountGroupLabel.BackColor = System.Drawing.Color.Transparent;
         this.accountGroupLabel.Location = new System.Drawing.Point(10, 261);
         this.accountGroupLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.accountGroupLabel.Name = "lblGroup";
         this.accountGroupLabel.Size = new System.Drawing.Size(82, 13);
         this.accountGroupLabel.TabIndex = 30;
         this.accountGroupLabel.Text = "Account Group:";
         // 
         // companyLabel
         // 
         this.companyLabel.AutoSize = true;
         this.companyLabel.BackColor = System.Drawing.Color.Transparent;
         this.companyLabel.Location = new System.Drawing.Point(10, 122);
         this.companyLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.companyLabel.Name = "lblCompany";
         this.companyLabel.Size = new System.Drawing.Size(54, 13);
         this.companyLabel.TabIndex = 14;
         this.companyLabel.Text = "Company:";
         // 
         // txtCompany
         // 
         this.txtCompany.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "Company", true));
         this.txtCompany.Location = new System.Drawing.Point(112, 122);
         this.txtCompany.MaxLength = 50;
         this.txtCompany.Name = "txtCompany";
         this.txtCompany.Size = new System.Drawing.Size(160, 21);
         this.txtCompany.TabIndex = 15;
         this.txtCompany.Text = "1";
         // 
         // txtFullName
         // 
         this.txtFullName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "FullName", true));
         this.txtFullName.Location = new System.Drawing.Point(112, 66);
         this.txtFullName.MaxLength = 255;
         this.txtFullName.Name = "txtFullName";
         this.txtFullName.Size = new System.Drawing.Size(160, 21);
         this.txtFullName.TabIndex = 11;
         this.txtFullName.Text = "1";
         // 
         // previousLastUpdateLabel
         // 
         this.previousLastUpdateLabel.AutoSize = true;
         this.previousLastUpdateLabel.BackColor = System.Drawing.Color.Transparent;
         this.previousLastUpdateLabel.Location = new System.Drawing.Point(367, 287);
         this.previousLastUpdateLabel.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.previousLastUpdateLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.previousLastUpdateLabel.MinimumSize = new System.Drawing.Size(100, 0);
         this.previousLastUpdateLabel.Name = "lblLastUpdated";
         this.previousLastUpdateLabel.Size = new System.Drawing.Size(100, 13);
         this.previousLastUpdateLabel.TabIndex = 82;
         this.previousLastUpdateLabel.Text = "Last Updated:";
         // 
         // datLastUpdated
         // 
         this.datLastUpdated.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "LastUpdated", true));
         this.datLastUpdated.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.datLastUpdated.FormatString = "";
         this.datLastUpdated.Location = new System.Drawing.Point(473, 287);
         this.datLastUpdated.MaskInput = "{date} {time}";
         this.datLastUpdated.Name = "datLastUpdated";
         this.datLastUpdated.ReadOnly = true;
         this.datLastUpdated.Size = new System.Drawing.Size(111, 21);
         this.datLastUpdated.TabIndex = 83;
         this.datLastUpdated.TabStop = false;
         this.datLastUpdated.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         // 
         // statusLabel
         // 
         this.statusLabel.AutoSize = true;
         this.statusLabel.BackColor = System.Drawing.Color.Transparent;
         this.statusLabel.Location = new System.Drawing.Point(367, 10);
         this.statusLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.statusLabel.MinimumSize = new System.Drawing.Size(100, 0);
         this.statusLabel.Name = "lblStatus";
         this.statusLabel.Size = new System.Drawing.Size(100, 13);
         this.statusLabel.TabIndex = 50;
         this.statusLabel.Text = "Status:";
         // 
         // cmbStatus
         // 
         this.cmbStatus.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "Status", true));
         this.cmbStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.cmbStatus.Location = new System.Drawing.Point(473, 10);
         this.cmbStatus.Name = "cmbStatus";
         this.cmbStatus.Size = new System.Drawing.Size(111, 21);
         this.cmbStatus.TabIndex = 51;
         // 
         // numberLabel
         // 
         this.numberLabel.AutoSize = true;
         this.numberLabel.BackColor = System.Drawing.Color.Transparent;
         this.numberLabel.Location = new System.Drawing.Point(10, 10);
         this.numberLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.numberLabel.Name = "lblCode";
         this.numberLabel.Size = new System.Drawing.Size(47, 13);
         this.numberLabel.TabIndex = 0;
         this.numberLabel.Text = "Number:";
         // 
         // txtCode
         // 
         this.txtCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "Number", true));
         this.txtCode.Location = new System.Drawing.Point(112, 10);
         this.txtCode.MaxLength = 20;
         this.txtCode.Name = "txtCode";
         this.txtCode.Size = new System.Drawing.Size(160, 21);
         this.txtCode.TabIndex = 1;
         // 
         // communicationTabPage
         // 
         this.communicationTabPage.Controls.Add(this.address2Label);
         this.communicationTabPage.Controls.Add(this.cmbCountry);
         this.communicationTabPage.Controls.Add(this.txtAddress2);
         this.communicationTabPage.Controls.Add(this.faxButton);
         this.communicationTabPage.Controls.Add(this.mobileButton);
         this.communicationTabPage.Controls.Add(this.phoneButton);
         this.communicationTabPage.Controls.Add(this.homePageLabel);
         this.communicationTabPage.Controls.Add(this.txtHomePage);
         this.communicationTabPage.Controls.Add(this.txtMobile);
         this.communicationTabPage.Controls.Add(this.emailLabel);
         this.communicationTabPage.Controls.Add(this.txtEMail);
         this.communicationTabPage.Controls.Add(this.txtFax);
         this.communicationTabPage.Controls.Add(this.txtPhone);
         this.communicationTabPage.Controls.Add(this.countryLabel);
         this.communicationTabPage.Controls.Add(this.zipLabel);
         this.communicationTabPage.Controls.Add(this.txtZip);
         this.communicationTabPage.Controls.Add(this.stateLabel);
         this.communicationTabPage.Controls.Add(this.txtState);
         this.communicationTabPage.Controls.Add(this.cityLabel);
         this.communicationTabPage.Controls.Add(this.txtCity);
         this.communicationTabPage.Controls.Add(this.address1Label);
         this.communicationTabPage.Controls.Add(this.txtAddress1);
         this.communicationTabPage.Location = new System.Drawing.Point(-10000, -10000);
         this.communicationTabPage.Name = "ultraTPC2";
         this.communicationTabPage.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
         this.communicationTabPage.Size = new System.Drawing.Size(651, 334);
         // 
         // address2Label
         // 
         appb8.BackColor = System.Drawing.Color.Transparent;
         appb8.BackColor2 = System.Drawing.Color.Transparent;
         this.address2Label.Appearance = appb8;
         this.address2Label.Location = new System.Drawing.Point(10, 35);
         this.address2Label.Name = "lblAddress2";
         this.address2Label.Size = new System.Drawing.Size(100, 23);
         this.address2Label.TabIndex = 36;
         this.address2Label.Text = "ultraLabel1";
         // 
         // cmbCountry
         // 
         this.cmbCountry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressCountry", true));
         this.cmbCountry.Location = new System.Drawing.Point(145, 145);
         this.cmbCountry.Name = "cmbCountry";
         this.cmbCountry.Size = new System.Drawing.Size(200, 21);
         this.cmbCountry.TabIndex = 35;
         // 
         // txtAddress2
         // 
         this.txtAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressLine2", true));
         this.txtAddress2.Location = new System.Drawing.Point(145, 37);
         this.txtAddress2.Name = "txtAddress2";
         this.txtAddress2.Size = new System.Drawing.Size(200, 21);
         this.txtAddress2.TabIndex = 34;
         // 
         // faxButton
         // 
         this.faxButton.AcceptsFocus = false;
         appb9.TextHAlignAsString = "Left";
         this.faxButton.Appearance = appb9;
         this.faxButton.Location = new System.Drawing.Point(7, 226);
         this.faxButton.Name = "cmdFax";
         this.faxButton.Size = new System.Drawing.Size(120, 23);
         this.faxButton.TabIndex = 24;
         this.faxButton.Text = "Fax Number...";
         this.faxButton.Click += new System.EventHandler(this.FaxDetailsClick);
         // 
         // mobileButton
         // 
         this.mobileButton.AcceptsFocus = false;
         appb10.TextHAlignAsString = "Left";
         this.mobileButton.Appearance = appb10;
         this.mobileButton.Location = new System.Drawing.Point(7, 199);
         this.mobileButton.Name = "cmdMobile";
         this.mobileButton.Size = new System.Drawing.Size(120, 23);
         this.mobileButton.TabIndex = 22;
         this.mobileButton.Text = "Mobile Number...";
         this.mobileButton.Click += new System.EventHandler(this.MobileDetailsClick);
         // 
         // phoneButton
         // 
         this.phoneButton.AcceptsFocus = false;
         appb11.TextHAlignAsString = "Left";
         this.phoneButton.Appearance = appb11;
         this.phoneButton.Location = new System.Drawing.Point(7, 172);
         this.phoneButton.Name = "cmdPhone";
         this.phoneButton.Size = new System.Drawing.Size(120, 23);
         this.phoneButton.TabIndex = 20;
         this.phoneButton.Text = "Phone Number...";
         this.phoneButton.Click += new System.EventHandler(this.PhoneDetailsClick);
         // 
         // homePageLabel
         // 
         this.homePageLabel.AutoSize = true;
         this.homePageLabel.BackColor = System.Drawing.Color.Transparent;
         this.homePageLabel.Location = new System.Drawing.Point(7, 280);
         this.homePageLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.homePageLabel.Name = "lblHomePage";
         this.homePageLabel.Size = new System.Drawing.Size(66, 13);
         this.homePageLabel.TabIndex = 32;
         this.homePageLabel.Text = "Home Page:";
         // 
         // txtHomePage
         // 
         this.txtHomePage.AcceptsTab = true;
         editorButton1.Key = "WEB";
         this.txtHomePage.ButtonsRight.Add(editorButton1);
         this.txtHomePage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressHomePage", true));
         this.txtHomePage.Location = new System.Drawing.Point(145, 280);
         this.txtHomePage.MaxLength = 255;
         this.txtHomePage.Name = "txtHomePage";
         this.txtHomePage.Size = new System.Drawing.Size(200, 21);
         this.txtHomePage.TabIndex = 33;
         this.txtHomePage.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.OpenWebButtonClick);
         // 
         // txtMobile
         // 
         this.txtMobile.AcceptsTab = true;
         this.txtMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressMobile", true));
         this.txtMobile.Location = new System.Drawing.Point(145, 199);
         this.txtMobile.MaxLength = 30;
         this.txtMobile.Name = "txtMobile";
         this.txtMobile.Size = new System.Drawing.Size(200, 21);
         this.txtMobile.TabIndex = 23;
         this.txtMobile.Text = "1";
         // 
         // emailLabel
         // 
         this.emailLabel.AutoSize = true;
         this.emailLabel.BackColor = System.Drawing.Color.Transparent;
         this.emailLabel.Location = new System.Drawing.Point(7, 253);
         this.emailLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.emailLabel.Name = "lblEMail";
         this.emailLabel.Size = new System.Drawing.Size(39, 13);
         this.emailLabel.TabIndex = 30;
         this.emailLabel.Text = "E-Mail:";
         // 
         // txtEMail
         // 
         editorButton2.Key = "MAIL";
         this.txtEMail.ButtonsRight.Add(editorButton2);
         this.txtEMail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressEMail", true));
         this.txtEMail.Location = new System.Drawing.Point(145, 253);
         this.txtEMail.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
         this.txtEMail.MaxLength = 255;
         this.txtEMail.Name = "txtEMail";
         this.txtEMail.Size = new System.Drawing.Size(200, 21);
         this.txtEMail.TabIndex = 31;
         this.txtEMail.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.EmailButtonClick);
         // 
         // txtFax
         // 
         this.txtFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressFax", true));
         this.txtFax.Location = new System.Drawing.Point(145, 226);
         this.txtFax.MaxLength = 30;
         this.txtFax.Name = "txtFax";
         this.txtFax.Size = new System.Drawing.Size(200, 21);
         this.txtFax.TabIndex = 25;
         this.txtFax.Text = "1";
         // 
         // txtPhone
         // 
         this.txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressPhone", true));
         this.txtPhone.Location = new System.Drawing.Point(145, 172);
         this.txtPhone.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
         this.txtPhone.MaxLength = 30;
         this.txtPhone.Name = "txtPhone";
         this.txtPhone.Size = new System.Drawing.Size(200, 21);
         this.txtPhone.TabIndex = 21;
         this.txtPhone.Text = "1";
         // 
         // countryLabel
         // 
         this.countryLabel.AutoSize = true;
         this.countryLabel.BackColor = System.Drawing.Color.Transparent;
         this.countryLabel.Location = new System.Drawing.Point(7, 147);
         this.countryLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.countryLabel.Name = "lblCountry";
         this.countryLabel.Size = new System.Drawing.Size(46, 13);
         this.countryLabel.TabIndex = 9;
         this.countryLabel.Text = "Country:";
         // 
         // zipLabel
         // 
         this.zipLabel.AutoSize = true;
         this.zipLabel.BackColor = System.Drawing.Color.Transparent;
         this.zipLabel.Location = new System.Drawing.Point(7, 118);
         this.zipLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.zipLabel.Name = "lblZip";
         this.zipLabel.Size = new System.Drawing.Size(25, 13);
         this.zipLabel.TabIndex = 7;
         this.zipLabel.Text = "Zip:";
         // 
         // txtZip
         // 
         this.txtZip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressZip", true));
         this.txtZip.Location = new System.Drawing.Point(145, 118);
         this.txtZip.MaxLength = 20;
         this.txtZip.Name = "txtZip";
         this.txtZip.Size = new System.Drawing.Size(200, 21);
         this.txtZip.TabIndex = 8;
         // 
         // stateLabel
         // 
         this.stateLabel.AutoSize = true;
         this.stateLabel.BackColor = System.Drawing.Color.Transparent;
         this.stateLabel.Location = new System.Drawing.Point(7, 91);
         this.stateLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.stateLabel.Name = "lblState";
         this.stateLabel.Size = new System.Drawing.Size(35, 13);
         this.stateLabel.TabIndex = 5;
         this.stateLabel.Text = "State:";
         // 
         // txtState
         // 
         this.txtState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressState", true));
         this.txtState.Location = new System.Drawing.Point(145, 91);
         this.txtState.MaxLength = 20;
         this.txtState.Name = "txtState";
         this.txtState.Size = new System.Drawing.Size(200, 21);
         this.txtState.TabIndex = 6;
         // 
         // cityLabel
         // 
         this.cityLabel.AutoSize = true;
         this.cityLabel.BackColor = System.Drawing.Color.Transparent;
         this.cityLabel.Location = new System.Drawing.Point(7, 64);
         this.cityLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.cityLabel.Name = "lblCity";
         this.cityLabel.Size = new System.Drawing.Size(27, 13);
         this.cityLabel.TabIndex = 3;
         this.cityLabel.Text = "City:";
         // 
         // txtCity
         // 
         this.txtCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressCity", true));
         this.txtCity.Location = new System.Drawing.Point(145, 64);
         this.txtCity.MaxLength = 50;
         this.txtCity.Name = "txtCity";
         this.txtCity.Size = new System.Drawing.Size(200, 21);
         this.txtCity.TabIndex = 4;
         // 
         // address1Label
         // 
         this.address1Label.AutoSize = true;
         this.address1Label.BackColor = System.Drawing.Color.Transparent;
         this.address1Label.Location = new System.Drawing.Point(7, 10);
         this.address1Label.MaximumSize = new System.Drawing.Size(100, 0);
         this.address1Label.MinimumSize = new System.Drawing.Size(100, 0);
         this.address1Label.Name = "lblAddress";
         this.address1Label.Size = new System.Drawing.Size(100, 13);
         this.address1Label.TabIndex = 0;
         this.address1Label.Text = "Address:";
         // 
         // txtAddress1
         // 
         this.txtAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressLine1", true));
         this.txtAddress1.Location = new System.Drawing.Point(145, 10);
         this.txtAddress1.MaxLength = 50;
         this.txtAddress1.Name = "txtAddress1";
         this.txtAddress1.Size = new System.Drawing.Size(200, 21);
         this.txtAddress1.TabIndex = 1;
         // 
         // billingTabPage
         // 
         this.billingTabPage.Controls.Add(this.customerBalanceLabel);
         this.billingTabPage.Controls.Add(this.numCustomerBalance);
         this.billingTabPage.Controls.Add(this.creditLimitCheckLabel);
         this.billingTabPage.Controls.Add(this.cmbCreditLimitCheck);
         this.billingTabPage.Controls.Add(this.billingAccountLabel);
         this.billingTabPage.Controls.Add(this.txtBillingAccount);
         this.billingTabPage.Controls.Add(this.lastStatementLabel);
         this.billingTabPage.Controls.Add(this.numLastStatement);
         this.billingTabPage.Controls.Add(this.lblBillingAccountName);
         this.billingTabPage.Controls.Add(this.comFinCharge);
         this.billingTabPage.Controls.Add(this.comPayTerms);
         this.billingTabPage.Controls.Add(this.lblFinChargeName);
         this.billingTabPage.Controls.Add(this.financeChargeLabel);
         this.billingTabPage.Controls.Add(this.lblPayTermsName);
         this.billingTabPage.Controls.Add(this.paymentTermsLabel);
         this.billingTabPage.Location = new System.Drawing.Point(-10000, -10000);
         this.billingTabPage.Name = "ultraTPC4";
         this.billingTabPage.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
         this.billingTabPage.Size = new System.Drawing.Size(651, 334);
         // 
         // customerBalanceLabel
         // 
         this.customerBalanceLabel.AutoSize = true;
         this.customerBalanceLabel.BackColor = System.Drawing.Color.Transparent;
         this.customerBalanceLabel.Location = new System.Drawing.Point(343, 49);
         this.customerBalanceLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.customerBalanceLabel.MinimumSize = new System.Drawing.Size(100, 0);
         this.customerBalanceLabel.Name = "lblCustomerBalance";
         this.customerBalanceLabel.Size = new System.Drawing.Size(100, 13);
         this.customerBalanceLabel.TabIndex = 60;
         this.customerBalanceLabel.Text = "Customer Balance:";
         // 
         // numCustomerBalance
         // 
         this.numCustomerBalance.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomerBalance", true));
         this.numCustomerBalance.Location = new System.Drawing.Point(451, 47);
         this.numCustomerBalance.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numCustomerBalance.Name = "numCustomerBalance";
         this.numCustomerBalance.Nullable = true;
         this.numCustomerBalance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numCustomerBalance.PromptChar = ' ';
         this.numCustomerBalance.ReadOnly = true;
         this.numCustomerBalance.Size = new System.Drawing.Size(100, 21);
         this.numCustomerBalance.TabIndex = 61;
         this.numCustomerBalance.TabStop = false;
         this.numCustomerBalance.Value = null;
         // 
         // creditLimitCheckLabel
         // 
         this.creditLimitCheckLabel.AutoSize = true;
         this.creditLimitCheckLabel.BackColor = System.Drawing.Color.Transparent;
         this.creditLimitCheckLabel.Location = new System.Drawing.Point(10, 59);
         this.creditLimitCheckLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.creditLimitCheckLabel.MinimumSize = new System.Drawing.Size(100, 0);
         this.creditLimitCheckLabel.Name = "lblCreditLimitCheck";
         this.creditLimitCheckLabel.Size = new System.Drawing.Size(100, 13);
         this.creditLimitCheckLabel.TabIndex = 10;
         this.creditLimitCheckLabel.Text = "Credit Limit Check:";
         // 
         // cmbCreditLimitCheck
         // 
         this.cmbCreditLimitCheck.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CreditLimitCheck", true));
         this.cmbCreditLimitCheck.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.cmbCreditLimitCheck.Location = new System.Drawing.Point(112, 55);
         this.cmbCreditLimitCheck.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
         this.cmbCreditLimitCheck.Name = "cmbCreditLimitCheck";
         this.cmbCreditLimitCheck.Size = new System.Drawing.Size(138, 21);
         this.cmbCreditLimitCheck.TabIndex = 11;
         // 
         // billingAccountLabel
         // 
         this.billingAccountLabel.AutoSize = true;
         this.billingAccountLabel.BackColor = System.Drawing.Color.Transparent;
         this.billingAccountLabel.Location = new System.Drawing.Point(10, 10);
         this.billingAccountLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.billingAccountLabel.Name = "lblBillingAccount";
         this.billingAccountLabel.Size = new System.Drawing.Size(80, 13);
         this.billingAccountLabel.TabIndex = 0;
         this.billingAccountLabel.Text = "Billing Account:";
         // 
         // txtBillingAccount
         // 
         this.txtBillingAccount.ButtonsRight.Add(undoButton);
         this.txtBillingAccount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "BillingAccountCode", true));
         this.txtBillingAccount.Location = new System.Drawing.Point(112, 11);
         this.txtBillingAccount.MaxLength = 20;
         this.txtBillingAccount.Name = "txtBillingAccount";
         this.txtBillingAccount.Size = new System.Drawing.Size(139, 21);
         this.txtBillingAccount.TabIndex = 1;
         this.txtBillingAccount.Text = "1";
         this.txtBillingAccount.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.BillingAccountLookupClick);
         // 
         // lastStatementLabel
         // 
         this.lastStatementLabel.AutoSize = true;
         this.lastStatementLabel.BackColor = System.Drawing.Color.Transparent;
         this.lastStatementLabel.Location = new System.Drawing.Point(343, 12);
         this.lastStatementLabel.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.lastStatementLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.lastStatementLabel.MinimumSize = new System.Drawing.Size(100, 0);
         this.lastStatementLabel.Name = "lblLastStatement";
         this.lastStatementLabel.Size = new System.Drawing.Size(100, 13);
         this.lastStatementLabel.TabIndex = 50;
         this.lastStatementLabel.Text = "Last Statement:";
         // 
         // numLastStatement
         // 
         this.numLastStatement.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "LastStatement", true));
         this.numLastStatement.FormatString = "";
         this.numLastStatement.Location = new System.Drawing.Point(451, 10);
         this.numLastStatement.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numLastStatement.Name = "numLastStatement";
         this.numLastStatement.ReadOnly = true;
         this.numLastStatement.Size = new System.Drawing.Size(100, 21);
         this.numLastStatement.TabIndex = 51;
         this.numLastStatement.TabStop = false;
         // 
         // lblBillingAccountName
         // 
         this.lblBillingAccountName.BackColor = System.Drawing.Color.Transparent;
         this.lblBillingAccountName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "BillingAccountName", true));
         this.lblBillingAccountName.Location = new System.Drawing.Point(112, 35);
         this.lblBillingAccountName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.lblBillingAccountName.Name = "lblBillingAccountName";
         this.lblBillingAccountName.Size = new System.Drawing.Size(200, 13);
         this.lblBillingAccountName.TabIndex = 2;
         this.lblBillingAccountName.Text = "1";
         // 
         // comFinCharge
         // 
         this.comFinCharge.Location = new System.Drawing.Point(112, 112);
         this.comFinCharge.Name = "comFinCharge";
         this.comFinCharge.Size = new System.Drawing.Size(138, 22);
         this.comFinCharge.TabIndex = 26;
         // 
         // comPayTerms
         // 
         this.comPayTerms.Location = new System.Drawing.Point(112, 83);
         this.comPayTerms.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
         this.comPayTerms.Name = "comPayTerms";
         this.comPayTerms.Size = new System.Drawing.Size(138, 22);
         this.comPayTerms.TabIndex = 21;
         // 
         // lblFinChargeName
         // 
         this.lblFinChargeName.BackColor = System.Drawing.Color.Transparent;
         this.lblFinChargeName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "FinChargeName", true));
         this.lblFinChargeName.Location = new System.Drawing.Point(253, 117);
         this.lblFinChargeName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.lblFinChargeName.Name = "lblFinChargeName";
         this.lblFinChargeName.Size = new System.Drawing.Size(98, 11);
         this.lblFinChargeName.TabIndex = 27;
         this.lblFinChargeName.Text = "1";
         // 
         // financeChargeLabel
         // 
         this.financeChargeLabel.AutoSize = true;
         this.financeChargeLabel.BackColor = System.Drawing.Color.Transparent;
         this.financeChargeLabel.Location = new System.Drawing.Point(10, 116);
         this.financeChargeLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.financeChargeLabel.Name = "lblFinCharge";
         this.financeChargeLabel.Size = new System.Drawing.Size(85, 13);
         this.financeChargeLabel.TabIndex = 25;
         this.financeChargeLabel.Text = "Finance Charge:";
         // 
         // lblPayTermsName
         // 
         this.lblPayTermsName.BackColor = System.Drawing.Color.Transparent;
         this.lblPayTermsName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "PayTermsName", true));
         this.lblPayTermsName.Location = new System.Drawing.Point(253, 87);
         this.lblPayTermsName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.lblPayTermsName.Name = "lblPayTermsName";
         this.lblPayTermsName.Size = new System.Drawing.Size(98, 11);
         this.lblPayTermsName.TabIndex = 22;
         this.lblPayTermsName.Text = "1";
         // 
         // paymentTermsLabel
         // 
         this.paymentTermsLabel.AutoSize = true;
         this.paymentTermsLabel.BackColor = System.Drawing.Color.Transparent;
         this.paymentTermsLabel.Location = new System.Drawing.Point(10, 87);
         this.paymentTermsLabel.MaximumSize = new System.Drawing.Size(100, 0);
         this.paymentTermsLabel.Name = "lblPayTerms";
         this.paymentTermsLabel.Size = new System.Drawing.Size(83, 13);
         this.paymentTermsLabel.TabIndex = 20;
         this.paymentTermsLabel.Text = "Payment Terms:";
         // 
         // optionsTabPage
         // 
         this.optionsTabPage.Controls.Add(this.statementGroupBox);
         this.optionsTabPage.Controls.Add(this.applicationMethodLabel);
         this.optionsTabPage.Controls.Add(this.cmbApplication);
         this.optionsTabPage.Location = new System.Drawing.Point(2, 24);
         this.optionsTabPage.Name = "ultraTPC5";
         this.optionsTabPage.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
         this.optionsTabPage.Size = new System.Drawing.Size(651, 334);
         // 
         // statementGroupBox
         // 
         this.statementGroupBox.Controls.Add(this.comStatementType);
         this.statementGroupBox.Controls.Add(this.statementTypeLabel);
         this.statementGroupBox.Controls.Add(this.lblStatementTypeName);
         this.statementGroupBox.Controls.Add(this.cmbStatementDelivery);
         this.statementGroupBox.Controls.Add(this.deliveryLabel);
         this.statementGroupBox.Controls.Add(this.statementEmailLabel);
         this.statementGroupBox.Controls.Add(this.txtStatementAddress);
         this.statementGroupBox.Location = new System.Drawing.Point(14, 37);
         this.statementGroupBox.Name = "grpStatement";
         this.statementGroupBox.Size = new System.Drawing.Size(633, 110);
         this.statementGroupBox.TabIndex = 10;
         this.statementGroupBox.Text = "Statement";
         // 
         // comStatementType
         // 
         this.comStatementType.Location = new System.Drawing.Point(128, 22);
         this.comStatementType.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.comStatementType.Name = "comStatementType";
         this.comStatementType.Size = new System.Drawing.Size(201, 22);
         this.comStatementType.TabIndex = 4;
         // 
         // lblStatementTypeName
         // 
         this.lblStatementTypeName.BackColor = System.Drawing.Color.Transparent;
         this.lblStatementTypeName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "StatementTypeName", true));
         this.lblStatementTypeName.Location = new System.Drawing.Point(343, 25);
         this.lblStatementTypeName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.lblStatementTypeName.Name = "lblStatementTypeName";
         this.lblStatementTypeName.Size = new System.Drawing.Size(97, 22);
         this.lblStatementTypeName.TabIndex = 5;
         this.lblStatementTypeName.Text = "1";
         // 
         // statementEmailLabel
         // 
         this.statementEmailLabel.AutoSize = true;
         this.statementEmailLabel.BackColor = System.Drawing.Color.Transparent;
         this.statementEmailLabel.Location = new System.Drawing.Point(13, 81);
         this.statementEmailLabel.MaximumSize = new System.Drawing.Size(80, 0);
         this.statementEmailLabel.MinimumSize = new System.Drawing.Size(80, 0);
         this.statementEmailLabel.Name = "lblStatementAddress";
         this.statementEmailLabel.Size = new System.Drawing.Size(80, 13);
         this.statementEmailLabel.TabIndex = 8;
         this.statementEmailLabel.Text = "Address:";
         // 
         // txtStatementAddress
         // 
         this.txtStatementAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "StatementAddress", true));
         this.txtStatementAddress.Location = new System.Drawing.Point(128, 77);
         this.txtStatementAddress.MaxLength = 255;
         this.txtStatementAddress.Name = "txtStatementAddress";
         this.txtStatementAddress.ReadOnly = true;
         this.txtStatementAddress.Size = new System.Drawing.Size(200, 21);
         this.txtStatementAddress.TabIndex = 9;
         this.txtStatementAddress.Tag = "";
         this.txtStatementAddress.Text = "1";
         this.txtStatementAddress.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ContactEmailButtonClick);
         // 
         // deliveryLabel
         // 
         this.deliveryLabel.AutoSize = true;
         this.deliveryLabel.BackColor = System.Drawing.Color.Transparent;
         this.deliveryLabel.Location = new System.Drawing.Point(13, 54);
         this.deliveryLabel.MaximumSize = new System.Drawing.Size(80, 0);
         this.deliveryLabel.MinimumSize = new System.Drawing.Size(80, 0);
         this.deliveryLabel.Name = "lblStatementDelivery";
         this.deliveryLabel.Size = new System.Drawing.Size(80, 13);
         this.deliveryLabel.TabIndex = 6;
         this.deliveryLabel.Text = "Delivery:";
         // 
         // cmbStatementDelivery
         // 
         this.cmbStatementDelivery.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "StatementDelivery", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         this.cmbStatementDelivery.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.cmbStatementDelivery.Location = new System.Drawing.Point(128, 50);
         this.cmbStatementDelivery.Name = "cmbStatementDelivery";
         this.cmbStatementDelivery.Size = new System.Drawing.Size(200, 21);
         this.cmbStatementDelivery.TabIndex = 7;
         // 
         // statementTypeLabel
         // 
         this.statementTypeLabel.AutoSize = true;
         this.statementTypeLabel.BackColor = System.Drawing.Color.Transparent;
         this.statementTypeLabel.Location = new System.Drawing.Point(13, 22);
         this.statementTypeLabel.MaximumSize = new System.Drawing.Size(80, 0);
         this.statementTypeLabel.MinimumSize = new System.Drawing.Size(80, 0);
         this.statementTypeLabel.Name = "lblStatementType";
         this.statementTypeLabel.Size = new System.Drawing.Size(80, 13);
         this.statementTypeLabel.TabIndex = 3;
         this.statementTypeLabel.Text = "Type:";
         // 
         // applicationMethodLabel
         // 
         this.applicationMethodLabel.AutoSize = true;
         this.applicationMethodLabel.BackColor = System.Drawing.Color.Transparent;
         this.applicationMethodLabel.Location = new System.Drawing.Point(11, 10);
         this.applicationMethodLabel.MaximumSize = new System.Drawing.Size(150, 0);
         this.applicationMethodLabel.MinimumSize = new System.Drawing.Size(100, 0);
         this.applicationMethodLabel.Name = "lblApplication";
         this.applicationMethodLabel.Size = new System.Drawing.Size(101, 13);
         this.applicationMethodLabel.TabIndex = 0;
         this.applicationMethodLabel.Text = "Application Method:";
         // 
         // cmbApplication
         // 
         this.cmbApplication.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ApplicationMethod", true));
         this.cmbApplication.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.cmbApplication.Location = new System.Drawing.Point(126, 10);
         this.cmbApplication.Name = "cmbApplication";
         this.cmbApplication.Size = new System.Drawing.Size(200, 21);
         this.cmbApplication.TabIndex = 1;
         // 
         // additionalTabPage
         // 
         this.additionalTabPage.Controls.Add(this.lblCustomNumber5);
         this.additionalTabPage.Controls.Add(this.numCustomNumber5);
         this.additionalTabPage.Controls.Add(this.lblCustomNumber4);
         this.additionalTabPage.Controls.Add(this.numCustomNumber4);
         this.additionalTabPage.Controls.Add(this.lblCustomNumber3);
         this.additionalTabPage.Controls.Add(this.numCustomNumber3);
         this.additionalTabPage.Controls.Add(this.lblCustomNumber2);
         this.additionalTabPage.Controls.Add(this.numCustomNumber2);
         this.additionalTabPage.Controls.Add(this.lblCustomDate5);
         this.additionalTabPage.Controls.Add(this.lblCustomDate4);
         this.additionalTabPage.Controls.Add(this.datCustomDate5);
         this.additionalTabPage.Controls.Add(this.datCustomDate4);
         this.additionalTabPage.Controls.Add(this.lblCustomDate3);
         this.additionalTabPage.Controls.Add(this.lblCustomDate2);
         this.additionalTabPage.Controls.Add(this.lblCustomDate1);
         this.additionalTabPage.Controls.Add(this.lblCustomNumber1);
         this.additionalTabPage.Controls.Add(this.numCustomNumber1);
         this.additionalTabPage.Controls.Add(this.datCustomDate3);
         this.additionalTabPage.Controls.Add(this.datCustomDate2);
         this.additionalTabPage.Controls.Add(this.datCustomDate1);
         this.additionalTabPage.Controls.Add(this.lblCustomText5);
         this.additionalTabPage.Controls.Add(this.txtCustomText5);
         this.additionalTabPage.Controls.Add(this.lblCustomText4);
         this.additionalTabPage.Controls.Add(this.txtCustomText4);
         this.additionalTabPage.Controls.Add(this.lblCustomText3);
         this.additionalTabPage.Controls.Add(this.txtCustomText3);
         this.additionalTabPage.Controls.Add(this.lblCustomText2);
         this.additionalTabPage.Controls.Add(this.txtCustomText2);
         this.additionalTabPage.Controls.Add(this.lblCustomText1);
         this.additionalTabPage.Controls.Add(this.txtCustomText1);
         this.additionalTabPage.Location = new System.Drawing.Point(-10000, -10000);
         this.additionalTabPage.Name = "ultraTPC6";
         this.additionalTabPage.Size = new System.Drawing.Size(651, 334);
         this.additionalTabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintPlaceholder);
         // 
         // lblCustomNumber5
         // 
         this.lblCustomNumber5.AutoSize = true;
         this.lblCustomNumber5.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomNumber5.Location = new System.Drawing.Point(321, 118);
         this.lblCustomNumber5.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.lblCustomNumber5.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomNumber5.MinimumSize = new System.Drawing.Size(100, 0);
         this.lblCustomNumber5.Name = "lblCustomNumber5";
         this.lblCustomNumber5.Size = new System.Drawing.Size(100, 13);
         this.lblCustomNumber5.TabIndex = 18;
         this.lblCustomNumber5.Text = "Custom Number 5";
         // 
         // numCustomNumber5
         // 
         this.numCustomNumber5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomNumber5", true));
         this.numCustomNumber5.Location = new System.Drawing.Point(429, 114);
         this.numCustomNumber5.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numCustomNumber5.Name = "numCustomNumber5";
         this.numCustomNumber5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numCustomNumber5.Size = new System.Drawing.Size(100, 21);
         this.numCustomNumber5.TabIndex = 19;
         // 
         // lblCustomNumber4
         // 
         this.lblCustomNumber4.AutoSize = true;
         this.lblCustomNumber4.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomNumber4.Location = new System.Drawing.Point(321, 91);
         this.lblCustomNumber4.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.lblCustomNumber4.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomNumber4.MinimumSize = new System.Drawing.Size(100, 0);
         this.lblCustomNumber4.Name = "lblCustomNumber4";
         this.lblCustomNumber4.Size = new System.Drawing.Size(100, 13);
         this.lblCustomNumber4.TabIndex = 16;
         this.lblCustomNumber4.Text = "Custom Number 4";
         // 
         // numCustomNumber4
         // 
         this.numCustomNumber4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomNumber4", true));
         this.numCustomNumber4.Location = new System.Drawing.Point(429, 87);
         this.numCustomNumber4.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numCustomNumber4.Name = "numCustomNumber4";
         this.numCustomNumber4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numCustomNumber4.Size = new System.Drawing.Size(100, 21);
         this.numCustomNumber4.TabIndex = 17;
         // 
         // lblCustomNumber3
         // 
         this.lblCustomNumber3.AutoSize = true;
         this.lblCustomNumber3.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomNumber3.Location = new System.Drawing.Point(321, 64);
         this.lblCustomNumber3.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.lblCustomNumber3.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomNumber3.MinimumSize = new System.Drawing.Size(100, 0);
         this.lblCustomNumber3.Name = "lblCustomNumber3";
         this.lblCustomNumber3.Size = new System.Drawing.Size(100, 13);
         this.lblCustomNumber3.TabIndex = 14;
         this.lblCustomNumber3.Text = "Custom Number 3";
         // 
         // numCustomNumber3
         // 
         this.numCustomNumber3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomNumber3", true));
         this.numCustomNumber3.Location = new System.Drawing.Point(429, 60);
         this.numCustomNumber3.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numCustomNumber3.Name = "numCustomNumber3";
         this.numCustomNumber3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numCustomNumber3.Size = new System.Drawing.Size(100, 21);
         this.numCustomNumber3.TabIndex = 15;
         // 
         // lblCustomNumber2
         // 
         this.lblCustomNumber2.AutoSize = true;
         this.lblCustomNumber2.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomNumber2.Location = new System.Drawing.Point(321, 37);
         this.lblCustomNumber2.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.lblCustomNumber2.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomNumber2.MinimumSize = new System.Drawing.Size(100, 0);
         this.lblCustomNumber2.Name = "lblCustomNumber2";
         this.lblCustomNumber2.Size = new System.Drawing.Size(100, 13);
         this.lblCustomNumber2.TabIndex = 12;
         this.lblCustomNumber2.Text = "Custom Number 2";
         // 
         // numCustomNumber2
         // 
         this.numCustomNumber2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomNumber2", true));
         this.numCustomNumber2.Location = new System.Drawing.Point(429, 33);
         this.numCustomNumber2.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numCustomNumber2.Name = "numCustomNumber2";
         this.numCustomNumber2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numCustomNumber2.Size = new System.Drawing.Size(100, 21);
         this.numCustomNumber2.TabIndex = 13;
         // 
         // lblCustomDate5
         // 
         this.lblCustomDate5.AutoSize = true;
         this.lblCustomDate5.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomDate5.Location = new System.Drawing.Point(5, 256);
         this.lblCustomDate5.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomDate5.Name = "lblCustomDate5";
         this.lblCustomDate5.Size = new System.Drawing.Size(77, 13);
         this.lblCustomDate5.TabIndex = 28;
         this.lblCustomDate5.Text = "Custom Date 5";
         // 
         // lblCustomDate4
         // 
         this.lblCustomDate4.AutoSize = true;
         this.lblCustomDate4.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomDate4.Location = new System.Drawing.Point(5, 229);
         this.lblCustomDate4.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomDate4.Name = "lblCustomDate4";
         this.lblCustomDate4.Size = new System.Drawing.Size(77, 13);
         this.lblCustomDate4.TabIndex = 26;
         this.lblCustomDate4.Text = "Custom Date 4";
         // 
         // datCustomDate5
         // 
         this.datCustomDate5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomDate5", true));
         this.datCustomDate5.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.datCustomDate5.Location = new System.Drawing.Point(112, 252);
         this.datCustomDate5.Name = "datCustomDate5";
         this.datCustomDate5.Size = new System.Drawing.Size(160, 21);
         this.datCustomDate5.TabIndex = 29;
         this.datCustomDate5.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         // 
         // datCustomDate4
         // 
         this.datCustomDate4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomDate4", true));
         this.datCustomDate4.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.datCustomDate4.Location = new System.Drawing.Point(112, 225);
         this.datCustomDate4.Name = "datCustomDate4";
         this.datCustomDate4.Size = new System.Drawing.Size(160, 21);
         this.datCustomDate4.TabIndex = 27;
         this.datCustomDate4.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         // 
         // lblCustomDate3
         // 
         this.lblCustomDate3.AutoSize = true;
         this.lblCustomDate3.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomDate3.Location = new System.Drawing.Point(5, 202);
         this.lblCustomDate3.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomDate3.Name = "lblCustomDate3";
         this.lblCustomDate3.Size = new System.Drawing.Size(77, 13);
         this.lblCustomDate3.TabIndex = 24;
         this.lblCustomDate3.Text = "Custom Date 3";
         // 
         // lblCustomDate2
         // 
         this.lblCustomDate2.AutoSize = true;
         this.lblCustomDate2.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomDate2.Location = new System.Drawing.Point(5, 175);
         this.lblCustomDate2.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomDate2.Name = "lblCustomDate2";
         this.lblCustomDate2.Size = new System.Drawing.Size(77, 13);
         this.lblCustomDate2.TabIndex = 22;
         this.lblCustomDate2.Text = "Custom Date 2";
         // 
         // lblCustomDate1
         // 
         this.lblCustomDate1.AutoSize = true;
         this.lblCustomDate1.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomDate1.Location = new System.Drawing.Point(5, 148);
         this.lblCustomDate1.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomDate1.Name = "lblCustomDate1";
         this.lblCustomDate1.Size = new System.Drawing.Size(77, 13);
         this.lblCustomDate1.TabIndex = 20;
         this.lblCustomDate1.Text = "Custom Date 1";
         // 
         // lblCustomNumber1
         // 
         this.lblCustomNumber1.AutoSize = true;
         this.lblCustomNumber1.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomNumber1.Location = new System.Drawing.Point(321, 10);
         this.lblCustomNumber1.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.lblCustomNumber1.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomNumber1.MinimumSize = new System.Drawing.Size(100, 0);
         this.lblCustomNumber1.Name = "lblCustomNumber1";
         this.lblCustomNumber1.Size = new System.Drawing.Size(100, 13);
         this.lblCustomNumber1.TabIndex = 10;
         this.lblCustomNumber1.Text = "Custom Number 1";
         // 
         // numCustomNumber1
         // 
         this.numCustomNumber1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomNumber1", true));
         this.numCustomNumber1.Location = new System.Drawing.Point(429, 6);
         this.numCustomNumber1.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numCustomNumber1.Name = "numCustomNumber1";
         this.numCustomNumber1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numCustomNumber1.Size = new System.Drawing.Size(100, 21);
         this.numCustomNumber1.TabIndex = 11;
         // 
         // datCustomDate3
         // 
         this.datCustomDate3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomDate3", true));
         this.datCustomDate3.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.datCustomDate3.Location = new System.Drawing.Point(112, 198);
         this.datCustomDate3.Name = "datCustomDate3";
         this.datCustomDate3.Size = new System.Drawing.Size(160, 21);
         this.datCustomDate3.TabIndex = 25;
         this.datCustomDate3.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         // 
         // datCustomDate2
         // 
         this.datCustomDate2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomDate2", true));
         this.datCustomDate2.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.datCustomDate2.Location = new System.Drawing.Point(112, 171);
         this.datCustomDate2.Name = "datCustomDate2";
         this.datCustomDate2.Size = new System.Drawing.Size(160, 21);
         this.datCustomDate2.TabIndex = 23;
         this.datCustomDate2.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         // 
         // datCustomDate1
         // 
         this.datCustomDate1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomDate1", true));
         this.datCustomDate1.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.datCustomDate1.Location = new System.Drawing.Point(112, 144);
         this.datCustomDate1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.datCustomDate1.Name = "datCustomDate1";
         this.datCustomDate1.Size = new System.Drawing.Size(160, 21);
         this.datCustomDate1.TabIndex = 21;
         this.datCustomDate1.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         // 
         // lblCustomText5
         // 
         this.lblCustomText5.AutoSize = true;
         this.lblCustomText5.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomText5.Location = new System.Drawing.Point(5, 118);
         this.lblCustomText5.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomText5.Name = "lblCustomText5";
         this.lblCustomText5.Size = new System.Drawing.Size(75, 13);
         this.lblCustomText5.TabIndex = 8;
         this.lblCustomText5.Text = "Custom Text 5";
         // 
         // txtCustomText5
         // 
         this.txtCustomText5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CustomText5", true));
         this.txtCustomText5.Location = new System.Drawing.Point(112, 114);
         this.txtCustomText5.MaxLength = 30;
         this.txtCustomText5.Name = "txtCustomText5";
         this.txtCustomText5.Size = new System.Drawing.Size(160, 21);
         this.txtCustomText5.TabIndex = 9;
         // 
         // lblCustomText4
         // 
         this.lblCustomText4.AutoSize = true;
         this.lblCustomText4.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomText4.Location = new System.Drawing.Point(5, 91);
         this.lblCustomText4.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomText4.Name = "lblCustomText4";
         this.lblCustomText4.Size = new System.Drawing.Size(75, 13);
         this.lblCustomText4.TabIndex = 6;
         this.lblCustomText4.Text = "Custom Text 4";
         // 
         // txtCustomText4
         // 
         this.txtCustomText4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CustomText4", true));
         this.txtCustomText4.Location = new System.Drawing.Point(112, 87);
         this.txtCustomText4.MaxLength = 30;
         this.txtCustomText4.Name = "txtCustomText4";
         this.txtCustomText4.Size = new System.Drawing.Size(160, 21);
         this.txtCustomText4.TabIndex = 7;
         // 
         // lblCustomText3
         // 
         this.lblCustomText3.AutoSize = true;
         this.lblCustomText3.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomText3.Location = new System.Drawing.Point(5, 64);
         this.lblCustomText3.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomText3.Name = "lblCustomText3";
         this.lblCustomText3.Size = new System.Drawing.Size(75, 13);
         this.lblCustomText3.TabIndex = 4;
         this.lblCustomText3.Text = "Custom Text 3";
         // 
         // txtCustomText3
         // 
         this.txtCustomText3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CustomText3", true));
         this.txtCustomText3.Location = new System.Drawing.Point(112, 60);
         this.txtCustomText3.MaxLength = 30;
         this.txtCustomText3.Name = "txtCustomText3";
         this.txtCustomText3.Size = new System.Drawing.Size(160, 21);
         this.txtCustomText3.TabIndex = 5;
         // 
         // lblCustomText2
         // 
         this.lblCustomText2.AutoSize = true;
         this.lblCustomText2.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomText2.Location = new System.Drawing.Point(5, 37);
         this.lblCustomText2.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomText2.Name = "lblCustomText2";
         this.lblCustomText2.Size = new System.Drawing.Size(75, 13);
         this.lblCustomText2.TabIndex = 2;
         this.lblCustomText2.Text = "Custom Text 2";
         // 
         // txtCustomText2
         // 
         this.txtCustomText2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CustomText2", true));
         this.txtCustomText2.Location = new System.Drawing.Point(112, 33);
         this.txtCustomText2.MaxLength = 30;
         this.txtCustomText2.Name = "txtCustomText2";
         this.txtCustomText2.Size = new System.Drawing.Size(160, 21);
         this.txtCustomText2.TabIndex = 3;
         // 
         // lblCustomText1
         // 
         this.lblCustomText1.AutoSize = true;
         this.lblCustomText1.BackColor = System.Drawing.Color.Transparent;
         this.lblCustomText1.Location = new System.Drawing.Point(5, 10);
         this.lblCustomText1.MaximumSize = new System.Drawing.Size(100, 0);
         this.lblCustomText1.Name = "lblCustomText1";
         this.lblCustomText1.Size = new System.Drawing.Size(75, 13);
         this.lblCustomText1.TabIndex = 0;
         this.lblCustomText1.Text = "Custom Text 1";
         // 
         // txtCustomText1
         // 
         this.txtCustomText1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CustomText1", true));
         this.txtCustomText1.Location = new System.Drawing.Point(112, 7);
         this.txtCustomText1.MaxLength = 30;
         this.txtCustomText1.Name = "txtCustomText1";
         this.txtCustomText1.Size = new System.Drawing.Size(160, 21);
         this.txtCustomText1.TabIndex = 1;
         // 
         // notesTabPage
         // 
         this.notesTabPage.Controls.Add(this.txtNotes);
         this.notesTabPage.Location = new System.Drawing.Point(-10000, -10000);
         this.notesTabPage.Name = "ultraTPC7";
         this.notesTabPage.Size = new System.Drawing.Size(651, 334);
         // 
         // txtNotes
         // 
         this.txtNotes.AcceptsReturn = true;
         this.txtNotes.AcceptsTab = true;
         this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.txtNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "Notes", true));
         this.txtNotes.Location = new System.Drawing.Point(5, 4);
         this.txtNotes.Multiline = true;
         this.txtNotes.Name = "txtNotes";
         this.txtNotes.Size = new System.Drawing.Size(642, 326);
         this.txtNotes.TabIndex = 0;
         // 
         // unusedTabPage
         // 
         this.unusedTabPage.Location = new System.Drawing.Point(-10000, -10000);
         this.unusedTabPage.Name = "ultraTPC3";
         this.unusedTabPage.Size = new System.Drawing.Size(597, 221);
         // 
         // tabControl
         // 
         this.tabControl.Controls.Add(this.sharedControlsPage);
         this.tabControl.Controls.Add(this.generalTabPage);
         this.tabControl.Controls.Add(this.communicationTabPage);
         this.tabControl.Controls.Add(this.additionalTabPage);
         this.tabControl.Controls.Add(this.notesTabPage);
         this.tabControl.Controls.Add(this.optionsTabPage);
         this.tabControl.Controls.Add(this.billingTabPage);
         this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tabControl.Location = new System.Drawing.Point(0, 0);
         this.tabControl.Name = "ultraTC";
         this.tabControl.SharedControlsPage = this.sharedControlsPage;
         this.tabControl.Size = new System.Drawing.Size(655, 360);
         this.tabControl.TabIndex = 2;
         ultraTab1.Key = "GN";
         ultraTab1.TabPage = this.generalTabPage;
         ultraTab1.Text = "General";
         ultraTab2.Key = "CM";
         ultraTab2.TabPage = this.communicationTabPage;
         ultraTab2.Text = "Communication";
         ultraTab4.Key = "AC";
         ultraTab4.TabPage = this.billingTabPage;
         ultraTab4.Text = "Billing";
         ultraTab3.Key = "OP";
         ultraTab3.TabPage = this.optionsTabPage;
         ultraTab3.Text = "Options";
         ultraTab5.Key = "AD";
         ultraTab5.TabPage = this.additionalTabPage;
         ultraTab5.Text = "Additional";
         ultraTab6.Key = "NT";
         ultraTab6.TabPage = this.notesTabPage;
         ultraTab6.Text = "Notes";
         this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab4,
            ultraTab3,
            ultraTab5,
            ultraTab6});
         this.tabControl.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
         // 
         // sharedControlsPage
         // 
         this.sharedControlsPage.Location = new System.Drawing.Point(-10000, -10000);
         this.sharedControlsPage.Name = "ultraTabSharedControlsPage1";
         this.sharedControlsPage.Size = new System.Drawing.Size(651, 334);
         // 
         // frmAccountCard
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.ClientSize = new System.Drawing.Size(671, 519);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MinimumSize = new System.Drawing.Size(619, 498);
         this.Name = "frmAccountCard";
         this.RightToLeftLayout = true;
         this.pnlCard.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
         this.generalTabPage.ResumeLayout(false);
         this.generalTabPage.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.txtJobTitle)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbRole)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numBalanceDue)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numClosingBalance)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.datAccountOpened)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numCreditLimit)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numBalanceLCY)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbType)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numBalance)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.datClosingDate)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtFullName)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.datLastUpdated)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbStatus)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
         this.communicationTabPage.ResumeLayout(false);
         this.communicationTabPage.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.cmbCountry)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtHomePage)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtEMail)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtPhone)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtZip)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtState)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
         this.billingTabPage.ResumeLayout(false);
         this.billingTabPage.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numCustomerBalance)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbCreditLimitCheck)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtBillingAccount)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numLastStatement)).EndInit();
         this.optionsTabPage.ResumeLayout(false);
         this.optionsTabPage.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.statementGroupBox)).EndInit();
         this.statementGroupBox.ResumeLayout(false);
         this.statementGroupBox.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.txtStatementAddress)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbStatementDelivery)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbApplication)).EndInit();
         this.additionalTabPage.ResumeLayout(false);
         this.additionalTabPage.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numCustomNumber5)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numCustomNumber4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numCustomNumber3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numCustomNumber2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.datCustomDate5)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.datCustomDate4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numCustomNumber1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.datCustomDate3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.datCustomDate2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.datCustomDate1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCustomText5)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCustomText4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCustomText3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCustomText2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCustomText1)).EndInit();
         this.notesTabPage.ResumeLayout(false);
         this.notesTabPage.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
         this.tabControl.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
