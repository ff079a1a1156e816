using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PLCEx.Control.Main;
using PLCEx.Data;
using Xunit;

namespace PLCEx.Tests
{
    public class ToolPortTests
    {
        // The listener's own loopback check compares with a hidden string, so it serves an address
        // that this machine's name resolves to; a loopback one is taken where there is one.
        private static string LocalAddress() =>
            Dns.GetHostAddresses(Environment.MachineName)
                .Where(a => a.AddressFamily == AddressFamily.InterNetwork)
                .OrderByDescending(IPAddress.IsLoopback).First().ToString();

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static TcpClient Connect(string ip, int port)
        {
            for (int i = 0; ; i++)
            {
                try { return new TcpClient(ip, port); }
                catch (SocketException) when (i < 50) { Thread.Sleep(100); }
            }
        }

        // Sent without CR LF: the listener strips the line end through hidden strings.
        private static string Ask(NetworkStream stream, string command)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(command);
            stream.Write(bytes, 0, bytes.Length);
            byte[] reply = new byte[64];
            return Encoding.ASCII.GetString(reply, 0, stream.Read(reply, 0, reply.Length));
        }

        [Fact]
        public void ClientWritesReadsAndSetsMemoryUntilCloseListen()
        {
            string ip = LocalAddress();
            int port = FreePort();
            Assert.True(ToolPort.Init(ip, port));
            try
            {
                using (TcpClient client = Connect(ip, port))
                {
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 5000;
                    Assert.Equal("OK\r\n", Ask(stream, "WR DM500.U 1234"));
                    Assert.Equal(1234, PLC.DT[500].U);
                    Assert.Equal("01234\r\n", Ask(stream, "RD DM500.U"));
                    Assert.Equal("OK\r\n", Ask(stream, "ST MR02005"));
                    Assert.True(PLC.R[20.05]);
                }
            }
            finally
            {
                ToolPort.CloseListen();
            }
            Assert.ThrowsAny<SocketException>(() => new TcpClient(ip, port));
        }

        [Fact]
        public void InvalidAddressShowsErrorBoxAndIsRefused()
        {
            // The box is modal: a timer on this thread closes it.
            bool shown = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        shown = true;
                        form.Close();
                    }
                };
                timer.Start();
                Assert.False(ToolPort.Init("300.1.2.3", FreePort()));
            }
            Assert.True(shown);
        }
    }
}
