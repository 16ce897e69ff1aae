using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;
using Microsoft.Web.Services2;

namespace WebServiceZipFilter
{
	/// <summary>
	/// Output filter: when Enabled and the message body is over MinFilterSizeKB, the body's content
	/// is replaced by one Zipped element holding it gzipped in base64.
	/// </summary>
	public class ZipFilter : SoapOutputFilter
	{
		public const string ZippedElement = "Zipped";
		public const string ZippedNamespace = "urn:WebServiceZipFilter";

		public static bool Enabled = true;
		public static int MinFilterSizeKB = 0;

		public override void ProcessMessage(SoapEnvelope envelope)
		{
			XmlElement body = envelope.Body;
			if (!Enabled || body == null || Encoding.UTF8.GetByteCount(body.InnerXml) <= MinFilterSizeKB * 1024)
				return;

			MemoryStream zipped = new MemoryStream();
			using (GZipStream gzip = new GZipStream(zipped, CompressionMode.Compress))
			{
				byte[] content = Encoding.UTF8.GetBytes(body.InnerXml);
				gzip.Write(content, 0, content.Length);
			}
			XmlElement element = envelope.CreateElement(ZippedElement, ZippedNamespace);
			element.InnerText = Convert.ToBase64String(zipped.ToArray());
			body.InnerXml = "";
			body.AppendChild(element);
		}
	}

	/// <summary>
	/// Input filter: puts back the body content that ZipFilter zipped.
	/// </summary>
	public class UnZipFilter : SoapInputFilter
	{
		public override void ProcessMessage(SoapEnvelope envelope)
		{
			XmlElement body = envelope.Body;
			if (body == null || !(body.FirstChild is XmlElement) || body.FirstChild.LocalName != ZipFilter.ZippedElement
				|| body.FirstChild.NamespaceURI != ZipFilter.ZippedNamespace)
				return;

			byte[] zipped = Convert.FromBase64String(body.FirstChild.InnerText);
			using (GZipStream gzip = new GZipStream(new MemoryStream(zipped), CompressionMode.Decompress))
			using (StreamReader reader = new StreamReader(gzip, Encoding.UTF8))
				body.InnerXml = reader.ReadToEnd();
		}
	}
}
