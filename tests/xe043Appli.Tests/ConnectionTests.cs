/*
 * Checks that Connect returns false when nothing listens at a loopback port and when the address
 * is empty, and that afterwards no model is identified, a query fails, and the connection type
 * stays LAN.
 */
using System.Net;
using System.Net.Sockets;
using Communication;
using xe043Appli;
using Xunit;

namespace xe043Appli.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectToClosedPortOrEmptyAddressFailsAndWindowStaysUsable()
        {
            // A port on this machine where nothing listens.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Stopping the listener frees the port the system chose, so the connect below finds it
            // closed unless another process takes it in between.
            listener.Stop();

            using (Form_Interface form = new Form_Interface())
            {
                form.textBoxIPAddress.Text = "127.0.0.1";
                form.textBoxPort.Text = port.ToString();
                Assert.False(form.Connect());
                Assert.Equal(MODEL.NON, form.GetIDModel());
                Assert.False(form.SendQueryMsg("*IDN?", 1000));

                form.textBoxIPAddress.Text = "";
                Assert.False(form.Connect());
                Assert.Equal(COMMTYPE.LAN, form.GetCommtype());
            }
        }
    }
}
