/*
 * Test radio detectors, repeaters and the bus device tiles through the view models a solution tab
 * exposes, saving through the tab and reopening it from the same database to check what was
 * stored. ConSoluzione adds one radio receiver to the template so that a repeater has a receiver
 * to point at. AggiungiSensore fills the detector add form the same way for each test. The last
 * test follows a zone from the zone form onto an expansion tile, and then across to the panel tile
 * by drag and drop.
 */
using System.Collections.Generic;
using System.Linq;
using Model;
using ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>Detectors and repeaters: the lists' add and delete, the detail panels, and the device tiles' terminals.</summary>
    public class RivelatoriTests
    {
        /// <summary>The shipped template with one radio receiver, for the repeaters.</summary>
        private static TestDatabase ConSoluzione() =>
            TestDatabase.WithTemplate(s => s.ricevitoriRadio.Add(new RadioReceiver { EntityID = 1, Description = "Ricevitore 1", serialNumber = "04900000000001" }));

        /// <summary>As the add form does: the serial typed, the subtype its prefix sets, the id chosen.</summary>
        private static void AggiungiSensore(SensoriRivelatoriViewModel vm, string seriale, RADIO_DEV_TYPE_T tipo, int id = 0)
        {
            vm.SensoreRivelatore.serialNumber = seriale;
            vm.SensoreRivelatore.sottoTipo = tipo;
            // idScelto is the id the new detector is stored under; the first test passes 3 and
            // reads EntityID 3 back.
            vm.idScelto = id;
            vm.AddCommand.Execute(null);
        }

        [Fact]
        public void AddDetectorAndRepeater_AreFoundInTheReopenedSolution()
        {
            using (TestDatabase t = ConSoluzione())
            {
                UserTabViewModel tab = t.OpenTab();
                AggiungiSensore(tab.sensoriRivelatoriViewModel, "05500000000035", RADIO_DEV_TYPE_T.RADIO_DEV_TYPE_QDT200W, 3);
                RipetitoriViewModel r = tab.ripetitoriViewModel;
                r.Ripetitore.serialNumber = "05100000000035";
                r.Ripetitore.sottoTipo = RipetitoriSubType.SYNOLOGY_RT2000;
                // The repeater points at the template's only receiver, whose EntityID of 1 comes
                // back as idRicevitore.
                r.Ripetitore.ricevitore = r.ricevitori[0];
                r.AddCommand.Execute(null);
                tab.SaveCommand.Execute(null);

                UserTabViewModel riaperta = t.OpenTab();
                SensoreRivelatoreBase s = Assert.IsType<QDT200W>(riaperta.sensoriRivelatoriViewModel.sensoriRivelatori.Single());
                // The form was given RADIO_DEV_TYPE_QDT200W, yet the reopened detector is expected
                // as the QDT200W class with subtype QDT200W and a description built from its id of
                // 3.
                Assert.Equal(("05500000000035", 3, "Sensore radio 3", RADIO_DEV_TYPE_T.QDT200W), (s.serialNumber, s.EntityID, s.Description, s.sottoTipo));
                Ripetitore rip = riaperta.ripetitoriViewModel.ripetitori.Single();
                // The subtype read back is expected to be radiorepeater, not the subtype the form
                // held.
                Assert.Equal(("05100000000035", 1, RipetitoriSubType.radiorepeater), (rip.serialNumber, rip.idRicevitore, rip.sottoTipo));
                Assert.Equal("Ricevitore 1", rip.ricevitore.Description);

                riaperta.sensoriRivelatoriViewModel.selectedItem = s;
                // Selecting the detector builds a detail view model of its model's own type around
                // the same instance.
                Assert.Same(s, Assert.IsType<SelectedQDT200WViewModel>(riaperta.sensoriRivelatoriViewModel.selectedViewModel).MyEntity);
            }
        }

        [Fact]
        public void Add_RefusesUnknownModelAndRepeaterWithoutReceiver()
        {
            using (TestDatabase t = ConSoluzione())
            {
                UserTabViewModel tab = t.OpenTab();
                SensoriRivelatoriViewModel vm = tab.sensoriRivelatoriViewModel;
                // With subtype NONE the add is refused: the error shows and the list stays empty.
                AggiungiSensore(vm, "99900000000035", RADIO_DEV_TYPE_T.NONE);
                Assert.True(vm.exceptionVisibility);
                Assert.Empty(vm.sensoriRivelatori);

                tab.ripetitoriViewModel.Ripetitore.serialNumber = "05100000000035";
                // Only a serial is set and no receiver is chosen, so the add is refused.
                tab.ripetitoriViewModel.AddCommand.Execute(null);
                Assert.True(tab.ripetitoriViewModel.exceptionVisibility);
                Assert.Empty(tab.ripetitoriViewModel.ripetitori);
            }
        }

        [Fact]
        public void ZoneAddedOnAnExpansionsTerminal_IsOnItsTile_AndDraggedToThePanelStaysThere()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                DispositiviBusViewModel bus = tab.dispositiviBusViewModel;
                // The template has no expansion, so there is no expansion tile yet.
                Assert.Empty(bus.dispositivi.OfType<UcExpansionViewModel>());
                bool seguite = false;
                // The flag is or-ed, so it stays true once a dispositivi change has been raised,
                // whatever is raised after it.
                bus.PropertyChanged += (s, e) => seguite |= e.PropertyName == nameof(bus.dispositivi);
                tab.expansionsViewModel.Expansion.serialNumber = "04600000000001";
                tab.expansionsViewModel.AddCommand.Execute(null);
                // Adding an expansion must raise a change of the bus view model's device list.
                Assert.True(seguite);

                // As the zone form does: on a bus device, the expansion, its first free terminal.
                ZonesViewModel zone = tab.zonesViewModel;
                zone.newDescription = "Porta";
                zone.newKind = 0;
                zone.newZoneType = 1;
                // The panel offers its own terminals that no zone holds: the template's zones hold all five.
                Assert.Empty(zone.terminaliLiberi);
                zone.newPosto = 1;
                zone.newDevice = zone.dispositivi.OfType<UcExpansionViewModel>().Single();
                zone.newTerminal = zone.terminaliLiberi.First();
                zone.AddCommand.Execute(null);
                // After the add, terminal 1 of the expansion is taken, and the free list holds the
                // other four, 2 to 5.
                Assert.Equal(new[] { 2, 3, 4, 5 }, zone.terminaliLiberi);
                // The panel is the first tile in the device list.
                DispositivoBusViewModel pannello = bus.dispositivi[0], espansione = bus.dispositivi.OfType<UcExpansionViewModel>().Single();
                // The new zone sits on the expansion's first terminal.
                UcTerminalViewModel trascinato = espansione.terminals[0];
                Assert.Equal("Porta", trascinato.Description);

                // As the expansion tile's drop handler calls it, onto the panel's second terminal: the two zones change places.
                espansione.Drop(trascinato, pannello.terminals[1], espansione.terminals, pannello.terminals);
                tab.SaveCommand.Execute(null);

                // The tiles are rebuilt from the database, so the swap must have survived the
                // save.
                List<DispositivoBusViewModel> riaperti = t.OpenTab().dispositiviBusViewModel.dispositivi;
                // Panel terminal index 1 now holds Porta, and the expansion's first terminal holds
                // Zona 2, the template zone that was on that panel terminal.
                Assert.Equal("Porta", riaperti[0].terminals[1].Description);
                Assert.Equal("Zona 2", riaperti.OfType<UcExpansionViewModel>().Single().terminals[0].Description);
            }
        }
    }
}
