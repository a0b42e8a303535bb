using System;
using System.Net;
using System.Net.Sockets;

namespace Tests
{
    internal static class Local
    {
        /// <summary>
        /// An http address on 127.0.0.1 at a port free now.
        /// </summary>
        public static Uri Address(string path)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return new Uri("http://127.0.0.1:" + port + "/" + path);
        }
    }
}
