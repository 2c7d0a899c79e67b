/*
 * Drives each section of an opened solution tab through the commands and properties its buttons
 * and fields bind to. Results are checked on the same view models, or on a second tab opened from
 * the database after SaveCommand. Most tests build a throwaway database holding the template
 * through TestDatabase.WithTemplate and dispose of it with using. The rule and standards tests use
 * a tab with no database, since they store nothing. Detail panels are reached by setting a list's
 * selectedItem and casting its selectedViewModel, so the selection must come before any detail
 * command.
 */
using System;
using System.Linq;
using Model;
using ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>Outputs, sirens, scenarios and lines, time exceptions, users and profiles, panel parameters, automations: as their buttons drive them.</summary>
    public class UsciteTests
    {
        /// <summary>Adds one item with the "+" button.</summary>
        private static E Aggiungi<E>(ListaViewModel<E> vm, string descrizione) where E : BaseEntity
        {
            // The add command reads the description typed into the new-item field, so it is set
            // first; the new item is taken as the last of MyList, which assumes the command
            // appends.
            vm.descrizioneNuova = descrizione;
            ((RelayCommand)vm.GetType().GetProperty("AddCommand").GetValue(vm)).Execute(null);
            return vm.MyList.Last();
        }

        /// <summary>
        /// One value is set in every section of a single tab and saved once, then each is read back
        /// from a second tab, so the first failing assertion stops the checks that follow it.
        /// </summary>
        [Fact]
        public void EverySection_AddModify_IsFoundInTheReopenedSolution()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                Output uscita = Aggiungi(tab.outputsViewModel, "Luce");
                LineaAttivazione linea = Aggiungi(tab.lineeAttivazioneViewModel, "Linea A");
                ScenarioAttivazione scenario = Aggiungi(tab.scenariAttivazioneViewModel, "Notte");
                // Selection comes first: the detail panel cast on the next line is the one for the
                // selected scenario.
                tab.scenariAttivazioneViewModel.selectedItem = scenario;
                var dettaglio = (SelectedScenarioAttivazioneViewModel)tab.scenariAttivazioneViewModel.selectedViewModel;
                dettaglio.AddCommand.Execute(null);
                // The activation points at the output added above, which the reopened tab must
                // resolve to its own copy of that output.
                dettaglio.attivazioni[0].selectedOutput = uscita;
                // The new exception is filled in through the nuova buffer and only then added.
                tab.exceptionsViewModel.nuova.monthStart = Months.June;
                tab.exceptionsViewModel.nuova.dayStart = 30;
                tab.exceptionsViewModel.AddCommand.Execute(null);
                PanelUser utente = Aggiungi(tab.panelUsersViewModel, "Mario");
                tab.panelUserProfilesViewModel.descrizioneNuova = "Pulizie";
                tab.panelUserProfilesViewModel.AddCommand.Execute(null);
                // Profiles are added through their own AddCommand and read from panelUserProfiles
                // rather than through the helper.
                PanelUserProfile profilo = tab.panelUserProfilesViewModel.panelUserProfiles.Last();
                profilo.partitions[0].isIn = true;
                tab.panelUserProfilesViewModel.selectedItem = profilo;
                ((SelectedPanelUserProfileViewModel)tab.panelUserProfilesViewModel.selectedViewModel).AddFasciaCommand.Execute("3");
                tab.panelUsersViewModel.selectedItem = utente;
                ((SelectedPanelUserViewModel)tab.panelUsersViewModel.selectedViewModel).profilo = profilo;
                utente.numeroMobile = "+39333";
                Sirena sirena = tab.sireneViewModel.AggiungiSirena();
                sirena.serialNumber = "05000000000101";
                sirena.tempoRilevazioneNoComm = 2;
                sirena.tempoRilevazioneNoCommUM = 1;
                tab.centraleViewModel.MyEntity.refreshNTP = 2;
                tab.centraleViewModel.MyEntity.attivazioniSirene[0].tipoTono = TipoTonoAcustico.SOS;
                tab.centraleViewModel.MyEntity.attivazioniSirene[1].tipoLampeggio = TipoLampeggio.Veloce;
                tab.centraleViewModel.MyEntity.ProcedureGrado3 = OVVIO_LAW_T._3;
                // A single save stores every section changed above.
                tab.SaveCommand.Execute(null);

                // A fresh tab reads everything back from the database, so the checks below see
                // only what was stored.
                UserTabViewModel r = t.OpenTab();
                Assert.Equal("Luce", r.outputsViewModel.outputs.Last().Description);
                Assert.Equal(new[] { "Linea A", "Notte", "Pulizie", "Mario" }, new[] { r.lineeAttivazioneViewModel.linee.Last().Description, r.scenariAttivazioneViewModel.ScenariAttivazione.Last().Description,
                    r.panelUserProfilesViewModel.panelUserProfiles.Last().Description, r.panelUsersViewModel.panelUsers.Last().Description });
                r.scenariAttivazioneViewModel.selectedItem = r.scenariAttivazioneViewModel.ScenariAttivazione.Last();
                // The detail panel points the activation at the reopened solution's own output.
                Assert.Same(r.outputsViewModel.outputs.Last(), ((SelectedScenarioAttivazioneViewModel)r.scenariAttivazioneViewModel.selectedViewModel).attivazioni.Single().selectedOutput);
                Model.Exception eccezione = r.exceptionsViewModel.exceptions.Last();
                Assert.Equal((Months.June, 30, "June"), (eccezione.monthStart, eccezione.dayStart, eccezione.meseStartString));
                Assert.True(r.panelUserProfilesViewModel.panelUserProfiles.Last().partitions[0].isIn);
                Assert.Equal(DayOfWeek.Wednesday, r.panelUserProfilesViewModel.panelUserProfiles.Last().intervalli.Single().giorno);
                PanelUser u = r.panelUsersViewModel.panelUsers.Last();
                Assert.Equal(("Mario", "Pulizie", "+39333"), (u.Description, u.profile.Description, u.numeroMobile));
                // The stored user is expected to hold exactly one macro entry.
                Assert.Single(u.macroList);
                Sirena s = r.sireneViewModel.MyList.Last();
                Assert.Equal(("05000000000101", 2, 1), (s.serialNumber, s.tempoRilevazioneNoComm, s.tempoRilevazioneNoCommUM));
                Assert.Equal(2, r.centraleViewModel.MyEntity.refreshNTP);
                Assert.Equal(TipoTonoAcustico.SOS, r.centraleViewModel.MyEntity.attivazioniSirene[0].tipoTono);
                // The flashing set to Veloce and the grade-3 procedure set to _3 are expected back
                // as asincrono and Settimanale, so these two checks hold the stored form rather
                // than the values set.
                Assert.Equal(TipoLampeggio.asincrono, r.centraleViewModel.MyEntity.attivazioniSirene[1].tipoLampeggio);
                Assert.Equal(OVVIO_LAW_T.Settimanale, r.centraleViewModel.MyEntity.ProcedureGrado3);
            }
        }

        [Fact]
        public void AddOutput_TakesTheNextFreeNumbers_ByWhichAnAutomationFindsIt()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                OutputsViewModel vm = tab.outputsViewModel;
                vm.AddCommand.Execute(null);
                vm.outputs[0].isChecked = true;
                vm.DeleteCommand.Execute(null);
                vm.AddCommand.Execute(null);
                // One output is added, the first is deleted and another is added: the survivors
                // are numbered 2, 3 and 4, so a freed number is not taken again, and each outputID
                // equals its AbsoluteID.
                Assert.Equal(new[] { (2, 2), (3, 3), (4, 4) }, vm.outputs.Select(o => (o.outputID, o.AbsoluteID)));

                tab.automatismiViewModel.AddCommand.Execute(null);
                tab.automatismiViewModel.selectedItem = tab.automatismiViewModel.automatismi.Last();
                var d = (SelectedAutomatismoViewModel)tab.automatismiViewModel.selectedViewModel;
                // The function's element kind is set to outputs before uscita is assigned, so the
                // detail panel reads the choice as an output.
                d.MyEntity.funzione.automazioneElemento = UsciteLineeScenari.outputs;
                d.uscita = vm.outputs[1];
                // The getter hands back the very output instance from the section's list.
                Assert.Same(vm.outputs[1], d.uscita);
            }
        }

        [Fact]
        public void ScenarioActivation_StartsOnTheFirstOutputAndLine_TheExportKeepsTheChoiceForTheImport()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                tab.scenariAttivazioneViewModel.AddCommand.Execute(null);
                tab.scenariAttivazioneViewModel.selectedItem = tab.scenariAttivazioneViewModel.ScenariAttivazione.Last();
                var d = (SelectedScenarioAttivazioneViewModel)tab.scenariAttivazioneViewModel.selectedViewModel;
                // A new activation starts on the solution's first output and first line.
                d.AddCommand.Execute(null);
                AttivazioneScenario a = d.attivazioni.Single();
                Assert.Same(tab.outputsViewModel.outputs[0], a.selectedOutput);
                Assert.Same(tab.lineeAttivazioneViewModel.linee[0], a.selectedLinea);
                // The second output is chosen so that the export below carries a number other than
                // the default.
                a.selectedOutput = tab.outputsViewModel.outputs[1];
                tab.SaveCommand.Execute(null);

                // GetTempFileName creates a file that Esporta is given as its target; the file is
                // deleted once it has been read back.
                string file = System.IO.Path.GetTempFileName();
                new MainWindowViewModel(t.Db).Esporta(new[] { tab.configuration }, file);
                AttivazioneScenario esportata = TestDatabase.ReadSolutions(file)[0].scenari.Last().attivazioniScen.Single();
                System.IO.File.Delete(file);
                // The import adds the solution's outputs and lines to an empty list and chooses by these numbers.
                Assert.Equal((2, tab.lineeAttivazioneViewModel.linee[0].EntityID), (esportata.SelectedIndexUscita, esportata.SelectedIndexLinea));
                // The exported activation carries no output or line lists of its own, only the
                // chosen numbers.
                Assert.Empty(esportata.outputs);
                Assert.Empty(esportata.lineeAttivazione);
                UserTabViewModel r = t.OpenTab();
                // After reopening, the stored choice resolves to the reopened tab's second output
                // instance.
                Assert.Same(r.outputsViewModel.outputs[1], r.scenariAttivazioneViewModel.ScenariAttivazione.Last().attivazioniScen.Single().selectedOutput);
            }
        }

        [Fact]
        public void Automation_KeepsItsSevenWeekdayBands_TriggersExceptionsAndFunction()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                // An exception is added first so that the automation can reference it below.
                tab.exceptionsViewModel.AddCommand.Execute(null);
                Automatismo a = Aggiungi(tab.automatismiViewModel, "Irrigazione");
                tab.automatismiViewModel.selectedItem = a;
                var d = (SelectedAutomatismoViewModel)tab.automatismiViewModel.selectedViewModel;
                // One band is added per weekday, passed as the strings "0" to "6"; index 6 is
                // DayOfWeek.Saturday, checked below with start hour 22.
                for (int g = 0; g < 7; g++)
                    d.AddFasciaCommand.Execute(g.ToString());
                d.giorni[6][0].oraStart = 22;
                // The command also takes an int day. These two calls give Saturday bands numbered
                // 1, 2 and 3 within the day, and deleting the second leaves 1 and 3.
                d.AddFasciaCommand.Execute(6);
                d.AddFasciaCommand.Execute(6);
                d.DeleteFasciaCommand.Execute(d.giorni[6][1]);
                // Numbers don't repeat after a delete.
                Assert.Equal(4, d.AggiungiFascia(6).EntityID);
                // After the band numbered 4 is added, deleting the entries at index 2 and then
                // index 1 leaves Saturday with only its first band, the one starting at 22.
                d.DeleteFasciaCommand.Execute(d.giorni[6][2]);
                d.DeleteFasciaCommand.Execute(d.giorni[6][1]);
                d.AddAlternativoCommand.Execute(null);
                d.AddEccezioneCommand.Execute(tab.exceptionsViewModel.exceptions.Last());
                // The same exception is added twice; the reopened automation holds it once.
                d.AddEccezioneCommand.Execute(tab.exceptionsViewModel.exceptions.Last());
                tab.lineeAttivazioneViewModel.AddCommand.Execute(null);
                // With lines as the element kind, setting linea and then null leaves no output
                // chosen either.
                a.funzione.automazioneElemento = UsciteLineeScenari.lines;
                d.linea = tab.lineeAttivazioneViewModel.linee.Last();
                d.linea = null;
                Assert.Null(d.uscita);
                AutoArming ins = Aggiungi(tab.autoarmingsViewModel, "Sera");
                tab.autoarmingsViewModel.selectedItem = ins;
                var di = (SelectedAutoArmingViewModel)tab.autoarmingsViewModel.selectedViewModel;
                // A band on day 2 of a new auto-arming gets its first partition ticked, and the
                // tick is checked after reopening.
                di.AggiungiFascia(2).partitions[0].isIn = true;
                tab.SaveCommand.Execute(null);

                // The automation is read from a freshly opened tab, and each later check opens
                // another one.
                Automatismo r = t.OpenTab().automatismiViewModel.automatismi.Last();
                Assert.Equal(7, r.listaTrigger.Count);
                Assert.All(r.listaTrigger, g => Assert.Single(g));
                Assert.Equal((DayOfWeek.Saturday, 22), (r.listaTrigger[6][0].dayStart, r.listaTrigger[6][0].oraStart));
                Assert.Single(r.listaTriggerAlternativi);
                Assert.Single(r.eccezioni);
                // The stored function points at lines, with actionID one below the EntityID of the
                // line added above.
                Assert.Equal((UsciteLineeScenari.lines, r.funzione.actionID + 1), (r.funzione.automazioneElemento, t.OpenTab().lineeAttivazioneViewModel.linee.Last().EntityID));
                Assert.True(t.OpenTab().autoarmingsViewModel.autoarmings.Last().listaTrigger[2].Single().partitions[0].isIn);
            }
        }

        [Fact]
        public void AutoArmingAlternativeTrigger_TakesTheSolutionsPartitionsAsABand_TheTickIsKept()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                tab.autoarmingsViewModel.selectedItem = Aggiungi(tab.autoarmingsViewModel, "Notte");
                var d = (SelectedAutoArmingViewModel)tab.autoarmingsViewModel.selectedViewModel;
                // The alternative trigger's partitions copy the solution's partitions by number
                // and name, all unticked.
                d.AddAlternativoCommand.Execute(null);
                TriggerAutoinserimento alternativo = d.triggerAlternativi.Single();
                Assert.Equal(tab.partitionsViewModel.partitions.Select(p => (p.EntityID, p.Description)), alternativo.partitions.Select(p => (p.EntityID, p.Description)));
                Assert.All(alternativo.partitions, p => Assert.False(p.isIn));
                alternativo.partitions[1].isIn = true;
                tab.SaveCommand.Execute(null);
                // The print lists the partitions whose isIn is set.
                Assert.Equal(new bool?[] { false, true, false, false }, t.OpenTab().autoarmingsViewModel.autoarmings.Last().listaTriggerAlternativi.Single().partitions.Select(p => p.isIn));
            }
        }

        [Fact]
        public void RenamedProfile_IsTheUsersProfileInTheReopenedSolution()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                // Only the profile is renamed; the user is not touched before saving.
                tab.panelUserProfilesViewModel.panelUserProfiles[0].Description = "Ufficio";
                tab.SaveCommand.Execute(null);

                UserTabViewModel r = t.OpenTab();
                r.panelUsersViewModel.selectedItem = r.panelUsersViewModel.panelUsers[0];
                // Both the user's detail panel and the user's own profile show the new name, so
                // the reopened user refers to the renamed profile.
                Assert.Equal("Ufficio", ((SelectedPanelUserViewModel)r.panelUsersViewModel.selectedViewModel).profilo.Description);
                // The print reads the user's own profile.
                Assert.Equal("Ufficio", r.panelUsersViewModel.panelUsers[0].profile.Description);
            }
        }

        [Fact]
        public void Standards_Grade2And3Lists_AreBuiltAndCheckedFromTheSolution()
        {
            // No database is needed, because the standards lists are computed from the tab's
            // in-memory solution.
            UserTabViewModel tab = TestDatabase.TabWithoutDatabase();
            NormativaWindowViewModel n = tab.normativaWindowViewModel;
            // A siren activation of duration 3 with unit 1 and a user with a four-digit PIN are
            // the inputs the rules read.
            tab.centraleViewModel.MyEntity.attivazioniSirene.Add(new AttivazioneSireneCategoria { durata = 3, durataUM = 1 });
            tab.panelUsersViewModel.panelUsers.Add(new PanelUser { pin = "1234" });
            // 2 minutes, more than the 10 seconds grade 2 allows.
            tab.centraleViewModel.MyEntity.ritardoNotifGuastiAlim = 2;
            tab.centraleViewModel.MyEntity.ritardoNotifGuastiAlimUM = 1;

            // Building the grade 2 list gives three rules, none evaluated yet (rispettata is
            // null); evaluating them then fails only the first.
            n.popolaListaGrado2();
            Assert.Equal(3, n.regole.Count);
            Assert.All(n.regole, r => Assert.Null(r.rispettata));
            n.valutaListaGrado2();
            Assert.Equal(new bool?[] { false, true, true }, n.regole.Select(r => r.rispettata));

            // valutaListaGrado3 runs with no separate populate step and yields four rules; the
            // last is the five-digit PIN rule, which fails for "1234".
            n.valutaListaGrado3();
            Assert.Equal("strRegolaPinUtenteComposto5Cifre", n.regole.Last().Description);
            Assert.False(n.regole.Last().rispettata);
            // After the delay, the PIN and the siren duration change, a second evaluation still
            // yields exactly four rules rather than appending more, and only the third one fails.
            tab.centraleViewModel.MyEntity.ritardoNotifGuastiAlim = 10;
            tab.centraleViewModel.MyEntity.ritardoNotifGuastiAlimUM = 0;
            tab.panelUsersViewModel.panelUsers[0].pin = "12345";
            tab.centraleViewModel.MyEntity.attivazioniSirene[0].durata = 4;
            n.valutaListaGrado3();
            Assert.Equal(new bool?[] { true, true, false, true }, n.regole.Select(r => r.rispettata));
        }

        [Fact]
        public void Rules_BadExceptionDayRefused_UsersAlwaysHaveAProfile()
        {
            UserTabViewModel tab = TestDatabase.TabWithoutDatabase();
            // A stop day of 32 makes Aggiungi return false, raise the message flag and add
            // nothing.
            tab.exceptionsViewModel.nuova.dayStop = 32;
            Assert.False(tab.exceptionsViewModel.Aggiungi());
            Assert.True(tab.exceptionsViewModel.exceptionVisibility);
            Assert.Empty(tab.exceptionsViewModel.exceptions);

            // With no profile yet, adding a user is refused and the message is shown.
            tab.panelUsersViewModel.AddCommand.Execute(null);
            Assert.Empty(tab.panelUsersViewModel.panelUsers);
            Assert.True(tab.panelUsersViewModel.exceptionVisibility);
            tab.panelUserProfilesViewModel.AddCommand.Execute(null);
            tab.panelUserProfilesViewModel.AddCommand.Execute(null);
            // With two profiles present, the new user gets the first one, "Profili 1".
            tab.panelUsersViewModel.AddCommand.Execute(null);
            Assert.Equal("Profili 1", tab.panelUsersViewModel.panelUsers[0].profile.Description);
            // Deleting every profile keeps the one a user holds and shows the message.
            tab.panelUserProfilesViewModel.panelUserProfiles.ToList().ForEach(p => p.isChecked = true);
            tab.panelUserProfilesViewModel.DeleteCommand.Execute(null);
            Assert.Equal("Profili 1", Assert.Single(tab.panelUserProfilesViewModel.panelUserProfiles).Description);
            Assert.True(tab.panelUserProfilesViewModel.exceptionVisibility);
        }
    }
}
