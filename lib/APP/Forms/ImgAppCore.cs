using System.Drawing;
using System.Drawing.Drawing2D;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The small (16 x 16) button images of the application: a magnifier for lookups, an undo
	/// arrow, an envelope for e-mail and a globe for web addresses. Each is drawn once.
	/// </summary>
	public static class ImgAppCore
	{
		private static Image lookup, undo, mail, web;

		public static Image Lookup
		{
			get { return lookup ?? (lookup = Draw(g =>
			{
				g.DrawEllipse(Pens.Black, 2, 2, 8, 8);
				using (var pen = new Pen(Color.Black, 2))
					g.DrawLine(pen, 9, 9, 14, 14);
			})); }
		}

		public static Image Undo
		{
			get { return undo ?? (undo = Draw(g =>
			{
				g.DrawArc(Pens.Black, 3, 4, 10, 9, 180, 270);
				g.FillPolygon(Brushes.Black, new[] { new Point(1, 8), new Point(6, 8), new Point(3, 4) });
			})); }
		}

		public static Image Mail
		{
			get { return mail ?? (mail = Draw(g =>
			{
				g.DrawRectangle(Pens.Black, 1, 4, 13, 8);
				g.DrawLines(Pens.Black, new[] { new Point(1, 4), new Point(8, 9), new Point(14, 4) });
			})); }
		}

		public static Image Web
		{
			get { return web ?? (web = Draw(g =>
			{
				g.DrawEllipse(Pens.Black, 1, 1, 13, 13);
				g.DrawEllipse(Pens.Black, 5, 1, 5, 13);
				g.DrawLine(Pens.Black, 1, 8, 14, 8);
			})); }
		}

		internal static Image Draw(System.Action<Graphics> paint)
		{
			var bmp = new Bitmap(16, 16);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.Clear(Color.Transparent);
				paint(g);
			}
			return bmp;
		}
	}
}
