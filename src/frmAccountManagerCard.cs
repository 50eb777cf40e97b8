/*
 * Edit card for one account manager record, held in myAccountManager and shared by every handler.
 * The context constructor gets a list object and a blank record from it. InitRecord then copies,
 * starts or loads a record, fills the controls through FormPopulate and binds recSource to it.
 * SaveRecord checks the e-mail, copies control values back into the record and calls Update. The
 * name, phone and mobile editor buttons open OutlookEditor dialogs whose callbacks write into the
 * record, and each text box is then read back from it.
 */
#region using directives

using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Infragistics.Win.UltraWinEditors;
using MELDADEX.APP.BO;
using MELDADEX.APP.DB;
using MELDADEX.APP.Forms;
using MELDADEX.RMS.AR.BO;
using MELDADEX.APP.Resources;
using MELDADEX.APP.Common;

#endregion

namespace MELDADEX.RMS.AR.Forms
{
	public partial class frmAccountManagerCard : frmBaseCardRec, IParentForm
	{
		#region Fields
		/// <summary>
		/// Assigned to FormID by the context constructor.
		/// </summary>
		public const int FORM_ID = 941000139;
		private ModuleContext myContext;
		private boAccountManagerList myAccountManagerList;
		private borAccountManager myAccountManager;
		#endregion

		protected override string GetManagerRightKey
			=> ManagerRights.Setup.Customer.AccountReceivable.ACCOUNT_MANAGERS;

		#region Constructors
		/// <summary>
		/// Only builds the controls; the list and record fields are set only by the context
		/// constructor.
		/// </summary>
		public frmAccountManagerCard()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Gives 0 when no record is loaded, which InitRecord's Copy branch treats as a request for
		/// a fresh record.
		/// </summary>
		protected override int RecordID
		{
			get { return myAccountManager == null ? 0 : myAccountManager.ID; }
		}

		public frmAccountManagerCard(ModuleContext context) : base(context)
		{
			InitializeComponent();
			myAccountManagerList = ObjectFactory.GetObject<boAccountManagerList>(context.Context);
			myAccountManager = myAccountManagerList.Init();
			FormID = FORM_ID;
			myContext = context;
			SetText();
			// Handlers are attached after InitializeComponent, once the editors and their buttons
			// exist.
			txtName.EditorButtonClick += new EditorButtonEventHandler(this.txtName_EditorButtonClick);
			txtPhone.EditorButtonClick += new EditorButtonEventHandler(this.txtPhone_EditorButtonClick);
			txtMobile.EditorButtonClick += new EditorButtonEventHandler(this.txtMobile_EditorButtonClick);
		}
		#endregion

		#region User Interface
		private void txtPhone_EditorButtonClick(object s, EditorButtonEventArgs e)
		{
			try
			{
				// The local keeps the callback writing into the record that was current at the
				// click; the text box is then refreshed from that record.
				borAccountManager lAccountManager = myAccountManager;
				if (lAccountManager == null) return;
				OutlookEditor.Pnone(lAccountManager.PhoneNumber, delegate (string value)
				{
					lAccountManager.PhoneNumber = value;
				});
				txtPhone.Text = lAccountManager.PhoneNumber;
			}
			catch (Exception ex) { throw ex; }
		}

		private void txtMobile_EditorButtonClick(object s, EditorButtonEventArgs e)
		{
			try
			{
				borAccountManager lAccountManager = myAccountManager;
				if (lAccountManager == null) return;
				OutlookEditor.Pnone(lAccountManager.MobileNumber, delegate (string value)
				{
					lAccountManager.MobileNumber = value;
				});
				txtMobile.Text = lAccountManager.MobileNumber;
			}
			catch (Exception ex) { throw ex; }
		}

		private void txtName_EditorButtonClick(object s, EditorButtonEventArgs e)
		{
			try
			{
				borAccountManager lAccountManager = myAccountManager;
				if (lAccountManager == null) return;
				OutlookEditor.Name(lAccountManager.DetailName, lAccountManager.SetName);
				txtName.Text = lAccountManager.FullName;
			}
			catch (Exception ex) { throw ex; }
		}

