/*
 * Checks DatabeseClass against a fresh TestDatabase; xUnit makes a new instance for each test, so
 * every test gets its own database, disposed afterwards.
 */
using System;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The settings database, made from the shipped schema, through DatabeseClass.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        private readonly TestDatabase _db = new TestDatabase();

        public void Dispose() => _db.Dispose();

        [Fact]
        public void SettingStoredIsReadBackAndMarkedEdited()
        {
            // The two setters below mark the rows they write, so exactly these two rows end with
            // check2 true.
            _db.Scalar("insert into rederdata (comandname, datas) values ('BUZZER', '0'), ('NAME', '')");
            DatabeseClass.SetCOMMAND_N("BUZZER", 2, 0);
            DatabeseClass.SetCOMMAND_S("NAME", "line-7", 0);

            Assert.Equal(2, DatabeseClass.GetCOMMAND_N("BUZZER", 0));
            Assert.Equal("line-7", DatabeseClass.GetCOMMAND_S("NAME", 0));
            Assert.Equal(2L, _db.Scalar("select count(*) from rederdata where check2 = true"));

            // A command not stored yet gets its row, with the value in the field asked for.
            DatabeseClass.SetCOMMAND_N("NEWN", 5, 2);
            DatabeseClass.SetCOMMAND_S("NEWS", "line-8", 3);
            Assert.Equal(5, DatabeseClass.GetCOMMAND_N("NEWN", 2));
            Assert.Equal("line-8", DatabeseClass.GetCOMMAND_S("NEWS", 3));
        }

        [Fact]
        public void ProcessingLogIsWrittenAndOldRowsPurged()
        {
            DatabeseClass.SetLogToDataTable(1, "old", DateTime.Now.AddDays(-11));
            DatabeseClass.SetLogToDataTable(1, "new");

            // The entry dated 11 days back is purged and the current one kept, so only "new"
            // remains in syoriLog.
            DatabeseClass.DelLogToDataTable();

            Assert.Equal("new", _db.Scalar("select group_concat(data) from syoriLog"));
        }
    }
}
