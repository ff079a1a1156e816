using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using DataTableSerialization;
using DataTableStorage;
using Xunit;

namespace PLCEx.Tests
{
    public class DataTableFileTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "plcex-dt-" + Guid.NewGuid().ToString("N"));

        public DataTableFileTests() => Directory.CreateDirectory(dir);

        public void Dispose() => Directory.Delete(dir, true);

        private static DataTable Sample(string name)
        {
            var table = new DataTable(name);
            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("Value", typeof(double));
            table.Rows.Add(1, 1.5);
            table.Rows.Add(2, -3.25);
            return table;
        }

        [Fact]
        public void XmlRoundTripKeepsRowsAndColumnTypes()
        {
            string path = Path.Combine(dir, "t.xml");
            DataTableSerializer.SaveTable(Sample("Parts"), path);
            DataTable loaded = DataTableSerializer.LoadTable(path);
            Assert.Equal(typeof(int), loaded.Columns["Id"].DataType);
            Assert.Equal(typeof(double), loaded.Columns["Value"].DataType);
            Assert.Equal(2, loaded.Rows.Count);
            Assert.Equal(-3.25, loaded.Rows[1]["Value"]);
        }

        [Fact]
        public void UnnamedTableIsSavedAsTableAndCallerKeepsEmptyName()
        {
            string path = Path.Combine(dir, "s.xml");
            DataTable table = Sample("");
            TableFileStore.SaveTable(table, path);
            Assert.Equal("", table.TableName);
            Assert.Equal("Table", TableFileStore.LoadTable(path).TableName);
        }

        [Fact]
        public void BinaryRoundTripKeepsRows()
        {
            string path = Path.Combine(dir, "t.bin");
            DataTableSerializer.SaveDataTable(Sample("Parts"), path);
            DataTable loaded = DataTableSerializer.LoadDataTable(path);
            Assert.Equal("Parts", loaded.TableName);
            Assert.Equal(2, loaded.Rows.Count);
            Assert.Equal(2, loaded.Rows[1]["Id"]);
        }

        [Fact]
        public void BinaryLoaderRefusesTypesOutsideItsList()
        {
            string path = Path.Combine(dir, "evil.bin");
            using (var stream = new FileStream(path, FileMode.Create))
                new BinaryFormatter().Serialize(stream, new System.Collections.Generic.List<string> { "x" });
            var error = Assert.Throws<SerializationException>(() => DataTableSerializer.LoadDataTable(path));
            Assert.Contains("Type not allowed", error.Message);
        }

        [Fact]
        public void LoadingAMissingFileThrows()
        {
            Assert.Throws<FileNotFoundException>(() => DataTableSerializer.LoadTable(Path.Combine(dir, "none.xml")));
        }
    }
}
