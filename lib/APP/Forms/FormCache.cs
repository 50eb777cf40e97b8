using System.Collections.Generic;
using System.Windows.Forms;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The opened forms, each under its form key. A window that was closed (disposed) leaves the
	/// cache; a dialog that was closed (hidden) stays, to be shown again.
	/// </summary>
	public class FormCache
	{
		private readonly Dictionary<string, Form> forms = new Dictionary<string, Form>();

		/// <summary>The form kept under the key, or null.</summary>
		public Form Pick(string key)
		{
			Form form;
			if (key == null || !this.forms.TryGetValue(key, out form))
				return null;
			if (form.IsDisposed)
			{
				this.forms.Remove(key);
				return null;
			}
			return form;
		}

		public void Add(string key, Form form)
		{
			this.Remove(key);
			this.forms[key] = form;
			form.Disposed += (sender, e) =>
			{
				Form kept;
				if (this.forms.TryGetValue(key, out kept) && kept == form)
					this.forms.Remove(key);
			};
		}

		/// <summary>Drops the form kept under the key; the form itself stays as it is.</summary>
		public void Remove(string key)
		{
			if (key != null)
				this.forms.Remove(key);
		}
	}
}
