/*
 * Saves a DataTable to an XML file with its schema written inline, and loads such a file back into
 * a new table, which takes its columns from that schema.
 */
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;

namespace DataTableSerialization
{
    internal partial class DataTableSerializer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable LoadTable(string path)
        {
            DataTable dt = new DataTable();
            Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            dt.ReadXml(stream);
            stream.Close();
            return dt;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveTable(DataTable dt, string path)
        {
            DataTable table = dt;
            // Unnamed tables get the name "Table" for writing. They are copied first, so the
            // caller's table keeps its empty name.
            if (table != null && string.IsNullOrEmpty(table.TableName))
            {
                table = dt.Copy();
                table.TableName = "Table";
            }
            Stream stream = new FileStream(path, FileMode.Create);
            // Writing the schema lets LoadTable rebuild the columns and their types.
            table.WriteXml(stream, XmlWriteMode.WriteSchema);
            stream.Close();
        }
    }
}
