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
         this.textEditorEh = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.roleLabel = new System.Windows.Forms.Label();
         this.comboEf = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.comboDk = new MELDADEX.APP.Forms.RrAdvCombo();
         this.label_K = new System.Windows.Forms.Label();
         this.accountManagerLabel = new System.Windows.Forms.Label();
         this.balanceDueLabel = new System.Windows.Forms.Label();
         this.numericEditorDl = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.comboDm = new MELDADEX.APP.Forms.RrAdvCombo();
         this.comboDn = new MELDADEX.APP.Forms.RrAdvCombo();
         this.closingBalanceLabel = new System.Windows.Forms.Label();
         this.numericEditorDp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.dateOpenedLabel = new System.Windows.Forms.Label();
         this.dateEditorDq = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.selectNameLabel = new System.Windows.Forms.Label();
         this.textEditorDr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.creditLimitLabel = new System.Windows.Forms.Label();
         this.numericEditorDs = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.balanceLcyLabel = new System.Windows.Forms.Label();
         this.numericEditorDt = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.typeLabel = new System.Windows.Forms.Label();
         this.comboDu = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.tenderCurrencyLabel = new System.Windows.Forms.Label();
         this.balanceLabel = new System.Windows.Forms.Label();
         this.numericEditorDv = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.closingDateLabel = new System.Windows.Forms.Label();
         this.dateEditorDw = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.label_Q = new System.Windows.Forms.Label();
         this.accountGroupLabel = new System.Windows.Forms.Label();
         this.companyLabel = new System.Windows.Forms.Label();
         this.textEditorDx = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.textEditorDy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.previousLastUpdateLabel = new System.Windows.Forms.Label();
         this.dateEditorDz = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.statusLabel = new System.Windows.Forms.Label();
         this.comboEa = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.numberLabel = new System.Windows.Forms.Label();
         this.textEditorEb = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.communicationTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.address2Label = new Infragistics.Win.Misc.UltraLabel();
         this.comboEz = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.textEditorEy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.faxButton = new Infragistics.Win.Misc.UltraButton();
         this.mobileButton = new Infragistics.Win.Misc.UltraButton();
         this.phoneButton = new Infragistics.Win.Misc.UltraButton();
         this.homePageLabel = new System.Windows.Forms.Label();
         this.textEditorEj = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.textEditorEi = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.emailLabel = new System.Windows.Forms.Label();
         this.numberEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.textEditorCb = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.textEditorCc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.countryLabel = new System.Windows.Forms.Label();
         this.zipLabel = new System.Windows.Forms.Label();
         this.textEditorCf = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.stateLabel = new System.Windows.Forms.Label();
         this.textEditorCh = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.cityLabel = new System.Windows.Forms.Label();
         this.textEditorCj = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.address1Label = new System.Windows.Forms.Label();
         this.textEditorCl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.billingTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.customerBalanceLabel = new System.Windows.Forms.Label();
         this.numericEditorEv = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.creditLimitCheckLabel = new System.Windows.Forms.Label();
         this.comboEt = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.billingAccountLabel = new System.Windows.Forms.Label();
         this.textEditorEk = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.lastStatementLabel = new System.Windows.Forms.Label();
         this.numericEditorEe = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.label_V = new System.Windows.Forms.Label();
         this.comboEc = new MELDADEX.APP.Forms.RrAdvCombo();
         this.comboEd = new MELDADEX.APP.Forms.RrAdvCombo();
         this.label_T = new System.Windows.Forms.Label();
         this.financeChargeLabel = new System.Windows.Forms.Label();
         this.label_U = new System.Windows.Forms.Label();
         this.paymentTermsLabel = new System.Windows.Forms.Label();
         this.optionsTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.statementGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
         this.comboEw = new MELDADEX.APP.Forms.RrAdvCombo();
         this.label_ex = new System.Windows.Forms.Label();
         this.statementEmailLabel = new System.Windows.Forms.Label();
         this.textEditorEn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.deliveryLabel = new System.Windows.Forms.Label();
         this.comboEl = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.statementTypeLabel = new System.Windows.Forms.Label();
         this.applicationMethodLabel = new System.Windows.Forms.Label();
         this.comboEg = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
         this.additionalTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.label_cn = new System.Windows.Forms.Label();
         this.numericEditorCo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.label_cp = new System.Windows.Forms.Label();
         this.numericEditorCq = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.label_e = new System.Windows.Forms.Label();
         this.numericEditorCr = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.label_E = new System.Windows.Forms.Label();
         this.numericEditorCs = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.label_f = new System.Windows.Forms.Label();
         this.label_F = new System.Windows.Forms.Label();
         this.dateEditorCt = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.dateEditorCu = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.label_g = new System.Windows.Forms.Label();
         this.label_G = new System.Windows.Forms.Label();
         this.label_h = new System.Windows.Forms.Label();
         this.label_H = new System.Windows.Forms.Label();
         this.numericEditorCv = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
         this.dateEditorCw = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.dateEditorCx = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.dateEditorCy = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.label_i = new System.Windows.Forms.Label();
         this.textEditorCz = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.label_I = new System.Windows.Forms.Label();
         this.textEditorDa = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.label_j = new System.Windows.Forms.Label();
         this.textEditorDb = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.label_J = new System.Windows.Forms.Label();
         this.textEditorDc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.label_k = new System.Windows.Forms.Label();
         this.textEditorDd = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.notesTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.textEditorDf = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.unusedTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.tabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
         this.sharedControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
         this.pnlCard.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
         this.generalTabPage.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorEh)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboEf)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorDl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorDp)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorDq)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDr)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorDs)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorDt)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboDu)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorDv)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorDw)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDx)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDy)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorDz)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboEa)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorEb)).BeginInit();
         this.communicationTabPage.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.comboEz)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorEy)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorEj)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorEi)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numberEditor)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorCb)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorCc)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorCf)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorCh)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorCj)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorCl)).BeginInit();
         this.billingTabPage.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorEv)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboEt)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorEk)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorEe)).BeginInit();
         this.optionsTabPage.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.statementGroupBox)).BeginInit();
         this.statementGroupBox.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorEn)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboEl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboEg)).BeginInit();
         this.additionalTabPage.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorCo)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorCq)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorCr)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorCs)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorCt)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorCu)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorCv)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorCw)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorCx)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorCy)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorCz)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDa)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDb)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDc)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDd)).BeginInit();
         this.notesTabPage.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDf)).BeginInit();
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
         this.generalTabPage.Controls.Add(this.textEditorEh);
         this.generalTabPage.Controls.Add(this.roleLabel);
         this.generalTabPage.Controls.Add(this.comboEf);
         this.generalTabPage.Controls.Add(this.comboDk);
         this.generalTabPage.Controls.Add(this.label_K);
         this.generalTabPage.Controls.Add(this.accountManagerLabel);
         this.generalTabPage.Controls.Add(this.balanceDueLabel);
         this.generalTabPage.Controls.Add(this.numericEditorDl);
         this.generalTabPage.Controls.Add(this.comboDm);
         this.generalTabPage.Controls.Add(this.comboDn);
         this.generalTabPage.Controls.Add(this.closingBalanceLabel);
         this.generalTabPage.Controls.Add(this.numericEditorDp);
         this.generalTabPage.Controls.Add(this.dateOpenedLabel);
         this.generalTabPage.Controls.Add(this.dateEditorDq);
         this.generalTabPage.Controls.Add(this.selectNameLabel);
         this.generalTabPage.Controls.Add(this.textEditorDr);
         this.generalTabPage.Controls.Add(this.creditLimitLabel);
         this.generalTabPage.Controls.Add(this.numericEditorDs);
         this.generalTabPage.Controls.Add(this.balanceLcyLabel);
         this.generalTabPage.Controls.Add(this.numericEditorDt);
         this.generalTabPage.Controls.Add(this.typeLabel);
         this.generalTabPage.Controls.Add(this.comboDu);
         this.generalTabPage.Controls.Add(this.tenderCurrencyLabel);
         this.generalTabPage.Controls.Add(this.balanceLabel);
         this.generalTabPage.Controls.Add(this.numericEditorDv);
         this.generalTabPage.Controls.Add(this.closingDateLabel);
         this.generalTabPage.Controls.Add(this.dateEditorDw);
         this.generalTabPage.Controls.Add(this.label_Q);
         this.generalTabPage.Controls.Add(this.accountGroupLabel);
         this.generalTabPage.Controls.Add(this.companyLabel);
         this.generalTabPage.Controls.Add(this.textEditorDx);
         this.generalTabPage.Controls.Add(this.textEditorDy);
         this.generalTabPage.Controls.Add(this.previousLastUpdateLabel);
         this.generalTabPage.Controls.Add(this.dateEditorDz);
         this.generalTabPage.Controls.Add(this.statusLabel);
         this.generalTabPage.Controls.Add(this.comboEa);
         this.generalTabPage.Controls.Add(this.numberLabel);
         this.generalTabPage.Controls.Add(this.textEditorEb);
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
         // textEditorEh
         // 
         this.textEditorEh.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "JobTitle", true));
         this.textEditorEh.Location = new System.Drawing.Point(112, 94);
         this.textEditorEh.MaxLength = 50;
         this.textEditorEh.Name = "txtJobTitle";
         this.textEditorEh.Size = new System.Drawing.Size(160, 21);
         this.textEditorEh.TabIndex = 13;
         this.textEditorEh.Text = "1";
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
         // comboEf
         // 
         this.comboEf.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "Role", true));
         this.comboEf.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.comboEf.Location = new System.Drawing.Point(112, 236);
         this.comboEf.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.comboEf.Name = "cmbRole";
         this.comboEf.ReadOnly = true;
         this.comboEf.Size = new System.Drawing.Size(159, 21);
         this.comboEf.TabIndex = 26;
         this.comboEf.TabStop = false;
         // 
         // comboDk
         // 
         this.comboDk.Location = new System.Drawing.Point(112, 287);
         this.comboDk.Name = "comManager";
         this.comboDk.Size = new System.Drawing.Size(101, 22);
         this.comboDk.TabIndex = 34;
         // 
         // label_K
         // 
         this.label_K.BackColor = System.Drawing.Color.Transparent;
         this.label_K.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "ManagerName", true));
         this.label_K.Location = new System.Drawing.Point(216, 287);
         this.label_K.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.label_K.Name = "lblManagerName";
         this.label_K.Size = new System.Drawing.Size(96, 13);
         this.label_K.TabIndex = 35;
         this.label_K.Text = "1";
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
         // numericEditorDl
         // 
         this.numericEditorDl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "BalanceDue", true));
         this.numericEditorDl.Location = new System.Drawing.Point(473, 94);
         this.numericEditorDl.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numericEditorDl.Name = "numBalanceDue";
         this.numericEditorDl.Nullable = true;
         this.numericEditorDl.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numericEditorDl.PromptChar = ' ';
         this.numericEditorDl.ReadOnly = true;
         this.numericEditorDl.Size = new System.Drawing.Size(112, 21);
         this.numericEditorDl.TabIndex = 57;
         this.numericEditorDl.TabStop = false;
         // 
         // comboDm
         // 
         this.comboDm.Location = new System.Drawing.Point(473, 38);
         this.comboDm.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.comboDm.Name = "comCurrency";
         this.comboDm.Size = new System.Drawing.Size(111, 22);
         this.comboDm.TabIndex = 53;
         // 
         // comboDn
         // 
         this.comboDn.Location = new System.Drawing.Point(112, 261);
         this.comboDn.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.comboDn.Name = "comGroup";
         this.comboDn.Size = new System.Drawing.Size(102, 22);
         this.comboDn.TabIndex = 31;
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
         // numericEditorDp
         // 
         this.numericEditorDp.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ClosingBalance", true));
         this.numericEditorDp.Location = new System.Drawing.Point(473, 236);
         this.numericEditorDp.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numericEditorDp.Name = "numClosingBalance";
         this.numericEditorDp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numericEditorDp.PromptChar = ' ';
         this.numericEditorDp.ReadOnly = true;
         this.numericEditorDp.Size = new System.Drawing.Size(111, 21);
         this.numericEditorDp.TabIndex = 73;
         this.numericEditorDp.TabStop = false;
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
         // dateEditorDq
         // 
         this.dateEditorDq.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "DateOpened", true));
         this.dateEditorDq.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.dateEditorDq.Location = new System.Drawing.Point(473, 261);
         this.dateEditorDq.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.dateEditorDq.Name = "datAccountOpened";
         this.dateEditorDq.ReadOnly = true;
         this.dateEditorDq.Size = new System.Drawing.Size(111, 21);
         this.dateEditorDq.TabIndex = 81;
         this.dateEditorDq.TabStop = false;
         this.dateEditorDq.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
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
         // textEditorDr
         // 
         this.textEditorDr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "Name", true));
         this.textEditorDr.Location = new System.Drawing.Point(112, 150);
         this.textEditorDr.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.textEditorDr.MaxLength = 50;
         this.textEditorDr.Name = "txtName";
         this.textEditorDr.Size = new System.Drawing.Size(160, 21);
         this.textEditorDr.TabIndex = 17;
         this.textEditorDr.Text = "1";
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
         // numericEditorDs
         // 
         this.numericEditorDs.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CreditLimit", true));
         this.numericEditorDs.Location = new System.Drawing.Point(473, 122);
         this.numericEditorDs.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numericEditorDs.MinValue = 0;
         this.numericEditorDs.Name = "numCreditLimit";
         this.numericEditorDs.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numericEditorDs.PromptChar = ' ';
         this.numericEditorDs.Size = new System.Drawing.Size(112, 21);
         this.numericEditorDs.TabIndex = 59;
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
         // numericEditorDt
         // 
         this.numericEditorDt.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "Balance", true));
         this.numericEditorDt.Location = new System.Drawing.Point(473, 150);
         this.numericEditorDt.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numericEditorDt.Name = "numBalanceLCY";
         this.numericEditorDt.Nullable = true;
         this.numericEditorDt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numericEditorDt.PromptChar = ' ';
         this.numericEditorDt.ReadOnly = true;
         this.numericEditorDt.Size = new System.Drawing.Size(112, 21);
         this.numericEditorDt.TabIndex = 61;
         this.numericEditorDt.TabStop = false;
         this.numericEditorDt.Visible = false;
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
         // comboDu
         // 
         this.comboDu.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "Type", true));
         this.comboDu.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.comboDu.Location = new System.Drawing.Point(112, 38);
         this.comboDu.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.comboDu.Name = "cmbType";
         this.comboDu.Size = new System.Drawing.Size(160, 21);
         this.comboDu.TabIndex = 3;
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
         // numericEditorDv
         // 
         this.numericEditorDv.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "Balance", true));
         this.numericEditorDv.Location = new System.Drawing.Point(473, 66);
         this.numericEditorDv.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numericEditorDv.Name = "numBalance";
         this.numericEditorDv.Nullable = true;
         this.numericEditorDv.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numericEditorDv.PromptChar = ' ';
         this.numericEditorDv.ReadOnly = true;
         this.numericEditorDv.Size = new System.Drawing.Size(111, 21);
         this.numericEditorDv.TabIndex = 55;
         this.numericEditorDv.TabStop = false;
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
         // dateEditorDw
         // 
         this.dateEditorDw.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ClosingDate", true));
         this.dateEditorDw.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.dateEditorDw.FormatString = "";
         this.dateEditorDw.Location = new System.Drawing.Point(473, 211);
         this.dateEditorDw.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.dateEditorDw.MaskInput = "{date}";
         this.dateEditorDw.Name = "datClosingDate";
         this.dateEditorDw.ReadOnly = true;
         this.dateEditorDw.Size = new System.Drawing.Size(111, 21);
         this.dateEditorDw.TabIndex = 71;
         this.dateEditorDw.TabStop = false;
         this.dateEditorDw.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         // 
         // label_Q
         // 
         this.label_Q.BackColor = System.Drawing.Color.Transparent;
         this.label_Q.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "GroupName", true));
         this.label_Q.Location = new System.Drawing.Point(216, 261);
         this.label_Q.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.label_Q.Name = "lblGroupName";
         this.label_Q.Size = new System.Drawing.Size(96, 13);
         this.label_Q.TabIndex = 32;
         this.label_Q.Text = "1";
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
         // textEditorDx
         // 
         this.textEditorDx.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "Company", true));
         this.textEditorDx.Location = new System.Drawing.Point(112, 122);
         this.textEditorDx.MaxLength = 50;
         this.textEditorDx.Name = "txtCompany";
         this.textEditorDx.Size = new System.Drawing.Size(160, 21);
         this.textEditorDx.TabIndex = 15;
         this.textEditorDx.Text = "1";
         // 
         // textEditorDy
         // 
         this.textEditorDy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "FullName", true));
         this.textEditorDy.Location = new System.Drawing.Point(112, 66);
         this.textEditorDy.MaxLength = 255;
         this.textEditorDy.Name = "txtFullName";
         this.textEditorDy.Size = new System.Drawing.Size(160, 21);
         this.textEditorDy.TabIndex = 11;
         this.textEditorDy.Text = "1";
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
         // dateEditorDz
         // 
         this.dateEditorDz.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "LastUpdated", true));
         this.dateEditorDz.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.dateEditorDz.FormatString = "";
         this.dateEditorDz.Location = new System.Drawing.Point(473, 287);
         this.dateEditorDz.MaskInput = "{date} {time}";
         this.dateEditorDz.Name = "datLastUpdated";
         this.dateEditorDz.ReadOnly = true;
         this.dateEditorDz.Size = new System.Drawing.Size(111, 21);
         this.dateEditorDz.TabIndex = 83;
         this.dateEditorDz.TabStop = false;
         this.dateEditorDz.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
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
         // comboEa
         // 
         this.comboEa.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "Status", true));
         this.comboEa.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.comboEa.Location = new System.Drawing.Point(473, 10);
         this.comboEa.Name = "cmbStatus";
         this.comboEa.Size = new System.Drawing.Size(111, 21);
         this.comboEa.TabIndex = 51;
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
         // textEditorEb
         // 
         this.textEditorEb.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "Number", true));
         this.textEditorEb.Location = new System.Drawing.Point(112, 10);
         this.textEditorEb.MaxLength = 20;
         this.textEditorEb.Name = "txtCode";
         this.textEditorEb.Size = new System.Drawing.Size(160, 21);
         this.textEditorEb.TabIndex = 1;
         // 
         // communicationTabPage
         // 
         this.communicationTabPage.Controls.Add(this.address2Label);
         this.communicationTabPage.Controls.Add(this.comboEz);
         this.communicationTabPage.Controls.Add(this.textEditorEy);
         this.communicationTabPage.Controls.Add(this.faxButton);
         this.communicationTabPage.Controls.Add(this.mobileButton);
         this.communicationTabPage.Controls.Add(this.phoneButton);
         this.communicationTabPage.Controls.Add(this.homePageLabel);
         this.communicationTabPage.Controls.Add(this.textEditorEj);
         this.communicationTabPage.Controls.Add(this.textEditorEi);
         this.communicationTabPage.Controls.Add(this.emailLabel);
         this.communicationTabPage.Controls.Add(this.numberEditor);
         this.communicationTabPage.Controls.Add(this.textEditorCb);
         this.communicationTabPage.Controls.Add(this.textEditorCc);
         this.communicationTabPage.Controls.Add(this.countryLabel);
         this.communicationTabPage.Controls.Add(this.zipLabel);
         this.communicationTabPage.Controls.Add(this.textEditorCf);
         this.communicationTabPage.Controls.Add(this.stateLabel);
         this.communicationTabPage.Controls.Add(this.textEditorCh);
         this.communicationTabPage.Controls.Add(this.cityLabel);
         this.communicationTabPage.Controls.Add(this.textEditorCj);
         this.communicationTabPage.Controls.Add(this.address1Label);
         this.communicationTabPage.Controls.Add(this.textEditorCl);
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
         // comboEz
         // 
         this.comboEz.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressCountry", true));
         this.comboEz.Location = new System.Drawing.Point(145, 145);
         this.comboEz.Name = "cmbCountry";
         this.comboEz.Size = new System.Drawing.Size(200, 21);
         this.comboEz.TabIndex = 35;
         // 
         // textEditorEy
         // 
         this.textEditorEy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressLine2", true));
         this.textEditorEy.Location = new System.Drawing.Point(145, 37);
         this.textEditorEy.Name = "txtAddress2";
         this.textEditorEy.Size = new System.Drawing.Size(200, 21);
         this.textEditorEy.TabIndex = 34;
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
         // textEditorEj
         // 
         this.textEditorEj.AcceptsTab = true;
         editorButton1.Key = "WEB";
         this.textEditorEj.ButtonsRight.Add(editorButton1);
         this.textEditorEj.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressHomePage", true));
         this.textEditorEj.Location = new System.Drawing.Point(145, 280);
         this.textEditorEj.MaxLength = 255;
         this.textEditorEj.Name = "txtHomePage";
         this.textEditorEj.Size = new System.Drawing.Size(200, 21);
         this.textEditorEj.TabIndex = 33;
         this.textEditorEj.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.OpenWebButtonClick);
         // 
         // textEditorEi
         // 
         this.textEditorEi.AcceptsTab = true;
         this.textEditorEi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressMobile", true));
         this.textEditorEi.Location = new System.Drawing.Point(145, 199);
         this.textEditorEi.MaxLength = 30;
         this.textEditorEi.Name = "txtMobile";
         this.textEditorEi.Size = new System.Drawing.Size(200, 21);
         this.textEditorEi.TabIndex = 23;
         this.textEditorEi.Text = "1";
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
         // numberEditor
         // 
         editorButton2.Key = "MAIL";
         this.numberEditor.ButtonsRight.Add(editorButton2);
         this.numberEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressEMail", true));
         this.numberEditor.Location = new System.Drawing.Point(145, 253);
         this.numberEditor.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
         this.numberEditor.MaxLength = 255;
         this.numberEditor.Name = "txtEMail";
         this.numberEditor.Size = new System.Drawing.Size(200, 21);
         this.numberEditor.TabIndex = 31;
         this.numberEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.EmailButtonClick);
         // 
         // textEditorCb
         // 
         this.textEditorCb.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressFax", true));
         this.textEditorCb.Location = new System.Drawing.Point(145, 226);
         this.textEditorCb.MaxLength = 30;
         this.textEditorCb.Name = "txtFax";
         this.textEditorCb.Size = new System.Drawing.Size(200, 21);
         this.textEditorCb.TabIndex = 25;
         this.textEditorCb.Text = "1";
         // 
         // textEditorCc
         // 
         this.textEditorCc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressPhone", true));
         this.textEditorCc.Location = new System.Drawing.Point(145, 172);
         this.textEditorCc.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
         this.textEditorCc.MaxLength = 30;
         this.textEditorCc.Name = "txtPhone";
         this.textEditorCc.Size = new System.Drawing.Size(200, 21);
         this.textEditorCc.TabIndex = 21;
         this.textEditorCc.Text = "1";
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
         // textEditorCf
         // 
         this.textEditorCf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressZip", true));
         this.textEditorCf.Location = new System.Drawing.Point(145, 118);
         this.textEditorCf.MaxLength = 20;
         this.textEditorCf.Name = "txtZip";
         this.textEditorCf.Size = new System.Drawing.Size(200, 21);
         this.textEditorCf.TabIndex = 8;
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
         // textEditorCh
         // 
         this.textEditorCh.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressState", true));
         this.textEditorCh.Location = new System.Drawing.Point(145, 91);
         this.textEditorCh.MaxLength = 20;
         this.textEditorCh.Name = "txtState";
         this.textEditorCh.Size = new System.Drawing.Size(200, 21);
         this.textEditorCh.TabIndex = 6;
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
         // textEditorCj
         // 
         this.textEditorCj.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressCity", true));
         this.textEditorCj.Location = new System.Drawing.Point(145, 64);
         this.textEditorCj.MaxLength = 50;
         this.textEditorCj.Name = "txtCity";
         this.textEditorCj.Size = new System.Drawing.Size(200, 21);
         this.textEditorCj.TabIndex = 4;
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
         // textEditorCl
         // 
         this.textEditorCl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "AddressLine1", true));
         this.textEditorCl.Location = new System.Drawing.Point(145, 10);
         this.textEditorCl.MaxLength = 50;
         this.textEditorCl.Name = "txtAddress1";
         this.textEditorCl.Size = new System.Drawing.Size(200, 21);
         this.textEditorCl.TabIndex = 1;
         // 
         // billingTabPage
         // 
         this.billingTabPage.Controls.Add(this.customerBalanceLabel);
         this.billingTabPage.Controls.Add(this.numericEditorEv);
         this.billingTabPage.Controls.Add(this.creditLimitCheckLabel);
         this.billingTabPage.Controls.Add(this.comboEt);
         this.billingTabPage.Controls.Add(this.billingAccountLabel);
         this.billingTabPage.Controls.Add(this.textEditorEk);
         this.billingTabPage.Controls.Add(this.lastStatementLabel);
         this.billingTabPage.Controls.Add(this.numericEditorEe);
         this.billingTabPage.Controls.Add(this.label_V);
         this.billingTabPage.Controls.Add(this.comboEc);
         this.billingTabPage.Controls.Add(this.comboEd);
         this.billingTabPage.Controls.Add(this.label_T);
         this.billingTabPage.Controls.Add(this.financeChargeLabel);
         this.billingTabPage.Controls.Add(this.label_U);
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
         // numericEditorEv
         // 
         this.numericEditorEv.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomerBalance", true));
         this.numericEditorEv.Location = new System.Drawing.Point(451, 47);
         this.numericEditorEv.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numericEditorEv.Name = "numCustomerBalance";
         this.numericEditorEv.Nullable = true;
         this.numericEditorEv.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numericEditorEv.PromptChar = ' ';
         this.numericEditorEv.ReadOnly = true;
         this.numericEditorEv.Size = new System.Drawing.Size(100, 21);
         this.numericEditorEv.TabIndex = 61;
         this.numericEditorEv.TabStop = false;
         this.numericEditorEv.Value = null;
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
         // comboEt
         // 
         this.comboEt.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CreditLimitCheck", true));
         this.comboEt.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.comboEt.Location = new System.Drawing.Point(112, 55);
         this.comboEt.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
         this.comboEt.Name = "cmbCreditLimitCheck";
         this.comboEt.Size = new System.Drawing.Size(138, 21);
         this.comboEt.TabIndex = 11;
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
         // textEditorEk
         // 
         this.textEditorEk.ButtonsRight.Add(undoButton);
         this.textEditorEk.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "BillingAccountCode", true));
         this.textEditorEk.Location = new System.Drawing.Point(112, 11);
         this.textEditorEk.MaxLength = 20;
         this.textEditorEk.Name = "txtBillingAccount";
         this.textEditorEk.Size = new System.Drawing.Size(139, 21);
         this.textEditorEk.TabIndex = 1;
         this.textEditorEk.Text = "1";
         this.textEditorEk.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.BillingAccountLookupClick);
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
         // numericEditorEe
         // 
         this.numericEditorEe.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "LastStatement", true));
         this.numericEditorEe.FormatString = "";
         this.numericEditorEe.Location = new System.Drawing.Point(451, 10);
         this.numericEditorEe.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numericEditorEe.Name = "numLastStatement";
         this.numericEditorEe.ReadOnly = true;
         this.numericEditorEe.Size = new System.Drawing.Size(100, 21);
         this.numericEditorEe.TabIndex = 51;
         this.numericEditorEe.TabStop = false;
         // 
         // label_V
         // 
         this.label_V.BackColor = System.Drawing.Color.Transparent;
         this.label_V.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "BillingAccountName", true));
         this.label_V.Location = new System.Drawing.Point(112, 35);
         this.label_V.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.label_V.Name = "lblBillingAccountName";
         this.label_V.Size = new System.Drawing.Size(200, 13);
         this.label_V.TabIndex = 2;
         this.label_V.Text = "1";
         // 
         // comboEc
         // 
         this.comboEc.Location = new System.Drawing.Point(112, 112);
         this.comboEc.Name = "comFinCharge";
         this.comboEc.Size = new System.Drawing.Size(138, 22);
         this.comboEc.TabIndex = 26;
         // 
         // comboEd
         // 
         this.comboEd.Location = new System.Drawing.Point(112, 83);
         this.comboEd.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
         this.comboEd.Name = "comPayTerms";
         this.comboEd.Size = new System.Drawing.Size(138, 22);
         this.comboEd.TabIndex = 21;
         // 
         // label_T
         // 
         this.label_T.BackColor = System.Drawing.Color.Transparent;
         this.label_T.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "FinChargeName", true));
         this.label_T.Location = new System.Drawing.Point(253, 117);
         this.label_T.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.label_T.Name = "lblFinChargeName";
         this.label_T.Size = new System.Drawing.Size(98, 11);
         this.label_T.TabIndex = 27;
         this.label_T.Text = "1";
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
         // label_U
         // 
         this.label_U.BackColor = System.Drawing.Color.Transparent;
         this.label_U.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "PayTermsName", true));
         this.label_U.Location = new System.Drawing.Point(253, 87);
         this.label_U.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.label_U.Name = "lblPayTermsName";
         this.label_U.Size = new System.Drawing.Size(98, 11);
         this.label_U.TabIndex = 22;
         this.label_U.Text = "1";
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
         this.optionsTabPage.Controls.Add(this.comboEg);
         this.optionsTabPage.Location = new System.Drawing.Point(2, 24);
         this.optionsTabPage.Name = "ultraTPC5";
         this.optionsTabPage.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
         this.optionsTabPage.Size = new System.Drawing.Size(651, 334);
         // 
         // statementGroupBox
         // 
         this.statementGroupBox.Controls.Add(this.comboEw);
         this.statementGroupBox.Controls.Add(this.statementTypeLabel);
         this.statementGroupBox.Controls.Add(this.label_ex);
         this.statementGroupBox.Controls.Add(this.comboEl);
         this.statementGroupBox.Controls.Add(this.deliveryLabel);
         this.statementGroupBox.Controls.Add(this.statementEmailLabel);
         this.statementGroupBox.Controls.Add(this.textEditorEn);
         this.statementGroupBox.Location = new System.Drawing.Point(14, 37);
         this.statementGroupBox.Name = "grpStatement";
         this.statementGroupBox.Size = new System.Drawing.Size(633, 110);
         this.statementGroupBox.TabIndex = 10;
         this.statementGroupBox.Text = "Statement";
         // 
         // comboEw
         // 
         this.comboEw.Location = new System.Drawing.Point(128, 22);
         this.comboEw.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.comboEw.Name = "comStatementType";
         this.comboEw.Size = new System.Drawing.Size(201, 22);
         this.comboEw.TabIndex = 4;
         // 
         // label_ex
         // 
         this.label_ex.BackColor = System.Drawing.Color.Transparent;
         this.label_ex.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "StatementTypeName", true));
         this.label_ex.Location = new System.Drawing.Point(343, 25);
         this.label_ex.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.label_ex.Name = "lblStatementTypeName";
         this.label_ex.Size = new System.Drawing.Size(97, 22);
         this.label_ex.TabIndex = 5;
         this.label_ex.Text = "1";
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
         // textEditorEn
         // 
         this.textEditorEn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "StatementAddress", true));
         this.textEditorEn.Location = new System.Drawing.Point(128, 77);
         this.textEditorEn.MaxLength = 255;
         this.textEditorEn.Name = "txtStatementAddress";
         this.textEditorEn.ReadOnly = true;
         this.textEditorEn.Size = new System.Drawing.Size(200, 21);
         this.textEditorEn.TabIndex = 9;
         this.textEditorEn.Tag = "";
         this.textEditorEn.Text = "1";
         this.textEditorEn.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ContactEmailButtonClick);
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
         // comboEl
         // 
         this.comboEl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "StatementDelivery", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         this.comboEl.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.comboEl.Location = new System.Drawing.Point(128, 50);
         this.comboEl.Name = "cmbStatementDelivery";
         this.comboEl.Size = new System.Drawing.Size(200, 21);
         this.comboEl.TabIndex = 7;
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
         // comboEg
         // 
         this.comboEg.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ApplicationMethod", true));
         this.comboEg.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
         this.comboEg.Location = new System.Drawing.Point(126, 10);
         this.comboEg.Name = "cmbApplication";
         this.comboEg.Size = new System.Drawing.Size(200, 21);
         this.comboEg.TabIndex = 1;
         // 
         // additionalTabPage
         // 
         this.additionalTabPage.Controls.Add(this.label_cn);
         this.additionalTabPage.Controls.Add(this.numericEditorCo);
         this.additionalTabPage.Controls.Add(this.label_cp);
         this.additionalTabPage.Controls.Add(this.numericEditorCq);
         this.additionalTabPage.Controls.Add(this.label_e);
         this.additionalTabPage.Controls.Add(this.numericEditorCr);
         this.additionalTabPage.Controls.Add(this.label_E);
         this.additionalTabPage.Controls.Add(this.numericEditorCs);
         this.additionalTabPage.Controls.Add(this.label_f);
         this.additionalTabPage.Controls.Add(this.label_F);
         this.additionalTabPage.Controls.Add(this.dateEditorCt);
         this.additionalTabPage.Controls.Add(this.dateEditorCu);
         this.additionalTabPage.Controls.Add(this.label_g);
         this.additionalTabPage.Controls.Add(this.label_G);
         this.additionalTabPage.Controls.Add(this.label_h);
         this.additionalTabPage.Controls.Add(this.label_H);
         this.additionalTabPage.Controls.Add(this.numericEditorCv);
         this.additionalTabPage.Controls.Add(this.dateEditorCw);
         this.additionalTabPage.Controls.Add(this.dateEditorCx);
         this.additionalTabPage.Controls.Add(this.dateEditorCy);
         this.additionalTabPage.Controls.Add(this.label_i);
         this.additionalTabPage.Controls.Add(this.textEditorCz);
         this.additionalTabPage.Controls.Add(this.label_I);
         this.additionalTabPage.Controls.Add(this.textEditorDa);
         this.additionalTabPage.Controls.Add(this.label_j);
         this.additionalTabPage.Controls.Add(this.textEditorDb);
         this.additionalTabPage.Controls.Add(this.label_J);
         this.additionalTabPage.Controls.Add(this.textEditorDc);
         this.additionalTabPage.Controls.Add(this.label_k);
         this.additionalTabPage.Controls.Add(this.textEditorDd);
         this.additionalTabPage.Location = new System.Drawing.Point(-10000, -10000);
         this.additionalTabPage.Name = "ultraTPC6";
         this.additionalTabPage.Size = new System.Drawing.Size(651, 334);
         this.additionalTabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintPlaceholder);
         // 
         // label_cn
         // 
         this.label_cn.AutoSize = true;
         this.label_cn.BackColor = System.Drawing.Color.Transparent;
         this.label_cn.Location = new System.Drawing.Point(321, 118);
         this.label_cn.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.label_cn.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_cn.MinimumSize = new System.Drawing.Size(100, 0);
         this.label_cn.Name = "lblCustomNumber5";
         this.label_cn.Size = new System.Drawing.Size(100, 13);
         this.label_cn.TabIndex = 18;
         this.label_cn.Text = "Custom Number 5";
         // 
         // numericEditorCo
         // 
         this.numericEditorCo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomNumber5", true));
         this.numericEditorCo.Location = new System.Drawing.Point(429, 114);
         this.numericEditorCo.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numericEditorCo.Name = "numCustomNumber5";
         this.numericEditorCo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numericEditorCo.Size = new System.Drawing.Size(100, 21);
         this.numericEditorCo.TabIndex = 19;
         // 
         // label_cp
         // 
         this.label_cp.AutoSize = true;
         this.label_cp.BackColor = System.Drawing.Color.Transparent;
         this.label_cp.Location = new System.Drawing.Point(321, 91);
         this.label_cp.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.label_cp.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_cp.MinimumSize = new System.Drawing.Size(100, 0);
         this.label_cp.Name = "lblCustomNumber4";
         this.label_cp.Size = new System.Drawing.Size(100, 13);
         this.label_cp.TabIndex = 16;
         this.label_cp.Text = "Custom Number 4";
         // 
         // numericEditorCq
         // 
         this.numericEditorCq.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomNumber4", true));
         this.numericEditorCq.Location = new System.Drawing.Point(429, 87);
         this.numericEditorCq.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numericEditorCq.Name = "numCustomNumber4";
         this.numericEditorCq.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numericEditorCq.Size = new System.Drawing.Size(100, 21);
         this.numericEditorCq.TabIndex = 17;
         // 
         // label_e
         // 
         this.label_e.AutoSize = true;
         this.label_e.BackColor = System.Drawing.Color.Transparent;
         this.label_e.Location = new System.Drawing.Point(321, 64);
         this.label_e.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.label_e.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_e.MinimumSize = new System.Drawing.Size(100, 0);
         this.label_e.Name = "lblCustomNumber3";
         this.label_e.Size = new System.Drawing.Size(100, 13);
         this.label_e.TabIndex = 14;
         this.label_e.Text = "Custom Number 3";
         // 
         // numericEditorCr
         // 
         this.numericEditorCr.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomNumber3", true));
         this.numericEditorCr.Location = new System.Drawing.Point(429, 60);
         this.numericEditorCr.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numericEditorCr.Name = "numCustomNumber3";
         this.numericEditorCr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numericEditorCr.Size = new System.Drawing.Size(100, 21);
         this.numericEditorCr.TabIndex = 15;
         // 
         // label_E
         // 
         this.label_E.AutoSize = true;
         this.label_E.BackColor = System.Drawing.Color.Transparent;
         this.label_E.Location = new System.Drawing.Point(321, 37);
         this.label_E.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.label_E.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_E.MinimumSize = new System.Drawing.Size(100, 0);
         this.label_E.Name = "lblCustomNumber2";
         this.label_E.Size = new System.Drawing.Size(100, 13);
         this.label_E.TabIndex = 12;
         this.label_E.Text = "Custom Number 2";
         // 
         // numericEditorCs
         // 
         this.numericEditorCs.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomNumber2", true));
         this.numericEditorCs.Location = new System.Drawing.Point(429, 33);
         this.numericEditorCs.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numericEditorCs.Name = "numCustomNumber2";
         this.numericEditorCs.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numericEditorCs.Size = new System.Drawing.Size(100, 21);
         this.numericEditorCs.TabIndex = 13;
         // 
         // label_f
         // 
         this.label_f.AutoSize = true;
         this.label_f.BackColor = System.Drawing.Color.Transparent;
         this.label_f.Location = new System.Drawing.Point(5, 256);
         this.label_f.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_f.Name = "lblCustomDate5";
         this.label_f.Size = new System.Drawing.Size(77, 13);
         this.label_f.TabIndex = 28;
         this.label_f.Text = "Custom Date 5";
         // 
         // label_F
         // 
         this.label_F.AutoSize = true;
         this.label_F.BackColor = System.Drawing.Color.Transparent;
         this.label_F.Location = new System.Drawing.Point(5, 229);
         this.label_F.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_F.Name = "lblCustomDate4";
         this.label_F.Size = new System.Drawing.Size(77, 13);
         this.label_F.TabIndex = 26;
         this.label_F.Text = "Custom Date 4";
         // 
         // dateEditorCt
         // 
         this.dateEditorCt.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomDate5", true));
         this.dateEditorCt.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.dateEditorCt.Location = new System.Drawing.Point(112, 252);
         this.dateEditorCt.Name = "datCustomDate5";
         this.dateEditorCt.Size = new System.Drawing.Size(160, 21);
         this.dateEditorCt.TabIndex = 29;
         this.dateEditorCt.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         // 
         // dateEditorCu
         // 
         this.dateEditorCu.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomDate4", true));
         this.dateEditorCu.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.dateEditorCu.Location = new System.Drawing.Point(112, 225);
         this.dateEditorCu.Name = "datCustomDate4";
         this.dateEditorCu.Size = new System.Drawing.Size(160, 21);
         this.dateEditorCu.TabIndex = 27;
         this.dateEditorCu.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         // 
         // label_g
         // 
         this.label_g.AutoSize = true;
         this.label_g.BackColor = System.Drawing.Color.Transparent;
         this.label_g.Location = new System.Drawing.Point(5, 202);
         this.label_g.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_g.Name = "lblCustomDate3";
         this.label_g.Size = new System.Drawing.Size(77, 13);
         this.label_g.TabIndex = 24;
         this.label_g.Text = "Custom Date 3";
         // 
         // label_G
         // 
         this.label_G.AutoSize = true;
         this.label_G.BackColor = System.Drawing.Color.Transparent;
         this.label_G.Location = new System.Drawing.Point(5, 175);
         this.label_G.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_G.Name = "lblCustomDate2";
         this.label_G.Size = new System.Drawing.Size(77, 13);
         this.label_G.TabIndex = 22;
         this.label_G.Text = "Custom Date 2";
         // 
         // label_h
         // 
         this.label_h.AutoSize = true;
         this.label_h.BackColor = System.Drawing.Color.Transparent;
         this.label_h.Location = new System.Drawing.Point(5, 148);
         this.label_h.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_h.Name = "lblCustomDate1";
         this.label_h.Size = new System.Drawing.Size(77, 13);
         this.label_h.TabIndex = 20;
         this.label_h.Text = "Custom Date 1";
         // 
         // label_H
         // 
         this.label_H.AutoSize = true;
         this.label_H.BackColor = System.Drawing.Color.Transparent;
         this.label_H.Location = new System.Drawing.Point(321, 10);
         this.label_H.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
         this.label_H.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_H.MinimumSize = new System.Drawing.Size(100, 0);
         this.label_H.Name = "lblCustomNumber1";
         this.label_H.Size = new System.Drawing.Size(100, 13);
         this.label_H.TabIndex = 10;
         this.label_H.Text = "Custom Number 1";
         // 
         // numericEditorCv
         // 
         this.numericEditorCv.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomNumber1", true));
         this.numericEditorCv.Location = new System.Drawing.Point(429, 6);
         this.numericEditorCv.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
         this.numericEditorCv.Name = "numCustomNumber1";
         this.numericEditorCv.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.numericEditorCv.Size = new System.Drawing.Size(100, 21);
         this.numericEditorCv.TabIndex = 11;
         // 
         // dateEditorCw
         // 
         this.dateEditorCw.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomDate3", true));
         this.dateEditorCw.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.dateEditorCw.Location = new System.Drawing.Point(112, 198);
         this.dateEditorCw.Name = "datCustomDate3";
         this.dateEditorCw.Size = new System.Drawing.Size(160, 21);
         this.dateEditorCw.TabIndex = 25;
         this.dateEditorCw.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         // 
         // dateEditorCx
         // 
         this.dateEditorCx.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomDate2", true));
         this.dateEditorCx.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.dateEditorCx.Location = new System.Drawing.Point(112, 171);
         this.dateEditorCx.Name = "datCustomDate2";
         this.dateEditorCx.Size = new System.Drawing.Size(160, 21);
         this.dateEditorCx.TabIndex = 23;
         this.dateEditorCx.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         // 
         // dateEditorCy
         // 
         this.dateEditorCy.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CustomDate1", true));
         this.dateEditorCy.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         this.dateEditorCy.Location = new System.Drawing.Point(112, 144);
         this.dateEditorCy.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
         this.dateEditorCy.Name = "datCustomDate1";
         this.dateEditorCy.Size = new System.Drawing.Size(160, 21);
         this.dateEditorCy.TabIndex = 21;
         this.dateEditorCy.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
         // 
         // label_i
         // 
         this.label_i.AutoSize = true;
         this.label_i.BackColor = System.Drawing.Color.Transparent;
         this.label_i.Location = new System.Drawing.Point(5, 118);
         this.label_i.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_i.Name = "lblCustomText5";
         this.label_i.Size = new System.Drawing.Size(75, 13);
         this.label_i.TabIndex = 8;
         this.label_i.Text = "Custom Text 5";
         // 
         // textEditorCz
         // 
         this.textEditorCz.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CustomText5", true));
         this.textEditorCz.Location = new System.Drawing.Point(112, 114);
         this.textEditorCz.MaxLength = 30;
         this.textEditorCz.Name = "txtCustomText5";
         this.textEditorCz.Size = new System.Drawing.Size(160, 21);
         this.textEditorCz.TabIndex = 9;
         // 
         // label_I
         // 
         this.label_I.AutoSize = true;
         this.label_I.BackColor = System.Drawing.Color.Transparent;
         this.label_I.Location = new System.Drawing.Point(5, 91);
         this.label_I.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_I.Name = "lblCustomText4";
         this.label_I.Size = new System.Drawing.Size(75, 13);
         this.label_I.TabIndex = 6;
         this.label_I.Text = "Custom Text 4";
         // 
         // textEditorDa
         // 
         this.textEditorDa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CustomText4", true));
         this.textEditorDa.Location = new System.Drawing.Point(112, 87);
         this.textEditorDa.MaxLength = 30;
         this.textEditorDa.Name = "txtCustomText4";
         this.textEditorDa.Size = new System.Drawing.Size(160, 21);
         this.textEditorDa.TabIndex = 7;
         // 
         // label_j
         // 
         this.label_j.AutoSize = true;
         this.label_j.BackColor = System.Drawing.Color.Transparent;
         this.label_j.Location = new System.Drawing.Point(5, 64);
         this.label_j.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_j.Name = "lblCustomText3";
         this.label_j.Size = new System.Drawing.Size(75, 13);
         this.label_j.TabIndex = 4;
         this.label_j.Text = "Custom Text 3";
         // 
         // textEditorDb
         // 
         this.textEditorDb.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CustomText3", true));
         this.textEditorDb.Location = new System.Drawing.Point(112, 60);
         this.textEditorDb.MaxLength = 30;
         this.textEditorDb.Name = "txtCustomText3";
         this.textEditorDb.Size = new System.Drawing.Size(160, 21);
         this.textEditorDb.TabIndex = 5;
         // 
         // label_J
         // 
         this.label_J.AutoSize = true;
         this.label_J.BackColor = System.Drawing.Color.Transparent;
         this.label_J.Location = new System.Drawing.Point(5, 37);
         this.label_J.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_J.Name = "lblCustomText2";
         this.label_J.Size = new System.Drawing.Size(75, 13);
         this.label_J.TabIndex = 2;
         this.label_J.Text = "Custom Text 2";
         // 
         // textEditorDc
         // 
         this.textEditorDc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CustomText2", true));
         this.textEditorDc.Location = new System.Drawing.Point(112, 33);
         this.textEditorDc.MaxLength = 30;
         this.textEditorDc.Name = "txtCustomText2";
         this.textEditorDc.Size = new System.Drawing.Size(160, 21);
         this.textEditorDc.TabIndex = 3;
         // 
         // label_k
         // 
         this.label_k.AutoSize = true;
         this.label_k.BackColor = System.Drawing.Color.Transparent;
         this.label_k.Location = new System.Drawing.Point(5, 10);
         this.label_k.MaximumSize = new System.Drawing.Size(100, 0);
         this.label_k.Name = "lblCustomText1";
         this.label_k.Size = new System.Drawing.Size(75, 13);
         this.label_k.TabIndex = 0;
         this.label_k.Text = "Custom Text 1";
         // 
         // textEditorDd
         // 
         this.textEditorDd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CustomText1", true));
         this.textEditorDd.Location = new System.Drawing.Point(112, 7);
         this.textEditorDd.MaxLength = 30;
         this.textEditorDd.Name = "txtCustomText1";
         this.textEditorDd.Size = new System.Drawing.Size(160, 21);
         this.textEditorDd.TabIndex = 1;
         // 
         // notesTabPage
         // 
         this.notesTabPage.Controls.Add(this.textEditorDf);
         this.notesTabPage.Location = new System.Drawing.Point(-10000, -10000);
         this.notesTabPage.Name = "ultraTPC7";
         this.notesTabPage.Size = new System.Drawing.Size(651, 334);
         // 
         // textEditorDf
         // 
         this.textEditorDf.AcceptsReturn = true;
         this.textEditorDf.AcceptsTab = true;
         this.textEditorDf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.textEditorDf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "Notes", true));
         this.textEditorDf.Location = new System.Drawing.Point(5, 4);
         this.textEditorDf.Multiline = true;
         this.textEditorDf.Name = "txtNotes";
         this.textEditorDf.Size = new System.Drawing.Size(642, 326);
         this.textEditorDf.TabIndex = 0;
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
         ((System.ComponentModel.ISupportInitialize)(this.textEditorEh)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboEf)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorDl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorDp)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorDq)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDr)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorDs)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorDt)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboDu)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorDv)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorDw)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDx)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDy)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorDz)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboEa)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorEb)).EndInit();
         this.communicationTabPage.ResumeLayout(false);
         this.communicationTabPage.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.comboEz)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorEy)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorEj)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorEi)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numberEditor)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorCb)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorCc)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorCf)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorCh)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorCj)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorCl)).EndInit();
         this.billingTabPage.ResumeLayout(false);
         this.billingTabPage.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorEv)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboEt)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorEk)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorEe)).EndInit();
         this.optionsTabPage.ResumeLayout(false);
         this.optionsTabPage.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.statementGroupBox)).EndInit();
         this.statementGroupBox.ResumeLayout(false);
         this.statementGroupBox.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorEn)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboEl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboEg)).EndInit();
         this.additionalTabPage.ResumeLayout(false);
         this.additionalTabPage.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorCo)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorCq)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorCr)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorCs)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorCt)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorCu)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditorCv)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorCw)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorCx)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditorCy)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorCz)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDa)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDb)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDc)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDd)).EndInit();
         this.notesTabPage.ResumeLayout(false);
         this.notesTabPage.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.textEditorDf)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
         this.tabControl.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
