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
        /// <summary>As the page's prepara* methods do: the first index free and not reserved is reserved for the device.</summary>
        private static QRDevice Arruola<T>(ListaViewModel<T> lista, OVVIO_ENT_PRG_ID_T tipo, object sottoTipo, string seriale)
        {
            Model.Index libero = lista.avaibleIndexes.FirstOrDefault(a => a.availableCandidate && a.available);
            libero.availableCandidate = false;
            return new QRDevice { EntityID = libero.index, tipo = tipo, sottoTipo = sottoTipo, serialNumber = seriale, Description = "D" + seriale };
        }

        [Fact]
        public void AddKeyboard_WithPartitionsAndMacros_IsFoundInTheReopenedSolution()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                KeyboardsViewModel vm = tab.keyboardsViewModel;
                vm.Keyboard.serialNumber = "04400000000001";
                vm.Keyboard.sottoTipo = KeyboardSubType.TOUCHKEYPAD;
                vm.AddCommand.Execute(null);
                KeyboardBase k = vm.keyboards.Last();
                Assert.Equal(2, k.EntityID);
                Assert.Equal("Tastiera 2", k.Description);
                k.partitions[0].isIn = true;
                vm.selectedItem = k;
                ((SelectedKeyboardViewModel)vm.selectedViewModel).MyEntity.macroList[5].act_type = act_type.no_action;
                tab.SaveCommand.Execute(null);

                Keyboard riletta = t.OpenTab().keyboardsViewModel.keyboards.OfType<Keyboard>().Single();
                Assert.Equal("04400000000001", riletta.serialNumber);
                Assert.Equal(tab.partitionsViewModel.partitions.Count, riletta.partitions.Count);
                Assert.True(riletta.partitions[0].isIn);
                Assert.Equal(6, riletta.macroList.Count);
                Assert.All(riletta.macroList, m => Assert.Equal(2, m.deviceID));
            }
        }

        [Fact]
        public void ListPages_AddAndDeleteTicked()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                tab.readersViewModel.Reader.serialNumber = "04500000000001";
                tab.readersViewModel.AddCommand.Execute(null);
                tab.expansionsViewModel.idScelto = 3;
                tab.expansionsViewModel.AddCommand.Execute(null);
                tab.nexusViewModel.Nexus.sottoTipo = NexusSubType.COMUNICATOREREMOTOBATTERIA;
                tab.nexusViewModel.AddCommand.Execute(null);

                Assert.Equal(5, tab.readersViewModel.readers.Single().macroList.Count);
                Assert.Equal("Espansione 3", tab.expansionsViewModel.expansions.Single().Description);
                Assert.Equal(NexusSubType.ComunicatoreBatteria, tab.nexusViewModel.nexusList.Single().sottoTipo);

                tab.expansionsViewModel.expansions[0].isChecked = true;
                tab.expansionsViewModel.DeleteCommand.Execute(null);
                Assert.Empty(tab.expansionsViewModel.expansions);
            }
        }

        [Fact]
        public void ConfirmedEnrolment_PutsEachKindInItsListAtTheReservedIndex()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                tab.qrList = new ObservableCollection<QRDevice>
                {
                    Arruola(tab.keyboardsViewModel, OVVIO_ENT_PRG_ID_T.KEYBOARD, KeyboardSubType.basilare, "04300000000001"),
                    Arruola(tab.readersViewModel, OVVIO_ENT_PRG_ID_T.READER, ReaderSubType.dafrutto, "04500000000001"),
                    Arruola(tab.expansionsViewModel, OVVIO_ENT_PRG_ID_T.EXPANSION, ExpansionSubType.espansione5IO, "04600000000001"),
                    Arruola(tab.nexusViewModel, OVVIO_ENT_PRG_ID_T.NEXUS, NexusSubType.Comunicatore, "04700000000001"),
                    Arruola(tab.sensoriRivelatoriViewModel, OVVIO_ENT_PRG_ID_T.RADIO_DEVICE, RADIO_DEV_TYPE_T.MC300, "05400000000035"),
                    Arruola(tab.radiosViewModel, OVVIO_ENT_PRG_ID_T.RADIORECEIVER, RadioReceiverSubType.radioreceiver, "04900000000001"),
                    Arruola(tab.radioChiaviViewModel, OVVIO_ENT_PRG_ID_T.RADIO_CHIAVI, RadiochiaviSubType.Radiochiavi, "05200000000035"),
                    Arruola(tab.sireneViewModel, OVVIO_ENT_PRG_ID_T.SIRENA_BUS, null, "05000000000001"),
                };
                tab.dispositiviBusViewModel.ConfermaCommand.Execute(null);

                Assert.Equal(2, tab.keyboardsViewModel.keyboards.Last().EntityID);
                Assert.Equal("D04300000000001", tab.keyboardsViewModel.keyboards.Last().Description);
                Assert.Equal(1, tab.readersViewModel.readers.Single().EntityID);
                Assert.Single(tab.expansionsViewModel.expansions);
                Assert.Single(tab.nexusViewModel.nexusList);
                Assert.IsType<MC300>(tab.sensoriRivelatoriViewModel.sensoriRivelatori.Last());
                Assert.Single(tab.radiosViewModel.radios);
                Assert.Equal(4, tab.radioChiaviViewModel.radioChiavi.Single().macroList.Count);
                Assert.Single(tab.sireneViewModel.MyList);
                Assert.Empty(tab.qrList);
                Model.Index usato = tab.keyboardsViewModel.avaibleIndexes.Single(i => i.index == 2);
                Assert.False(usato.available);
            }
        }

        [Fact]
        public void KindWithNoFreeIndex_HasNoneToGive()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                tab.keyboardsViewModel.capacita = 2;
                tab.qrList = new ObservableCollection<QRDevice> { Arruola(tab.keyboardsViewModel, OVVIO_ENT_PRG_ID_T.KEYBOARD, KeyboardSubType.basilare, "04300000000001") };

                Assert.Null(tab.keyboardsViewModel.avaibleIndexes.FirstOrDefault(a => a.availableCandidate && a.available));
                tab.keyboardsViewModel.AddCommand.Execute(null);
                Assert.Single(tab.keyboardsViewModel.keyboards);
                Assert.True(tab.keyboardsViewModel.exceptionVisibility);
            }
        }

        [Fact]
        public void CancelledEnrolment_FreesItsReservedIndexes()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                tab.qrList = new ObservableCollection<QRDevice> { Arruola(tab.readersViewModel, OVVIO_ENT_PRG_ID_T.READER, ReaderSubType.dafrutto, "04500000000001") };
                Assert.Equal(2, tab.readersViewModel.avaibleIndexes.First(a => a.availableCandidate && a.available).index);

                tab.dispositiviBusViewModel.AnnullaCommand.Execute(null);

                Assert.Empty(tab.readersViewModel.readers);
                Assert.Equal(1, tab.readersViewModel.avaibleIndexes.First(a => a.availableCandidate && a.available).index);
            }
        }

        [Fact]
        public void RadioKeyUsers_LeaveOutThoseGivenAKey()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                PanelUser utente = tab.panelUsersViewModel.panelUsers[0];
                QRDevice chiave = Arruola(tab.radioChiaviViewModel, OVVIO_ENT_PRG_ID_T.RADIO_CHIAVI, RadiochiaviSubType.Radiochiavi, "05200000000035");
                chiave.idUtente = utente.EntityID;
                tab.qrList = new ObservableCollection<QRDevice> { chiave };

                tab.dispositiviBusViewModel.popolaListaUtenti();

                Assert.DoesNotContain(utente, tab.dispositiviBusViewModel.utenti);
                Assert.Equal(tab.panelUsersViewModel.panelUsers.Count - 1, tab.dispositiviBusViewModel.utenti.Count);
            }
        }
    }
}
