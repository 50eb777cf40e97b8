// Stands in for the Infragistics control Infragistics.Win.Misc.UltraButton: a push button (a Button) with an Appearance and a button style.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraButton : Button
	{
		private AppearanceBase appearance;
		private bool foreSet;
		private bool backSet;
		private UIElementButtonStyle buttonStyle;
		private bool acceptsFocus = true;

		public UltraButton()
		{
			this.Appearance = new Infragistics.Win.Appearance();
		}

		/// <summary> Image, text alignment and colours of the button. </summary>
		public AppearanceBase Appearance
		{
			get => this.appearance;
			set
			{
				this.appearance = AppearanceBase.Attach(this.appearance, value, this.AppearanceChanged);
				this.AppearanceChanged(this, EventArgs.Empty);
			}
		}

		public UIElementButtonStyle ButtonStyle
		{
			get => this.buttonStyle;
			set
			{
				this.buttonStyle = value;
				this.FlatStyle = value == UIElementButtonStyle.FlatBorderless ? FlatStyle.Flat : FlatStyle.Standard;
				this.FlatAppearance.BorderSize = value == UIElementButtonStyle.FlatBorderless ? 0 : 1;
			}
		}

		/// <summary> False: the button takes no focus when clicked or tabbed to. </summary>
		public bool AcceptsFocus
		{
			get => this.acceptsFocus;
			set
			{
				// Not reached by Tab; a click still clicks.
				this.acceptsFocus = value;
				this.TabStop = value;
			}
		}

		private void AppearanceChanged(object sender, EventArgs e)
		{
			Image image = this.appearance.GetImage();
			if (image != null)
			{
				this.Image = image;
				this.TextImageRelation = TextImageRelation.ImageBeforeText;
			}
			this.TextAlign = this.appearance.GetTextAlign(this.TextAlign);
			this.ImageAlign = this.appearance.TextHAlign == HAlign.Left ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
			this.appearance.ApplyColors(this, ref this.foreSet, ref this.backSet);
		}
	}
}
