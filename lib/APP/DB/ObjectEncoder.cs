using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace MELDADEX.APP.DB
{
	/// <summary>Objects as text that can be handed to another program (POS buttons).</summary>
	public static class ObjectEncoder
	{
		/// <summary>The image as base64 text of its PNG form; null for no image.</summary>
		public static string EncodeImage(Image image)
		{
			if (image == null) return null;
			using (var stream = new MemoryStream())
			{
				image.Save(stream, ImageFormat.Png);
				return Convert.ToBase64String(stream.ToArray());
			}
		}
	}
}
