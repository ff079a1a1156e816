using System;

namespace PLCEx.Control.Forms;

public partial class DataBusForm
{
    /// <summary>
    /// The local buffer the data bus mirrors: GetBuffer hands a copy to the bus as this node's
    /// data, SetBuffer copies another node's data into it.
    /// </summary>
    private byte[] buffer = new byte[0];
    private readonly object bufferLock = new object();

    /// <summary>
    /// The bus's callback (BindBuffer), called on its send thread.
    /// </summary>
    private byte[] GetBuffer()
    {
        lock (bufferLock)
        {
            return (byte[])buffer.Clone();
        }
    }

    /// <summary>
    /// A node that has sent nothing yet gives empty data, which leaves the buffer as it is. The
    /// first data received lets ShowEx report the response time.
    /// </summary>
    private void SetBuffer(byte[] data)
    {
        if (data == null || data.Length == 0)
            return;
        lock (bufferLock)
        {
            if (buffer.Length != data.Length)
                buffer = new byte[data.Length];
            Buffer.BlockCopy(data, 0, buffer, 0, data.Length);
        }
        firstTime = true;
    }
}
