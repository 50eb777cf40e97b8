using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.AR.Forms;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The base of every form of a module: its module context, its number (FormID), its toolbar
	/// (a ribbon with the tab HOME, whose groups and standard tools the list and card bases add),
	/// and the hooks InitForm (first show), ToolbarClicked and FormUnloaded (closed).
	/// </summary>
	public class frmBase : Form
	{
		public const string TAB_HOME = "HOME";

		readonly IModuleContext formContext;
		protected ILookupFormRule _lookupRule;
		bool formInitialized;

		public frmBase()
		{
			ToolBar = new UltraToolbarsManager();
			ToolBar.Ribbon.Tabs.Add(TAB_HOME).Caption = "Home";
			ToolBar.ToolClick += ToolBar_ToolClick;
			ToolBar.ToolValueChanged += ToolBar_ToolValueChanged;

			KeyPreview		= true;
			StartPosition	= FormStartPosition.CenterParent;
		}

		public frmBase(IModuleContext context)
			: this()
		{
			formContext = context;
			var rms = context as ModuleContextRMS;
			if (rms != null) _lookupRule = rms.LookupRule;
		}

		#region Properties

		public int FormID { get; set; }

		/// <summary>The key the module's form cache knows this form by.</summary>
		public string FormKey
		{
			get { return MakeFormKey(FormID); }
		}

		public static string MakeFormKey(int formID)
		{
			return "F:" + formID;
		}

		protected IModuleContext FormContext
		{
			get { return formContext; }
		}

		public UltraToolbarsManager ToolBar { get; private set; }

		/// <summary>The rule the lookups opened from this form run under.</summary>
		public ILookupFormRule LookupRule
		{
			get { return _lookupRule; }
		}

		public IAccessManager AccessManager
		{
			get { return (formContext == null || formContext.Context == null) ? null : formContext.Context.Access; }
		}

		/// <summary>The manager right that guards this form (null: none).</summary>
		protected virtual string GetManagerRightKey
		{
			get { return null; }
		}

		/// <summary>True when the user may only look at what this form shows.</summary>
		protected bool IsViewOnly
		{
			get
			{
				IAccessManager access = AccessManager;
				return access != null && (access.HasViewOnlyAccess || (GetManagerRightKey != null && access.CheckHasViewOnlyAccess(GetManagerRightKey)));
			}
		}

		#endregion

		#region Toolbar

		/// <summary>The group of the HOME tab with this key, made (at the end) if missing.</summary>
		protected RibbonGroup GetHomeGroup(string key, string caption)
		{
			RibbonTab home = ToolBar.Ribbon.Tabs[TAB_HOME];
			if (home.Groups.Exists(key)) return home.Groups[key];
			RibbonGroup group = home.Groups.Add(key);
			group.Caption = caption;
			return group;
		}

		/// <summary>Adds a button to the toolbar and to a group of the HOME tab.</summary>
		protected ButtonTool AddButtonTool(RibbonGroup group, string key, string caption, bool visible)
		{
			var tool = new ButtonTool(key);
			tool.SharedProps.Caption	= caption;
			tool.SharedProps.Visible	= visible;
			ToolBar.Tools.Add(tool);
			group.Tools.AddTool(key);
			return tool;
		}

		void ToolBar_ToolClick(object sender, ToolClickEventArgs e)
		{
			try
			{
				ToolbarClicked(e);
			}
			catch (Exception ex)
			{
				Dialog.HandleError(this, ex);
			}
		}

		void ToolBar_ToolValueChanged(object sender, ToolEventArgs e)
		{
			try
			{
				ToolbarValueChanged(e);
			}
			catch (Exception ex)
			{
				Dialog.HandleError(this, ex);
			}
		}

		/// <summary>A tool of the toolbar was clicked; the bases handle their standard tools.</summary>
		protected virtual void ToolbarClicked(ToolClickEventArgs e)
		{
			switch (e.Tool.Key.ToUpperInvariant())
			{
				case "CLOSE":
					Close();
					break;
			}
		}

		/// <summary>The value of a tool (a combo box of the toolbar) was changed.</summary>
		protected virtual void ToolbarValueChanged(ToolEventArgs e)
		{
		}

		#endregion

		#region Form events

		/// <summary>Runs once, before the form first shows (or before a list first loads).</summary>
		protected virtual void InitForm()
		{
		}

		protected void EnsureFormInitialized()
		{
			if (formInitialized) return;
			formInitialized = true;
			InitForm();
		}

		/// <summary>Runs each time the form is closed.</summary>
		protected virtual void FormUnloaded()
		{
		}

		protected override void OnLoad(EventArgs e)
		{
			try
			{
				EnsureFormInitialized();
			}
			catch (Exception ex)
			{
				Dialog.HandleError(this, ex);
			}
			base.OnLoad(e);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			try
			{
				FormUnloaded();
			}
			catch (Exception ex)
			{
				Dialog.HandleError(this, ex);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && ToolBar != null)
			{
				ToolBar.Dispose();
				ToolBar = null;
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
