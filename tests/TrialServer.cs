/*
 * Runs an HttpListener on a free loopback port and points the installer's TrialServerUrl at it.
 * Each request is counted; a path found in Files, without its leading slash, gets that body, and
 * any other path gets 404. Bodies are sent on their own task in two halves, and when Stall is set
 * the second half waits for it, so tests can hold a download in progress. Dispose releases the
 * stall and closes the listener, which ends the accept loop.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Garletor.Community.TrialInstaller.App.Wpf.Properties;

namespace Garletor.Community.TrialInstaller.App.Wpf.Tests
{
    /// <summary>
    /// A trial server on 127.0.0.1 that serves the files it is given, answers 404 for any other path,
    /// and is the installer's TrialServerUrl while it runs.
    /// </summary>
    internal sealed class TrialServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// Incremented with Interlocked by the accept loop and read by the tests through Requests.
        /// </summary>
        private int requests;

        public TrialServer()
        {
            Url = "http://127.0.0.1:" + FreePort() + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            // The accept loop runs in the background; the setting is changed only after the
            // listener has started.
            Task.Run(Serve);
            Settings.Default["TrialServerUrl"] = Url;
        }

        public string Url { get; }

        /// <summary>
        /// A plain dictionary read by the accept loop, so tests fill it before the client makes its
        /// request.
        /// </summary>
        public Dictionary<string, byte[]> Files { get; } = new Dictionary<string, byte[]>();

        /// <summary>
        /// When set, the second half of a file's body is held back until the event is set.
        /// </summary>
        public ManualResetEventSlim Stall { get; set; }

        public int Requests => requests;

        public static int FreePort()
        {
            // Port 0 lets the system choose a free port, and the probe is stopped so the port is
            // free for the caller.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            // Releases any stalled sender before closing, so Send threads do not wait forever.
            Stall?.Set();
            listener.Close();
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // Throws once the listener is closed, which ends the loop.
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                Interlocked.Increment(ref requests);
                byte[] body;
                // "/GARLETORDrarovexStudio2019.zip" becomes "GARLETORDrarovexStudio2019.zip", the
                // form of the keys in Files.
                if (!Files.TryGetValue(context.Request.Url.AbsolutePath.TrimStart('/'), out body))
                {
                    context.Response.StatusCode = 404;
                    context.Response.Close();
                    continue;
                }
                // Sending on a separate task keeps a stalled response from blocking further
                // requests.
                _ = Task.Run(() => Send(context.Response, body));
            }
        }

        private void Send(HttpListenerResponse response, byte[] body)
        {
            try
            {
                // The full length is announced first, so the client can compute progress from the
                // first half.
                response.ContentLength64 = body.Length;
                // For a 1000-byte body, 500 bytes go out and are flushed, so the client sees 50
                // percent before the stall.
                response.OutputStream.Write(body, 0, body.Length / 2);
                response.OutputStream.Flush();
                Stall?.Wait();
                response.OutputStream.Write(body, body.Length / 2, body.Length - body.Length / 2);
                response.Close();
            }
            catch (Exception)
            {
                // Aborts the response when the client has gone away or the listener was closed
                // mid-send.
                response.Abort();
            }
        }
    }
}
