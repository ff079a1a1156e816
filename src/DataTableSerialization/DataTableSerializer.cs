/*
 * Writes a DataTable to a file with BinaryFormatter and reads it back. On load, every type named
 * in the stream goes through a nested binder that admits only a fixed list of framework type
 * names. The static save and load methods share no state, and files written by SaveDataTable are
 * the input LoadDataTable expects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DataTableSerialization
{
    partial class DataTableSerializer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Data.DataTable LoadDataTable(String path) //读入DataTable   
        { 
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter BinFormat = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();   
            // The binder has to be set before Deserialize runs. A type name outside the list
            // throws SerializationException and stops the load.
            BinFormat.Binder = new DataTableBinder();
           // FileMode.Open throws if the file is missing, and FileShare.Read lets other readers
           // open it at the same time.
           System.IO.Stream FileStr = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
 
            // If the root object in the stream is not a DataTable, the cast throws
            // InvalidCastException.
            System.Data.DataTable table = (System.Data.DataTable)BinFormat.Deserialize(FileStr);
            FileStr.Close();

            return table;
        }   
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveDataTable(System.Data.DataTable table, String path) //保存datatable到文件中   
        {   
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter BinFormat =new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();   
            // FileMode.Create overwrites an existing file or creates a new one.
            System.IO.Stream FileStr =new System.IO.FileStream(path,System.IO.FileMode.Create);   
            BinFormat.Serialize(FileStr,table);   
            FileStr.Close();   
        }
       [MethodImpl(MethodImplOptions.NoInlining)]
       public  DataTableSerializer(){
            // Only instance construction runs this call; the static methods need no instance.
            App.Startup.NoOpInitializer.Initialize(); 
        }

        // Only the types a serialized DataTable is made of may be loaded.
        private sealed class DataTableBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Entries are full type names without assembly, matched exactly and case-sensitively.
            /// </summary>
            private static readonly HashSet<string> AllowedTypes = new HashSet<string>
            {
                "System.Data.DataTable", "System.Data.SerializationFormat", "System.Data.PropertyCollection",
                "System.String", "System.Boolean", "System.Byte", "System.SByte", "System.Char",
                "System.Int16", "System.UInt16", "System.Int32", "System.UInt32", "System.Int64", "System.UInt64",
                "System.Single", "System.Double", "System.Decimal", "System.DateTime", "System.DateTimeOffset",
                "System.TimeSpan", "System.Guid", "System.DBNull", "System.Object", "System.UnitySerializationHolder", "System.Version",
                "System.Collections.ArrayList", "System.Collections.Hashtable", "System.Collections.BitArray"
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                string baseName = typeName;
                // Trailing "[]" pairs are stripped so arrays of allowed types pass, e.g.
                // "System.Int32[][]" is checked as "System.Int32".
                while (baseName.EndsWith("[]"))
                {
                    baseName = baseName.Substring(0, baseName.Length - 2);
                }
                if (!AllowedTypes.Contains(baseName))
                {
                    throw new System.Runtime.Serialization.SerializationException("Type not allowed: " + typeName);
                }
                // Passing true makes an unresolvable name throw instead of returning null.
                return Type.GetType(typeName + ", " + assemblyName, true);
            }
        }

    }
}
