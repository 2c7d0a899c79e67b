/*
 * Test a solution tab's UserTabViewModel on the shipped template stored as solution 1. Each test
 * opens a tab on that solution, edits it through its section view models or runs its commands,
 * then reads the database or a newly opened tab to see what was stored. The tests read an empty
 * storici as a tab with no unsaved changes. cronologia holds the restore points made with
 * NuovoPuntoRipristinoCommand.
 */
using System.Linq;
using Model;
using ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>A solution tab as the main window opens it and its buttons drive it: load, edit, save, save as, template, migrate, history.</summary>
    public class TabTests
    {
        /// <summary>The shipped template stored as solution 1, as the template import leaves it, and not a template.</summary>
        private static TestDatabase ConSoluzione() => TestDatabase.WithTemplate(s => s.config.isTemplate = false);

        [Fact]
        public void OpenSolution_FillsEverySectionFromTheDatabase()
        {
            using (TestDatabase t = ConSoluzione())
            {
                Soluzione s = t.Db.GetSoluzione(1);
                UserTabViewModel tab = t.OpenTab(1);

                Assert.Equal(s.aree.Count, tab.partitionsViewModel.partitions.Count);
                Assert.Equal(s.zoneFilari.Count, tab.zonesViewModel.zones.Count);
                Assert.Equal(s.uscite.Count, tab.outputsViewModel.outputs.Count);
                Assert.Equal(s.utenti[0].Description, tab.panelUsersViewModel.panelUsers[0].Description);
                Assert.Single(tab.keyboardsViewModel.keyboards);
                Assert.Equal(s.centrale.timeZoneID, tab.centraleViewModel.MyEntity.timeZoneInfo.Id);
                // Every section's MyParent is the tab that opened it.
                Assert.All(tab.sezioni, sezione => Assert.Same(tab, sezione.MyParent));
                Assert.Contains(tab.sezioni, sezione => sezione.Description == "Zone");
                // A freshly opened tab has no unsaved changes.
                Assert.Empty(tab.storici);
            }
        }

        [Fact]
        public void Edit_ShowsUnsavedState_SaveStoresItAndClearsIt()
        {
            using (TestDatabase t = ConSoluzione())
            {
                UserTabViewModel tab = t.OpenTab(1);
                tab.zonesViewModel.zones[0].Description = "Ingresso";
                // A zone edit counts as an unsaved change.
                Assert.NotEmpty(tab.storici);

                tab.SaveCommand.Execute(null);

                Assert.Empty(tab.storici);
                UserTabViewModel reopened = t.OpenTab(1);
                Assert.Equal("Ingresso", reopened.zonesViewModel.zones[0].Description);
                Assert.Empty(reopened.storici);
                // The first automation keeps its seven triggers through the save.
                Assert.Equal(7, reopened.automatismiViewModel.automatismi[0].listaTrigger.Count);
            }
        }

        [Fact]
        public void RestorePoint_BringsTheSectionsBack()
        {
            using (TestDatabase t = ConSoluzione())
            {
                UserTabViewModel tab = t.OpenTab(1);
                tab.NuovoPuntoRipristinoCommand.Execute("prima");
                tab.zonesViewModel.zones[0].Description = "Ingresso";

                // Restoring the restore point brings the zones back as they were when it was made.
                tab.RipristinaCommand.Execute(tab.cronologia.Single(x => x.Description == "prima"));

                Assert.NotEqual("Ingresso", tab.zonesViewModel.zones[0].Description);
                Assert.Equal(3, tab.cronologia.Count);
            }
        }

        [Fact]
        public void RestoreRightAfterSave_IsAnUnsavedChange_ClosingAsks()
        {
            using (TestDatabase t = ConSoluzione())
            {
                UserTabViewModel tab = t.OpenTab(1);
                // The tab is added to its parent's Tabs so that CloseTabCommand has it to close.
                tab.MyParent.Tabs.Add(tab);
                tab.NuovoPuntoRipristinoCommand.Execute("A");
                tab.zonesViewModel.zones[0].Description = "Ingresso";
                tab.SaveCommand.Execute(null);

                // The restore comes after the save, so the restored state differs from what is
                // stored.
                tab.RipristinaCommand.Execute(tab.cronologia.Single(x => x.Description == "A"));
                tab.MyParent.CloseTabCommand.Execute(tab);

                Assert.True(tab.MyParent.isChiusuraTabOpen);
                Assert.Single(tab.MyParent.Tabs);
            }
        }

        [Fact]
        public void UnsavedState_RestorePointsTicksAndPrintFieldsAreNoChange_RestorePointsStayAfterSave()
        {
            using (TestDatabase t = ConSoluzione())
            {
                UserTabViewModel tab = t.OpenTab(1);
                tab.NuovoPuntoRipristinoCommand.Execute("prima");
                // A tick, two print descriptions and a keyboard macro flag are changed, and none
                // of these counts as an unsaved change.
                tab.zonesViewModel.zones[0].isChecked = true;
                ((ZonaFilare)tab.zonesViewModel.zones[0]).tipoZonaDescr = "INGRESSO";
                tab.centraleViewModel.MyEntity.lingua1Str = "ITALIANO";
                tab.keyboardsViewModel.keyboards[0].macro0_IsAntiintrusione = true;
                Assert.Empty(tab.storici);

                tab.SaveCommand.Execute(null);
                // The restore point outlives the save, and the save adds no entry of its own.
                Assert.Equal("prima", Assert.Single(tab.cronologia).Description);
            }
        }

        [Fact]
        public void SaveAs_StoresANewSolution_TheTabGoesOnWithIt()
        {
            using (TestDatabase t = ConSoluzione())
            {
                UserTabViewModel tab = t.OpenTab(1);
                string nome = tab.configuration.Description;

                // The tab now works on the new solution with id 2, while the original keeps its
                // own name.
                tab.SaveAsCommand.Execute("Copia");

                Assert.Equal(2, tab.configuration.EntityID);
                Assert.Equal(new[] { nome, "Copia" }, t.Db.GetSoluzioni().Select(c => c.Description));
                // The copy stores as many zones as the tab shows.
                Assert.Equal(tab.zonesViewModel.zones.Count, t.Db.GetSoluzione(2).zoneFilari.Count);
            }
        }

        [Fact]
        public void SaveAs_WithEmptyName_IsRefused()
        {
            using (TestDatabase t = ConSoluzione())
            {
                UserTabViewModel tab = t.OpenTab(1);
                tab.SaveAsCommand.Execute(" ");
                // Both a single space and an empty name are refused and set isDescriptionEmpty, so
                // no second solution is stored.
                tab.SaveAsTemplateCommand.Execute("");

                Assert.True(tab.isDescriptionEmpty);
                Assert.Single(t.Db.GetSoluzioni());
            }
        }

        [Fact]
        public void SaveAsTemplate_StoresATemplateOfTheChosenSize_TheTabStays()
        {
            using (TestDatabase t = ConSoluzione())
            {
                UserTabViewModel tab = t.OpenTab(1);
                tab.panelTypeTemplate = PanelTypes.size65;

                // Unlike save as, the tab stays on solution 1, and the template is stored as
                // solution 2 with the chosen panel size.
                tab.SaveAsTemplateCommand.Execute("Modello");

                Assert.Equal(1, tab.configuration.EntityID);
                Configuration template = t.Db.GetSoluzioni().Single(c => c.EntityID == 2);
                Assert.True(template.isTemplate);
                Assert.Equal("Modello", template.Description);
                Assert.Equal(PanelTypes.size65, template.panelType);
                Assert.Equal(7, t.Db.GetSoluzione(2).automatismi[0].listaTrigger.Count);
            }
        }

        [Fact]
        public void Migra_AppliesSizeAndSerial_AndSaves()
        {
            using (TestDatabase t = ConSoluzione())
            {
                UserTabViewModel tab = t.OpenTab(1);
                tab.panelTypeMigra = PanelTypes.size125;
                tab.serialeCentraleMigra = "04200000000001";

                // Migrating sets the panel size, and it sets the serial in both the configuration
                // and the panel entity, then saves, so no unsaved change remains.
                tab.MigraCommand.Execute(null);

                Soluzione s = t.Db.GetSoluzione(1);
                Assert.Equal(PanelTypes.size125, s.config.panelType);
                Assert.Equal("04200000000001", s.config.serialeCentrale);
                Assert.Equal("04200000000001", s.centrale.serialNumber);
                Assert.Empty(tab.storici);
            }
        }
    }
}
