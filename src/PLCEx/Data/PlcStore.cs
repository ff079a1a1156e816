using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using PLCEx.Data.Extensions;
using PLCEx.Data.Main.BaseStructure;
using PLCEx.Data.SerializerTool;

namespace PLCEx.Data
{
    /// <summary>
    /// A persisted store: WriteFile writes its data to a file in the application data folder,
    /// Load lays the file back onto the data.
    /// </summary>
    public sealed class PlcStore
    {
        private readonly string fileName;
        private readonly Func<object> read;
        private readonly Action<object> apply;

        internal PlcStore(string fileName, Func<object> read, Action<object> apply)
        {
            this.fileName = fileName;
            this.read = read;
            this.apply = apply;
        }

        internal static PlcStore Of<T>(string fileName, T[] data) =>
            new PlcStore(fileName, () => data, o => data.CopyFrom((T[])o));

        internal static PlcStore Of<T>(string fileName, List<T> data) =>
            new PlcStore(fileName, () => data.ToArray(), o =>
            {
                data.Clear();
                data.AddRange((T[])o);
            });

        public void WriteFile()
        {
            string dir = PLC.AppDataPath;
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, fileName), BinarySerializer.Serialize(read()));
        }

        internal void Load()
        {
            string file = Path.Combine(PLC.AppDataPath, fileName);
            if (File.Exists(file))
            {
                apply(BinarySerializer.Deserialize<object>(File.ReadAllBytes(file)));
            }
        }

        /// <summary>Loads each store in turn; a damaged file leaves its data at the defaults until the next WriteFile.</summary>
        internal static void LoadAll(params PlcStore[] stores)
        {
            foreach (PlcStore store in stores)
            {
                try
                {
                    store.Load();
                }
                catch (Exception e)
                {
                    Trace.WriteLine(store.fileName + ": " + e.Message);
                }
            }
        }
    }

    /// <summary>A cylinder, vacuum or other unit with a service-life record.</summary>
    [Serializable]
    public class LifeUnit
    {
        public string Name;
        public Life_Base Life = new Life_Base();

        /// <summary>Store of the unit names; loading it makes the list anew.</summary>
        internal static PlcStore NameStore(string fileName, List<LifeUnit> units) =>
            new PlcStore(fileName, () => units.Select(u => u.Name).ToArray(), o =>
            {
                units.Clear();
                units.AddRange(((string[])o).Select(n => new LifeUnit { Name = n }));
            });

        /// <summary>Store of the life records, laid onto the units in order.</summary>
        internal static PlcStore LifeStore(string fileName, List<LifeUnit> units) =>
            new PlcStore(fileName, () => units.Select(u => u.Life).ToArray(), o =>
            {
                Life_Base[] lives = (Life_Base[])o;
                for (int k = 0; k < Math.Min(lives.Length, units.Count); k++)
                {
                    units[k].Life = lives[k];
                }
            });
    }
}
