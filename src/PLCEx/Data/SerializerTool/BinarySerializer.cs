using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace PLCEx.Data.SerializerTool
{
    /// <summary>BinaryFormatter round trip, used for the stores and for deep copies of [Serializable] objects.</summary>
    public static class BinarySerializer
    {
        public static byte[] Serialize(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static T Deserialize<T>(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                return (T)new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
