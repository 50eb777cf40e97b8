using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The base of the card forms: a panel for the fields (pnlCard), the binding source of the
	/// record (recSource) and the HOME tab with the save, navigation, data and view tools.
	/// </summary>
	public class frmBaseCard : frmBase
	{
		public const string GROUP_SAVE		= "SAVE";
		public const string GROUP_NAV		= "NAV";
		public const string GROUP_DATAOPT	= "DATAOPT";
		public const string GROUP_VIEW		= "VIEW";

		protected Panel			pnlCard;
		protected BindingSource	recSource;

		// The controls made read-only (or disabled) by the card, to be given back.
		readonly List<Control> lockedControls = new List<Control>();

		public frmBaseCard()
		{
			InitCard();
		}

		public frmBaseCard(IModuleContext context)
			: base(context)
		{
			InitCard();
		}

		void InitCard()
		{
			recSource	= new BindingSource();
			pnlCard		= new Panel();
			pnlCard.Name = "pnlCard";
			pnlCard.Location = new System.Drawing.Point(8, 150);
			Controls.Add(pnlCard);

			MaximizeBox		= false;
			MinimizeBox		= false;
			ShowInTaskbar	= false;

			RibbonGroup save = GetHomeGroup(GROUP_SAVE, "Save");
			AddButtonTool(save, "SAVE1", "Save and Close", true);
			AddButtonTool(save, "SAVE2", "Save and New", true);
			AddButtonTool(save, "SAVE3", "Save", true);

			RibbonGroup nav = GetHomeGroup(GROUP_NAV, "Navigate");
			AddButtonTool(nav, "FIRST", "First", true);
			AddButtonTool(nav, "PREV", "Previous", true);
			AddButtonTool(nav, "NEXT", "Next", true);
			AddButtonTool(nav, "LAST", "Last", true);

			RibbonGroup data = GetHomeGroup(GROUP_DATAOPT, "Data");
			AddButtonTool(data, "RecCopy", "Copy", true);
			data.Visible = false;

			RibbonGroup view = GetHomeGroup(GROUP_VIEW, "View");
			AddButtonTool(view, "RecPrint", "Print", false);
			AddButtonTool(view, "REFRESH", "Refresh", true);
			AddButtonTool(view, "CLOSE", "Close", true);

			ToolBar.DockWithinContainer = this;
		}

		/// <summary>Closes the card when Escape was pressed.</summary>
		public void HandleEscapeKey(KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Escape) return;
			e.Handled = true;
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>Makes the card read-only: its fields and its save tools.</summary>
		public void SetAsReadOnly()
		{
			SetFieldsReadOnly(this, true);
			EnableSaveTools(false);
		}

		protected void EnableSaveTools(bool enabled)
		{
			foreach (string key in new[] { "SAVE1", "SAVE2", "SAVE3" })
				ToolBar.Tools[key].SharedProps.Enabled = enabled;
		}

		/// <summary>
		/// Makes the editors under root read-only (those without ReadOnly, such as check boxes,
		/// disabled), or gives back those it made so; editors made read-only by the form itself
		/// stay so.
		/// </summary>
		protected void SetFieldsReadOnly(Control root, bool readOnly)
		{
			if (!readOnly)
			{
				foreach (Control control in lockedControls)
				{
					PropertyInfo property = ReadOnlyProperty(control);
					if (property != null) property.SetValue(control, false, null);
					else control.Enabled = true;
				}
				lockedControls.Clear();
				return;
			}
			foreach (Control control in root.Controls)
			{
				if (control is Label || control is Infragistics.Win.Misc.UltraLabel || control is ToolStrip) continue;
				PropertyInfo property = ReadOnlyProperty(control);
				if (property != null)
				{
					if (!(bool)property.GetValue(control, null))
					{
						property.SetValue(control, true, null);
						lockedControls.Add(control);
					}
				}
				else if (control.Controls.Count > 0 && !(control is ButtonBase))
				{
					SetFieldsReadOnly(control, true);
				}
				else if (control.Enabled)
				{
					control.Enabled = false;
					lockedControls.Add(control);
				}
			}
		}

		static PropertyInfo ReadOnlyProperty(Control control)
		{
			PropertyInfo property = control.GetType().GetProperty("ReadOnly", BindingFlags.Public | BindingFlags.Instance);
			return (property != null && property.PropertyType == typeof(bool) && property.CanWrite) ? property : null;
		}
	}
}
