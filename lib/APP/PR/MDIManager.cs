using System.Windows.Forms;

namespace MELDADEX.APP.PR
{
	/// <summary>Shows the module's dialogs over the main window.</summary>
	public static class MDIManager
	{
		/// <summary>Shows the dialog modally, owned by the controller (the main window) if there is one.</summary>
		public static DialogResult OpenDialog(Form controller, Form dialog)
		{
			dialog.StartPosition = controller != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
			return controller != null ? dialog.ShowDialog(controller) : dialog.ShowDialog();
		}
	}
}
