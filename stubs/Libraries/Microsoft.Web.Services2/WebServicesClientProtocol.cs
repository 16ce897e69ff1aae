/*
 * Stand-in for Microsoft.Web.Services2 (WSE 2.0): the client protocol base of the generated proxy,
 * its filter pipeline and the SOAP envelope the filters work on. Calls go out as plain SOAP through
 * SoapHttpClientProtocol; the pipeline carries the input and output filter lists.
 */
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml;

namespace Microsoft.Web.Services2
{
	public class WebServicesClientProtocol : SoapHttpClientProtocol
	{
		private Pipeline pipeline = new Pipeline();

		public Pipeline Pipeline
		{
			get { return pipeline; }
		}
	}

	public class Pipeline
	{
		private ArrayList inputFilters = new ArrayList();
		private ArrayList outputFilters = new ArrayList();

		public ArrayList InputFilters
		{
			get { return inputFilters; }
		}

		public ArrayList OutputFilters
		{
			get { return outputFilters; }
		}
	}

	/// <summary>A SOAP message as an XML document; Body is the soap:Body element.</summary>
	public class SoapEnvelope : XmlDocument
	{
		public const string Soap11Namespace = "http://schemas.xmlsoap.org/soap/envelope/";

		public XmlElement Body
		{
			get { return (XmlElement)this.SelectSingleNode("//*[local-name()='Body' and namespace-uri()='" + Soap11Namespace + "']"); }
		}
	}

	public abstract class SoapInputFilter
	{
		public abstract void ProcessMessage(SoapEnvelope envelope);
	}

	public abstract class SoapOutputFilter
	{
		public abstract void ProcessMessage(SoapEnvelope envelope);
	}
}
