// Stands in for the Infragistics type Infragistics.Win.AppearanceBase: colours, image and alignment that a control or cell takes on.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public abstract class AppearanceBase
	{
		private Color backColor = Color.Empty;
		private Color backColor2 = Color.Empty;
		private Color foreColor = Color.Empty;
		private object image;
		private HAlign textHAlign = HAlign.Default;
		private VAlign textVAlign = VAlign.Default;

		/// <summary> Raised when a property changes, so that the owner shows the change. </summary>
		public event EventHandler Changed;

		public Color BackColor { get => this.backColor; set { this.backColor = value; this.OnChanged(); } }

		public Color BackColor2 { get => this.backColor2; set { this.backColor2 = value; this.OnChanged(); } }

		public Color ForeColor { get => this.foreColor; set { this.foreColor = value; this.OnChanged(); } }

		/// <summary> An Image, or an Icon. </summary>
		public object Image { get => this.image; set { this.image = value; this.OnChanged(); } }

		public HAlign TextHAlign { get => this.textHAlign; set { this.textHAlign = value; this.OnChanged(); } }

		public VAlign TextVAlign { get => this.textVAlign; set { this.textVAlign = value; this.OnChanged(); } }

		public string TextHAlignAsString
		{
			get => this.textHAlign.ToString();
			set => this.TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true);
		}

		public string TextVAlignAsString
		{
			get => this.textVAlign.ToString();
			set => this.TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true);
		}

		public void ResetBackColor()
		{
			this.BackColor = Color.Empty;
		}

		public void ResetForeColor()
		{
			this.ForeColor = Color.Empty;
		}

		/// <summary> Moves the handler from the old appearance to the new one (a plain one for null) and returns the new one. </summary>
		internal static AppearanceBase Attach(AppearanceBase old, AppearanceBase value, EventHandler changed)
		{
			if (old != null)
				old.Changed -= changed;
			value = value ?? new Appearance();
			value.Changed += changed;
			return value;
		}

		protected void OnChanged()
		{
			this.Changed?.Invoke(this, EventArgs.Empty);
		}

		/// <summary> The image as a bitmap (an icon is converted). </summary>
		internal Image GetImage()
		{
			if (this.image is Image img)
				return img;
			if (this.image is Icon icon)
				return icon.ToBitmap();
			return null;
		}

		/// <summary> The text alignment, or the given default where none is set. </summary>
		internal ContentAlignment GetTextAlign(ContentAlignment fallback)
		{
			int col = this.textHAlign == HAlign.Left ? 0 : this.textHAlign == HAlign.Center ? 1 : this.textHAlign == HAlign.Right ? 2 : -1;
			int row = this.textVAlign == VAlign.Top ? 0 : this.textVAlign == VAlign.Middle ? 1 : this.textVAlign == VAlign.Bottom ? 2 : -1;
			int fallbackBits = (int)fallback;
			int fallbackCol = (fallbackBits & 0x111) != 0 ? 0 : (fallbackBits & 0x222) != 0 ? 1 : 2;
			int fallbackRow = fallbackBits < 0x10 ? 0 : fallbackBits < 0x100 ? 1 : 2;
			if (col < 0)
				col = fallbackCol;
			if (row < 0)
				row = fallbackRow;
			return (ContentAlignment)((1 << col) << (4 * row));
		}

		/// <summary>
		/// Gives the control the appearance's colours; a colour that is reset returns the control to its own,
		/// once the appearance had set it (the flags remember that).
		/// </summary>
		internal void ApplyColors(Control control, ref bool foreSet, ref bool backSet)
		{
			if (!this.foreColor.IsEmpty)
			{
				control.ForeColor = this.foreColor;
				foreSet = true;
			}
			else if (foreSet)
			{
				control.ResetForeColor();
				foreSet = false;
			}
			if (!this.backColor.IsEmpty)
			{
				control.BackColor = this.backColor;
				backSet = true;
			}
			else if (backSet)
			{
				control.ResetBackColor();
				backSet = false;
			}
		}

		internal HorizontalAlignment GetHorizontalAlignment(HorizontalAlignment fallback)
		{
			switch (this.textHAlign)
			{
				case HAlign.Left: return HorizontalAlignment.Left;
				case HAlign.Center: return HorizontalAlignment.Center;
				case HAlign.Right: return HorizontalAlignment.Right;
				default: return fallback;
			}
		}
	}
}
