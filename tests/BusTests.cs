/*
 * Drives the bus devices pages of a tab the way their buttons would and checks the lists, indexes
 * and saved data that result. Each test builds its own TestDatabase from the template in a using
 * block and opens a UserTabViewModel on it. Where persistence matters, it saves through the tab's
 * SaveCommand and opens a second tab on the same database to read back. The enrolment tests fill
 * the tab's qrList with devices built by Acquisito. They then either confirm the list through the
 * bus devices page or replace it, and each kind's free and reserved indexes are expected to
 * follow.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Model;
using ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>Bus devices: the keyboard, reader, expansion and communicator lists, and enrolment by serial on the bus devices page.</summary>
    public class BusTests
    {
        /// <summary>A device as the page's enrolment leaves it in the tab's list: its serial, kind and subtype, at the index reserved for it.</summary>
        private static QRDevice Acquisito(OVVIO_ENT_PRG_ID_T tipo, object sottoTipo, string seriale, int id) =>
            new QRDevice { EntityID = id, tipo = tipo, sottoTipo = sottoTipo, serialNumber = seriale, Description = "D" + seriale };

        /// <summary>
        /// Expects the new keyboard at index 2 with a name built from that index. Once reread, it
        /// should be the only entry of type Keyboard in the list, with its partition and macro
        /// settings kept.
        /// </summary>
        [Fact]
        public void AddKeyboard_WithPartitionsAndMacros_IsFoundInTheReopenedSolution()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                // The first tab is the one edited and saved; the second tab opened further down
                // reads the same database fresh.
                UserTabViewModel tab = t.OpenTab();
                KeyboardsViewModel vm = tab.keyboardsViewModel;
                vm.Keyboard.serialNumber = "04400000000001";
                vm.Keyboard.sottoTipo = KeyboardSubType.TOUCHKEYPAD;
                vm.AddCommand.Execute(null);
                KeyboardBase k = vm.keyboards.Last();
                Assert.Equal(2, k.EntityID);
                Assert.Equal("Tastiera 2", k.Description);
                k.partitions[0].isIn = true;
                // The macro is changed through the detail view model's MyEntity, which the test
                // gets by selecting the keyboard first.
                vm.selectedItem = k;
                ((SelectedKeyboardViewModel)vm.selectedViewModel).MyEntity.macroList[5].act_type = act_type.no_action;
                tab.SaveCommand.Execute(null);

                // OfType narrows the reread list to Keyboard entries, and Single fails if there
                // are none or several.
                Keyboard riletta = t.OpenTab().keyboardsViewModel.keyboards.OfType<Keyboard>().Single();
                Assert.Equal("04400000000001", riletta.serialNumber);
                // The keyboard carries one partition entry per partition of the panel, and that
                // count survives the save.
                Assert.Equal(tab.partitionsViewModel.partitions.Count, riletta.partitions.Count);
                Assert.True(riletta.partitions[0].isIn);
                // Six macros come back, each with deviceID 2, the keyboard's index, so the macros
                // are stored against the device that owns them.
                Assert.Equal(6, riletta.macroList.Count);
                Assert.All(riletta.macroList, m => Assert.Equal(2, m.deviceID));
            }
        }

        /// <summary>
        /// Adds a reader, an expansion, a communicator and a siren through each page's own add
        /// form, with no save, and checks each list right away.
        /// </summary>
        [Fact]
        public void ListPages_AddEachKind()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                tab.readersViewModel.Reader.serialNumber = "04500000000001";
                tab.readersViewModel.AddCommand.Execute(null);
                // idScelto picks the index for the next add, and the expansion's name is then
                // expected to be built from 3.
                tab.expansionsViewModel.idScelto = 3;
                tab.expansionsViewModel.Expansion.serialNumber = "04600000000001";
                tab.expansionsViewModel.AddCommand.Execute(null);
                tab.nexusViewModel.Nexus.serialNumber = "04700000000001";
                tab.nexusViewModel.Nexus.sottoTipo = NexusSubType.COMUNICATOREREMOTOBATTERIA;
                tab.nexusViewModel.AddCommand.Execute(null);
                // The bus devices page's sirens tab.
                tab.sireneViewModel.Entity.Description = "Scala";
                tab.sireneViewModel.Entity.serialNumber = "05000000000001";
                tab.sireneViewModel.AddCommand.Execute(null);

                // A reader added through the form starts with five macros.
                Assert.Equal(5, tab.readersViewModel.readers.Single().macroList.Count);
                Assert.Equal("Espansione 3", tab.expansionsViewModel.expansions.Single().Description);
                // The form's subtype COMUNICATOREREMOTOBATTERIA is expected to appear as
                // ComunicatoreBatteria in the list, so the add does not carry the subtype over
                // unchanged.
                Assert.Equal(NexusSubType.ComunicatoreBatteria, tab.nexusViewModel.nexusList.Single().sottoTipo);
                Assert.Equal(("Scala", "05000000000001"), (tab.sireneViewModel.MyList.Single().Description, tab.sireneViewModel.MyList.Single().serialNumber));
            }
        }

        /// <summary>
        /// Eight devices, one per kind, as the enrolment leaves them in qrList. ConfermaCommand
        /// should move each into its kind's list, empty qrList, mark the index it took as no longer
        /// available, and add a tile per device to the bus page.
        /// </summary>
        [Fact]
        public void ConfirmedEnrolment_PutsEachKindInItsListAtTheReservedIndex()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                tab.qrList = new ObservableCollection<QRDevice>
                {
                    Acquisito(OVVIO_ENT_PRG_ID_T.KEYBOARD, KeyboardSubType.basilare, "04300000000001", 2),
                    Acquisito(OVVIO_ENT_PRG_ID_T.READER, ReaderSubType.dafrutto, "04500000000001", 1),
                    Acquisito(OVVIO_ENT_PRG_ID_T.EXPANSION, ExpansionSubType.espansione5IO, "04600000000001", 1),
                    Acquisito(OVVIO_ENT_PRG_ID_T.NEXUS, NexusSubType.Comunicatore, "04700000000001", 1),
                    Acquisito(OVVIO_ENT_PRG_ID_T.RADIO_DEVICE, RADIO_DEV_TYPE_T.MC300, "05400000000035", 9),
                    Acquisito(OVVIO_ENT_PRG_ID_T.RADIORECEIVER, RadioReceiverSubType.radioreceiver, "04900000000001", 1),
                    Acquisito(OVVIO_ENT_PRG_ID_T.RADIO_CHIAVI, RadiochiaviSubType.Radiochiavi, "05200000000035", 1),
                    Acquisito(OVVIO_ENT_PRG_ID_T.SIRENA_BUS, null, "05000000000001", 1),
                };
                // Confirming runs on the bus devices page, while the lists it fills belong to the
                // other view models of the same tab.
                tab.dispositiviBusViewModel.ConfermaCommand.Execute(null);

                // The keyboard lands at index 2 and keeps the Description Acquisito gave it, "D"
                // followed by its serial.
                Assert.Equal(2, tab.keyboardsViewModel.keyboards.Last().EntityID);
                Assert.Equal("D04300000000001", tab.keyboardsViewModel.keyboards.Last().Description);
                Assert.Equal(1, tab.readersViewModel.readers.Single().EntityID);
                Assert.Single(tab.expansionsViewModel.expansions);
                Assert.Single(tab.nexusViewModel.nexusList);
                // The MC300 at index 9 is expected in the sensors list as an MC300 object, not in
                // the radios list.
                Assert.IsType<MC300>(tab.sensoriRivelatoriViewModel.sensoriRivelatori.Last());
                Assert.Single(tab.radiosViewModel.radios);
                // A radio key confirmed this way starts with four macros.
                Assert.Equal(4, tab.radioChiaviViewModel.radioChiavi.Single().macroList.Count);
                Assert.Single(tab.sireneViewModel.MyList);
                Assert.Empty(tab.qrList);
                // Index 2 of the keyboards, now holding the confirmed keyboard, is no longer
                // available.
                Model.Index usato = tab.keyboardsViewModel.avaibleIndexes.Single(i => i.index == 2);
                Assert.False(usato.available);
                // The bus devices page shows a tile per device: the panel's, then each kind's.
                Assert.Equal(new[] { typeof(UcPanelTerminalViewModelMELVETO), typeof(UcKeyboardViewModel), typeof(UcExpansionViewModel), typeof(UcReaderViewModel), typeof(UcNexusViewModel),
                    typeof(UcRadioViewModel), typeof(UcSirenaViewModel), typeof(UcRadioChiaveViewModel), typeof(UcMC300ViewModel) }, tab.dispositiviBusViewModel.dispositivi.Select(d => d.GetType()).Distinct());
            }
        }

        /// <summary>
        /// Records every PropertyChanged name to check that adding and deleting a reader announce
        /// the free indexes and the chosen index, so a form bound to them redraws.
        /// </summary>
        [Fact]
        public void IndexLists_TakenIndexIsNoCandidate_AddAndDeleteRefreshTheForm()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                ReadersViewModel vm = t.OpenTab().readersViewModel;
                List<string> avvisi = new List<string>();
                vm.PropertyChanged += (s, e) => avvisi.Add(e.PropertyName);
                vm.idScelto = 1;
                vm.Reader.serialNumber = "04500000000001";
                vm.AddCommand.Execute(null);

                Assert.Contains(nameof(vm.indiciLiberi), avvisi);
                Assert.Contains(nameof(vm.idScelto), avvisi);
                // indiciLiberi holds the free index numbers, and index 1 leaves it once a reader
                // takes it.
                Assert.DoesNotContain(1, vm.indiciLiberi);
                // The page's enrolment takes the first candidate: a taken index is none.
                Assert.Equal(2, vm.avaibleIndexes.First(a => a.availableCandidate).index);

                avvisi.Clear();
                // DeleteCommand works on the checked rows. The row is selected first so the test
                // can see the detail view model dropped along with it.
                vm.selectedItem = vm.readers.Single();
                vm.readers.Single().isChecked = true;
                vm.DeleteCommand.Execute(null);
                Assert.Null(vm.selectedViewModel);
                Assert.Contains(nameof(vm.indiciLiberi), avvisi);
                Assert.Contains(1, vm.indiciLiberi);
                // After the delete, index 1 is once more the first candidate for the enrolment.
                Assert.Equal(1, vm.avaibleIndexes.First(a => a.availableCandidate).index);
            }
        }

        /// <summary>
        /// With capacita 2 and index 2 reserved for the keyboard waiting in qrList, no free index
        /// is left. The form's add must then be refused: the list stays at one entry and
        /// exceptionVisibility turns on.
        /// </summary>
        [Fact]
        public void AddForm_TakesNoIndexReservedByTheEnrolment()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                KeyboardsViewModel vm = tab.keyboardsViewModel;
                vm.capacita = 2;
                // Setting availableCandidate to false is how the test marks index 2 as reserved,
                // the way the enrolment would.
                vm.avaibleIndexes.Single(a => a.index == 2).availableCandidate = false;
                tab.qrList = new ObservableCollection<QRDevice> { Acquisito(OVVIO_ENT_PRG_ID_T.KEYBOARD, KeyboardSubType.basilare, "04300000000002", 2) };
                vm.Keyboard.serialNumber = "04300000000003";
                vm.AddCommand.Execute(null);
                Assert.Single(vm.keyboards);
                Assert.True(vm.exceptionVisibility);
                Assert.Empty(vm.indiciLiberi);
            }
        }

        /// <summary>
        /// Replacing qrList must undo the reservations of the list it replaces.
        /// </summary>
        [Fact]
        public void ReplacedEnrolmentList_FreesItsReservedIndexes()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                ReadersViewModel vm = tab.readersViewModel;
                // As the page's enrolment leaves them: index 1 reserved for the device in the list.
                vm.avaibleIndexes.Single(a => a.index == 1).availableCandidate = false;
                tab.qrList = new ObservableCollection<QRDevice> { Acquisito(OVVIO_ENT_PRG_ID_T.READER, ReaderSubType.dafrutto, "04500000000001", 1) };
                Assert.DoesNotContain(1, vm.indiciLiberi);

                // Leaving the page mid-enrolment drops the list, as cancel replaces it.
                tab.qrList = null;

                // A device still in qrList never entered the readers list, so dropping qrList
                // leaves that list empty and gives index 1 back.
                Assert.Empty(vm.readers);
                Assert.Contains(1, vm.indiciLiberi);
            }
        }

        /// <summary>
        /// Links a caller-ID macro to the last panel user. The reopened macro should store that
        /// user's EntityID in selectedIndexUser and resolve it back to the very object in its own
        /// panelUsers.
        /// </summary>
        [Fact]
        public void CallerIdUser_IsLinkedBackInTheReopenedSolution_ByItsIndex()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                tab.nexusViewModel.Nexus.serialNumber = "04700000000001";
                tab.nexusViewModel.AddCommand.Execute(null);
                tab.nexusViewModel.selectedItem = tab.nexusViewModel.nexusList.Single();
                SelectedNexusViewModel dettaglio = (SelectedNexusViewModel)tab.nexusViewModel.selectedViewModel;
                // AddMacroCallerIDCommand is on the detail view model, which the test reaches by
                // selecting the communicator first.
                dettaglio.AddMacroCallerIDCommand.Execute(null);
                MacroCallerID macro = dettaglio.MyEntity.macroListCallerID.Single();
                macro.selectedUser = macro.panelUsers.Last();
                tab.SaveCommand.Execute(null);

                MacroCallerID riletta = t.OpenTab().nexusViewModel.nexusList.Single().macroListCallerID.Single();
                Assert.Equal(macro.selectedUser.EntityID, riletta.selectedIndexUser);
                Assert.Same(riletta.panelUsers.Last(), riletta.selectedUser);
            }
        }

        /// <summary>
        /// Seeds the template with a communicator whose caller-ID macro already lists an extra user
        /// 65534 and has that user selected. The test then checks what the export writes for it.
        /// </summary>
        [Fact]
        public void CallerIdAnyOtherUser_TheExportLeavesItToTheImport_SoRoundTripsListItOnce()
        {
            // Caller-ID macro 1 as the import leaves it: "any other user" chosen and added to its users.
            using (TestDatabase t = TestDatabase.WithTemplate(s => s.nexus.Add(new Nexus { EntityID = 1, macroListCallerID = { new MacroCallerID { EntityID = 1, deviceID = 1,
                selectedIndexUser = 65534, isRemovable = false, panelUsers = s.utenti.Append(new PanelUser { EntityID = 65534, Description = "ANY OTHER USER" }).ToList() } } })))
            {
                UserTabViewModel tab = t.OpenTab();
                // The export goes to a temporary file, which is read back and deleted before the
                // asserts run.
                string file = System.IO.Path.GetTempFileName();
                new MainWindowViewModel(t.Db).Esporta(new[] { tab.configuration }, file);
                MacroCallerID esportata = TestDatabase.ReadSolutions(file)[0].nexus.Single().macroListCallerID.Single();
                System.IO.File.Delete(file);
                // The import adds the entry again to macro 1 with user 65534: after it, one entry, however many round trips.
                Assert.Equal((1, 65534), (esportata.EntityID, esportata.selectedIndexUser));
                // The exported users match the tab's panel users one for one, so the 65534 entry
                // is not written out while the selection still points at it.
                Assert.Equal(tab.panelUsersViewModel.panelUsers.Select(u => u.EntityID), esportata.panelUsers.Select(u => u.EntityID));
            }
        }

        /// <summary>
        /// A user tied by idUtente to a radio key waiting in qrList must drop out of the bus page's
        /// user list.
        /// </summary>
        [Fact]
        public void RadioKeyUsers_LeaveOutThoseGivenAKey()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                PanelUser utente = tab.panelUsersViewModel.panelUsers[0];
                QRDevice chiave = Acquisito(OVVIO_ENT_PRG_ID_T.RADIO_CHIAVI, RadiochiaviSubType.Radiochiavi, "05200000000035", 1);
                chiave.idUtente = utente.EntityID;
                tab.qrList = new ObservableCollection<QRDevice> { chiave };

                // popolaListaUtenti rebuilds utenti from the panel users and qrList, and the count
                // left is one fewer than the panel's users.
                tab.dispositiviBusViewModel.popolaListaUtenti();

                Assert.DoesNotContain(utente, tab.dispositiviBusViewModel.utenti);
                Assert.Equal(tab.panelUsersViewModel.panelUsers.Count - 1, tab.dispositiviBusViewModel.utenti.Count);
            }
        }
    }
}
