// Stand-in for the IRM web services server, which can't be had here: a small SOAP 1.1 RPC/encoded
// server on a loopback address that answers the operations the IRM client library calls, computing
// each answer from the seed file and from what it was sent before.
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace IRMServer
{
    public class Server
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        HttpListener listener = new HttpListener();
        Store store;

        public Server(string serverNamePort, string seedFile, string contentFolder)
        {
            store = new Store(seedFile, contentFolder);
            listener.Prefixes.Add("http://" + serverNamePort + "/IRMWebServices/services/");
        }

        public static void Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: mono IRMServer.exe 127.0.0.1:PORT SEEDFILE CONTENTFOLDER");
                Environment.Exit(2);
            }
            Server server = new Server(args[0], args[1], args[2]);
            server.Start();
            Console.WriteLine("IRM stand-in server listening on http://" + args[0] + "/IRMWebServices/services/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception e) { Console.Error.WriteLine(e); }
            }
        }

        void Answer(HttpListenerContext context)
        {
            string service = context.Request.Url.AbsolutePath.TrimEnd('/');
            service = service.Substring(service.LastIndexOf('/') + 1);
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("soap", SoapNs);
            XmlElement call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
            XmlNode serviceId = request.SelectSingleNode("/soap:Envelope/soap:Header/*/*[local-name()='serviceId']", ns);
            string[] args = new string[call.ChildNodes.Count];
            for (int i = 0; i < args.Length; i++)
                args[i] = call.ChildNodes[i].InnerText;

            string body;
            int status = 200;
            try
            {
                // One thread serves every request, so the store needs no lock.
                object result = store.Call(service, serviceId == null ? null : serviceId.InnerText, call.LocalName, args);
                string value = "";
                if (result is long)
                    value = "<" + call.LocalName + "Return xsi:type=\"xsd:long\">" + result + "</" + call.LocalName + "Return>";
                else if (result != null)
                    value = "<" + call.LocalName + "Return xsi:type=\"xsd:string\">" + SecurityElement.Escape((string)result) + "</" + call.LocalName + "Return>";
                body = "<ns:" + call.LocalName + "Response xmlns:ns=\"http://ibm.com\">" + value + "</ns:" + call.LocalName + "Response>";
            }
            catch (IRMError e)
            {
                status = 500;
                body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(e.Message) + "</faultstring></soap:Fault>";
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"" + SoapNs + "\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">"
                + "<soap:Body>" + body + "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
