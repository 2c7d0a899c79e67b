using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>The program's start as App.OnStartup drives DataBaseManager: schema scripts, settings, template import.</summary>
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
        public void MissingSettingsRow_IsNull()
        {
            using (var t = new TestDatabase().Upgraded())
                Assert.Null(t.Db.GetImpostazione(2));
        }

        [Fact]
        public void ShippedTemplate_Imported_GivesBackItsSolutionAndRows()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                List<Soluzione> soluzioni = TestDatabase.ReadSolutions(TestDatabase.TemplateFile);
                Soluzione s = Assert.Single(soluzioni);

                // As ImportTemplates: a fresh number, the solution row, then its entities.
                int newID = t.Db.GetMaxIdVarie("Soluzioni", "EntityID") + 1;
                s.config.EntityID = newID;
                t.Db.InsertSoluzione(s.config);
                t.Db.InsertAree(s.aree, newID);
                t.Db.InsertZone(new List<ZonaBase>(s.zoneFilari), newID);
                t.Db.InsertUscite(s.uscite, newID);
                foreach (Automatismo att in s.automatismi)
                    for (int i = 0; i < 7; i++)
                        att.listaTrigger.RemoveAt(0);
                t.Db.InsertAutomatismi(s.automatismi, newID);

                Configuration config = Assert.Single(t.Db.GetSoluzioni());
                Assert.Equal("1.3.0", config.versionFW);
                Assert.True(config.isTemplate);
                Assert.Equal(s.aree.Select(a => a.Description), t.Db.GetRows<Partition>("Aree", newID).Select(a => a.Description));
                Assert.All(t.Db.GetRows<ZonaBase>("Zone", newID), z => Assert.IsType<ZonaFilare>(z));
                Assert.Equal(s.uscite[0].attivazioni.Count, t.Db.GetRows<Output>("Uscite", newID)[0].attivazioni.Count);
                Assert.Equal(7, s.automatismi[0].listaTrigger.Count);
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
        public void SirenDefaults_ReplaceTheOldRowsOfASolution()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                t.Db.InsertSoluzione(new Configuration { EntityID = 1, versionFW = "1.0.0" });
                t.Db.InsertAttivazioniSireneCategoria(new List<AttivazioneSireneCategoria> { new AttivazioneSireneCategoria { EntityID = 1, durata = 9 } }, 1);

                // As App.AllineaSireneAttivazioni, for each firmware 1.0.0 solution.
                foreach (Configuration soluzione in t.Db.GetSoluzioni().Where(a => a.versionFW == "1.0.0"))
                {
                    t.Db.DeleteAttivazioniSireneCategoria(soluzione.EntityID);
                    t.Db.InsertAttivazioniSireneCategoria(Enumerable.Range(1, 7).Select(i => new AttivazioneSireneCategoria { EntityID = i, durata = 3 }).ToList(), soluzione.EntityID);
                }

                var rows = t.Db.GetRows<AttivazioneSireneCategoria>("AttivazioniSireneCategoria", 1);
                Assert.Equal(Enumerable.Range(1, 7), rows.Select(r => r.EntityID));
                Assert.All(rows, r => Assert.Equal(3, r.durata));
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

        [Fact]
        public void GetMaxIdVarie_RefusesATableOutsideTheSchema()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                Assert.Equal(0, t.Db.GetMaxIdVarie("Soluzioni", "EntityID"));
                Assert.Throws<ArgumentException>(() => t.Db.GetMaxIdVarie("Soluzioni; DROP TABLE Soluzioni", "EntityID"));
            }
        }
    }
}
