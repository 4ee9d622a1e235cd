using System.Net;
using System.Net.Sockets;

namespace LanteBex.Tests
{
    public static class TestService
    {
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
