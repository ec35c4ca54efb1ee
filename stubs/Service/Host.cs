// Host of the stand-in web service. Debian's xsp4 stops at start under this Mono (its TLS types are
// gone from Mono.Security), so this small host does its part: it listens on 127.0.0.1 with
// HttpListener and hands each request to ASP.NET (System.Web) running this folder, which serves
// DataService.asmx.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace StubService
{
    /// <summary>
    /// Runs a loop that takes each HttpListener request on a pool thread, copies its body and
    /// headers into arrays, and hands them to AspNetHost in the ASP.NET domain, which runs the
    /// request through HttpRuntime and blocks until EndOfRequest before returning the status,
    /// content type and body. Only the status code, the Content-Type header and the body go back to
    /// the client, so any other response header ASP.NET sends is dropped, and the raw URL handed to
    /// ASP.NET holds the path without the query.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Arguments: the port, then the folder that holds DataService.asmx (default: the current one).
        /// </summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            string root = Path.GetFullPath(args.Length > 1 ? args[1] : ".");
            AspNetHost host = (AspNetHost)ApplicationHost.CreateApplicationHost(typeof(AspNetHost), "/", root);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Stand-in web service on http://127.0.0.1:" + port + "/DataService.asmx");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(host, context));
            }
        }

        static void Serve(AspNetHost host, HttpListenerContext context)
        {
            try
            {
                HttpListenerRequest request = context.Request;
                MemoryStream body = new MemoryStream();
                request.InputStream.CopyTo(body);
                List<string> headers = new List<string>();
                foreach (string name in request.Headers.AllKeys)
                {
                    headers.Add(name);
                    headers.Add(request.Headers[name]);
                }
                int status;
                string contentType;
                byte[] answer = host.Process(request.HttpMethod, request.Url.AbsolutePath, request.Url.Query.TrimStart('?'),
                    headers.ToArray(), body.ToArray(), out status, out contentType);
                context.Response.StatusCode = status;
                if (contentType != null) context.Response.ContentType = contentType;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                context.Response.StatusCode = 500;
            }
            context.Response.Close();
        }
    }

    /// <summary>
    /// Lives in the ASP.NET application domain and runs one request there.
    /// </summary>
    public class AspNetHost : MarshalByRefObject
    {
        public byte[] Process(string verb, string path, string query, string[] headers, byte[] body, out int status, out string contentType)
        {
            Request request = new Request(verb, path, query, headers, body);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne();
            status = request.Status;
            contentType = request.ContentType;
            return request.Output.ToArray();
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    class Request : SimpleWorkerRequest
    {
        readonly string verb;
        readonly string path;
        readonly Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly byte[] body;
        public readonly ManualResetEvent Done = new ManualResetEvent(false);
        public readonly MemoryStream Output = new MemoryStream();
        public int Status = 200;
        public string ContentType;

        public Request(string verb, string path, string query, string[] headerPairs, byte[] body)
            : base(path.TrimStart('/'), query, TextWriter.Null)
        {
            this.verb = verb;
            this.path = path;
            this.body = body;
            for (int i = 0; i + 1 < headerPairs.Length; i += 2) headers[headerPairs[i]] = headerPairs[i + 1];
        }

        public override string GetHttpVerbName() { return verb; }
        public override string GetUriPath() { return path; }
        public override string GetFilePath() { return path; }
        public override string GetRawUrl() { return path; }

        public override string GetKnownRequestHeader(int index)
        {
            string value;
            return headers.TryGetValue(GetKnownRequestHeaderName(index), out value) ? value : null;
        }

        public override string GetUnknownRequestHeader(string name)
        {
            string value;
            return headers.TryGetValue(name, out value) ? value : null;
        }

        public override byte[] GetPreloadedEntityBody() { return body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int GetTotalEntityBodyLength() { return body.Length; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }

        public override void SendKnownResponseHeader(int index, string value)
        {
            if (index == HeaderContentType) ContentType = value;
        }

        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
        public override void EndOfRequest() { Done.Set(); }
    }
}
