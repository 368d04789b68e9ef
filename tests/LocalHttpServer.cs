/*
 * A minimal HTTP server on a free loopback port, used by tests to receive requests and give
 * scripted answers. A background loop takes one request at a time, reads the whole body as UTF-8,
 * passes the request and body to the handler, and writes back the status and body that the handler
 * returns. Disposing the server closes the listener, which ends the loop.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// Test helper: an HttpListener on a free loopback port answering every request with the body
    /// that the handler makes of (method, path and query, request body).
    /// </summary>
    public sealed class LocalHttpServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public string Url { get; }

        public LocalHttpServer(Func<HttpListenerRequest, string, (int status, string body)> handler)
        {
            // Binding a socket to port 0 lets the operating system choose a free port. The socket
            // is then released so the `HttpListener` can claim that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = $"http://127.0.0.1:{port}/";
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    // After `Dispose` closes the listener, the pending wait throws and the loop
                    // returns.
                    try { context = await listener.GetContextAsync(); } catch { return; }
                    string body;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    var (status, reply) = handler(context.Request, body);
                    // A null reply from the handler is sent as an empty body.
                    var bytes = Encoding.UTF8.GetBytes(reply ?? "");
                    context.Response.StatusCode = status;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            });
        }

        public void Dispose() => listener.Close();
    }
}
