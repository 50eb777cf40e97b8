using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;

namespace MELDADEX.APP.DB
{
	/// <summary>
	/// The text form of the POS's requests and of the account states answered to it (the text
	/// interface IPOS2AddIn): each is the XML of the record.
	/// </summary>
	public static class posEncoder
	{
		static readonly XmlSerializer requestSerializer = new XmlSerializer(typeof(recAccountRequest));
		static readonly XmlSerializer stateSerializer = new XmlSerializer(typeof(recAccountState));

		/// <summary>The request written in code; null for an empty code.</summary>
		public static recAccountRequest DecodeRequest(string code)
		{
			if (String.IsNullOrEmpty(code))
				return null;
			using (var reader = new StringReader(code))
				return (recAccountRequest)requestSerializer.Deserialize(reader);
		}

		public static string EncodeRequest(recAccountRequest result)
		{
			return Encode(requestSerializer, result);
		}

		public static string EncodeState(recAccountState response)
		{
			return Encode(stateSerializer, response);
		}

		static string Encode(XmlSerializer serializer, object value)
		{
			if (value == null)
				return null;
			var settings = new XmlWriterSettings { OmitXmlDeclaration = true };
			using (var text = new StringWriter())
			{
				using (XmlWriter writer = XmlWriter.Create(text, settings))
					serializer.Serialize(writer, value);
				return text.ToString();
			}
		}
	}
}
