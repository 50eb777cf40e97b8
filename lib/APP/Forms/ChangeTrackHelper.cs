using System;
using System.Reflection;
using System.Windows.Forms;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// Tells whether the user changed a field of a card since its record was loaded: it watches
	/// the editors under a control (their text, value or check) and the record's binding source.
	/// </summary>
	public class ChangeTrackHelper
	{
		bool suspended;

		public ChangeTrackHelper(Control root, BindingSource source)
		{
			Watch(root);
			source.ListChanged += (s, e) =>
			{
				if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged) Changed();
			};
		}

		public bool HasChanges { get; set; }

		/// <summary>Starts again with no change, e.g. once a record was loaded or saved.</summary>
		public void Reset()
		{
			HasChanges = false;
		}

		/// <summary>Stops tracking while the card itself fills its fields.</summary>
		public void Suspend(bool suspend)
		{
			suspended = suspend;
		}

		void Changed()
		{
			if (!suspended) HasChanges = true;
		}

		void Watch(Control control)
		{
			if (control is Label) return;
			EventHandler handler = delegate
			{
				if (control.Focused || control.ContainsFocus) Changed();
			};
			bool watched = false;
			foreach (string name in new[] { "ValueChanged", "CheckedChanged" })
			{
				EventInfo info = control.GetType().GetEvent(name, BindingFlags.Public | BindingFlags.Instance);
				if (info != null && info.EventHandlerType == typeof(EventHandler))
				{
					info.AddEventHandler(control, handler);
					watched = true;
				}
			}
			if (!watched && control.Controls.Count == 0) control.TextChanged += handler;
			foreach (Control child in control.Controls) Watch(child);
			control.ControlAdded += (s, e) => Watch(e.Control);
		}
	}
}
