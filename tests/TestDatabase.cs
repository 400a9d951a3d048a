using System;
using System.Data.SQLite;
using System.IO;
using AlvaTro;
using Xunit;

// The program keeps its state in static classes, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReaderConfig.Tests
{
    /// <summary>
    /// A fresh database made from the program's shipped schema, which the program's
    /// DatabeseClass then uses through SingletonModel.Conectdatabase.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        public string Path { get; }

        public TestDatabase(string path = null)
        {
            Path = path ?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cfg-" + Guid.NewGuid().ToString("N") + ".sqlite");
            string schema = File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database", "schema.sql"));
            using (var con = new SQLiteConnection("Data Source=" + Path))
            {
                con.Open();
                using (var cmd = new SQLiteCommand(schema, con)) cmd.ExecuteNonQuery();
            }
            SingletonModel.Instance.Conectdatabase = "Data Source=" + Path;
        }

        public object Scalar(string sql)
        {
            using (var con = new SQLiteConnection("Data Source=" + Path))
            {
                con.Open();
                using (var cmd = new SQLiteCommand(sql, con)) return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            foreach (var f in new[] { Path, Path + "-wal", Path + "-shm" })
            {
                try { File.Delete(f); } catch (IOException) { }
            }
        }
    }
}
