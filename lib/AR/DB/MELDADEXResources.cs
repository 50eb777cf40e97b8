using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MELDADEX.AR.DB
{
	/// <summary>Shared images of the application: the toolbar images by key, small and large.</summary>
	public static class MELDADEXResources
	{
		static readonly ToolbarImages toolbars = new ToolbarImages();

		public static ToolbarImages Toolbars
		{
			get { return toolbars; }
		}

		/// <summary>
		/// The toolbar images, drawn once per key and size: IMPORT (an arrow into a tray). Other
		/// keys have no image (null).
		/// </summary>
		public sealed class ToolbarImages
		{
			readonly Dictionary<string, Image> cache = new Dictionary<string, Image>();

			internal ToolbarImages()
			{
			}

			public Image GetSmallImages(string key)
			{
				return Get(key, 16);
			}

			public Image GetLargeImages(string key)
			{
				return Get(key, 32);
			}

			Image Get(string key, int size)
			{
				string name = (key ?? string.Empty).ToUpperInvariant() + "/" + size;
				Image image;
				if (cache.TryGetValue(name, out image)) return image;

				switch ((key ?? string.Empty).ToUpperInvariant())
				{
					case "IMPORT":
						image = DrawImport(size);
						break;
				}
				cache[name] = image;
				return image;
			}

			static Image DrawImport(int size)
			{
				var bmp = new Bitmap(size, size);
				float u = size / 16f;
				using (Graphics g = Graphics.FromImage(bmp))
				using (var pen = new Pen(Color.FromArgb(40, 90, 160), 1.5f * u))
				using (var brush = new SolidBrush(Color.FromArgb(40, 90, 160)))
				{
					g.SmoothingMode = SmoothingMode.AntiAlias;
					g.Clear(Color.Transparent);
					// tray
					g.DrawLines(pen, new[] { new PointF(2 * u, 9 * u), new PointF(2 * u, 14 * u), new PointF(14 * u, 14 * u), new PointF(14 * u, 9 * u) });
					// arrow down into it
					g.DrawLine(pen, 8 * u, 1 * u, 8 * u, 8 * u);
					g.FillPolygon(brush, new[] { new PointF(4.5f * u, 7 * u), new PointF(11.5f * u, 7 * u), new PointF(8 * u, 11.5f * u) });
				}
				return bmp;
			}
		}
	}
}
