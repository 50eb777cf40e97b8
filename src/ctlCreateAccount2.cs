using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using MELDADEX.APP.Forms;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;
namespace MELDADEX.RMS.AR.Forms
{
	/// <summary>
	/// Contact page of the create-account wizard: the contact's details, each one a search field
	/// for the accounts that may already be the contact's. Call Init once, then Open each time the
	/// page is shown.
	/// </summary>
	public class ctlCreateAccount2 : UserControl
	{
		private ModuleContext context;
		private boAccountCreate accountCreate;
		private IContainer components = null;
		private CheckBox chkNumber;
		private CheckBox chkLastName;
		private CheckBox chkFirstName;
		private CheckBox chkCompany;
		private CheckBox chkPhone;
		private CheckBox chkZip;
		private UltraTextEditor txtNumber;
		private UltraTextEditor txtLastName;
		private UltraTextEditor txtFirstName;
		private UltraTextEditor txtCompany;
		private UltraTextEditor txtPhone;
		private UltraTextEditor txtZip;

		public ctlCreateAccount2()
		{
			InitializeComponent();
		}

		public void Init(ModuleContext CTX, boAccountCreate BO)
		{
			context = CTX;
			accountCreate = BO;
			chkNumber.Text = rhAccount.Field.Number + ":";
			chkLastName.Text = rhSysContact.Field.LastName + ":";
			chkFirstName.Text = rhSysContact.Field.FirstName + ":";
			chkCompany.Text = rhSysContact.Field.Company + ":";
			chkPhone.Text = rhSysAddress.Field.Phone + ":";
			chkZip.Text = rhSysAddress.Field.Zip + ":";
		}

		/// <summary>
		/// The contact's number is searched only when the store's number is the account number;
		/// otherwise the name, or else the company, is.
		/// </summary>
		public void Open(recAccountCreate contact, bool useRmsNumber)
		{
			txtNumber.Text = contact.Number;
			txtLastName.Text = contact.LastName;
			txtFirstName.Text = contact.FirstName;
			txtCompany.Text = contact.Company;
			txtPhone.Text = contact.Address.Phone;
			txtZip.Text = contact.Address.Zip;

			bool named = !String.IsNullOrEmpty(contact.LastName);
			chkNumber.Checked = useRmsNumber && !String.IsNullOrEmpty(contact.Number);
			chkLastName.Checked = !chkNumber.Checked && named;
			chkFirstName.Checked = chkLastName.Checked && !String.IsNullOrEmpty(contact.FirstName);
			chkCompany.Checked = !chkNumber.Checked && !named && !String.IsNullOrEmpty(contact.Company);
			chkPhone.Checked = false;
			chkZip.Checked = false;
		}

		/// <summary>
		/// False, after telling the user, when no search field is chosen.
		/// </summary>
		public bool Check()
		{
			if (GetFilters().Length > 0) return true;
			Dialog.HandleValidation(ResArText.Text("VAL_CONTACT_FILTER"));
			return false;
		}

		/// <summary>
		/// One condition for each chosen field that has a value: the number must match, the other
		/// fields start with the text given.
		/// </summary>
		public rrFilterConditionSql[] GetFilters()
		{
			var filters = new List<rrFilterConditionSql>();
			Add(filters, chkNumber, txtNumber, "[Number] = @0", false);
			Add(filters, chkLastName, txtLastName, "[LastName] LIKE @0", true);
			Add(filters, chkFirstName, txtFirstName, "[FirstName] LIKE @0", true);
			Add(filters, chkCompany, txtCompany, "[Company] LIKE @0", true);
			Add(filters, chkPhone, txtPhone, "[AddressPhone] LIKE @0", true);
			Add(filters, chkZip, txtZip, "[AddressZip] LIKE @0", true);
			return filters.ToArray();
		}

		private static void Add(List<rrFilterConditionSql> filters, CheckBox check, UltraTextEditor text, string sql, bool startsWith)
		{
			string value = text.Text.Trim();
			if (!check.Checked || value.Length == 0) return;
			filters.Add(new rrFilterConditionSql(sql, startsWith ? value + "%" : value));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			chkNumber = new CheckBox();
			chkLastName = new CheckBox();
			chkFirstName = new CheckBox();
			chkCompany = new CheckBox();
			chkPhone = new CheckBox();
			chkZip = new CheckBox();
			txtNumber = new UltraTextEditor();
			txtLastName = new UltraTextEditor();
			txtFirstName = new UltraTextEditor();
			txtCompany = new UltraTextEditor();
			txtPhone = new UltraTextEditor();
			txtZip = new UltraTextEditor();
			SuspendLayout();
			CheckBox[] checks = { chkNumber, chkLastName, chkFirstName, chkCompany, chkPhone, chkZip };
			UltraTextEditor[] texts = { txtNumber, txtLastName, txtFirstName, txtCompany, txtPhone, txtZip };
			string[] names = { "Number", "LastName", "FirstName", "Company", "Phone", "Zip" };
			for (int i = 0; i < checks.Length; i++)
			{
				checks[i].Name = "chk" + names[i];
				checks[i].Location = new Point(20, 24 + i * 30);
				checks[i].Size = new Size(130, 20);
				checks[i].TabIndex = i * 2;
				texts[i].Name = "txt" + names[i];
				texts[i].Location = new Point(160, 23 + i * 30);
				texts[i].Size = new Size(250, 21);
				texts[i].TabIndex = i * 2 + 1;
				Controls.Add(checks[i]);
				Controls.Add(texts[i]);
			}
			Name = "ctlCreateAccount2";
			Size = new Size(600, 380);
			ResumeLayout(false);
		}
	}
}
