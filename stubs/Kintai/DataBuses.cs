// Stand-in for the maker's framework data bus (Kintai.DataBuses, Garretor.DataBuses,
// Garretor.App.DataBus, Garretor.App.DataBuses.LanBus). Nodes exchange their buffers over loopback
// UDP: node n listens on 127.0.0.1:(port + n); every 15 ms the current node pulls its buffer from
// the bound callback and sends it to every other node it knows. A datagram is the sender's node id
// (4 bytes, little-endian) followed by its buffer (at most 65503 bytes). A node heard from joins
// the node list. The port (default 47800) and the current node (default: the first AddNode id)
// come from the arguments given to IAppBuilder.Config: -databus-port=<port>, -databus-node=<id>.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Garretor.App.DataBus;
using Garretor.App.DataBuses.LanBus;
using Microsoft.Extensions.Logging;

namespace Garretor.DataBuses
{
    public class DefaultNode
    {
        private byte[] data = new byte[0];

        public int Id { get; internal set; }

        // True for this process's own node.
        public bool IsCurrent { get; internal set; }

        // The node's last buffer (empty until one arrives).
        public byte[] GetData()
        {
            return Volatile.Read(ref data);
        }

        internal void SetData(byte[] value)
        {
            Volatile.Write(ref data, value);
        }
    }
}

namespace Garretor.App.DataBus
{
    // What AddDataBus configures.
    public class DataBusOptions
    {
        internal const int DefaultPort = 47800;

        internal static DataBusOptions Current;
        internal readonly List<int> NodeIds = new List<int>();
        internal int Port = DefaultPort;
        internal int? CurrentNode;

        public DataBusOptions AddNode(int id)
        {
            if (!NodeIds.Contains(id))
                NodeIds.Add(id);
            return this;
        }

        internal static DataBusOptions FromArgs(string[] args)
        {
            DataBusOptions options = new DataBusOptions();
            foreach (string arg in args)
            {
                int value;
                string a = arg.ToLowerInvariant();
                if (a.StartsWith("-databus-port=") && int.TryParse(a.Substring("-databus-port=".Length), out value))
                    options.Port = value;
                else if (a.StartsWith("-databus-node=") && int.TryParse(a.Substring("-databus-node=".Length), out value))
                    options.CurrentNode = value;
            }
            return options;
        }
    }
}

namespace Garretor.App.DataBuses.LanBus
{
    // The loopback UDP socket of one node.
    public class UdpLanBus : IDisposable
    {
        private readonly UdpClient client;

        // Raised on the receiving thread with the sender's node id and its buffer.
        public event Action<int, byte[]> Received;

        public UdpLanBus(int port)
        {
            client = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            new Thread(ReceiveLoop) { IsBackground = true, Name = "DataBus receive" }.Start();
        }

        public void Send(int fromId, byte[] data, int toPort)
        {
            byte[] datagram = new byte[4 + data.Length];
            datagram[0] = (byte)fromId;
            datagram[1] = (byte)(fromId >> 8);
            datagram[2] = (byte)(fromId >> 16);
            datagram[3] = (byte)(fromId >> 24);
            Buffer.BlockCopy(data, 0, datagram, 4, data.Length);
            client.Send(datagram, datagram.Length, new IPEndPoint(IPAddress.Loopback, toPort));
        }

        private void ReceiveLoop()
        {
            while (true)
            {
                byte[] datagram;
                try
                {
                    IPEndPoint from = null;
                    datagram = client.Receive(ref from);
                }
                catch (SocketException)
                {
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                if (datagram.Length < 4)
                    continue;
                byte[] data = new byte[datagram.Length - 4];
                Buffer.BlockCopy(datagram, 4, data, 0, data.Length);
                Received?.Invoke(datagram[0] | datagram[1] << 8 | datagram[2] << 16 | datagram[3] << 24, data);
            }
        }

        public void Dispose()
        {
            client.Close();
        }
    }
}

namespace Kintai.DataBuses
{
    public interface IBindingCallbackDataBus<TNode>
    {
        // getBuffer gives this node's outgoing buffer; the bus calls it every send.
        void BindBuffer(Func<byte[]> getBuffer);
    }

    public class DefaultNode : Garretor.DataBuses.DefaultNode
    {
    }

    public class DataBusManager<TNode> : IBindingCallbackDataBus<TNode> where TNode : Garretor.DataBuses.DefaultNode, new()
    {
        private const int SendInterval = 15;
        private readonly List<TNode> nodes = new List<TNode>();
        private Func<byte[]> getBuffer;
        private DataBusOptions options;
        private UdpLanBus bus;
        private TNode current;
        private ILogger<DataBusManager<TNode>> logger;

        public static DataBusManager<TNode> Instance { get; } = new DataBusManager<TNode>();

        public IEnumerable<TNode> Nodes
        {
            get
            {
                lock (nodes)
                    return nodes.ToArray();
            }
        }

        // Opens this node's socket and starts sending; a second call does nothing.
        public void Start()
        {
            lock (nodes)
            {
                if (bus != null)
                    return;
                options = DataBusOptions.Current ?? throw new InvalidOperationException("AddDataBus must be called before Start.");
                if (options.NodeIds.Count == 0 && options.CurrentNode == null)
                    throw new InvalidOperationException("The data bus has no node.");
                foreach (int id in options.NodeIds)
                    Node(id);
                current = Node(options.CurrentNode ?? options.NodeIds[0]);
                current.IsCurrent = true;
                logger = Kintai.Logging.LoggerFactory.Instance.CreateLogger<DataBusManager<TNode>>();
                bus = new UdpLanBus(options.Port + current.Id);
                bus.Received += (id, data) =>
                {
                    if (id != current.Id)
                        lock (nodes)
                            Node(id).SetData(data);
                };
            }
            new Thread(SendLoop) { IsBackground = true, Name = "DataBus send" }.Start();
        }

        void IBindingCallbackDataBus<TNode>.BindBuffer(Func<byte[]> getBuffer)
        {
            this.getBuffer = getBuffer;
        }

        private void SendLoop()
        {
            while (true)
            {
                try
                {
                    byte[] data = getBuffer?.Invoke();
                    if (data != null)
                    {
                        current.SetData(data);
                        foreach (TNode node in Nodes)
                            if (!node.IsCurrent)
                                bus.Send(current.Id, data, options.Port + node.Id);
                    }
                }
                catch (Exception e)
                {
                    logger.LogError(e, "Data bus send failed: {message}", e.Message);
                }
                Thread.Sleep(SendInterval);
            }
        }

        // The node with this id, added to the list when new (the caller holds the lock).
        private TNode Node(int id)
        {
            foreach (TNode node in nodes)
                if (node.Id == id)
                    return node;
            TNode added = new TNode { Id = id };
            nodes.Add(added);
            return added;
        }
    }
}
