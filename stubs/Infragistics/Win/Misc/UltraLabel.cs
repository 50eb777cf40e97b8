// Stands in for the Infragistics control Infragistics.Win.Misc.UltraLabel: a label (a Label) with an Appearance.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraLabel : Label
	{
		private AppearanceBase appearance;
		private bool foreSet;
		private bool backSet;

		public UltraLabel()
		{
			this.Appearance = new Infragistics.Win.Appearance();
		}

		/// <summary> Colours, image and text alignment of the label. </summary>
		public AppearanceBase Appearance
		{
			get => this.appearance;
			set
			{
				this.appearance = AppearanceBase.Attach(this.appearance, value, this.AppearanceChanged);
				this.AppearanceChanged(this, EventArgs.Empty);
			}
		}

		private void AppearanceChanged(object sender, EventArgs e)
		{
			Image image = this.appearance.GetImage();
			if (image != null)
				this.Image = image;
			this.TextAlign = this.appearance.GetTextAlign(this.TextAlign);
			this.appearance.ApplyColors(this, ref this.foreSet, ref this.backSet);
		}
	}
}
