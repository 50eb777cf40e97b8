namespace MELDADEX.RMS.BO
{
	/// <summary>
	/// A button that a module adds to the point of sale: its number (passed back when it is
	/// pressed), its caption and its image, encoded as text.
	/// </summary>
	public class RmsCustomButton
	{
		public RmsCustomButton(int number, string caption, string image)
		{
			this.Number = number;
			this.Caption = caption;
			this.Image = image;
		}

		public int Number { get; private set; }

		public string Caption { get; private set; }

		public string Image { get; private set; }

		public override string ToString()
		{
			return this.Caption;
		}
	}
}
