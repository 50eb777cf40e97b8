using System;
using System.Reflection;
using System.Windows.Forms;

using MELDADEX.APP.Core;
using MELDADEX.APP.Resources;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The message boxes of the application: errors, validation messages and the questions asked
	/// when a step fails. A CancelException is the user's own cancel and shows nothing.
	/// </summary>
	public static class Dialog
	{
		public static void HandleError(Exception ex)
		{
			HandleError(null, ex);
		}

		/// <summary>Shows the error over the owner (a control or form), if it is one.</summary>
		public static void HandleError(object owner, Exception ex)
		{
			ex = Unwrap(ex);
			if (ex == null || ex is CancelException)
				return;
			IWin32Window window = OwnerWindow(owner);
			if (ex is ValidationException)
			{
				Show(window, ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (ex is MessageException)
			{
				Show(window, ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			string text = ex.Message;
			if (ex.InnerException != null && ex.InnerException.Message != ex.Message)
				text += Environment.NewLine + Environment.NewLine + ex.InnerException.Message;
			Show(window, text, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>Shows a validation message: what the user must put right.</summary>
		public static void HandleValidation(string message)
		{
			Show(null, message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>Asks whether to try again after an error: true for Retry.</summary>
		public static bool HandleErrorRetry(string message)
		{
			return Show(null, message, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry;
		}

		/// <summary>Asks whether to abort, retry or skip after an error.</summary>
		public static DialogResult HandleErrorAbortRetry(string message)
		{
			return Show(null, message, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
		}

		private static DialogResult Show(IWin32Window owner, string text, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			if (owner != null)
				return MessageBox.Show(owner, text, AppResource.STORE_OPR_MANAGER, buttons, icon);
			return MessageBox.Show(text, AppResource.STORE_OPR_MANAGER, buttons, icon);
		}

		private static IWin32Window OwnerWindow(object owner)
		{
			Control control = owner as Control;
			if (control == null || control.IsDisposed || !control.IsHandleCreated)
				return null;
			return control.FindForm() ?? (IWin32Window)control;
		}

		private static Exception Unwrap(Exception ex)
		{
			while ((ex is TargetInvocationException || ex is AggregateException) && ex.InnerException != null)
				ex = ex.InnerException;
			return ex;
		}
	}
}
