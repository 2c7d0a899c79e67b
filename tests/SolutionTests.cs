/*
 * Test the main window's solution management through MainWindowViewModel on a freshly upgraded
 * database: create, rename, search, open, close, templates, export, import and settings. Creata
 * fills the new-solution form and runs CreateCommand, which leaves the new solution open in a tab.
 * A second view model built later on the same database sees what the first one stored. Errors are
 * read from exception and exceptionVisibility, which hold message keys such as
 * strDescrizioneNonPuoEssereVuota rather than translated text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Model;
using ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>The main window's solution jobs, as its controls drive MainWindowViewModel.</summary>
    public class SolutionTests
    {
        /// <summary>
        /// The PIN defaults to 1234, so most tests pass only a name.
        /// </summary>
        private static MainWindowViewModel Creata(TestDatabase t, string nome, string pin = "1234")
        {
            var vm = new MainWindowViewModel(t.Db);
            vm.newConfiguration.Description = nome;
            vm.newConfiguration.pinCode = pin;
            vm.CreateCommand.Execute(null);
            return vm;
        }

        [Fact]
        public void Create_StoresListsAndOpensIt_WithTheSevenSirenCategories()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                var vm = Creata(t, "Casa");

                Configuration c = Assert.Single(vm.soluzioni);
                Assert.Equal("Casa", c.Description);
                Assert.Equal("1234", c.pinCode);
                // Creating also opens the new solution in the only tab and selects it.
                Assert.Same(vm.SelectedTab, Assert.Single(vm.Tabs));
                Soluzione s = t.Db.GetSoluzione(c.EntityID);
                // A new solution starts at firmware 1.3.0 with seven siren activation categories,
                // and the sixth has tone cinguettio.
                Assert.Equal("1.3.0", s.config.versionFW);
                Assert.Equal(7, s.attivazioniSirene.Count);
                Assert.Equal(TipoTonoAcustico.cinguettio, s.attivazioniSirene[5].tipoTono);
                // The form is emptied after a create; the test accepts both null and an empty
                // string.
                Assert.Equal("", vm.newConfiguration.Description ?? "");
            }
        }

        [Fact]
        public void Rename_ReachesTheOpenTabAndItsSave_BlankIsRefused_SearchShowsTheStoredName()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                Creata(t, "Casa");
                var vm = Creata(t, "Ufficio");
                var tab = (UserTabViewModel)vm.SelectedTab;
                // configApp2 is the solution selected in the list, and UpdateSol stores its edited
                // fields.
                vm.configApp2 = vm.soluzioni.Single(c => c.Description == "Ufficio");
                vm.configApp2.Description = "Villa";
                vm.UpdateSol(vm.configApp2);

                // The rename reaches the open tab's configuration without counting as an unsaved
                // change, so storici stays empty.
                Assert.Equal("Villa", tab.configuration.Description);
                Assert.Empty(tab.storici);
                tab.SaveCommand.Execute(null);

                vm.configApp2 = vm.soluzioni.Single(c => c.Description == "Villa");
                // A single space is refused with the same error as an empty name, and the tab
                // keeps the last stored name.
                vm.configApp2.Description = " ";
                vm.UpdateSol(vm.configApp2);
                Assert.Equal("strDescrizioneNonPuoEssereVuota", vm.exception.Message);
                Assert.Equal("Villa", tab.configuration.Description);

                // A fresh view model reads the stored names; the search is typed in lower case and
                // still finds Villa, while Casa does not match.
                vm = new MainWindowViewModel(t.Db) { SearchText = "vil" };
                Assert.Equal("Villa", Assert.Single(vm.soluzioni).Description);
            }
        }

        [Fact]
        public void CloseTab_WithUnsavedChanges_AsksFirst()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                var vm = Creata(t, "Casa");
                var tab = (UserTabViewModel)vm.Tabs[0];
                tab.centraleViewModel.MyEntity.Description = "Centrale";

                // The edit made the tab unsaved, so closing first opens the confirmation and
                // leaves the tab in place until the close is confirmed.
                vm.CloseTabCommand.Execute(tab);
                Assert.True(vm.isChiusuraTabOpen);
                Assert.Single(vm.Tabs);
                vm.ConfermaChiusuraTabCommand.Execute(null);

                Assert.False(vm.isChiusuraTabOpen);
                Assert.Empty(vm.Tabs);
            }
        }

        [Fact]
        public void OpenTwice_AddsNoSecondTab_ReportsItAndSelectsTheOpenOne()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                Creata(t, "Casa");
                var vm = new MainWindowViewModel(t.Db);
                vm.configApp2 = vm.soluzioni[0];
                vm.OpenCommand.Execute(null);
                // With no tab selected, opening the same solution again must bring its existing
                // tab forward instead of adding a second one.
                vm.SelectedTab = null;
                vm.OpenCommand.Execute(null);

                Assert.Same(vm.SelectedTab, Assert.Single(vm.Tabs));
                Assert.True(vm.exceptionVisibility);
                Assert.Equal("strSoluzioneGiaAperta", vm.exception.Message);
                vm.CloseTabCommand.Execute(vm.Tabs[0]);
                Assert.Empty(vm.Tabs);
            }
        }

        [Fact]
        public void FromTemplate_ExportSolutionsAndTemplates_FilesReadBack_ImportTakesEachFile()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                var vm = Creata(t, "Modello");
                Configuration template = vm.soluzioni[0];
                template.isTemplate = true;
                vm.UpdateSol(template);
                // Marking the solution a template, storing it and then calling Aggiorna moves it
                // from soluzioni to templates, which is why soluzioni later holds only Casa.
                vm.Aggiorna();
                vm.newConfiguration.Description = "Casa";
                vm.newConfiguration.serialeCentrale = "0380001";
                // The new solution takes its name and panel serial from the form and the rest from
                // the template passed as the parameter.
                vm.CreateFromTemplateCommand.Execute(vm.templates[0]);
                Configuration casa = Assert.Single(vm.soluzioni);
                Assert.Equal("0380001", casa.serialeCentrale);

                string fileSol = Path.GetTempFileName(), fileTpl = Path.GetTempFileName();
                // The entries in both lists are checked before each export runs.
                vm.soluzioni[0].isChecked = vm.templates[0].isChecked = true;
                vm.ExportSolutionsCommand.Execute(fileSol);
                vm.ExportTemplatesCommand.Execute(fileTpl);
                Soluzione s = Assert.Single(TestDatabase.ReadSolutions(fileSol));
                // The export stores the panel serial as Base64 of its UTF-8 bytes, so the test
                // decodes it before comparing.
                Assert.Equal("0380001", Encoding.UTF8.GetString(Convert.FromBase64String(s.centrale.serialNumber)));
                Assert.True(Assert.Single(TestDatabase.ReadSolutions(fileTpl)).config.isTemplate);

                // The files chosen go one by one to the program's import (App.ImportTemplates, which the window sets).
                var importati = new List<string>();
                vm.ImportTemplates = file => { importati.Add(file); return true; };
                // Several chosen files arrive joined by semicolons; they are split and handed to
                // ImportTemplates in order.
                vm.ImportCommand.Execute(fileSol + ";" + fileTpl);
                Assert.Equal(new[] { fileSol, fileTpl }, importati);
                File.Delete(fileSol);
                File.Delete(fileTpl);
            }
        }

        [Fact]
        public void Settings_KeepLanguageAndTheme()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                var vm = new MainWindowViewModel(t.Db) { language = LanguageList.de, darkmode = true };
                vm.SalvaImpostazioniCommand.Execute(null);

                Impostazione imp = t.Db.GetImpostazione(1);
                Assert.Equal(LanguageList.de, imp.language);
                // Dark mode is stored as temaUI 1.
                Assert.Equal(1, imp.temaUI);
            }
        }

        [Fact]
        public void Errors_EmptyNameRefused_FailedImportShown()
        {
            using (var t = new TestDatabase().Upgraded())
            {
                var vm = Creata(t, " ");
                Assert.Empty(vm.soluzioni);
                Assert.Equal("strDescrizioneNonPuoEssereVuota", vm.exception.Message);

                vm.exceptionVisibility = false;
                // A failing import is caught and its exception shown, so the message comes back
                // unchanged.
                vm.ImportTemplates = file => throw new InvalidOperationException(file);
                vm.ImportCommand.Execute("a.isln");
                Assert.True(vm.exceptionVisibility);
                Assert.Equal("a.isln", vm.exception.Message);
            }
        }
    }
}
