using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Model;
using ViewModel;

namespace Tests
{
    /// <summary>A new database file in a temporary folder, built by the shipped scripts as App.OnStartup runs them.</summary>
    public sealed class TestDatabase : IDisposable
    {
        public string Path { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "test-" + Guid.NewGuid().ToString("N") + ".db");
        public DataBaseManager Db { get; }

        /// <summary>The shipped template file, copied under temp/.</summary>
        public static string TemplateFile => System.IO.Path.Combine(AppContext.BaseDirectory, "temp", "Template1_3_0.isln");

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

        /// <summary>The solutions an .isln file holds.</summary>
        public static List<Soluzione> ReadSolutions(string path)
        {
            using (var reader = new StreamReader(path))
                return (List<Soluzione>)new XmlSerializer(typeof(List<Soluzione>)).Deserialize(reader);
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

        /// <summary>
        /// An upgraded database holding the shipped template as solution 1 (four partitions; each zone lists only the first),
        /// its automations and auto-armings without the seven weekday bands the file repeats; change, if given, alters it before it is stored.
        /// </summary>
        public static TestDatabase WithTemplate(Action<Soluzione> change = null)
        {
            TestDatabase t = new TestDatabase().Upgraded();
            try
            {
                Soluzione s = ReadSolutions(TemplateFile)[0];
                s.automatismi.ForEach(a => a.listaTrigger.RemoveRange(0, 7));
                s.autoarmings.ForEach(a => a.listaTrigger.RemoveRange(0, 7));
                change?.Invoke(s);
                t.Db.SaveSoluzione(s);
                return t;
            }
            catch
            {
                t.Dispose();
                throw;
            }
        }

        /// <summary>Solution id opened in a tab as the main window opens it: the tab saves through the window's database.</summary>
        public UserTabViewModel OpenTab(int id = 1)
        {
            return new UserTabViewModel(new MainWindowViewModel(Db), Db.GetSoluzione(id));
        }

        /// <summary>A tab on an empty solution, with no main window or database behind it.</summary>
        public static UserTabViewModel TabWithoutDatabase()
        {
            return new UserTabViewModel(null, new Soluzione { config = new Configuration(), centrale = new Centrale() });
        }

        public void Dispose()
        {
            Db.CloseConnection();
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            File.Delete(Path);
        }
    }
}
