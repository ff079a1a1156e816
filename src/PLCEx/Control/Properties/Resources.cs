using System.Drawing;
using System.IO;

namespace PLCEx.Control.Properties
{
    /// <summary>
    /// The tray icons MainForm loads. The repository holds no icon art, so both are blank 16x16
    /// placeholders built here.
    /// </summary>
    internal static class Resources
    {
        private static Icon logIcon;
        private static Icon logShallow;

        internal static Icon LogIcon => logIcon ??= BlankIcon();

        internal static Icon log_shallow => logShallow ??= BlankIcon();

        /// <summary>
        /// One 16x16 32-bit image, every pixel transparent, in .ico layout: header, directory
        /// entry, bitmap header, colour data and mask.
        /// </summary>
        private static Icon BlankIcon()
        {
            const int dataSize = 40 + 16 * 16 * 4 + 16 * 4;
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter w = new BinaryWriter(ms))
            {
                w.Write((short)0); w.Write((short)1); w.Write((short)1);
                w.Write((byte)16); w.Write((byte)16); w.Write((byte)0); w.Write((byte)0);
                w.Write((short)1); w.Write((short)32); w.Write(dataSize); w.Write(6 + 16);
                w.Write(40); w.Write(16); w.Write(32); w.Write((short)1); w.Write((short)32);
                w.Write(new byte[24]);
                w.Write(new byte[dataSize - 40]);
                w.Flush();
                ms.Position = 0;
                return new Icon(ms);
            }
        }
    }
}
