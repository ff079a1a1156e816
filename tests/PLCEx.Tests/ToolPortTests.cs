using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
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
        private static string Ask(Socket server, NetworkStream client, string command)
        {
            ToolPort.ProcessMessage(command, server);
            byte[] reply = new byte[64];
            return Encoding.ASCII.GetString(reply, 0, client.Read(reply, 0, reply.Length));
        }

        private static void WithClient(Action<Socket, NetworkStream> body)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                using (var client = new TcpClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port))
                using (Socket server = listener.AcceptSocket())
                {
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 5000;
                    body(server, stream);
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        // The listener's loopback check stands behind a hidden string (see README), so the
        // commands are handed to ProcessMessage over a loopback connection of the test's own.
        [Fact]
        public void CommandsWriteReadAndSetPlcMemory() => WithClient((server, stream) =>
        {
            Assert.Equal("OK\r\n", Ask(server, stream, "WR DM500.U 1234"));
            Assert.Equal(1234, PLC.DT[500].U);
            Assert.Equal("01234\r\n", Ask(server, stream, "RD DM500.U"));
            Assert.Equal("OK\r\n", Ask(server, stream, "ST MR02005"));
            Assert.True(PLC.R[20.05]);
            Assert.Equal("OK\r\n", Ask(server, stream, "WRS DM600.U 2 11 22"));
            Assert.Equal("00011 00022\r\n", Ask(server, stream, "RDS DM600.U 2"));
            Assert.Equal("OK\r\n", Ask(server, stream, "ST T0001"));
            Assert.True(PLC.T[1].Out);
            // 32 bits reach both words: 65537 sets bit 0 of R30 and of R31.
            Assert.Equal("OK\r\n", Ask(server, stream, "WR MR03000.D 65537"));
            Assert.True(PLC.R[30.00] && PLC.R[31.00]);
            (PLC.WX[5].U, PLC.WX[6].U) = (0, 2);
            Assert.Equal("0000131072\r\n", Ask(server, stream, "RDS R00500.D 1"));
            PLC.R[40.01] = true;
            Assert.Equal("OK\r\n", Ask(server, stream, "MBS MR04001 MR04002"));
            Assert.Equal("1 0\r\n", Ask(server, stream, "MBR"));
            Assert.Equal("E1", Assert.Throws<ArgumentException>(() => ToolPort.ProcessMessage("WR DM500.U", server)).Message);
        });

        // Each client is served on a thread of its own; one client's reply never carries the
        // other's command.
        [Fact]
        public void TwoClientsAtOnceEachGetTheirOwnReply() => WithClient((server1, stream1) => WithClient((server2, stream2) =>
        {
            (PLC.DT[510].U, PLC.DT[511].U) = (1111, 2222);
            string wrong = null;
            void Read(Socket server, NetworkStream stream, string command, string reply)
            {
                try
                {
                    for (int i = 0; i < 2000 && wrong == null; i++)
                    {
                        if (Ask(server, stream, command) != reply) wrong = command;
                    }
                }
                catch (Exception ex)
                {
                    wrong = ex.Message;
                }
            }
            var other = new Thread(() => Read(server2, stream2, "RD DM511.U", "02222\r\n"));
            other.Start();
            Read(server1, stream1, "RD DM510.U", "01111\r\n");
            other.Join();
            Assert.Null(wrong);
        }));

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static object Private(string name) =>
            typeof(ToolPort).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        // The server has 20 client slots; a slot is held until its client has left and its handler
        // has idled out (about 10 s), so the 21st connection is answered only once slot 0 is free.
        [Fact]
        public void ServerAnswersMoreShortConnectionsThanItHasSlotsAndStopsOnClose()
        {
            // Only an address the machine's name resolves to is served (see README).
            IPAddress address = Dns.GetHostAddresses(Environment.MachineName)[0];
            int port = FreePort();
            Assert.True(ToolPort.Init(address.ToString(), port));
            var thread = (Thread)Private("listenThread");
            try
            {
                Assert.True(SpinWait.SpinUntil(() => ((TcpListener)Private("listener")).Server.IsBound, 5000));
                for (int i = 0; i < 23; i++)
                {
                    using var client = new TcpClient();
                    client.Connect(address, port);
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 30000;
                    stream.Write(Encoding.ASCII.GetBytes("?K"), 0, 2);
                    byte[] reply = new byte[8];
                    Assert.Equal("52\r\n", Encoding.ASCII.GetString(reply, 0, stream.Read(reply, 0, reply.Length)));
                }
            }
            finally
            {
                ToolPort.CloseListen();
            }
            Assert.True(thread.Join(5000));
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