		private void SetText()
		{
			lblCode.Text = AppResource.FRM_SELECT_CODE + ":";
			lblName.Text = AppResource.FRM_SELECT_NAME + ":";
			lblPhone.Text = AppResource.COL_PHONE + ":";
			lblMobile.Text = AppResource.COL_MOBILE + ":";
			lblEmail.Text = AppResource.COL_EMAIL + ":";
			chkInactive.Text = AppResource.CARD_COLUMN_INACTIVE + ":";
		}

		/// <summary>
		/// Both arguments are ignored; the current record is reloaded with the form's current
		/// Action.
		/// </summary>
		public void SynchRecord(int ID, int param)
		{
			InitRecord(Action, RecordID);
		}

		internal void Acknowledge(AccountNavigator navigator)
		{
		}

		/// <summary>
		/// An empty e-mail counts as valid. On a bad address isValidEmail has already shown the
		/// warning, and focus returns to txtEmail.
		/// </summary>
		private bool ValidateEmail()
		{
			bool lvalid = true;
			try
			{
				if (Convert.ToString(txtEmail.Value) != "")
				{
					lvalid = isValidEmail(txtEmail.Text);
					if (!lvalid)
						ActiveControl = txtEmail;
				}
			}
			catch (Exception ex) { throw ex; }
			return lvalid;
		}

		private void txtEmail_Leave(object sender, EventArgs e)
		{
			ValidateEmail();
		}

		public static bool isValidEmail(string inputEmail)
		{
			string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
				  @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))" +
				  @"([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
			Regex re = new Regex(strRegex);
			if (re.IsMatch(inputEmail))
				return (true);
			else
			{
				MessageBox.Show(AppResource.MSG_VALIDEMAIL, AppResource.STORE_OPR_MANAGER, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return (false);
			}
		}
		#endregion
		/// <summary>
		/// Validation runs first, so a bad e-mail returns false before any field of the record is
		/// changed.
		/// </summary>
		protected override bool SaveRecord(int action)
		{
			if (!ValidateEmail())
				return false;
			try
			{
				myAccountManager.Code = txtCode.Text;
				myAccountManager.Name = txtName.Text;
				if (chkInactive.Checked)
					myAccountManager.Inactive = true;
				else
					myAccountManager.Inactive = false;
				myAccountManager.EMail = txtEmail.Text;
				myAccountManager.Update();
			}
			catch (Exception ex) { throw ex; }
			return true;
		}
		/// <summary>
		/// Copy with a nonzero ID clones that record, and Copy with ID 0 starts a new one. Any
		/// other action loads ID for edit and returns false if none is found. Both Copy paths title
		/// the form as new.
		/// </summary>
		protected override bool InitRecord(CardFormAction action, int ID)
		{
			if (action == CardFormAction.Copy)
				ActiveControl = txtCode;
			if (action == CardFormAction.Copy)
			{
				if (ID != 0)
				{
					myAccountManager = myAccountManagerList.Copy(ID, borAccountManagerEditMode.Edit);
					this.Text = AppResource.FRM_NAME_ACCOUNT_MANAGER + " : " + AppResource.TXT_NEW;
				}
				else
				{
					myAccountManager = myAccountManagerList.Init();
					Text = AppResource.FRM_NAME_ACCOUNT_MANAGER + " : " + AppResource.TXT_NEW;
				}
			}
			else
			{
				myAccountManager = myAccountManagerList.Edit(ID, borAccountManagerEditMode.Edit);
				if (myAccountManager == null)
					return false;
				Text = AppResource.FRM_NAME_ACCOUNT_MANAGER + " : " + myAccountManager.Name + " - " + myAccountManager.Code;
			}
			if (myAccountManager != null)
			{
				FormPopulate();
				base.InitRecord(action, ID);
				recSource.DataSource = myAccountManager;
			}
			else
				return false;
			// The Refresh tool is hidden after each successful load.
			ToolBar.Tools["Refresh"].SharedProps.Visible = false;
			return true;
		}

		/// <summary>
		/// Phone, mobile and e-mail are set through Value, while code and name are set through
		/// Text.
		/// </summary>
		private void FormPopulate()
		{
			txtCode.Text = myAccountManager.Code;
			txtName.Text = myAccountManager.Name;
			if (myAccountManager.Inactive)
				chkInactive.Checked = true;
			else
				chkInactive.Checked = false;
			txtPhone.Value = myAccountManager.PhoneNumber;
			txtMobile.Value = myAccountManager.MobileNumber;
			txtEmail.Value = myAccountManager.EMail;
		}
	}
}
