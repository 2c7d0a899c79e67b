/*
 * Test DataBaseManager's schema scripts and settings row on a temporary database file, as the
 * program's start runs them. A TestDatabase begins empty, and Upgraded brings versioneScript in
 * settings row 1 to 4. The tests check which indexes the scripts leave, that running the first
 * script again does not roll the version back, and which stored rows DeleteOldTemplates and
 * UpdateImpostazione touch.
 */
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using Model;
using ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>The program's start as App.OnStartup drives DataBaseManager: schema scripts, settings, the rows it clears.</summary>
    public class StartupTests
    {
        [Fact]
        public void NewDatabase_StartsAtVersion0_AndEachStepLeavesItsIndexes()
        {
            using (var t = new TestDatabase())
            {
                // The first script alone leaves the script version at 0.
                t.Db.AllineaDB_script(TestDatabase.Script("script_v1_1_0.sqlite"));
                Assert.Equal(0, t.Db.GetImpostazione(1).versioneScript);

                t.Upgraded();

                // A separate connection reads sqlite_master directly and lists only the indexes
                // named IX_, in name order.
                using (var c = new SqliteConnection("Data Source=" + t.Path))
                {
                    c.Open();
                    SqliteCommand cmd = c.CreateCommand();
                    cmd.CommandText = "SELECT name FROM sqlite_master WHERE type = 'index' AND name LIKE 'IX_%' ORDER BY name";
                    var indici = new List<string>();
                    using (SqliteDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                            indici.Add(r.GetString(0));
                    Assert.Equal(new[] { "IX_AttivazioniSireneCategoria_Soluzione", "IX_SireneRadio_Soluzione", "IX_Soluzioni_isTemplate", "IX_Stringhe_Soluzione", "IX_Uscite_Soluzione", "IX_Zone_Soluzione" }, indici);
                }
            }
        }

        [Fact]
        public void SecondStart_RunsFirstScriptAgain_WithoutErrorAndKeepsSettings()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                // The first connection is closed before a new manager opens the same file, as on a
                // second start.
                t.Db.CloseConnection();
                var again = new DataBaseManager(t.Path);
                again.OpenConnection();
                again.AllineaDB_script(TestDatabase.Script("script_v1_1_0.sqlite"));
                Assert.Equal(4, again.GetImpostazione(1).versioneScript);
                again.CloseConnection();
            }
        }

        [Fact]
        public void DeleteOldTemplates_RemovesShippedTemplatesWithTheirRows_KeepsTheUsersOwn()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                // Only solution 1 is flagged predefinito; it gets one area row so that the removal
                // of its rows can be checked.
                t.Db.InsertSoluzione(new Configuration { EntityID = 1, isTemplate = true, predefinito = true });
                t.Db.InsertAree(new List<Partition> { new Partition { EntityID = 1 } }, 1);
                t.Db.InsertSoluzione(new Configuration { EntityID = 2, isTemplate = true });

                t.Db.DeleteOldTemplates();

                // The shipped template and its areas are gone; template 2, which is not
                // predefinito, stays.
                Assert.Equal(2, Assert.Single(t.Db.GetSoluzioni()).EntityID);
                Assert.Empty(t.Db.GetRows<Partition>("Aree", 1));
            }
        }

        [Fact]
        public void UpdateImpostazione_AsSignOutCallsIt_KeepsScriptVersion()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                // The settings row passed in sets no versioneScript, yet the stored version stays
                // at 4.
                t.Db.UpdateImpostazione(1, new Impostazione { AccessToken = "", RefreshToken = "", IdentityToken = "", language = LanguageList.fr, temaUI = 1 });

                Assert.Equal(4, t.Db.GetImpostazione(1).versioneScript);
            }
        }
    }
}
