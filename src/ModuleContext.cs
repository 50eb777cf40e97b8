/*
 * Connects the A/R module to the RMS host and dispatches its commands. The constructor creates the
 * card and lookup managers. Validate then finds the core RMS module, checks business rules and
 * records any failure in Fault. QueryInterface creates each add-in the first time it is asked for
 * and keeps it for later calls. Execute turns a command key into a form, wizard, worksheet, report
 * or account card, with the key's type letter and number choosing the target. Core stays null
 * until Validate finds the core module, so code that uses Core must run after a successful
 * Validate.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

using MELDADEX.APP.Common;
using MELDADEX.APP.Resources;
using MELDADEX.APP.BO;
using MELDADEX.APP.DB;
using MELDADEX.APP.Forms;
using MELDADEX.APP.PR;

using MELDADEX.RMS.BO;
using MELDADEX.RMS.DB;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.AddIn;
using MELDADEX.RMS.Common;
using MELDADEX.RMS.Forms;

using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.AR.BO;
using MELDADEX.AR.Forms;


namespace MELDADEX.RMS.AR.Forms {
	/// <summary>
	/// Module context for A/R; it inherits the manager, host type, Fault and Context handling from
	/// ModuleContextRMS.
	/// </summary>
	public class ModuleContext : ModuleContextRMS {

		// nested object references
		private FormCardManager cardManager;
		/// <summary>
		/// LookupTable hands all its calls to this manager, which is created once in the
		/// constructor.
		/// </summary>
		private FormLookupManager lookupManager;

		// reference to the system module
		private RMS.Forms.ModuleContext core = null;

		// reference to addins
		private raoPOS2 pos2AddIn;
		/// <summary>
		/// The add-in fields start null and are filled by QueryInterface on first request; later
		/// requests return the same instance.
		/// </summary>
		private raoPOS3 pos3AddIn;
		private raoAccountBO accountBOAddIn;
		private raoAccountUI accountUIAddIn;
		private raoAccountSetings accountSettingsAddIn;

		#region constructor

		/// <summary>
		/// Both managers receive this context, so they exist before Validate runs and before Core
		/// is set.
		/// </summary>
		internal ModuleContext(IModuleManager manager, RmsHostTypeEnum hosttype) : base(manager, hosttype) {
			this.cardManager = new FormCardManager(this);
			this.lookupManager = new FormLookupManager(this);
		}

		#endregion

		#region interface ModuleContext

		/// <summary>
		/// Stays null until Validate finds the core module, and stays null if Validate returns
		/// early on an existing fault.
		/// </summary>
		public RMS.Forms.ModuleContext Core {
			get { return this.core; }
		}
		public FormCardManager Card {
			get { return this.cardManager; }
		}
		public FormLookupManager Lookup {
			get { return this.lookupManager; }
		}
		/// <summary>
		/// ContextBuilder supplies the descriptor again on every read, since nothing caches it
		/// here.
		/// </summary>
		public override ModuleDescriptor Descriptor {
			get { return ContextBuilder.GetDescriptor(); }
		}
		public override ModuleLicense License {
			// Reads the license collection with the fixed key 110, which is the same number passed
			// to Access.Probe in ExecuteForm.
			get { return this.Manager.Context.Application.Licenses[110]; }
		}
		#endregion

		#region interface IModuleObject

		/// <summary>
		/// Passes all four arguments straight to the lookup manager.
		/// </summary>
		public override ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code) { return this.lookupManager.Table(table, subtype, rule, code); }

		#endregion

		#region interface IModuleContext

		/// <summary>
		/// Each call builds a fresh array of three new application objects bound to this context.
		/// </summary>
		public override ModuleAppBase[] GetApplications() {
			return new ModuleAppBase[] {
				new ModuleAppAR(this),
				new ModuleAppSetup(this),
				new ModuleAppReports(this)
			};
		}
		public override DatabaseAdminBase GetDatabaseAdmin() {
			// The admin object is built from the current Descriptor, so each call also reads the
			// descriptor again.
			return new DatabaseAdminRms(this.Descriptor, 3);
		}
		/// <summary>
		/// Leaves the managers, the core reference and any created add-ins unchanged.
		/// </summary>
		public override void Clear() {
		}
		/// <summary>
		/// Validation runs in three stages and stops at the first failure: an existing Fault, then
		/// a missing core module, then a business rule error.
		/// </summary>
		public override bool Validate() {
			// if there is an existing fault
			if (this.Fault != null) {
				// finished invalid
				return false;
			}
			// remember main module object
			this.core = this.Manager[this.Manager.CoreNumber] as RMS.Forms.ModuleContext;
			// if dependency fault
			if (this.core == null) {
				// A core module that is missing or of another type records a dependency fault, and
				// the check that follows then returns false.
				this.Fault = ModuleContextFault.GetDependencyFault(false);
			}
			// finished invalid if a fault was created
			if (this.Fault != null) {
				return false;
			}
			// The rules are built only after the core module is known. Any exception becomes an
			// error fault and is shown to the user before false is returned.
			try {
				// validate business rules
				new ContextBuilder().BuildModule(this.Context);
				// finished valid
				return true;
			} catch (Exception error) {
				// create faul from error
				this.Fault = ModuleContextFault.GetErrorFault(error.Message);
				// handle the error
				Dialog.HandleError(this, error);
				// finished not valid
				return false;
			}
		}
		// returns an object interface by name
		public override T QueryInterface<T>() {
			// pos 2
			if (typeof(T).Equals(typeof(IPOS2AddIn))) {
				// provide an making one as needed
				if (this.pos2AddIn == null) this.pos2AddIn = new raoPOS2(this);
				// return the addin
				return this.pos2AddIn as T;
			}
			// account - ui
			if (typeof(T).Equals(typeof(IAccountUIAddIn))) {
				// if not created
				if (this.accountUIAddIn == null) {
					// create a new instance
					this.accountUIAddIn = new raoAccountUI(this);
				} else {
					// reset the existing instance
					this.accountUIAddIn.ResetCard();
				}
				// return the addin
				return this.accountUIAddIn as T;
			}
			// account - business logic manager
			if (typeof(T).Equals(typeof(IAccountBOAddIn))) {
				// if not created
				if (this.accountBOAddIn == null) {
					// create a new instance
					this.accountBOAddIn = new raoAccountBO(this);
				} else {
					// reset the existing instance
					this.accountBOAddIn.ResetBusinessObject();
				}
				// return the addin
				return this.accountBOAddIn as T;
			}
			// account - system settings
			if (typeof(T).Equals(typeof(IAccountSettingsAddIn))) {
				// provide an making one as needed
				if (this.accountSettingsAddIn == null) this.accountSettingsAddIn = new raoAccountSetings(this);
				// return the addin
				return this.accountSettingsAddIn as T;
			}
			// pos 3
			if (typeof(T).Equals(typeof(IPOS3AddIn))) {
				// provide an making one as needed
				if (this.pos3AddIn == null) this.pos3AddIn = new raoPOS3(this);
				// return the addin
				return this.pos3AddIn as T;
			}
			// not available
			return default(T);
		}
		/// <summary>
		/// The type letter of the key picks the handler. A letter with no matching case, or a
		/// number with no matching case inside a handler, does nothing. The filters argument is not
		/// passed on to any handler.
		/// </summary>
		public override void Execute(string key, string param, object filters = null) {
			switch (ModuleAppHelper.GetKeyType(key)) {
				case "J":
					this.ExecuteWizard(key, param);
					break;
				case "W":
					this.ExecuteWorksheet(key, param);
					break;
				case "R":
					this.ExecuteReport(key, param);
					break;
				case "O":
					// Drops the first two characters of the key, so only keys whose remaining text
					// is exactly "ACC" open an account card.
					switch (key.Substring(2)) {
						case "ACC":
							// Convert.ToInt32 turns a null param into 0 and throws FormatException
							// for text that is not numeric; this method does not catch the
							// exception.
							Card.Account(Convert.ToInt32(param), true);
							break;
					}
					break;
				case "F":
					this.ExecuteForm(key, param);
					break;
			}
		}

		/// <summary>
		/// Each number either opens a list form through FormFactory or opens a dialog. A dialog is
		/// passed to MDIManager only when its Open returns true.
		/// </summary>
		private void ExecuteForm(string key, string param) {
			switch (ModuleAppHelper.GetKeyNumber(key)) {
				// list
				case 101113010: {
						FormFactory.OpenList(this, typeof(frmAccountList), frmAccountList.FORM_ID);
						break;
					}
				// list
				case 101113019: {
						FormFactory.OpenList(this, typeof(frmDepartmentList), frmDepartmentList.FORM_ID);
						break;
					}
				// list
				case 101113020: {
						FormFactory.OpenList(this, typeof(frmCategoryList), frmCategoryList.FORM_ID);
						break;
					}
				// list
				case 101113021: {
						// Passes the literal number as the form id, where the other list cases
						// pass the form class's FORM_ID constant.
						FormFactory.OpenList(this, typeof(frmItemList), 101113021);
						break;
					}
				// button
				case 101113090: {
						// The using block disposes the dialog once OpenDialog returns. Later
						// dialog cases follow the same pattern.
						using (var dialog = new frmConfiguration(this)) {
							// activate
							if (dialog.Open()) MDIManager.OpenDialog(this.Manager.Controller, dialog);
						}
						break;
					}
				// button
				case 101113092: {
						using (var dialog = new frmPosConfiguration(this)) {
							// activate
							if (dialog.Open()) MDIManager.OpenDialog(this.Manager.Controller, dialog);
						}
						break;
					}
				// button
				case 101113091: {
						using (var dialog = new frmStatementParam(this)) {
							// activate
							if (dialog.Open()) MDIManager.OpenDialog(this.Manager.Controller, dialog);
						}
						break;
					}
				// button
				case 901003001: {
						FormFactory.OpenList(this, typeof(frmNumberSeriesListEdit), frmNumberSeriesListEdit.FORM_ID);
						break;
					}
				// button
				case 101113008: {
						FormFactory.OpenList(this, typeof(frmAccountGroupListEdit), frmAccountGroupListEdit.FORM_ID);
						break;
					}
				// button
				case 101113006: {
						FormFactory.OpenList(this, typeof(frmAccountManagerListEdit), frmAccountManagerListEdit.FORM_ID);
						break;
					}
				// button
				case 101113001: {
						FormFactory.OpenList(this, typeof(frmFinanceChargeListEdit), frmFinanceChargeListEdit.FORM_ID);
						break;
					}
				// button
				case 101113002: {
						FormFactory.OpenList(this, typeof(frmPaymentTermsListEdit), frmPaymentTermsListEdit.FORM_ID);
						break;
					}
				// button
				case 101113003: {
						FormFactory.OpenList(this, typeof(frmReasonCodeListEdit), frmReasonCodeListEdit.FORM_ID);
						break;
					}
				// button
				case 101113031: {
						FormFactory.OpenList(this, typeof(frmStatementTypeListEdit), frmStatementTypeListEdit.FORM_ID);
						break;
					}
				// button
				case 101100003: {
						using (var dialog = new MELDADEX.APP.Forms.frmCustomFields(this)) {
							// This custom-fields dialog also receives the field sets and ids for
							// 101100004 and 101100005 before Open. Case 101100004 opens a dialog
							// with only that set.
							dialog.fieldssupplier = bomAccount.GetCustomFields(101100004);
							dialog.fieldsItem = bomAccount.GetCustomFieldsItem();
							dialog.SupplierID = 101100004;
							dialog.ItemID = 101100005;
							// Open receives the result of Access.Probe(110, "50.10.60"), the same
							// probe the printer and second custom-fields dialogs use.
							if (dialog.Open(101100003, "AR_Account", rhAccount.TableName,
								bomAccount.GetCustomFields(101100003), this.Context.Access.Probe(110, "50.10.60"))) {
								MDIManager.OpenDialog(this.Manager.Controller, dialog);
							}
						}
						break;
					}
				case 101113051: {
						// Loads the saved printer settings under the same number as the case
						// before the dialog opens.
						using (var dialog = new MELDADEX.APP.Forms.frmPrinterSettings(this)) {
							// activate
							if (dialog.Open(101113051, "AR_Account", rhAccount.TableName, MELDADEX.APP.BO.bomLabelPrinterSetting.GetPrinterSettings(101113051), this.Context.Access.Probe(110, "50.10.60"))) MDIManager.OpenDialog(this.Manager.Controller, dialog);
						}
						break;
					}
				case 101100004: {
						using (var dialog = new MELDADEX.APP.Forms.frmCustomFields(this)) {
							if (dialog.Open(101100004, "AR_Account", rhAccount.TableName,
								bomAccount.GetCustomFields(101100004), this.Context.Access.Probe(110, "50.10.60"))) {
								MDIManager.OpenDialog(this.Manager.Controller, dialog);
							}
						}
						break;
					}
				case 101113099: {
						// Posts POS transactions directly, with no dialog.
						PosTransactionRunner.PostPosTransaction(this);
						break;
					}

			}
		}


		/// <summary>
		/// Unlike the form dialogs, the wizard is passed to MDIManager whatever Open returns.
		/// </summary>
		private void ExecuteWizard(string key, string param) {
			switch (ModuleAppHelper.GetKeyNumber(key)) {
				// button
				case 101113040: {
						using (var dialog = new wzdCloseBillingCycle(this)) {
							dialog.Open();
							MDIManager.OpenDialog(this.Manager.Controller, dialog);
						}
						break;
					}
				// button
				case 101113041: {
						using (var dialog = new wzdPrintStatement(this)) {
							dialog.Open();
							MDIManager.OpenDialog(this.Manager.Controller, dialog);
						}
						break;
					}
			}
		}

		/// <summary>
		/// Only one worksheet number is handled, and any other number does nothing.
		/// </summary>
		private void ExecuteWorksheet(string key, string param) {
			switch (ModuleAppHelper.GetKeyNumber(key)) {
				// button
				case 101113050: {
						FormFactory.OpenWorksheet(this, typeof(frmRmsCustImportWksh), frmRmsCustImportWksh.FORM_ID);
						break;
					}
			}
		}

		/// <summary>
		/// Only report errors are caught here, and they go to the one-argument HandleError.
		/// Exceptions from forms, wizards and account cards reach the caller of Execute.
		/// </summary>
		private void ExecuteReport(string key, string param) {
			try {
				switch (ModuleAppHelper.GetKeyNumber(key)) {
					// report
					case 101104010:
						// Each report opens with a new, default parameter object.
						ReportFactory.Open(this, typeof(roCustomerStatement), new ropCustomerStatement());
						break;
					case 101104020:
						ReportFactory.Open(this, typeof(roAccountBalance), new ropAccountBalance());
						break;
					case 101104021:
						ReportFactory.Open(this, typeof(roAccountAging), new ropAccountAging());
						break;
				}
			} catch (Exception e) {
				Dialog.HandleError(e);
			}
		}


		/// <summary>
		/// Returns true only for the POS3 sales, POS3 receipt and second customer inquiry hooks.
		/// </summary>
		public override bool HookRequired(RmsHookTypeEnum hook) {
			return hook == RmsHookTypeEnum.POS3Sales || hook == RmsHookTypeEnum.POS3Receipt || hook == RmsHookTypeEnum.CustInquiry2;
		}
		/// <summary>
		/// Builds the two button definitions and encodes their images anew on every call.
		/// </summary>
		public override RmsCustomButton[] DefinedButtons() {
			return new RmsCustomButton[] {
				// a/r receive payment
				new RmsCustomButton(101100011, "A/R Receive Payment", ObjectEncoder.EncodeImage(ImageArMenu.ReceivePayment)),
				// a/r account card
				new RmsCustomButton(101100012, "A/R Account Card", ObjectEncoder.EncodeImage(ImageArMenu.AccountCard))
			};
		}

		#endregion

	}

}
