/*
 * Serves fixed byte bodies over HTTP on a loopback port, so HTTP helpers can be tested without an
 * outside network. The constructor picks a free port, starts the listener and starts a background
 * thread that answers requests one at a time until Dispose closes the listener.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SuiteTests
{
    /// <summary>
    /// An HttpListener on 127.0.0.1 that answers each path from a map, and 404 for any other.
    /// </summary>
    sealed class LocalServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;

        public LocalServer(IDictionary<string, byte[]> files)
        {
            // Binding to port 0 lets the OS choose a free port, and the probe is stopped so
            // HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    // Closing the listener makes GetContext throw, which ends the thread.
                    try { context = listener.GetContext(); } catch (Exception) { return; }
                    byte[] body;
                    if (files.TryGetValue(context.Request.Url.AbsolutePath, out body))
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    else
                        context.Response.StatusCode = 404;
                    // Closing the response sends it; an unmatched path goes out as an empty 404.
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
