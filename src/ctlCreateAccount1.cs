/*
 * A WinForms user control that shows a contact record and an A/R account side by side, read-only,
 * from one boAccountCreate object, and lets the user choose Find, Create or Update with radio
 * buttons. A caller calls Init with the module context and business object, then Open. Open sets
 * the captions, picks the default option and binds the object, so each text editor and name label
 * shows one of its properties. Whole-object changes from the binding extension, and any radio
 * button change, are passed on as FieldChanged with null arguments. The Mode property reads the
 * chosen option back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.AR.Forms
{
	public class ctlCreateAccount1 : UserControl
	{
		/// <summary>
		/// Wraps bindingSource and raises its own FieldChanged, which the constructor routes to
		/// BindingSrc_FieldChanged.
		/// </summary>
		private readonly BindingSrcExt bindingSrcExt;
		/// <summary>
		/// Set only by Init and null until then, so Open and the account editor button both need
		/// Init to run first.
		/// </summary>
		private ModuleContext context;
		private boAccountCreate accountCreate;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private FieldChangedEventHandler fieldChanged;
		/// <summary>
		/// The custom accessors swap the delegate with a lock-free retry loop instead of a lock.
		/// </summary>
		public event FieldChangedEventHandler FieldChanged
		{
			add
			{
				FieldChangedEventHandler fieldChangedEventHandler = this.fieldChanged;
				FieldChangedEventHandler value2;
				do
				{
					value2 = fieldChangedEventHandler;
					FieldChangedEventHandler value3 = (FieldChangedEventHandler)Delegate.Combine(value2, value);
					// CompareExchange returns the delegate it found. If that differs from value2,
					// another thread changed it in the meantime, so the loop retries on the new
					// value.
					fieldChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.fieldChanged, value3, value2);
				}
				while (fieldChangedEventHandler != value2);
			}
			remove
			{
				FieldChangedEventHandler fieldChangedEventHandler = this.fieldChanged;
				FieldChangedEventHandler value2;
				do
				{
					value2 = fieldChangedEventHandler;
					FieldChangedEventHandler value3 = (FieldChangedEventHandler)Delegate.Remove(value2, value);
					fieldChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.fieldChanged, value3, value2);
				}
				while (fieldChangedEventHandler != value2);
			}
		}
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTC;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTC0;
		private BindingSource bindingSource;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTC3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTC1;
		private Label lblAccountName;
		private Label lblAccount;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccount;
		private Label lblAR;
		private Label lblContactName;
		private Label lblRMS;
		private Label lblContact;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContact;
		private RadioButton optAccountF;
		private ErrorProvider errorProvider;
		private Label lblARA;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccountCompany;
		private Label lblRMSA;
		private Label lblCompany;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContactCompany;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccountPhone;
		private Label lblPhone;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContactPhone;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccountCountry;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccountZip;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccountState;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccountCity;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccountAddress2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccountAddress1;
		private Label lblCountry;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContactCountry;
		private Label lblZip;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContactZip;
		private Label lblState;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContactState;
		private Label lblCity;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContactCity;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContactAddress2;
		private Label lblAddress;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContactAddress1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccountFullName;
		private Label lblFullName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContactFullName;
		private RadioButton optAccountC;
		private RadioButton optAccountN;
		private RadioButton optAccountU;
		private Label lblTask;
		private IContainer components = null;
		public ctlCreateAccount1()
		{
			this.InitializeComponent();
			// ButtonsRight[0] is the button InitializeComponent adds, so this must follow that
			// call.
			this.txtAccount.ButtonsRight[0].Appearance.Image = ImgAppCore.Lookup;
			this.bindingSrcExt = new BindingSrcExt(this.bindingSource);
			this.bindingSrcExt.ChangeNotification = true;
			this.bindingSrcExt.FieldChanged += new FieldChangedEventHandler(this.BindingSrc_FieldChanged);
		}
		/// <summary>
		/// Stores both references without checks and must be called before Open.
		/// </summary>
		public void Init(ModuleContext CTX, boAccountCreate BO)
		{
			this.context = CTX;
			this.accountCreate = BO;
		}
		public void Open()
		{
			// Both origin labels get the same text: the option text chosen by ContactOrigin from
			// the resource list, plus a colon.
			this.lblRMSA.Text = (this.lblRMS.Text = OptionText.GetText(ResArText.Text("WZD_ACCOUNT_ORIGIN"), this.accountCreate.ContactOrigin) + ":");
			// Tabs[1] is the "Customer" page. Its caption and lblContact both show the contact's
			// link type.
			this.ultraTC.Tabs[1].Text = (this.lblContact.Text = rhAccountLink.Option.Value.LinkType(this.accountCreate.Contact.LinkType));
			// An AccountID of 0 means no linked account, so Update is disabled and Find is the
			// default. Checking an option raises CheckedChanged, which raises FieldChanged.
			if (this.accountCreate.AccountID == 0)
			{
				this.optAccountU.Enabled = false;
				this.optAccountF.Checked = true;
				this.ActiveControl = this.optAccountF;
			}
			else
			{
				this.optAccountU.Enabled = true;
				this.optAccountU.Checked = true;
				this.ActiveControl = this.optAccountU;
			}
			// Setting the data source after the options fills every bound control from the object.
			this.bindingSource.DataSource = this.accountCreate;
			this.RefreshControls();
		}
		private void BindingSrc_FieldChanged(object sender, FieldChangedEventArgs e)
		{
			try
			{
				// A null FieldName counts as a whole-object change. Only then is FieldChanged
				// forwarded; a single-field change just refreshes.
				bool wholeObjectChanged = e.FieldName == null;
				this.RefreshControls();
				if (this.fieldChanged != null & wholeObjectChanged)
				{
					this.fieldChanged(this, null);
				}
			}
			catch (Exception ex)
			{
				// Errors are shown through Dialog.HandleError and not rethrown to the binding
				// code.
				Dialog.HandleError(this, ex);
			}
		}
		private void RefreshControls()
		{
		}
		/// <summary>
		/// Checks Find, then Create, then Update. It gives None when none of these is checked, for
		/// example when the hidden optAccountN is.
		/// </summary>
		public AccountCreateMode Mode
		{
			get
			{
				AccountCreateMode result;
				if (this.optAccountF.Checked)
				{
					result = AccountCreateMode.Find;
				}
				else
				{
					if (this.optAccountC.Checked)
					{
						result = AccountCreateMode.Create;
					}
					else
					{
						if (this.optAccountU.Checked)
						{
							result = AccountCreateMode.Update;
						}
						else
						{
							result = AccountCreateMode.None;
						}
					}
				}
				return result;
			}
		}
		private void txtAccount_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			// Opens the account card for the current AccountID.
			this.context.Card.Account(this.accountCreate.AccountID, false);
		}
		/// <summary>
		/// All four radio buttons share this handler. Switching options fires it for the one
		/// unchecked and the one checked, so FieldChanged is raised twice.
		/// </summary>
		private void optAccount_CheckedChanged(object sender, EventArgs e)
		{
			if (this.fieldChanged != null)
			{
				this.fieldChanged(this, null);
			}
		}
		/// <summary>
		/// components holds bindingSource and errorProvider, so they are disposed here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// bindingSource starts with the boAccountCreate type as its DataSource, so the bindings
		/// resolve their property names before Open supplies a real object.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new Container();
			Infragistics.Win.UltraWinEditors.EditorButton item = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.UltraWinEditors.EditorButton item2 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.UltraWinTabControl.UltraTab item3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab item4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTC1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.lblTask = new Label();
			this.optAccountU = new RadioButton();
			this.optAccountN = new RadioButton();
			this.optAccountC = new RadioButton();
			this.optAccountF = new RadioButton();
			this.lblAccountName = new Label();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.lblAccount = new Label();
			this.txtAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblAR = new Label();
			this.lblContactName = new Label();
			this.lblRMS = new Label();
			this.lblContact = new Label();
			this.txtContact = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTC3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtAccountPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblPhone = new Label();
			this.txtContactPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAccountCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAccountZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAccountState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAccountCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAccountAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAccountAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblCountry = new Label();
			this.txtContactCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblZip = new Label();
			this.txtContactZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblState = new Label();
			this.txtContactState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblCity = new Label();
			this.txtContactCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtContactAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblAddress = new Label();
			this.txtContactAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAccountFullName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblFullName = new Label();
			this.txtContactFullName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblARA = new Label();
			this.txtAccountCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblRMSA = new Label();
			this.lblCompany = new Label();
			this.txtContactCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTC = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTC0 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.errorProvider = new ErrorProvider(this.components);
			this.ultraTC1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.bindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtContact).BeginInit();
			this.ultraTC3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txtAccountPhone).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactPhone).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountCountry).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountZip).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountState).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountCity).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountAddress2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountAddress1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactCountry).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactZip).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactState).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactCity).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactAddress2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactAddress1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountFullName).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactFullName).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountCompany).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactCompany).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ultraTC).BeginInit();
			this.ultraTC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
			this.SuspendLayout();
			this.ultraTC1.Controls.Add(this.lblTask);
			this.ultraTC1.Controls.Add(this.optAccountU);
			this.ultraTC1.Controls.Add(this.optAccountN);
			this.ultraTC1.Controls.Add(this.optAccountC);
			this.ultraTC1.Controls.Add(this.optAccountF);
			this.ultraTC1.Controls.Add(this.lblAccountName);
			this.ultraTC1.Controls.Add(this.lblAccount);
			this.ultraTC1.Controls.Add(this.txtAccount);
			this.ultraTC1.Controls.Add(this.lblAR);
			this.ultraTC1.Controls.Add(this.lblContactName);
			this.ultraTC1.Controls.Add(this.lblRMS);
			this.ultraTC1.Controls.Add(this.lblContact);
			this.ultraTC1.Controls.Add(this.txtContact);
			this.ultraTC1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTC1.Name = "ultraTC1";
			this.ultraTC1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.ultraTC1.Size = new System.Drawing.Size(593, 348);
			this.lblTask.AutoSize = true;
			this.lblTask.BackColor = System.Drawing.Color.Transparent;
			this.lblTask.Location = new System.Drawing.Point(5, 140);
			this.lblTask.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
			this.lblTask.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblTask.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblTask.Name = "lblTask";
			this.lblTask.Size = new System.Drawing.Size(100, 13);
			this.lblTask.TabIndex = 70;
			this.lblTask.Text = "Task";
			this.optAccountU.AutoSize = true;
			this.optAccountU.BackColor = System.Drawing.Color.Transparent;
			this.optAccountU.Location = new System.Drawing.Point(112, 198);
			this.optAccountU.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.optAccountU.Name = "optAccountU";
			this.optAccountU.Size = new System.Drawing.Size(60, 17);
			this.optAccountU.TabIndex = 73;
			this.optAccountU.Text = "Update";
			this.optAccountU.UseVisualStyleBackColor = false;
			this.optAccountU.CheckedChanged += new System.EventHandler(this.optAccount_CheckedChanged);
			this.optAccountN.BackColor = System.Drawing.Color.Transparent;
			this.optAccountN.Location = new System.Drawing.Point(112, 228);
			this.optAccountN.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.optAccountN.Name = "optAccountN";
			this.optAccountN.Size = new System.Drawing.Size(62, 17);
			this.optAccountN.TabIndex = 74;
			this.optAccountN.Text = "None";
			this.optAccountN.UseVisualStyleBackColor = false;
			this.optAccountN.Visible = false;
			this.optAccountN.CheckedChanged += new System.EventHandler(this.optAccount_CheckedChanged);
			this.optAccountC.AutoSize = true;
			this.optAccountC.BackColor = System.Drawing.Color.Transparent;
			this.optAccountC.Location = new System.Drawing.Point(111, 168);
			this.optAccountC.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.optAccountC.Name = "optAccountC";
			this.optAccountC.Size = new System.Drawing.Size(56, 17);
			this.optAccountC.TabIndex = 72;
			this.optAccountC.Text = "Create";
			this.optAccountC.UseVisualStyleBackColor = false;
			this.optAccountC.CheckedChanged += new System.EventHandler(this.optAccount_CheckedChanged);
			this.optAccountF.BackColor = System.Drawing.Color.Transparent;
			this.optAccountF.Checked = true;
			this.optAccountF.Location = new System.Drawing.Point(111, 138);
			this.optAccountF.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
			this.optAccountF.Name = "optAccountF";
			this.optAccountF.Size = new System.Drawing.Size(62, 17);
			this.optAccountF.TabIndex = 71;
			this.optAccountF.TabStop = true;
			this.optAccountF.Text = "Find";
			this.optAccountF.UseVisualStyleBackColor = false;
			this.optAccountF.CheckedChanged += new System.EventHandler(this.optAccount_CheckedChanged);
			this.lblAccountName.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AccountName", true));
			this.lblAccountName.Location = new System.Drawing.Point(324, 103);
			this.lblAccountName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblAccountName.Name = "lblAccountName";
			this.lblAccountName.Size = new System.Drawing.Size(203, 13);
			this.lblAccountName.TabIndex = 62;
			this.lblAccountName.Text = "1";
            this.bindingSource.DataSource = typeof(MELDADEX.RMS.AR.BO.boAccountCreate);
            this.lblAccount.AutoSize = true;
			this.lblAccount.BackColor = System.Drawing.Color.Transparent;
			this.lblAccount.Location = new System.Drawing.Point(5, 103);
			this.lblAccount.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
			this.lblAccount.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblAccount.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblAccount.Name = "lblAccount";
			this.lblAccount.Size = new System.Drawing.Size(100, 13);
			this.lblAccount.TabIndex = 60;
			this.lblAccount.Text = "Account";
			this.txtAccount.ButtonsRight.Add(item);
			this.txtAccount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AccountCode", true));
			this.txtAccount.Location = new System.Drawing.Point(112, 99);
			this.txtAccount.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.txtAccount.MaxLength = 20;
			this.txtAccount.Name = "txtAccount";
			this.txtAccount.ReadOnly = true;
			this.txtAccount.Size = new System.Drawing.Size(200, 21);
			this.txtAccount.TabIndex = 61;
			this.txtAccount.TabStop = false;
			this.txtAccount.Text = "01";
			this.txtAccount.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtAccount_EditorButtonClick);
			this.lblAR.AutoSize = true;
			this.lblAR.BackColor = System.Drawing.Color.Transparent;
			this.lblAR.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblAR.Location = new System.Drawing.Point(5, 78);
			this.lblAR.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblAR.Name = "lblAR";
			this.lblAR.Size = new System.Drawing.Size(30, 13);
			this.lblAR.TabIndex = 50;
			this.lblAR.Text = "A/R:";
			this.lblContactName.BackColor = System.Drawing.Color.Transparent;
			this.lblContactName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContactName", true));
			this.lblContactName.Location = new System.Drawing.Point(324, 37);
			this.lblContactName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblContactName.Name = "lblContactName";
			this.lblContactName.Size = new System.Drawing.Size(203, 13);
			this.lblContactName.TabIndex = 4;
			this.lblContactName.Text = "1";
			this.lblRMS.AutoSize = true;
			this.lblRMS.BackColor = System.Drawing.Color.Transparent;
			this.lblRMS.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblRMS.Location = new System.Drawing.Point(5, 12);
			this.lblRMS.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblRMS.Name = "lblRMS";
			this.lblRMS.Size = new System.Drawing.Size(34, 13);
			this.lblRMS.TabIndex = 0;
			this.lblRMS.Text = "RMS:";
			this.lblContact.AutoSize = true;
			this.lblContact.BackColor = System.Drawing.Color.Transparent;
			this.lblContact.Location = new System.Drawing.Point(5, 37);
			this.lblContact.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
			this.lblContact.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblContact.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblContact.Name = "lblContact";
			this.lblContact.Size = new System.Drawing.Size(100, 13);
			this.lblContact.TabIndex = 2;
			this.lblContact.Text = "Customer";
			item2.Visible = false;
			this.txtContact.ButtonsRight.Add(item2);
			this.txtContact.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContactCode", true));
			this.txtContact.Location = new System.Drawing.Point(112, 33);
			this.txtContact.MaxLength = 20;
			this.txtContact.Name = "txtContact";
			this.txtContact.ReadOnly = true;
			this.txtContact.Size = new System.Drawing.Size(200, 21);
			this.txtContact.TabIndex = 3;
			this.txtContact.TabStop = false;
			this.txtContact.Text = "01";
			this.ultraTC3.Controls.Add(this.txtAccountPhone);
			this.ultraTC3.Controls.Add(this.lblPhone);
			this.ultraTC3.Controls.Add(this.txtContactPhone);
			this.ultraTC3.Controls.Add(this.txtAccountCountry);
			this.ultraTC3.Controls.Add(this.txtAccountZip);
			this.ultraTC3.Controls.Add(this.txtAccountState);
			this.ultraTC3.Controls.Add(this.txtAccountCity);
			this.ultraTC3.Controls.Add(this.txtAccountAddress2);
			this.ultraTC3.Controls.Add(this.txtAccountAddress1);
			this.ultraTC3.Controls.Add(this.lblCountry);
			this.ultraTC3.Controls.Add(this.txtContactCountry);
			this.ultraTC3.Controls.Add(this.lblZip);
			this.ultraTC3.Controls.Add(this.txtContactZip);
			this.ultraTC3.Controls.Add(this.lblState);
			this.ultraTC3.Controls.Add(this.txtContactState);
			this.ultraTC3.Controls.Add(this.lblCity);
			this.ultraTC3.Controls.Add(this.txtContactCity);
			this.ultraTC3.Controls.Add(this.txtContactAddress2);
			this.ultraTC3.Controls.Add(this.lblAddress);
			this.ultraTC3.Controls.Add(this.txtContactAddress1);
			this.ultraTC3.Controls.Add(this.txtAccountFullName);
			this.ultraTC3.Controls.Add(this.lblFullName);
			this.ultraTC3.Controls.Add(this.txtContactFullName);
			this.ultraTC3.Controls.Add(this.lblARA);
			this.ultraTC3.Controls.Add(this.txtAccountCompany);
			this.ultraTC3.Controls.Add(this.lblRMSA);
			this.ultraTC3.Controls.Add(this.lblCompany);
			this.ultraTC3.Controls.Add(this.txtContactCompany);
			this.ultraTC3.Location = new System.Drawing.Point(1, 23);
			this.ultraTC3.Name = "ultraTC3";
			this.ultraTC3.Size = new System.Drawing.Size(593, 348);
			this.txtAccountPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AccountPhone", true));
			this.txtAccountPhone.Location = new System.Drawing.Point(335, 258);
			this.txtAccountPhone.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.txtAccountPhone.MaxLength = 30;
			this.txtAccountPhone.Name = "txtAccountPhone";
			this.txtAccountPhone.ReadOnly = true;
			this.txtAccountPhone.Size = new System.Drawing.Size(160, 21);
			this.txtAccountPhone.TabIndex = 41;
			this.txtAccountPhone.TabStop = false;
			this.txtAccountPhone.Text = "1";
			this.lblPhone.AutoSize = true;
			this.lblPhone.BackColor = System.Drawing.Color.Transparent;
			this.lblPhone.Location = new System.Drawing.Point(5, 262);
			this.lblPhone.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
			this.lblPhone.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblPhone.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(100, 13);
			this.lblPhone.TabIndex = 40;
			this.lblPhone.Text = "Phone Number";
			this.txtContactPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContactPhone", true));
			this.txtContactPhone.Location = new System.Drawing.Point(117, 259);
			this.txtContactPhone.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.txtContactPhone.MaxLength = 30;
			this.txtContactPhone.Name = "txtContactPhone";
			this.txtContactPhone.ReadOnly = true;
			this.txtContactPhone.Size = new System.Drawing.Size(160, 21);
			this.txtContactPhone.TabIndex = 41;
			this.txtContactPhone.TabStop = false;
			this.txtContactPhone.Text = "1";
			this.txtAccountCountry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AccountCountry", true));
			this.txtAccountCountry.Location = new System.Drawing.Point(335, 227);
			this.txtAccountCountry.MaxLength = 20;
			this.txtAccountCountry.Name = "txtAccountCountry";
			this.txtAccountCountry.ReadOnly = true;
			this.txtAccountCountry.Size = new System.Drawing.Size(160, 21);
			this.txtAccountCountry.TabIndex = 36;
			this.txtAccountCountry.TabStop = false;
			this.txtAccountCountry.Text = "1";
			this.txtAccountZip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AccountZip", true));
			this.txtAccountZip.Location = new System.Drawing.Point(335, 200);
			this.txtAccountZip.MaxLength = 20;
			this.txtAccountZip.Name = "txtAccountZip";
			this.txtAccountZip.ReadOnly = true;
			this.txtAccountZip.Size = new System.Drawing.Size(160, 21);
			this.txtAccountZip.TabIndex = 33;
			this.txtAccountZip.TabStop = false;
			this.txtAccountZip.Text = "1";
			this.txtAccountState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AccountState", true));
			this.txtAccountState.Location = new System.Drawing.Point(335, 173);
			this.txtAccountState.MaxLength = 20;
			this.txtAccountState.Name = "txtAccountState";
			this.txtAccountState.ReadOnly = true;
			this.txtAccountState.Size = new System.Drawing.Size(160, 21);
			this.txtAccountState.TabIndex = 30;
			this.txtAccountState.TabStop = false;
			this.txtAccountState.Text = "1";
			this.txtAccountCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AccountCity", true));
			this.txtAccountCity.Location = new System.Drawing.Point(335, 146);
			this.txtAccountCity.MaxLength = 50;
			this.txtAccountCity.Name = "txtAccountCity";
			this.txtAccountCity.ReadOnly = true;
			this.txtAccountCity.Size = new System.Drawing.Size(200, 21);
			this.txtAccountCity.TabIndex = 27;
			this.txtAccountCity.TabStop = false;
			this.txtAccountCity.Text = "1";
			this.txtAccountAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AccountAddress2", true));
			this.txtAccountAddress2.Location = new System.Drawing.Point(335, 119);
			this.txtAccountAddress2.MaxLength = 50;
			this.txtAccountAddress2.Name = "txtAccountAddress2";
			this.txtAccountAddress2.ReadOnly = true;
			this.txtAccountAddress2.Size = new System.Drawing.Size(200, 21);
			this.txtAccountAddress2.TabIndex = 24;
			this.txtAccountAddress2.TabStop = false;
			this.txtAccountAddress2.Text = "1";
			this.txtAccountAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AccountAddress1", true));
			this.txtAccountAddress1.Location = new System.Drawing.Point(335, 92);
			this.txtAccountAddress1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.txtAccountAddress1.MaxLength = 50;
			this.txtAccountAddress1.Name = "txtAccountAddress1";
			this.txtAccountAddress1.ReadOnly = true;
			this.txtAccountAddress1.Size = new System.Drawing.Size(200, 21);
			this.txtAccountAddress1.TabIndex = 22;
			this.txtAccountAddress1.TabStop = false;
			this.txtAccountAddress1.Text = "1";
			this.lblCountry.AutoSize = true;
			this.lblCountry.BackColor = System.Drawing.Color.Transparent;
			this.lblCountry.Location = new System.Drawing.Point(5, 231);
			this.lblCountry.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Size = new System.Drawing.Size(43, 13);
			this.lblCountry.TabIndex = 34;
			this.lblCountry.Text = "Country";
			this.txtContactCountry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContactCountry", true));
			this.txtContactCountry.Location = new System.Drawing.Point(117, 227);
			this.txtContactCountry.MaxLength = 20;
			this.txtContactCountry.Name = "txtContactCountry";
			this.txtContactCountry.ReadOnly = true;
			this.txtContactCountry.Size = new System.Drawing.Size(160, 21);
			this.txtContactCountry.TabIndex = 35;
			this.txtContactCountry.TabStop = false;
			this.txtContactCountry.Text = "1";
			this.lblZip.AutoSize = true;
			this.lblZip.BackColor = System.Drawing.Color.Transparent;
			this.lblZip.Location = new System.Drawing.Point(5, 204);
			this.lblZip.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblZip.Name = "lblZip";
			this.lblZip.Size = new System.Drawing.Size(22, 13);
			this.lblZip.TabIndex = 31;
			this.lblZip.Text = "Zip";
			this.txtContactZip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContactZip", true));
			this.txtContactZip.Location = new System.Drawing.Point(117, 200);
			this.txtContactZip.MaxLength = 20;
			this.txtContactZip.Name = "txtContactZip";
			this.txtContactZip.ReadOnly = true;
			this.txtContactZip.Size = new System.Drawing.Size(160, 21);
			this.txtContactZip.TabIndex = 32;
			this.txtContactZip.TabStop = false;
			this.txtContactZip.Text = "1";
			this.lblState.AutoSize = true;
			this.lblState.BackColor = System.Drawing.Color.Transparent;
			this.lblState.Location = new System.Drawing.Point(5, 177);
			this.lblState.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(32, 13);
			this.lblState.TabIndex = 28;
			this.lblState.Text = "State";
			this.txtContactState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContactState", true));
			this.txtContactState.Location = new System.Drawing.Point(117, 173);
			this.txtContactState.MaxLength = 20;
			this.txtContactState.Name = "txtContactState";
			this.txtContactState.ReadOnly = true;
			this.txtContactState.Size = new System.Drawing.Size(160, 21);
			this.txtContactState.TabIndex = 19;
			this.txtContactState.TabStop = false;
			this.txtContactState.Text = "1";
			this.lblCity.AutoSize = true;
			this.lblCity.BackColor = System.Drawing.Color.Transparent;
			this.lblCity.Location = new System.Drawing.Point(5, 150);
			this.lblCity.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new System.Drawing.Size(24, 13);
			this.lblCity.TabIndex = 25;
			this.lblCity.Text = "City";
			this.txtContactCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContactCity", true));
			this.txtContactCity.Location = new System.Drawing.Point(117, 146);
			this.txtContactCity.MaxLength = 50;
			this.txtContactCity.Name = "txtContactCity";
			this.txtContactCity.ReadOnly = true;
			this.txtContactCity.Size = new System.Drawing.Size(200, 21);
			this.txtContactCity.TabIndex = 26;
			this.txtContactCity.TabStop = false;
			this.txtContactCity.Text = "1";
			this.txtContactAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContactAddress2", true));
			this.txtContactAddress2.Location = new System.Drawing.Point(117, 119);
			this.txtContactAddress2.MaxLength = 50;
			this.txtContactAddress2.Name = "txtContactAddress2";
			this.txtContactAddress2.ReadOnly = true;
			this.txtContactAddress2.Size = new System.Drawing.Size(200, 21);
			this.txtContactAddress2.TabIndex = 23;
			this.txtContactAddress2.TabStop = false;
			this.txtContactAddress2.Text = "1";
			this.lblAddress.AutoSize = true;
			this.lblAddress.BackColor = System.Drawing.Color.Transparent;
			this.lblAddress.Location = new System.Drawing.Point(5, 96);
			this.lblAddress.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblAddress.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(100, 13);
			this.lblAddress.TabIndex = 20;
			this.lblAddress.Text = "Address";
			this.txtContactAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContactAddress1", true));
			this.txtContactAddress1.Location = new System.Drawing.Point(117, 92);
			this.txtContactAddress1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.txtContactAddress1.MaxLength = 50;
			this.txtContactAddress1.Name = "txtContactAddress1";
			this.txtContactAddress1.ReadOnly = true;
			this.txtContactAddress1.Size = new System.Drawing.Size(200, 21);
			this.txtContactAddress1.TabIndex = 21;
			this.txtContactAddress1.TabStop = false;
			this.txtContactAddress1.Text = "1";
			this.txtAccountFullName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AccountFullName", true));
			this.txtAccountFullName.Location = new System.Drawing.Point(335, 60);
			this.txtAccountFullName.MaxLength = 255;
			this.txtAccountFullName.Name = "txtAccountFullName";
			this.txtAccountFullName.ReadOnly = true;
			this.txtAccountFullName.Size = new System.Drawing.Size(200, 21);
			this.txtAccountFullName.TabIndex = 10;
			this.txtAccountFullName.TabStop = false;
			this.txtAccountFullName.Text = "1";
			this.lblFullName.AutoSize = true;
			this.lblFullName.BackColor = System.Drawing.Color.Transparent;
			this.lblFullName.Location = new System.Drawing.Point(5, 64);
			this.lblFullName.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblFullName.Name = "lblFullName";
			this.lblFullName.Size = new System.Drawing.Size(54, 13);
			this.lblFullName.TabIndex = 8;
			this.lblFullName.Text = "Full Name";
			this.txtContactFullName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContactFullName", true));
			this.txtContactFullName.Location = new System.Drawing.Point(117, 60);
			this.txtContactFullName.MaxLength = 255;
			this.txtContactFullName.Name = "txtContactFullName";
			this.txtContactFullName.ReadOnly = true;
			this.txtContactFullName.Size = new System.Drawing.Size(200, 21);
			this.txtContactFullName.TabIndex = 9;
			this.txtContactFullName.TabStop = false;
			this.txtContactFullName.Text = "1";
			this.lblARA.AutoSize = true;
			this.lblARA.BackColor = System.Drawing.Color.Transparent;
			this.lblARA.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblARA.Location = new System.Drawing.Point(332, 10);
			this.lblARA.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblARA.Name = "lblARA";
			this.lblARA.Size = new System.Drawing.Size(30, 13);
			this.lblARA.TabIndex = 1;
			this.lblARA.Text = "A/R:";
			this.txtAccountCompany.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AccountCompany", true));
			this.txtAccountCompany.Location = new System.Drawing.Point(335, 33);
			this.txtAccountCompany.MaxLength = 50;
			this.txtAccountCompany.Name = "txtAccountCompany";
			this.txtAccountCompany.ReadOnly = true;
			this.txtAccountCompany.Size = new System.Drawing.Size(200, 21);
			this.txtAccountCompany.TabIndex = 4;
			this.txtAccountCompany.TabStop = false;
			this.txtAccountCompany.Text = "1";
			this.lblRMSA.AutoSize = true;
			this.lblRMSA.BackColor = System.Drawing.Color.Transparent;
			this.lblRMSA.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblRMSA.Location = new System.Drawing.Point(114, 10);
			this.lblRMSA.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblRMSA.Name = "lblRMSA";
			this.lblRMSA.Size = new System.Drawing.Size(34, 13);
			this.lblRMSA.TabIndex = 0;
			this.lblRMSA.Text = "RMS:";
			this.lblCompany.AutoSize = true;
			this.lblCompany.BackColor = System.Drawing.Color.Transparent;
			this.lblCompany.Location = new System.Drawing.Point(5, 37);
			this.lblCompany.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Size = new System.Drawing.Size(51, 13);
			this.lblCompany.TabIndex = 2;
			this.lblCompany.Text = "Company";
			this.txtContactCompany.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContactCompany", true));
			this.txtContactCompany.Location = new System.Drawing.Point(117, 33);
			this.txtContactCompany.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.txtContactCompany.MaxLength = 50;
			this.txtContactCompany.Name = "txtContactCompany";
			this.txtContactCompany.ReadOnly = true;
			this.txtContactCompany.Size = new System.Drawing.Size(200, 21);
			this.txtContactCompany.TabIndex = 3;
			this.txtContactCompany.TabStop = false;
			this.txtContactCompany.Text = "1";
			this.ultraTC.Controls.Add(this.ultraTC0);
			this.ultraTC.Controls.Add(this.ultraTC1);
			this.ultraTC.Controls.Add(this.ultraTC3);
			this.ultraTC.Location = new System.Drawing.Point(4, 4);
            this.ultraTC.Name = "ultraTC";
			this.ultraTC.SharedControlsPage = this.ultraTC0;
			this.ultraTC.Size = new System.Drawing.Size(597, 374);
			this.ultraTC.TabIndex = 1;
			item3.TabPage = this.ultraTC1;
			item3.Text = "General";
			item4.TabPage = this.ultraTC3;
			item4.Text = "Customer";
			this.ultraTC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[]
			{
				item3,
				item4
			});
			this.ultraTC0.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTC0.Name = "ultraTC0";
			this.ultraTC0.Size = new System.Drawing.Size(593, 348);
			this.errorProvider.ContainerControl = this;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.ultraTC);
			base.Name = "ctlCreateAccount1";
			base.RightToLeft = System.Windows.Forms.RightToLeft.No;
			base.Size = new System.Drawing.Size(600, 380);
			this.ultraTC1.ResumeLayout(false);
			this.ultraTC1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.bindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccount).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtContact).EndInit();
			this.ultraTC3.ResumeLayout(false);
			this.ultraTC3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.txtAccountPhone).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactPhone).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountCountry).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountZip).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountState).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountCity).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountAddress2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountAddress1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactCountry).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactZip).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactState).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactCity).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactAddress2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactAddress1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountFullName).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactFullName).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtAccountCompany).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtContactCompany).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ultraTC).EndInit();
			this.ultraTC.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
			this.ResumeLayout(false);
		}
	}
}
