/*
 * Stores DataTable objects as XML files. SaveTable writes a table with its schema, and LoadTable
 * reads such a file back into a new table. A table without a name is saved as a renamed copy, so
 * the caller's object is left unchanged.
 */
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;

namespace DataTableStorage
{
    internal class TableFileStore
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable LoadTable(string path)
        {
            var dataTable = new DataTable();
            Stream serializationStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            // The file has to carry its own schema, as SaveTable writes it, so that the columns
            // are rebuilt.
            dataTable.ReadXml(serializationStream);
            serializationStream.Close();
            return dataTable;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveTable(DataTable dataTable, string path)
        {
            DataTable table = dataTable;
            if (string.IsNullOrEmpty(table.TableName))
            {
                // Writing XML needs a table name, so a copy is renamed instead of the caller's
                // table.
                table = dataTable.Copy();
                table.TableName = "Table";
            }
            // FileMode.Create overwrites any existing file at path.
            Stream serializationStream = new FileStream(path, FileMode.Create);
            table.WriteXml(serializationStream, XmlWriteMode.WriteSchema);
            serializationStream.Close();
        }
    }
}
