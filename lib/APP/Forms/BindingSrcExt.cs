using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using MELDADEX.APP.BO;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// Tells, while ChangeNotification is on, which field of the current record of a binding
	/// source was changed (through a bound control or by the record itself); a FieldName of null
	/// says the whole record changed (another record was bound, or the bindings were reset).
	/// </summary>
	public class BindingSrcExt
	{
		readonly BindingSource source;
		readonly Dictionary<PropertyDescriptor, EventHandler> handlers = new Dictionary<PropertyDescriptor, EventHandler>();
		object current;

		public BindingSrcExt(BindingSource mBindingSource)
		{
			source = mBindingSource;
			source.CurrentChanged		+= delegate { Hook(false); };
			source.DataSourceChanged	+= delegate { Hook(true); };
			source.ListChanged			+= (s, e) => { if (e.ListChangedType == ListChangedType.Reset) Hook(true); };
			Hook(false);
		}

		public bool ChangeNotification { get; set; }

		public event FieldChangedEventHandler FieldChanged;

		/// <summary>Watches the fields of the binding source's current record.</summary>
		void Hook(bool reset)
		{
			object item = source.Count > 0 ? source.Current : null;
			if (item == current)
			{
				if (reset && current != null) OnFieldChanged(null);
				return;
			}
			foreach (KeyValuePair<PropertyDescriptor, EventHandler> pair in handlers)
				pair.Key.RemoveValueChanged(current, pair.Value);
			handlers.Clear();
			current = item;
			if (current == null) return;
			foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(current))
			{
				string name = property.Name;
				EventHandler handler = delegate { OnFieldChanged(name); };
				property.AddValueChanged(current, handler);
				handlers.Add(property, handler);
			}
			OnFieldChanged(null);
		}

		void OnFieldChanged(string name)
		{
			if (ChangeNotification && FieldChanged != null) FieldChanged(this, new FieldChangedEventArgs(name));
		}
	}
}
