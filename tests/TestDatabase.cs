using System;
using System.IO;
using ViewModel;

namespace Tests
{
    /// <summary>A new database file in a temporary folder, built by the shipped scripts as App.OnStartup runs them.</summary>
    public sealed class TestDatabase : IDisposable
    {
        public string Path { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "test-" + Guid.NewGuid().ToString("N") + ".db");
        public DataBaseManager Db { get; }

        public TestDatabase()
        {
            Db = new DataBaseManager(Path);
            Db.OpenConnection();
        }

        /// <summary>Statements of a script under temp/, split on ';' as App splits them.</summary>
        public static string[] Script(string name)
        {
            return File.ReadAllText(System.IO.Path.Combine(AppContext.BaseDirectory, "temp", name)).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>The start's schema steps, from script version 0 to 4.</summary>
        public TestDatabase Upgraded()
        {
            Db.AllineaDB_script(Script("script_v1_1_0.sqlite"));
            Db.AllineaDB_v_1_1_0_script_Parte2(Script("script_v1_1_0_parte2.sqlite"));
            Db.UpdateVersioneScript(1, 1);
            Db.AllineaDB_script(Script("script_v1_2_0.sqlite"));
            Db.UpdateVersioneScript(1, 2);
            Db.AllineaDB_script(Script("script_v1_3_0.sqlite"));
            Db.UpdateVersioneScript(1, 3);
            Db.AllineaDB_script(Script("script_v1_3_1.sqlite"));
            Db.UpdateVersioneScript(1, 4);
            return this;
        }

        public void Dispose()
        {
            Db.CloseConnection();
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            File.Delete(Path);
        }
    }
}
