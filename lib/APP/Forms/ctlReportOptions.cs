using System.ComponentModel;
using System.Windows.Forms;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The option panel of a report: its fields are bound through recSource to the report object
	/// (Options), which ReportFactory gives it and reads back after Commit.
	/// </summary>
	public class ctlReportOptions : UserControl
	{
		protected BindingSource recSource;

		public ctlReportOptions()
		{
			recSource = new BindingSource();
		}

		/// <summary>The report object whose options the panel shows and edits.</summary>
		public object Options
		{
			get { return recSource.DataSource; }
			set { recSource.DataSource = value; }
		}

		/// <summary>Writes the values being edited into the report object.</summary>
		public void Commit()
		{
			Validate();
			recSource.EndEdit();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) recSource.Dispose();
			base.Dispose(disposing);
		}
	}
}
