using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>The program's start as App.OnStartup drives DataBaseManager: schema scripts, settings, the rows it clears.</summary>
    public class StartupTests
    {
        [Fact]
        public void NewDatabase_RaisedFromVersion0To4_ReadsSettingsRow1WithVersion4()
        {
            using (var t = new TestDatabase())
            {
                t.Db.AllineaDB_script(TestDatabase.Script("script_v1_1_0.sqlite"));
                Assert.Equal(0, t.Db.GetImpostazione(1).versioneScript);

                t.Upgraded();

                Assert.Equal(4, t.Db.GetImpostazione(1).versioneScript);
            }
        }

        [Fact]
        public void SecondStart_RunsFirstScriptAgain_WithoutErrorAndKeepsSettings()
        {
            using (var t = new TestDatabase().Upgraded())
            {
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
                t.Db.InsertSoluzione(new Configuration { EntityID = 1, isTemplate = true, predefinito = true });
                t.Db.InsertAree(new List<Partition> { new Partition { EntityID = 1 } }, 1);
                t.Db.InsertSoluzione(new Configuration { EntityID = 2, isTemplate = true });

                t.Db.DeleteOldTemplates();

                Assert.Equal(2, Assert.Single(t.Db.GetSoluzioni()).EntityID);
                Assert.Empty(t.Db.GetRows<Partition>("Aree", 1));
            }
        }

        [Fact]
        public void DeleteAttivazioniSireneCategoria_ClearsOnlyThatSolutionsRows()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                var righe = new List<AttivazioneSireneCategoria> { new AttivazioneSireneCategoria { EntityID = 1 } };
                t.Db.InsertAttivazioniSireneCategoria(righe, 1);
                t.Db.InsertAttivazioniSireneCategoria(righe, 2);

                t.Db.DeleteAttivazioniSireneCategoria(1);

                Assert.Empty(t.Db.GetRows<AttivazioneSireneCategoria>("AttivazioniSireneCategoria", 1));
                Assert.Single(t.Db.GetRows<AttivazioneSireneCategoria>("AttivazioniSireneCategoria", 2));
            }
        }

        [Fact]
        public void UpdateImpostazione_AsSignOutCallsIt_KeepsScriptVersion()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                t.Db.UpdateImpostazione(1, new Impostazione { AccessToken = "", RefreshToken = "", IdentityToken = "", language = LanguageList.fr, temaUI = 1 });

                Impostazione imp = t.Db.GetImpostazione(1);
                Assert.Equal(4, imp.versioneScript);
                Assert.Equal(LanguageList.fr, imp.language);
                Assert.Equal(1, imp.temaUI);
            }
        }
    }
}
