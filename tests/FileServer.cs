/*
 * Runs a small HTTP server for the tests. The constructor picks a free loopback port, starts an
 * HttpListener on it and starts a background thread. That thread answers each request from the
 * dictionary, matched by absolute path. Dispose closes the listener, and this ends the thread's
 * loop.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    /// <summary>
    /// Serves the given files over HTTP on 127.0.0.1; any other path answers 404.
    /// </summary>
    public sealed class FileServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, byte[]> files;

        public FileServer(Dictionary<string, byte[]> files)
        {
            this.files = files;
            // Binding port 0 lets the OS choose a free port; the port is read and released so the
            // HttpListener can take it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            this.Root = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            this.listener.Prefixes.Add(this.Root);
            this.listener.Start();
            new Thread(this.Serve) { IsBackground = true }.Start();
        }

        public string Root { get; private set; }

        /// <summary>
        /// The generator is seeded with the length, so two calls with the same length give the same
        /// bytes.
        /// </summary>
        public static byte[] Data(int length)
        {
            byte[] data = new byte[length];
            new Random(length).NextBytes(data);
            return data;
        }

        private void Serve()
        {
            while (this.listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // GetContext throws once Dispose has closed the listener; the catch then ends
                    // the thread.
                    context = this.listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                byte[] data;
                // Keys are matched against AbsolutePath, so they need the leading slash, as in
                // "/file.bin".
                if (!this.files.TryGetValue(context.Request.Url.AbsolutePath, out data))
                {
                    context.Response.StatusCode = 404;
                    data = new byte[0];
                }
                // A 404 response has an empty body, with ContentLength64 set to 0.
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            this.listener.Close();
        }
    }
}
