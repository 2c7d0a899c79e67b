/*
 * Opens the template solution in a tab and drives the zones and partitions sections through their
 * commands and new-item fields. The tests check that every per-partition list across the solution
 * keeps the same partition numbers in the same order. ListePerArea gathers those lists from zones,
 * profiles, stations, keyboards, readers, user macros, auto-arming bands, and output and siren
 * activations. Ids reduces each list to its sequence of EntityID values, so lists compare by
 * number. Several tests save with tab.Save and reopen a tab from the database to check what was
 * stored.
 */
using System.Collections.Generic;
using System.Linq;
using Model;
using ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>The zones and partitions sections as their views drive them: add, modify and delete, and the partition columns.</summary>
    public class ZoneTests
    {
        private static IEnumerable<int> Ids(IEnumerable<Partition> partitions)
        {
            return partitions.Select(p => p.EntityID);
        }

        /// <summary>Every list that holds one entry per partition, as the sections hold them.</summary>
        private static IEnumerable<List<Partition>> ListePerArea(UserTabViewModel tab)
        {
            // A section with no entries adds no lists, so a check over the result says nothing
            // about it; the tests add outputs, sirens, users or bands first where they need those
            // lists present.
            return tab.zonesViewModel.zones.Select(z => z.partitions)
                .Concat(tab.panelUserProfilesViewModel.panelUserProfiles.Select(p => p.partitions))
                .Concat(tab.stazioniVigilanzaViewModel.stazioniVigilanza.Select(s => s.partitions))
                .Concat(tab.keyboardsViewModel.keyboards.Select(k => k.partitions))
                .Concat(tab.readersViewModel.readers.Select(r => r.partitions))
                .Concat(tab.panelUsersViewModel.panelUsers.SelectMany(u => u.macroList).Select(m => m.partitions))
                .Concat(tab.autoarmingsViewModel.autoarmings.SelectMany(a => a.listaTrigger.SelectMany(g => g)).Select(b => b.partitions))
                .Concat(tab.outputsViewModel.outputs.SelectMany(o => o.attivazioni).Select(a => a.partitions))
                .Concat(tab.sireneViewModel.MyList.SelectMany(o => o.attivazioni).Select(a => a.partitions))
                .Concat(tab.sireneRadioViewModel.MyList.SelectMany(o => o.attivazioni).Select(a => a.partitions));
        }

        [Fact]
        public void OpenSolution_LinesEveryPerPartitionListUpWithTheSolutions()
        {
            using (TestDatabase t = TestDatabase.WithTemplate(s =>
            {
                // The change runs before the solution is stored: the first wired zone gets its
                // first partition ticked, and the first output gains an activation with no
                // partitions at all.
                s.zoneFilari[0].partitions[0].isIn = true;
                s.uscite[0].attivazioni.Add(new Attivazione());
            }))
            {
                UserTabViewModel tab = t.OpenTab();
                ZonesViewModel vm = tab.zonesViewModel;

                // Every list, the new empty activation included, comes back with the section's
                // partition numbers in order.
                Assert.All(ListePerArea(tab), l => Assert.Equal(Ids(vm.partitions), Ids(l)));
                Assert.True(vm.zones[0].partitions[0].isIn);
                // The fourth partition stays unticked and takes its description from the
                // partitions section.
                Assert.False(vm.zones[0].partitions[3].isIn);
                Assert.Equal(vm.partitions[3].Description, vm.zones[0].partitions[3].Description);
            }
        }

        [Fact]
        public void AddZone_WithItsPartitions_IsInTheReopenedSolution()
        {
            // The template's zones hold the panel's five terminals: the fifth is left free.
            using (TestDatabase t = TestDatabase.WithTemplate(s => s.zoneFilari.RemoveAt(4)))
            {
                UserTabViewModel tab = t.OpenTab();
                ZonesViewModel vm = tab.zonesViewModel;
                // The new zone takes the number one past the highest; after the add, newEntityID
                // moves one further on.
                int id = vm.newEntityID = vm.zones.Max(z => z.EntityID) + 1;
                vm.newDescription = "Porta";
                // Kind 1 with zone type 2 is read back as a ZonaReedRadio of type PERCORSO.
                vm.newKind = 1;
                vm.newZoneType = 2;
                // The first free terminal is taken, so after the add it is no longer listed as
                // free.
                vm.newTerminal = vm.terminaliLiberi.First();
                vm.AddCommand.Execute(null);
                Assert.Equal(id + 1, vm.newEntityID);
                vm.zones.Last().partitions[1].isIn = true;
                tab.Save();

                // A fresh tab finds the zone by the number chosen above.
                ZonaBase zona = t.OpenTab().zonesViewModel.zones.Single(z => z.EntityID == id);
                Assert.IsType<ZonaReedRadio>(zona);
                Assert.Equal("Porta", zona.Description);
                Assert.Equal(TipoZona.PERCORSO, ((ZonaReedRadio)zona).tipo);
                Assert.Equal(Ids(vm.partitions), Ids(zona.partitions));
                Assert.True(zona.partitions[1].isIn);
                Assert.DoesNotContain(zona.terminalID, vm.terminaliLiberi);
            }
        }

        [Fact]
        public void ModifyTickedZones_ChangesOnlyWhatWasSet()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                ZonesViewModel vm = t.OpenTab().zonesViewModel;
                vm.zones[0].isChecked = vm.zones[1].isChecked = true;
                // The dialog opens for the ticked zones only; its modifica holds the values to
                // apply.
                vm.ApriModificaCommand.Execute(null);
                Assert.True(vm.isModifyOpen);
                vm.modifica.partitions[2].isIn = true;
                vm.modifica.ZonaFilareProperties.bilanciamento = Bilanciamento.DOPPIO_BILANCIAMENTO;
                vm.modifica.ZonaFilareProperties.soglie[0] = 40;
                // The dialog has five thresholds: the sixth stays the zone's.
                ((ZonaFilare)vm.zones[0]).ZonaFilareProperties.soglie[5] = 90;
                // Applying the dialog closes it and changes the two ticked zones.
                vm.ModifyCommand.Execute(null);

                Assert.False(vm.isModifyOpen);
                foreach (ZonaFilare zona in vm.zones.Take(2))
                {
                    // The first partition, already ticked in the template, stays ticked beside the
                    // one added, so the ticks are merged in rather than replacing the zone's own.
                    Assert.True(zona.partitions[0].isIn);
                    Assert.True(zona.partitions[2].isIn);
                    Assert.Equal(Bilanciamento.DOPPIO_BILANCIAMENTO, zona.ZonaFilareProperties.bilanciamento);
                    Assert.Equal(40, zona.ZonaFilareProperties.soglie[0]);
                }
                Assert.Equal(90, ((ZonaFilare)vm.zones[0]).ZonaFilareProperties.soglie[5]);
                // The third zone was not ticked and keeps its own balancing.
                Assert.Equal(Bilanciamento.NORMALMENTE_CHIUSO, ((ZonaFilare)vm.zones[2]).ZonaFilareProperties.bilanciamento);
            }
        }

        [Fact]
        public void DeleteTickedZones_OneAnOutputOrASirenHoldsStays()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                ZonesViewModel vm = tab.zonesViewModel;
                ZonaBase usata = vm.zones[0], libera = vm.zones[1];
                // An activation lists every zone; only those in (isIn) hold it.
                tab.outputsViewModel.outputs[0].attivazioni[0].zones.Add(new ZonaFilare { EntityID = libera.EntityID, isIn = false });
                AttivazioneSirene sirena = new AttivazioneSirene();
                // The siren activation lists the first zone as in, so that zone is held.
                sirena.zones.Add(new ZonaFilare { EntityID = usata.EntityID, isIn = true });
                tab.sireneViewModel.AggiungiSirena().attivazioni.Add(sirena);
                usata.isChecked = libera.isChecked = true;
                // Deleting both ticked zones removes only the free one and opens the message that
                // a zone could not be deleted.
                vm.DeleteCommand.Execute(null);

                Assert.Contains(usata, vm.zones);
                Assert.DoesNotContain(libera, vm.zones);
                Assert.True(vm.isNoDeleteOpen);
                // The deletion reaches the database only on save.
                tab.Save();
                Assert.DoesNotContain(t.OpenTab().zonesViewModel.zones, z => z.EntityID == libera.EntityID);
            }
        }

        [Fact]
        public void AddAndDeletePartition_EveryPerPartitionListFollowsInOrder()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                // An output activation with every partition ticked shows that each entry moves
                // with its own partition.
                tab.outputsViewModel.outputs[0].attivazioni.Add(new Attivazione { partitions = tab.partitionsViewModel.partitions.Select(p => new Partition { EntityID = p.EntityID, isIn = true }).ToList() });
                // The empty siren activation, the new user and the auto-arming band on day 1 make
                // those sections contribute lists to the check.
                tab.sireneViewModel.AggiungiSirena().attivazioni.Add(new AttivazioneSirene());
                tab.panelUsersViewModel.AddCommand.Execute(null);
                tab.autoarmingsViewModel.AddCommand.Execute(null);
                tab.autoarmingsViewModel.selectedItem = tab.autoarmingsViewModel.autoarmings.Last();
                ((SelectedAutoArmingViewModel)tab.autoarmingsViewModel.selectedViewModel).AggiungiFascia(1);
                PartitionsViewModel vm = tab.partitionsViewModel;
                // Deleting partition 2 leaves 1, 3 and 4 in every list; the activation's second
                // entry is now partition 3, and it is still ticked.
                vm.partitions[1].isChecked = true;
                vm.DeleteCommand.Execute(null);
                Assert.Equal(new[] { 1, 3, 4 }, Ids(vm.partitions));
                Assert.All(ListePerArea(tab), l => Assert.Equal(new[] { 1, 3, 4 }, Ids(l)));
                Assert.True(tab.outputsViewModel.outputs[0].attivazioni.Last().partitions[1].isIn);

                // Number 2, freed above, is the first free id; the new partition goes back between
                // 1 and 3 and is unticked in every list.
                vm.newEntityID = vm.idLiberi.First();
                vm.newDescription = "Garage";
                vm.AddCommand.Execute(null);

                Assert.Equal(new[] { 1, 2, 3, 4 }, Ids(vm.partitions));
                Assert.Equal("Garage", vm.partitions[1].Description);
                Assert.All(ListePerArea(tab), l => Assert.Equal(new[] { 1, 2, 3, 4 }, Ids(l)));
                Assert.All(ListePerArea(tab), l => Assert.False(l[1].isIn));

                // A partition renamed in its section: leaving the section renames it everywhere.
                tab.SelectedItemViewModel = vm;
                vm.partitions[0].Description = "Ingresso";
                tab.SelectedItemViewModel = tab.zonesViewModel;
                Assert.All(ListePerArea(tab), l => Assert.Equal("Ingresso", l[0].Description));
            }
        }

        [Fact]
        public void PartitionDetail_ListsTheZonesInIt()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                // The last zone has the first partition unticked, so the partition's detail lists
                // every other zone, since the template's zones hold the first partition.
                ZonaBase fuori = tab.zonesViewModel.zones.Last();
                fuori.partitions.Single(p => p.EntityID == tab.partitionsViewModel.partitions[0].EntityID).isIn = false;
                tab.partitionsViewModel.partizioneSelezionata = tab.partitionsViewModel.partitions[0];
                // Selecting a zone builds its detail, which names the wired kind and has no second
                // zone.
                tab.zonesViewModel.zonaSelezionata = tab.zonesViewModel.zones[0];

                var partition = (SelectedPartitionViewModel)tab.partitionsViewModel.selectedViewModel;
                Assert.Equal(tab.zonesViewModel.zones.Where(z => z != fuori), partition.zone);
                var zona = (SelectedZoneViewModel)tab.zonesViewModel.selectedViewModel;
                Assert.Equal("ZonaFilare", zona.tipoZona);
                Assert.Same(zona.MyEntity, tab.zonesViewModel.selectedZone);
                Assert.Null(zona.MyEntity2);

                // A double zone: a second zone on the same device and terminal shows in the second tab.
                ZonaBase seconda = tab.zonesViewModel.zones[1];
                (seconda.deviceType, seconda.deviceID, seconda.terminalID) = (zona.MyEntity.deviceType, zona.MyEntity.deviceID, zona.MyEntity.terminalID);
                // The zone is selected again so that its detail is rebuilt with the copied device
                // data.
                tab.zonesViewModel.zonaSelezionata = tab.zonesViewModel.zones[0];
                Assert.Same(seconda, ((SelectedZoneViewModel)tab.zonesViewModel.selectedViewModel).MyEntity2);
            }
        }

        [Fact]
        public void Add_RefusesMissingChoicesAndTakenIds()
        {
            // Removing the fifth zone frees a terminal for the add.
            using (TestDatabase t = TestDatabase.WithTemplate(s => s.zoneFilari.RemoveAt(4)))
            {
                UserTabViewModel tab = t.OpenTab();
                ZonesViewModel zone = tab.zonesViewModel;
                int quante = zone.zones.Count;
                zone.newDescription = "Finestra";
                zone.newKind = 0;
                zone.newZoneType = 1;
                // Without a terminal the add is refused and the message flag is raised.
                Assert.False(zone.Add());
                Assert.True(zone.exceptionVisibility);
                zone.newTerminal = zone.terminaliLiberi.First();
                // With a terminal but a number already taken, the add is still refused and no zone
                // is added.
                zone.newEntityID = zone.zones[0].EntityID;
                Assert.False(zone.Add());
                Assert.Equal(quante, zone.zones.Count);

                PartitionsViewModel aree = tab.partitionsViewModel;
                // A free partition number with no description is refused, and so is a description
                // with number 1, which is already taken; the four partitions remain.
                aree.newEntityID = aree.idLiberi.First();
                Assert.False(aree.Add());
                aree.newDescription = "Area";
                aree.newEntityID = 1;
                Assert.False(aree.Add());
                Assert.Equal(4, aree.partitions.Count);
            }
        }
    }
}
