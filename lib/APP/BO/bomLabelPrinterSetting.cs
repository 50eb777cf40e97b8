using System;
using System.IO;
using System.Xml.Serialization;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// The label printer of a form (frmPrinterSettings): printer, label size and copies. Kept
	/// per user in the application data folder, one file per form.
	/// </summary>
	public class bomLabelPrinterSetting
	{
		public int		FormID		{ get; set; }
		public string	PrinterName	{ get; set; }
		/// <summary>Label width and height in hundredths of an inch.</summary>
		public int		LabelWidth	{ get; set; }
		public int		LabelHeight	{ get; set; }
		public int		Copies		{ get; set; }

		static string FileOf(int formID)
		{
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MELDADEX");
			return Path.Combine(folder, "LabelPrinter." + formID + ".xml");
		}

		/// <summary>The settings of the form, or the defaults when none were saved.</summary>
		public static bomLabelPrinterSetting GetPrinterSettings(int formID)
		{
			string file = FileOf(formID);
			if (File.Exists(file))
			{
				using (var stream = File.OpenRead(file))
				{
					var setting = (bomLabelPrinterSetting)new XmlSerializer(typeof(bomLabelPrinterSetting)).Deserialize(stream);
					setting.FormID = formID;
					return setting;
				}
			}
			return new bomLabelPrinterSetting { FormID = formID, LabelWidth = 400, LabelHeight = 100, Copies = 1 };
		}

		public void Save()
		{
			string file = FileOf(FormID);
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			using (var stream = File.Create(file))
				new XmlSerializer(typeof(bomLabelPrinterSetting)).Serialize(stream, this);
		}
	}
}
