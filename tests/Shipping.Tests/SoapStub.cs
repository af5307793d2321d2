using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Shipping.Tests
{
    /// <summary>
    /// A one-call SOAP server on 127.0.0.1: it keeps the request the proxy sent and answers with
    /// the body element that the test builds from that request.
    /// </summary>
    internal sealed class SoapStub : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly HttpListener vrcListener = new HttpListener();
        private readonly Task vrcServer;

        public string Url { get; }
        public string SoapAction { get; private set; }
        public XDocument Request { get; private set; }

        public SoapStub(Func<XElement, XElement> vrpRespond)
        {
            var vrlPort = new TcpListener(IPAddress.Loopback, 0);
            vrlPort.Start();
            int port = ((IPEndPoint)vrlPort.LocalEndpoint).Port;
            vrlPort.Stop();
            Url = $"http://127.0.0.1:{port}/service";
            vrcListener.Prefixes.Add($"http://127.0.0.1:{port}/");
            vrcListener.Start();
            vrcServer = Task.Run(() =>
            {
                var vrlContext = vrcListener.GetContext();
                SoapAction = vrlContext.Request.Headers["SOAPAction"];
                using (var vrlReader = new StreamReader(vrlContext.Request.InputStream))
                    Request = XDocument.Parse(vrlReader.ReadToEnd());
                var vrlResponse = new XElement(Soap + "Envelope", new XElement(Soap + "Body", vrpRespond(Body(Request))));
                byte[] vrlBytes = Encoding.UTF8.GetBytes(vrlResponse.ToString());
                vrlContext.Response.ContentType = "text/xml; charset=utf-8";
                vrlContext.Response.OutputStream.Write(vrlBytes, 0, vrlBytes.Length);
                vrlContext.Response.Close();
            });
        }

        /// <summary>The operation element inside the SOAP body.</summary>
        public static XElement Body(XDocument vrpEnvelope) => vrpEnvelope.Root.Element(Soap + "Body").Elements().First();

        /// <summary>The value of the first element of that local name anywhere in the request.</summary>
        public static string Value(XElement vrpElement, string vrpName) => vrpElement.Descendants().First(x => x.Name.LocalName == vrpName).Value;

        public void Dispose()
        {
            vrcListener.Close();
        }
    }
}
