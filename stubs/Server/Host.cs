// Stand-in of the SOAP server the finance client talks to: the host.
// Main makes the database if needed, starts an ASP.NET app domain on the folder that holds
// Service.asmx and, inside it, an HttpListener on 127.0.0.1 that hands every request to
// HttpRuntime.ProcessRequest through a small HttpWorkerRequest.
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace DormeVan.Server
{
    public class Host : MarshalByRefObject
    {
        #region Fields
        private HttpListener listener;
        private string appRoot;
        #endregion

        #region Main
        public static int Main(string[] args)
        {
            string port = ConfigurationManager.AppSettings["Port"];
            if (port == null || port == "") port = "8089";
            string exeDir = Path.GetDirectoryName(Path.GetFullPath(typeof(Host).Assembly.Location));
            string appRoot = Path.GetDirectoryName(exeDir);
            string dbPath = Path.Combine(Path.Combine(appRoot, "App_Data"), "finance.db");

            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "--port") port = args[++i];
                else if (args[i] == "--db") dbPath = args[++i];
            }
            dbPath = Path.GetFullPath(dbPath);

            if (!File.Exists(dbPath))
            {
                string dir = Path.GetDirectoryName(dbPath);
                if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                Db.CreateDatabase(dbPath, Path.Combine(appRoot, "schema.sql"), Path.Combine(appRoot, "seed.sql"));
            }

            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", appRoot);
            host.Start(Int32.Parse(port), dbPath, appRoot);
            Console.WriteLine("Listening on http://127.0.0.1:" + port + "/Service.asmx");
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
        #endregion

        #region In the ASP.NET app domain
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Start(int port, string dbPath, string root)
        {
            Db.DbPath = dbPath;
            appRoot = root;
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            listener.BeginGetContext(new AsyncCallback(OnContext), null);
        }

        private void OnContext(IAsyncResult ar)
        {
            HttpListenerContext context = null;
            try
            {
                context = listener.EndGetContext(ar);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
            listener.BeginGetContext(new AsyncCallback(OnContext), null);
            if (context == null) return;
            try
            {
                HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context, appRoot));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.ToString());
                context.Response.StatusCode = 500;
                context.Response.Close();
            }
        }
        #endregion
    }

    /// <summary>Feeds one HttpListener request to ASP.NET and writes its answer back.</summary>
    public class ListenerWorkerRequest : HttpWorkerRequest
    {
        #region Fields
        private HttpListenerContext context;
        private string appRoot;
        private string filePath;
        private string pathInfo;
        private byte[] body;
        private MemoryStream output = new MemoryStream();
        private int status = 200;
        private string statusText = "OK";
        private ArrayList headers = new ArrayList();
        #endregion

        #region Constructor
        public ListenerWorkerRequest(HttpListenerContext context, string appRoot)
        {
            this.context = context;
            this.appRoot = appRoot;
            string path = context.Request.Url.AbsolutePath;
            int i = path.IndexOf(".asmx/", StringComparison.OrdinalIgnoreCase);
            filePath = i < 0 ? path : path.Substring(0, i + 5);
            pathInfo = i < 0 ? "" : path.Substring(i + 5);
            MemoryStream ms = new MemoryStream();
            if (context.Request.HasEntityBody)
            {
                byte[] buffer = new byte[8192];
                int n;
                Stream input = context.Request.InputStream;
                while ((n = input.Read(buffer, 0, buffer.Length)) > 0) ms.Write(buffer, 0, n);
            }
            body = ms.ToArray();
        }
        #endregion

        #region Request
        public override string GetUriPath() { return context.Request.Url.AbsolutePath; }
        public override string GetQueryString() { string q = context.Request.Url.Query; return q.StartsWith("?") ? q.Substring(1) : q; }
        public override string GetRawUrl() { return context.Request.RawUrl; }
        public override string GetHttpVerbName() { return context.Request.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/" + context.Request.ProtocolVersion.ToString(); }
        public override string GetRemoteAddress() { return context.Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return context.Request.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return context.Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return context.Request.LocalEndPoint.Port; }
        public override string GetServerName() { return "127.0.0.1"; }
        public override string GetAppPath() { return "/"; }
        public override string GetAppPathTranslated() { return appRoot + Path.DirectorySeparatorChar; }
        public override string GetFilePath() { return filePath; }
        public override string GetFilePathTranslated() { return MapPath(filePath); }
        public override string GetPathInfo() { return pathInfo; }

        public override string MapPath(string virtualPath)
        {
            string relative = (virtualPath == null ? "" : virtualPath).TrimStart('/').Replace('/', Path.DirectorySeparatorChar);
            return relative == "" ? appRoot : Path.Combine(appRoot, relative);
        }

        public override string GetKnownRequestHeader(int index)
        {
            return context.Request.Headers[GetKnownRequestHeaderName(index)];
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return context.Request.Headers[name];
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            ArrayList list = new ArrayList();
            foreach (string name in context.Request.Headers.AllKeys)
            {
                if (GetKnownRequestHeaderIndex(name) < 0)
                    list.Add(new string[] { name, context.Request.Headers[name] });
            }
            return (string[][])list.ToArray(typeof(string[]));
        }

        /// <summary>
        /// Every server variable reads as an empty string here, where the HttpWorkerRequest base
        /// returns null, so ASP.NET code that asks for one gets a value that is present but empty.
        /// </summary>
        public override string GetServerVariable(string name) { return ""; }
        public override byte[] GetPreloadedEntityBody() { return body; }
        public override int GetPreloadedEntityBodyLength() { return body.Length; }
        public override int GetTotalEntityBodyLength() { return body.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        /// <summary>
        /// Nothing is ever read here, because the constructor has already read the whole request
        /// body into memory and IsEntireEntityBodyIsPreloaded reports it as fully preloaded.
        /// </summary>
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }
        #endregion

        #region Response
        public override void SendStatus(int statusCode, string statusDescription)
        {
            status = statusCode;
            statusText = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        /// <summary>
        /// Length, chunking and connection headers from ASP.NET are dropped instead of passed on,
        /// because EndOfRequest sets the length itself from the buffered body and HttpListener
        /// manages the connection.
        /// </summary>
        public override void SendUnknownResponseHeader(string name, string value)
        {
            string n = name.ToLower();
            if (n == "content-length" || n == "transfer-encoding" || n == "connection" || n == "keep-alive") return;
            headers.Add(new string[] { name, value });
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            output.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream fs = File.OpenRead(filename))
            {
                SendResponseFromFile(fs.SafeFileHandle.DangerousGetHandle(), offset, length);
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            using (FileStream fs = new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(handle, false), FileAccess.Read))
            {
                fs.Seek(offset, SeekOrigin.Begin);
                byte[] data = new byte[length < 0 ? fs.Length - offset : length];
                int read = fs.Read(data, 0, data.Length);
                output.Write(data, 0, read);
            }
        }

        /// <summary>
        /// HttpWorkerRequest expects FlushResponse to send pending output to the client, but this
        /// one sends nothing. Even a flush in the middle of a request stays in the memory buffer,
        /// and the client gets the whole answer only at EndOfRequest.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }

        public override void EndOfRequest()
        {
            try
            {
                HttpListenerResponse response = context.Response;
                response.StatusCode = status;
                response.StatusDescription = statusText;
                foreach (string[] h in headers)
                {
                    if (h[0].ToLower() == "content-type") response.ContentType = h[1];
                    else response.AddHeader(h[0], h[1]);
                }
                byte[] data = output.ToArray();
                response.ContentLength64 = data.Length;
                response.OutputStream.Write(data, 0, data.Length);
                response.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
        }
        #endregion
    }
}
