/*
 * Drive the radio sections of a solution tab the way their forms do, save through the tab, then
 * open a second tab on the same database and check what was stored. Each test gets its own
 * TestDatabase built from the shipped template, disposed at the end of its using block, so nothing
 * carries over between tests. Values are typed into each section's add-form entity before its
 * AddCommand runs. Refusals are read from the section's exceptionVisibility and its list, which
 * stays empty.
 */
using System.Linq;
using Model;
using ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>Radio devices: receivers, radio keys, radio keyboards, radio sirens and the repeater's detail panel.</summary>
    public class RadioTests
    {
        [Fact]
        public void AddEveryRadioKind_IsFoundInTheReopenedSolution()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                tab.radiosViewModel.RadioReceiver.serialNumber = "04900000000001";
                tab.radiosViewModel.AddCommand.Execute(null);
                tab.radioChiaviViewModel.Radiochiave.serialNumber = "05200000000035";
                // The key is tied to the template's first panel user; without a user the add is
                // refused, as the last test shows.
                tab.radioChiaviViewModel.Radiochiave.idUtente = tab.panelUsersViewModel.panelUsers[0].EntityID;
                tab.radioChiaviViewModel.AddCommand.Execute(null);
                tab.tastiereRadioViewModel.TastieraRadio.serialNumber = "05900000000035";
                tab.tastiereRadioViewModel.AddCommand.Execute(null);
                tab.sireneRadioViewModel.Entity.serialNumber = "05800000000035";
                tab.sireneRadioViewModel.AddCommand.Execute(null);
                // Selecting the siren builds its detail view model, and the cast below relies on
                // that being a SelectedSirenaRadioViewModel.
                tab.sireneRadioViewModel.selectedItem = tab.sireneRadioViewModel.MyList.Single();
                SirenaRadio sirena = ((SelectedSirenaRadioViewModel)tab.sireneRadioViewModel.selectedViewModel).MyEntity;
                sirena.attivazioneAutonoma = AttivazioneAutonoma.SI_ATTIVA_SABOTAGGIO;
                ((SelectedSirenaRadioViewModel)tab.sireneRadioViewModel.selectedViewModel).AddAttivazioneCommand.Execute(null);
                // The activation just added by AddAttivazioneCommand is the first entry of the
                // siren's attivazioni list, so index 0 is the new one.
                sirena.attivazioni[0].intrusione = true;
                tab.SaveCommand.Execute(null);

                // A second tab reads everything back from the database, so these checks see only
                // what the save stored.
                UserTabViewModel riaperta = t.OpenTab();
                Assert.Contains(riaperta.sezioni, s => s == riaperta.tastiereRadioViewModel);
                RadioReceiver r = riaperta.radiosViewModel.radios.Single();
                // The description was never typed: it is expected to be generated from the device
                // kind and its place, here the first receiver.
                Assert.Equal(("04900000000001", "Ricevitore radio 1"), (r.serialNumber, r.Description));
                Radiochiave k = riaperta.radioChiaviViewModel.radioChiavi.Single();
                Assert.Equal(tab.panelUsersViewModel.panelUsers[0].EntityID, k.idUtente);
                // The key takes its description from the user it belongs to.
                Assert.Equal(tab.panelUsersViewModel.panelUsers[0].Description, k.Description);
                // The key comes back with four macros numbered 1 to 4 although the test added
                // none.
                Assert.Equal(new[] { 1, 2, 3, 4 }, k.macroList.Select(m => m.InternalID));
                Assert.Equal("05900000000035", riaperta.tastiereRadioViewModel.tastiereRadio.Single().serialNumber);
                SirenaRadio s2 = riaperta.sireneRadioViewModel.MyList.Single();
                // The test never set the subtype or the activation count; they are expected to be
                // filled in by the add and the save.
                Assert.Equal((RADIO_DEV_TYPE_T.BY_SIRENA_RADIO, AttivazioneAutonoma.SI_ATTIVA_SABOTAGGIO, 1), (s2.sottoTipo, s2.attivazioneAutonoma, s2.numAttivazioni));
                Assert.Equal((true, s2.EntityID), (s2.attivazioni.Single().intrusione, s2.attivazioni[0].SirenaID));
            }
        }

        [Fact]
        public void RepeaterDetail_TiesItToItsReceiver()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                foreach (string seriale in new[] { "04900000000001", "04900000000002" })
                {
                    tab.radiosViewModel.RadioReceiver.serialNumber = seriale;
                    tab.radiosViewModel.AddCommand.Execute(null);
                }
                // The repeater is put straight into the list with EntityID 1, without going
                // through the add form.
                tab.ripetitoriViewModel.ripetitori.Add(new Ripetitore { EntityID = 1, serialNumber = "05100000000035" });
                tab.ripetitoriViewModel.selectedItem = tab.ripetitoriViewModel.ripetitori[0];
                SelectedRipetitoreViewModel dettaglio = (SelectedRipetitoreViewModel)tab.ripetitoriViewModel.selectedViewModel;
                // A repeater with no receiver chosen shows none in its detail panel.
                Assert.Null(dettaglio.ricevitore);
                // This is the second of the two receivers added above; its id comes back as 2, so
                // the receivers are numbered in the order they were added.
                dettaglio.ricevitore = dettaglio.ricevitori[1];
                tab.SaveCommand.Execute(null);

                UserTabViewModel riaperta = t.OpenTab();
                riaperta.ripetitoriViewModel.selectedItem = riaperta.ripetitoriViewModel.ripetitori[0];
                dettaglio = (SelectedRipetitoreViewModel)riaperta.ripetitoriViewModel.selectedViewModel;
                Assert.Equal(2, dettaglio.MyEntity.idRicevitore);
                // After reopening, the detail resolves the stored id to the same receiver object
                // that the radios list holds.
                Assert.Same(riaperta.radiosViewModel.radios[1], dettaglio.ricevitore);
            }
        }

        [Fact]
        public void Rules_KeyNeedsAUser_SirensNeedFirmware13()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                // Nothing was typed, so the key has no panel user, and the add is refused with the
                // error shown.
                tab.radioChiaviViewModel.AddCommand.Execute(null);
                Assert.Empty(tab.radioChiaviViewModel.radioChiavi);
                Assert.True(tab.radioChiaviViewModel.exceptionVisibility);

                // With firmware 1.2.0 set on the configuration, a radio siren add is refused.
                tab.configuration.versionFW = "1.2.0";
                tab.sireneRadioViewModel.AddCommand.Execute(null);
                Assert.Empty(tab.sireneRadioViewModel.MyList);
                Assert.True(tab.sireneRadioViewModel.exceptionVisibility);
            }
        }
    }
}
