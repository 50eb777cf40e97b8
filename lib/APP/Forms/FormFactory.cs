using System;
using System.Windows.Forms;

using MELDADEX.AR.Forms;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// Creates the module's forms (by reflection, with the module context as the constructor
	/// argument) and opens them: lists and worksheets as windows of the main window, cards as
	/// dialogs. An opened form is kept in the manager's card form cache under
	/// frmBase.MakeFormKey(form number), so a second request brings the open list to the front
	/// and reuses the card instead of making another.
	/// </summary>
	public static class FormFactory
	{
		public static T CreateList<T>(ModuleContextRMS moduleContext) where T : frmBase
		{
			return (T)Create(moduleContext, typeof(T));
		}

		public static T CreateCard<T>(ModuleContextRMS moduleContext) where T : frmBase
		{
			return (T)Create(moduleContext, typeof(T));
		}

		/// <summary>A new list for picking a record; the caller shows it as a dialog.</summary>
		public static T CreateLookup<T>(ModuleContextRMS moduleContext, int formId) where T : frmBase
		{
			T form = (T)Create(moduleContext, typeof(T));
			form.StartPosition = FormStartPosition.CenterParent;
			return form;
		}

		/// <summary>Opens a list as a window of the main window, or brings the open one to the front.</summary>
		public static void OpenList(ModuleContextRMS moduleContext, Type formType, int formId)
		{
			string key = frmBase.MakeFormKey(formId);
			if (Activate(moduleContext, key))
				return;
			frmBaseListView form = (frmBaseListView)Create(moduleContext, formType);
			form.OpenList(null);
			if (!form.Open())
			{
				form.Dispose();
				return;
			}
			Show(moduleContext, key, form);
		}

		/// <summary>Opens a worksheet as a window of the main window, or brings the open one to the front.</summary>
		public static void OpenWorksheet(ModuleContextRMS moduleContext, Type formType, int formId)
		{
			string key = frmBase.MakeFormKey(formId);
			if (Activate(moduleContext, key))
				return;
			frmBaseListWksh form = (frmBaseListWksh)Create(moduleContext, formType);
			if (!form.Open(null))
			{
				form.Dispose();
				return;
			}
			Show(moduleContext, key, form);
		}

		/// <summary>
		/// Shows the record in its card, as a dialog. The card stays in the cache when it is
		/// closed and is reused for the next record of the same form.
		/// </summary>
		public static void OpenCard(ModuleContextRMS moduleContext, Type formType, int formId, int id, bool edit)
		{
			string key = frmBase.MakeFormKey(formId);
			FormCache cache = Cache(moduleContext);
			frmBaseCardRec form = cache == null ? null : cache.Pick(key) as frmBaseCardRec;
			bool cached = form != null;
			if (!cached)
				form = (frmBaseCardRec)Create(moduleContext, formType);
			if (!form.OpenRecord(edit ? CardFormAction.Edit : CardFormAction.View, id))
			{
				if (!cached)
					form.Dispose();
				return;
			}
			if (!cached && cache != null)
				cache.Add(key, form);
			if (form.Visible)
			{
				Bring(form);
				return;
			}
			Form controller = moduleContext.Manager == null ? null : moduleContext.Manager.Controller;
			form.StartPosition = controller != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
			if (controller != null)
				form.ShowDialog(controller);
			else
				form.ShowDialog();
		}

		private static frmBase Create(ModuleContextRMS moduleContext, Type formType)
		{
			if (moduleContext == null)
				throw new ArgumentNullException("moduleContext");
			if (!typeof(frmBase).IsAssignableFrom(formType))
				throw new ArgumentException(formType.FullName + " is not a form of the application.", "formType");
			try
			{
				return (frmBase)Activator.CreateInstance(formType, moduleContext);
			}
			catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException != null)
			{
				// the form's own error, with its own stack
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				throw;
			}
		}

		private static FormCache Cache(ModuleContextRMS moduleContext)
		{
			return moduleContext.Manager == null || moduleContext.Manager.CardForm == null ? null : moduleContext.Manager.CardForm.Cache;
		}

		private static bool Activate(ModuleContextRMS moduleContext, string key)
		{
			FormCache cache = Cache(moduleContext);
			Form form = cache == null ? null : cache.Pick(key);
			if (form == null)
				return false;
			Bring(form);
			return true;
		}

		private static void Bring(Form form)
		{
			if (!form.Visible)
				form.Show();
			if (form.WindowState == FormWindowState.Minimized)
				form.WindowState = FormWindowState.Normal;
			form.Activate();
		}

		private static void Show(ModuleContextRMS moduleContext, string key, Form form)
		{
			FormCache cache = Cache(moduleContext);
			if (cache != null)
				cache.Add(key, form);
			Form controller = moduleContext.Manager == null ? null : moduleContext.Manager.Controller;
			if (controller != null && controller.IsMdiContainer)
				form.MdiParent = controller;
			else if (controller != null)
				form.Owner = controller;
			form.Show();
			form.Activate();
		}
	}
}
