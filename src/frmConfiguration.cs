/*
 * Edits the accounts-receivable default settings held in a single boConfiguration object on a
 * two-tab modal card. The context constructor creates that object and binds four lookup combos to
 * its code properties. It also reduces the toolbar to one save button, which is enabled only when
 * access rights and the database type allow it. Open loads the object, makes it the binding
 * source's data, and turns the form read-only under view-only rights. A toolbar click commits
 * pending edits first; Save then stores the object, raises OnARConfigurationSaved and closes with
 * OK.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.Core.Shared.Contracts;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.AR.Forms
{
  public class frmConfiguration : frmBaseCard
  {
    public const int FORM_ID = 101113090;
    public static string FORM_NAME => "Accounting Defaults";
    public static string FORM_MENU => ResArText.Text("FRM_CONFIG_MENU");

    #region --- Events ---

    /// <summary>
    /// Raised only after Save returns without throwing, and passes the saved object; Close and
    /// failed saves do not raise it.
    /// </summary>
    public event Action<boConfiguration> OnARConfigurationSaved;

    #endregion


    #region <Private Fields>

    private readonly IModuleContext context;
    /// <summary>
    /// The one object that every binding, lookup list and save works on; only the context
    /// constructor assigns it.
    /// </summary>
    private readonly boConfiguration m_CardBo;
    private readonly BindingSrcExt m_Binder;

    #endregion

    protected override string GetManagerRightKey => ManagerRights.Setup.Customer.AccountReceivable.ACCOUNTING_DEFAULTS;


    #region <Constructors>

    /// <summary>
    /// Builds the controls and texts only; no business object, bindings, lookup handlers or toolbar
    /// setup are created here.
    /// </summary>
    public frmConfiguration()
    {
      InitializeComponent();
      UpdateResourceStrings();
    }

    public frmConfiguration(IModuleContext context) : base(context)
    {
      FormID = FORM_ID;

      this.context = context;
      m_CardBo = ObjectFactory.GetObject<boConfiguration>(context.Context);

      // Must run before the binder and bindings below, because it creates uxBindingSource and the
      // combos they use.
      InitializeComponent();
      m_Binder = new BindingSrcExt(uxBindingSource);

      KeyUp += frmKeyupHandle;

      #region <Binding>
      // Each combo binds to a code property, and its grid layout and list are supplied lazily by
      // handlers shared by all four combos.
      comAGroup.AddBinding(uxBindingSource, "AccountGroupCode");
      comAGroup.InitializeLayout += comboInitializeLayout;
      comAGroup.LoadList += Lookup_LoadList;

      comCGroup.AddBinding(uxBindingSource, "CustomerGroupCode");
      comCGroup.InitializeLayout += comboInitializeLayout;
      comCGroup.LoadList += Lookup_LoadList;


      comNumber.AddBinding(uxBindingSource, "NumberSeriesCode");
      comNumber.InitializeLayout += comboInitializeLayout;
      comNumber.LoadList += Lookup_LoadList;

      comStatement.AddBinding(uxBindingSource, "StatementTypeCode");
      comStatement.InitializeLayout += comboInitializeLayout;
      comStatement.LoadList += Lookup_LoadList;

      #endregion

      // Save needs menu access and a non-Managed database. If an access manager exists, it also
      // needs neither general view-only access nor view-only access for this form's right key.
      ToolBar.Tools["SAVE1"].SharedProps.Enabled = m_CardBo.AccessOK(AccessTokenType.MenuAccess) 
        && AppSettings.Database.DatabaseType != DatabaseType.Managed
        && (AccessManager == null 
        || (AccessManager != null && !AccessManager.HasViewOnlyAccess 
        && !AccessManager.CheckHasViewOnlyAccess(GetManagerRightKey)));
      // Navigation and the other save and refresh tools are hidden because the form edits a single
      // settings record.
      ToolBar.Tools["FIRST"].SharedProps.Visible = false;
      ToolBar.Tools["PREV"].SharedProps.Visible = false;
      ToolBar.Tools["NEXT"].SharedProps.Visible = false;
      ToolBar.Tools["LAST"].SharedProps.Visible = false;
      ToolBar.Ribbon.Tabs["HOME"].Groups["NAV"].Visible = false;
      ToolBar.Tools["SAVE1"].SharedProps.Visible = true;
      ToolBar.Tools["SAVE2"].SharedProps.Visible = false;
      ToolBar.Tools["SAVE3"].SharedProps.Visible = false;
      ToolBar.Tools["REFRESH"].SharedProps.Visible = false;


      Text = AppResource.MENU_ACC_DEFAULTS;
      UpdateResourceStrings();
    }

    /// <summary>
    /// Replaces the designer's English texts with resource strings and appends a colon to each
    /// field label; tabs 0 and 1 are Account and Billing in the order InitializeComponent adds
    /// them.
    /// </summary>
    private void UpdateResourceStrings()
    {
      utcMain.Tabs[0].Text = AppResource.FRM_NAME_ACCOUNT;
      utcMain.Tabs[1].Text = AppResource.TAB_BILLING;

      lblAGroup.Text = AppResource.LBL_DEFAULT_ACC_GROUP +":";
      lblCGroup.Text = AppResource.LBL_DEFAULT_CUSTOMER_GROUP +":";
      lblNumber.Text = AppResource.LBL_DEFAULT_NUMBER_SERIES +":";
      lblStatement.Text = AppResource.LBL_STAT_TYPE +":";
      chkUseRmsNumber.Text = AppResource.CHK_USE_MELDADEX_ACC_NO;
      lblCustomField.Text = AppResource.LBL_MELDADEX_CUST_FIELD + ":";
      lblDayOfMonth.Text = AppResource.LBL_DAY_OF_MONTH + ":";

    }
    #endregion

    #region <Open Method>
    /// <summary>
    /// Loads before binding so the controls first show the loaded values; any exception from Load
    /// propagates to the caller, and otherwise the result is always true.
    /// </summary>
    public bool Open()
    {
      m_CardBo.Load();

      uxBindingSource.DataSource = m_CardBo;

      // Applies the same view-only test as the Save button's enabling rule, so a form that opens
      // read-only also has Save disabled.
      if (AccessManager != null && (AccessManager.HasViewOnlyAccess || AccessManager.CheckHasViewOnlyAccess(GetManagerRightKey)))
      {
        this.SetAsReadOnly();
      }

      return true;
    }
    #endregion

    #region <Toolbar event>
    protected override void ToolbarClicked(ToolClickEventArgs e)
    {
      try
      {
        // Pushes any value still being edited into the bound object, so Save sees it; this runs
        // for every tool, including Close.
        utcMain.PerformAction(UltraTabControlAction.CommitEdit);
        switch (e.Tool.Key)
        {
          // Closes with OK without saving, so unsaved edits are dropped.
          case "CLOSE":
            this.DialogResult = DialogResult.OK;
            break;
          case "SAVE1":
            m_CardBo.Save();
            OnARConfigurationSaved?.Invoke(m_CardBo);
            this.DialogResult = DialogResult.OK;
            break;
          default:
            break;
        }
      }
      catch (Exception ex)
      {
        // Errors from commit or Save are reported here; the event is not raised and the form stays
        // open.
        Dialog.HandleError(this,ex);
      }
    }
    #endregion

    #region <Advanced Combos>

    /// <summary>
    /// Chooses the lookup layout by control Name, so renaming a combo makes it fall through
    /// silently. Both group combos use the account group layout.
    /// </summary>
    private void comboInitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var cmb = sender as RrAdvCombo;
      if (cmb == null)
        return;

      switch (cmb.Name)
      {
        case "comNumber":
          frmNumberSeriesListEdit.LayoutLookup(e.Layout, m_CardBo.Context);
          break;
        case "comStatement":
          frmStatementTypeListEdit.LayoutLookup(e.Layout, m_CardBo.Context);
          break;
        case "comAGroup":
        case "comCGroup":
          frmAccountGroupListEdit.LayoutLookup(e.Layout, m_CardBo.Context);
          break;
      }
    }

    /// <summary>
    /// Uses the same name mapping as the layout handler; both group combos list account groups, and
    /// unknown names leave the list unset.
    /// </summary>
    private void Lookup_LoadList(object sender, EventArgs e)
    {
      var cmb = sender as RrAdvCombo;
      if (cmb == null)
        return;

      switch (cmb.Name)
      {
        case "comNumber":
          cmb.DataSource = m_CardBo.CH.CoreDictionary.NumberSeries.Select();
          break;
        case "comStatement":
          cmb.DataSource = m_CardBo.CH.Dictionary.StatementTypes.Select();
          break;
        case "comAGroup":
        case "comCGroup":
          cmb.DataSource = m_CardBo.CH.Dictionary.AccountGroups.Select();
          break;
      }
    }
    #endregion

    #region <keyPress> 
    /// <summary>
    /// Wired to KeyUp in the context constructor; Escape handling is left to HandleEscapeKey.
    /// </summary>
    private void frmKeyupHandle(object sender, KeyEventArgs e)
    {
      this.HandleEscapeKey(e);
    }
    #endregion

    #region Windows Form Designer generated code

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The numeric editors limit CustomField to 0–5 and ClosingDayOfMonth to 0–31. The binding
    /// source starts typed as boConfiguration until Open gives it the loaded object.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
      this.ultraTCP1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.comStatement = new MELDADEX.APP.Forms.RrAdvCombo();
      this.lblStatementName = new System.Windows.Forms.Label();
      this.lblStatement = new System.Windows.Forms.Label();
      this.lblCustomField = new System.Windows.Forms.Label();
      this.numCustomField = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.uxBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.chkUseRmsNumber = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.comCGroup = new MELDADEX.APP.Forms.RrAdvCombo();
      this.lblCGroupName = new System.Windows.Forms.Label();
      this.lblCGroup = new System.Windows.Forms.Label();
      this.comNumber = new MELDADEX.APP.Forms.RrAdvCombo();
      this.lblNumberName = new System.Windows.Forms.Label();
      this.lblNumber = new System.Windows.Forms.Label();
      this.comAGroup = new MELDADEX.APP.Forms.RrAdvCombo();
      this.lblAGroupName = new System.Windows.Forms.Label();
      this.lblAGroup = new System.Windows.Forms.Label();
      this.ultraTCP2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.lblDayOfMonth = new System.Windows.Forms.Label();
      this.numDayOfMonth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.utcMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTCP0 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.pnlCard.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
      this.ultraTCP1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numCustomField)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uxBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkUseRmsNumber)).BeginInit();
      this.ultraTCP2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numDayOfMonth)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.utcMain)).BeginInit();
      this.utcMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlCard
      // 
      this.pnlCard.Controls.Add(this.utcMain);
      this.pnlCard.Location = new System.Drawing.Point(8, 151);
      this.pnlCard.Size = new System.Drawing.Size(401, 256);
      // 
      // ultraTCP1
      // 
      this.ultraTCP1.Controls.Add(this.comStatement);
      this.ultraTCP1.Controls.Add(this.lblStatementName);
      this.ultraTCP1.Controls.Add(this.lblStatement);
      this.ultraTCP1.Controls.Add(this.lblCustomField);
      this.ultraTCP1.Controls.Add(this.numCustomField);
      this.ultraTCP1.Controls.Add(this.chkUseRmsNumber);
      this.ultraTCP1.Controls.Add(this.comCGroup);
      this.ultraTCP1.Controls.Add(this.lblCGroupName);
      this.ultraTCP1.Controls.Add(this.lblCGroup);
      this.ultraTCP1.Controls.Add(this.comNumber);
      this.ultraTCP1.Controls.Add(this.lblNumberName);
      this.ultraTCP1.Controls.Add(this.lblNumber);
      this.ultraTCP1.Controls.Add(this.comAGroup);
      this.ultraTCP1.Controls.Add(this.lblAGroupName);
      this.ultraTCP1.Controls.Add(this.lblAGroup);
      this.ultraTCP1.Location = new System.Drawing.Point(1, 23);
      this.ultraTCP1.Name = "ultraTCP1";
      this.ultraTCP1.Size = new System.Drawing.Size(387, 224);
      // 
      // comStatement
      // 
      this.comStatement.Location = new System.Drawing.Point(180, 100);
      this.comStatement.Name = "comStatement";
      this.comStatement.Size = new System.Drawing.Size(100, 22);
      this.comStatement.TabIndex = 10;
      // 
      // lblStatementName
      // 
      this.lblStatementName.BackColor = System.Drawing.Color.Transparent;
      this.lblStatementName.Location = new System.Drawing.Point(283, 103);
      this.lblStatementName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.lblStatementName.Name = "lblStatementName";
      this.lblStatementName.Size = new System.Drawing.Size(97, 13);
      this.lblStatementName.TabIndex = 11;
      // 
      // lblStatement
      // 
      this.lblStatement.AutoSize = true;
      this.lblStatement.BackColor = System.Drawing.Color.Transparent;
      this.lblStatement.Location = new System.Drawing.Point(5, 96);
      this.lblStatement.MaximumSize = new System.Drawing.Size(170, 0);
      this.lblStatement.Name = "lblStatement";
      this.lblStatement.Size = new System.Drawing.Size(119, 13);
      this.lblStatement.TabIndex = 9;
      this.lblStatement.Text = "Default Statement Type";
      // 
      // lblCustomField
      // 
      this.lblCustomField.AutoSize = true;
      this.lblCustomField.BackColor = System.Drawing.Color.Transparent;
      this.lblCustomField.Location = new System.Drawing.Point(5, 163);
      this.lblCustomField.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
      this.lblCustomField.MaximumSize = new System.Drawing.Size(170, 0);
      this.lblCustomField.Name = "lblCustomField";
      this.lblCustomField.Size = new System.Drawing.Size(142, 13);
      this.lblCustomField.TabIndex = 20;
      this.lblCustomField.Text = "MELDADEX Customer Custom Field";
      // 
      // numCustomField
      // 
      this.numCustomField.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.uxBindingSource, "CustomField", true));
      this.numCustomField.Location = new System.Drawing.Point(180, 160);
      this.numCustomField.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
      this.numCustomField.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      this.numCustomField.MaxValue = 5;
      this.numCustomField.MinValue = 0;
      this.numCustomField.Name = "numCustomField";
      this.numCustomField.Size = new System.Drawing.Size(100, 21);
      this.numCustomField.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.numCustomField.TabIndex = 21;
      // 
      // uxBindingSource
      // 
      this.uxBindingSource.DataSource = typeof(MELDADEX.RMS.AR.BO.boConfiguration);
      // 
      // chkUseRmsNumber
      // 
      this.chkUseRmsNumber.BackColor = System.Drawing.Color.Transparent;
      this.chkUseRmsNumber.BackColorInternal = System.Drawing.Color.Transparent;
      this.chkUseRmsNumber.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.uxBindingSource, "UseRmsNumber", true));
      this.chkUseRmsNumber.Location = new System.Drawing.Point(8, 131);
      this.chkUseRmsNumber.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
      this.chkUseRmsNumber.Name = "chkUseRmsNumber";
      this.chkUseRmsNumber.Size = new System.Drawing.Size(372, 20);
      this.chkUseRmsNumber.TabIndex = 15;
      this.chkUseRmsNumber.Text = "Use MELDADEX Account Number";
      // 
      // comCGroup
      // 
      this.comCGroup.Location = new System.Drawing.Point(180, 38);
      this.comCGroup.Name = "comCGroup";
      this.comCGroup.Size = new System.Drawing.Size(100, 22);
      this.comCGroup.TabIndex = 4;
      // 
      // lblCGroupName
      // 
      this.lblCGroupName.BackColor = System.Drawing.Color.Transparent;
      this.lblCGroupName.Location = new System.Drawing.Point(283, 41);
      this.lblCGroupName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.lblCGroupName.Name = "lblCGroupName";
      this.lblCGroupName.Size = new System.Drawing.Size(97, 13);
      this.lblCGroupName.TabIndex = 5;
      // 
      // lblCGroup
      // 
      this.lblCGroup.AutoSize = true;
      this.lblCGroup.BackColor = System.Drawing.Color.Transparent;
      this.lblCGroup.Location = new System.Drawing.Point(5, 31);
      this.lblCGroup.MaximumSize = new System.Drawing.Size(170, 0);
      this.lblCGroup.Name = "lblCGroup";
      this.lblCGroup.Size = new System.Drawing.Size(120, 13);
      this.lblCGroup.TabIndex = 3;
      this.lblCGroup.Text = "Default Customer Group";
      // 
      // comNumber
      // 
      this.comNumber.Location = new System.Drawing.Point(180, 69);
      this.comNumber.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
      this.comNumber.Name = "comNumber";
      this.comNumber.Size = new System.Drawing.Size(100, 22);
      this.comNumber.TabIndex = 7;
      // 
      // lblNumberName
      // 
      this.lblNumberName.BackColor = System.Drawing.Color.Transparent;
      this.lblNumberName.Location = new System.Drawing.Point(283, 73);
      this.lblNumberName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.lblNumberName.Name = "lblNumberName";
      this.lblNumberName.Size = new System.Drawing.Size(97, 13);
      this.lblNumberName.TabIndex = 8;
      // 
      // lblNumber
      // 
      this.lblNumber.AutoSize = true;
      this.lblNumber.BackColor = System.Drawing.Color.Transparent;
      this.lblNumber.Location = new System.Drawing.Point(5, 61);
      this.lblNumber.MaximumSize = new System.Drawing.Size(170, 0);
      this.lblNumber.Name = "lblNumber";
      this.lblNumber.Size = new System.Drawing.Size(113, 13);
      this.lblNumber.TabIndex = 6;
      this.lblNumber.Text = "Default Number Series";
      // 
      // comAGroup
      // 
      this.comAGroup.Location = new System.Drawing.Point(180, 7);
      this.comAGroup.Name = "comAGroup";
      this.comAGroup.Size = new System.Drawing.Size(100, 22);
      this.comAGroup.TabIndex = 1;
      // 
      // lblAGroupName
      // 
      this.lblAGroupName.BackColor = System.Drawing.Color.Transparent;
      this.lblAGroupName.Location = new System.Drawing.Point(283, 10);
      this.lblAGroupName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.lblAGroupName.Name = "lblAGroupName";
      this.lblAGroupName.Size = new System.Drawing.Size(97, 13);
      this.lblAGroupName.TabIndex = 2;
      // 
      // lblAGroup
      // 
      this.lblAGroup.AutoSize = true;
      this.lblAGroup.BackColor = System.Drawing.Color.Transparent;
      this.lblAGroup.Location = new System.Drawing.Point(5, 7);
      this.lblAGroup.MaximumSize = new System.Drawing.Size(170, 0);
      this.lblAGroup.Name = "lblAGroup";
      this.lblAGroup.Size = new System.Drawing.Size(116, 13);
      this.lblAGroup.TabIndex = 0;
      this.lblAGroup.Text = "Default Account Group";
      // 
      // ultraTCP2
      // 
      this.ultraTCP2.Controls.Add(this.lblDayOfMonth);
      this.ultraTCP2.Controls.Add(this.numDayOfMonth);
      this.ultraTCP2.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTCP2.Name = "ultraTCP2";
      this.ultraTCP2.Size = new System.Drawing.Size(387, 224);
      // 
      // lblDayOfMonth
      // 
      this.lblDayOfMonth.AutoSize = true;
      this.lblDayOfMonth.BackColor = System.Drawing.Color.Transparent;
      this.lblDayOfMonth.Location = new System.Drawing.Point(5, 10);
      this.lblDayOfMonth.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
      this.lblDayOfMonth.MaximumSize = new System.Drawing.Size(170, 0);
      this.lblDayOfMonth.Name = "lblDayOfMonth";
      this.lblDayOfMonth.Size = new System.Drawing.Size(126, 13);
      this.lblDayOfMonth.TabIndex = 0;
      this.lblDayOfMonth.Text = "Closing Day of the Month";
      // 
      // numDayOfMonth
      // 
      this.numDayOfMonth.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.uxBindingSource, "ClosingDayOfMonth", true));
      this.numDayOfMonth.Location = new System.Drawing.Point(180, 7);
      this.numDayOfMonth.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      this.numDayOfMonth.MaxValue = 31;
      this.numDayOfMonth.MinValue = 0;
      this.numDayOfMonth.Name = "numDayOfMonth";
      this.numDayOfMonth.Size = new System.Drawing.Size(100, 21);
      this.numDayOfMonth.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.numDayOfMonth.TabIndex = 1;
      // 
      // utcMain
      // 
      this.utcMain.Controls.Add(this.ultraTCP0);
      this.utcMain.Controls.Add(this.ultraTCP1);
      this.utcMain.Controls.Add(this.ultraTCP2);
      this.utcMain.Location = new System.Drawing.Point(6, 3);
      this.utcMain.Name = "ultraTC";
      this.utcMain.SharedControlsPage = this.ultraTCP0;
      this.utcMain.Size = new System.Drawing.Size(391, 250);
      this.utcMain.TabIndex = 5;
      ultraTab1.Key = "A";
      ultraTab1.TabPage = this.ultraTCP1;
      ultraTab1.Text = "Account";
      ultraTab2.Key = "B";
      ultraTab2.TabPage = this.ultraTCP2;
      ultraTab2.Text = "Billing";
      this.utcMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
      // 
      // ultraTCP0
      // 
      this.ultraTCP0.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTCP0.Name = "ultraTCP0";
      this.ultraTCP0.Size = new System.Drawing.Size(387, 224);
      // 
      // frmConfiguration
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(417, 415);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "frmConfiguration";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Accounting Defaults";
      this.pnlCard.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
      this.ultraTCP1.ResumeLayout(false);
      this.ultraTCP1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numCustomField)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uxBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkUseRmsNumber)).EndInit();
      this.ultraTCP2.ResumeLayout(false);
      this.ultraTCP2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numDayOfMonth)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.utcMain)).EndInit();
      this.utcMain.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.BindingSource uxBindingSource;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl utcMain;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTCP0;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTCP1;
    private MELDADEX.APP.Forms.RrAdvCombo comStatement;
    private System.Windows.Forms.Label lblStatementName;
    private System.Windows.Forms.Label lblStatement;
    private System.Windows.Forms.Label lblCustomField;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor numCustomField;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseRmsNumber;
    private MELDADEX.APP.Forms.RrAdvCombo comCGroup;
    private System.Windows.Forms.Label lblCGroupName;
    private System.Windows.Forms.Label lblCGroup;
    private MELDADEX.APP.Forms.RrAdvCombo comNumber;
    private System.Windows.Forms.Label lblNumberName;
    private System.Windows.Forms.Label lblNumber;
    private MELDADEX.APP.Forms.RrAdvCombo comAGroup;
    private System.Windows.Forms.Label lblAGroupName;
    private System.Windows.Forms.Label lblAGroup;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTCP2;
    private System.Windows.Forms.Label lblDayOfMonth;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor numDayOfMonth;

    #endregion
  }
}
