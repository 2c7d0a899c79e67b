/*
 * Drives the notification and supervision-station view models of a tab as their buttons and group
 * boxes would, and checks what they hold, most tests also after a save and a reopening on the same
 * template database. User notifications sit in four lists, one per channel, each filled by
 * Aggiungi with the channel's name. Supervision notifications sit in a Digital list and a Tones
 * list and are tied to the station chosen as codiceUtente, so renaming or deleting stations
 * reaches them. The test that never saves runs on a tab with no database.
 */
using System.Linq;
using Model;
using ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>The notification sections as their buttons and group boxes drive them: user notifications, supervision notifications, supervision stations.</summary>
    public class NotificheTests
    {
        /// <summary>
        /// The calls channel gets two rows, and the reopened rows are expected to be numbered 1 and
        /// 2 with their own flags.
        /// </summary>
        [Fact]
        public void UserNotifications_EachChannelsRowsAndFlags_AreFoundAgainWhenReopened()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                NotificheUtenzaViewModel vm = tab.notificheUtenzaViewModel;
                // "+" of each grid, then the group boxes: faults on the call row, restore intrusion on the SMS row.
                NotificaUtenza chiamata = vm.Aggiungi("Chiamate"), sms = vm.Aggiungi("SMS"), email = vm.Aggiungi("Email"), push = vm.Aggiungi("Push");
                chiamata.mancanza_alimentazione_rete = chiamata.altriGuasti = true;
                // The restore flags are separate from the alarm flags: furto_R set here must come
                // back with furto still false.
                sms.furto_R = sms.panico_R = true;
                email.soccorsoMedico = true;
                push.sabotaggio_zona = true;
                // A second call row with no flags set, to show that flags stay on the row they
                // were set on.
                vm.Aggiungi("Chiamate");
                tab.SaveCommand.Execute(null);

                NotificheUtenzaViewModel riaperta = t.OpenTab().notificheUtenzaViewModel;
                Assert.Equal(new[] { 1, 2 }, riaperta.notificheUtenzaChiamate.Select(n => n.EntityID));
                Assert.True(riaperta.notificheUtenzaChiamate[0].altriGuasti && riaperta.notificheUtenzaChiamate[0].mancanza_alimentazione_rete);
                Assert.False(riaperta.notificheUtenzaChiamate[1].altriGuasti);
                Assert.True(riaperta.notificheUtenzaSMS.Single().furto_R && !riaperta.notificheUtenzaSMS.Single().furto);
                Assert.True(riaperta.notificheUtenzaEmail.Single().soccorsoMedico);
                Assert.True(riaperta.notificheUtenzaPush.Single().sabotaggio_zona);
            }
        }

        [Fact]
        public void UserNotifications_DeleteRemovesTheCheckedRowsOfEveryChannel_AndTheRowShowsItsDetail()
        {
            UserTabViewModel tab = TestDatabase.TabWithoutDatabase();
            NotificheUtenzaViewModel vm = tab.notificheUtenzaViewModel;
            NotificaUtenza a = vm.Aggiungi("SMS"), b = vm.Aggiungi("SMS"), c = vm.Aggiungi("Email");

            // Selecting a row gives a detail view model that knows the row's channel, and a push
            // row just added is expected to show no detail.
            vm.selectedNotifica = c;
            var detail = Assert.IsType<SelectedNotificaUtenzaViewModel>(vm.selectedViewModel);
            Assert.True(detail.email && !detail.sms && !detail.chiamata);
            vm.selectedNotifica = vm.Aggiungi("Push");
            Assert.Null(vm.selectedViewModel);

            // The checked rows a and c are in different channels. One EliminaCommand must remove
            // both and leave b in place as the same object.
            a.isChecked = c.isChecked = true;
            vm.EliminaCommand.Execute(null);

            Assert.Same(b, vm.notificheUtenzaSMS.Single());
            Assert.Empty(vm.notificheUtenzaEmail);
            Assert.Null(vm.selectedViewModel);
        }

        /// <summary>
        /// A station is created first, since a supervision row is added for the station chosen in
        /// its dialog.
        /// </summary>
        [Fact]
        public void SupervisionNotifications_DigitalAndTonesRows_AreAddedForAStation_SavedAndDeleted()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                NotificheVigilanzaViewModel vm = tab.notificheVigilanzaViewModel;
                tab.stazioniVigilanzaViewModel.descrizioneNuova = "Centrale operativa";
                tab.stazioniVigilanzaViewModel.Aggiungi();

                // Without a station chosen the dialog adds nothing and stays open.
                vm.ApriCommand.Execute("Digital");
                vm.AggiungiCommand.Execute("Digital");
                Assert.Empty(vm.notificheVigilanzaDigital);
                Assert.True(vm.isDigitalOpen);

                // With one station added, the list of stations to choose from holds exactly that
                // one.
                vm.codiceUtente = vm.notificheVigilanzaCodiciUtente.Single();
                vm.AggiungiCommand.Execute("Digital");
                vm.ApriCommand.Execute("Tones");
                vm.codiceUtente = vm.notificheVigilanzaCodiciUtente.Single();
                vm.AggiungiCommand.Execute("Tones");
                // Each add made with a station chosen closes its own dialog.
                Assert.False(vm.isDigitalOpen || vm.isTonesOpen);
                vm.notificheVigilanzaDigital[0].inserita_totale_R = true;
                vm.notificheVigilanzaTones[0].incendio = true;
                tab.SaveCommand.Execute(null);

                // The rows keep the station's number: renaming the station renames them, after reopening too.
                UserTabViewModel riapertoTab = t.OpenTab();
                NotificheVigilanzaViewModel riaperta = riapertoTab.notificheVigilanzaViewModel;
                Assert.Equal("Centrale operativa", riaperta.notificheVigilanzaDigital.Single().Description);
                riapertoTab.stazioniVigilanzaViewModel.stazioniVigilanza[0].Description = "Centrale nord";
                Assert.Equal("Centrale nord", riaperta.notificheVigilanzaTones.Single().Description);
                Assert.True(riaperta.notificheVigilanzaDigital[0].inserita_totale_R);
                Assert.True(riaperta.notificheVigilanzaTones.Single().incendio);
                // The Tones row, added after the Digital one, is expected to be numbered 2
                // although it is the first in its list.
                Assert.Equal(2, riaperta.notificheVigilanzaTones[0].EntityID);

                riaperta.selectedNotifica = riaperta.notificheVigilanzaTones[0];
                Assert.True(Assert.IsType<SelectedNotificaVigilanzaViewModel>(riaperta.selectedViewModel).tones);
                riaperta.notificheVigilanzaTones[0].isChecked = true;
                // Deleting goes through its confirm dialog. The command opened for Tones removes
                // only the checked Tones rows, leaves Digital untouched and closes the dialog.
                riaperta.ApriEliminaCommand.Execute("Tones");
                riaperta.EliminaCommand.Execute("Tones");
                Assert.Empty(riaperta.notificheVigilanzaTones);
                Assert.Single(riaperta.notificheVigilanzaDigital);
                Assert.False(riaperta.isDeleteTonesOpen);
            }
        }

        [Fact]
        public void Stations_PartitionsEncryptionPollingAndBackup_AreFoundAgainWhenReopened()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                StazioniVigilanzaViewModel vm = tab.stazioniVigilanzaViewModel;
                StazioneVigilanza prima = vm.Aggiungi(), seconda = vm.Aggiungi();
                // A new station carries one entry per panel partition, like the keyboards.
                Assert.Equal(tab.partitionsViewModel.partitions.Count, prima.partitions.Count);
                prima.partitions[1].isIn = true;
                vm.selectedStazione = prima;
                var detail = Assert.IsType<SelectedStazioneVigilanzaViewModel>(vm.selectedViewModel);
                // The detail view model offers the stations as backups, and the last one offered
                // is the second station.
                Assert.Same(seconda, detail.stazioniBackup.Last());
                // The backup link is set both ways, through the detail for the first station and
                // directly on the second. The reopened stations must point at each other as the
                // same objects.
                detail.backup = seconda;
                seconda.arcBackup = prima;
                prima.cifraturaSIA_IP = true;
                prima.tipoChiaveCifraturaSIA_IP = TipoCifratura.AES_192;
                // A 24-character key goes with AES_192, and only its length and type are checked
                // after reopening.
                prima.chiaveCifraturaSIA_IP = "0123456789ABCDEF01234567";
                prima.intervalloPolling = 2;
                prima.unitaPolling = 1;
                tab.SaveCommand.Execute(null);

                StazioniVigilanzaViewModel riaperta = t.OpenTab().stazioniVigilanzaViewModel;
                StazioneVigilanza p = riaperta.stazioniVigilanza[0];
                // Only the second partition was set, so the first three come back false, true,
                // false.
                Assert.Equal(new bool?[] { false, true, false }, p.partitions.Take(3).Select(a => a.isIn));
                Assert.Equal(TipoCifratura.AES_192, p.tipoChiaveCifraturaSIA_IP);
                Assert.Equal(24, p.chiaveCifraturaSIA_IP.Length);
                Assert.True(p.cifraturaSIA_IP);
                Assert.Equal(2, p.intervalloPolling);
                Assert.Equal(1, p.unitaPolling);
                Assert.Same(riaperta.stazioniVigilanza[1], p.arcBackup);
                Assert.Same(p, riaperta.stazioniVigilanza[1].arcBackup);
            }
        }

        [Fact]
        public void Stations_DeleteRemovesTheChecked_TheirNotifications_AndTheBackupLinkWithItsNumber()
        {
            using (TestDatabase t = TestDatabase.WithTemplate())
            {
                UserTabViewModel tab = t.OpenTab();
                StazioniVigilanzaViewModel vm = tab.stazioniVigilanzaViewModel;
                NotificheVigilanzaViewModel notifiche = tab.notificheVigilanzaViewModel;
                vm.descrizioneNuova = "Principale";
                StazioneVigilanza a = vm.Aggiungi();
                // Aggiungi names the new station from descrizioneNuova and then clears it for the
                // next add.
                Assert.Null(vm.descrizioneNuova);
                StazioneVigilanza b = vm.Aggiungi();
                // A new station starts with a polling interval of 60.
                Assert.Equal(60, b.intervalloPolling);
                a.arcBackup = b;
                // b gets a Digital notification and a gets a Tones one, so deleting b shows which
                // notifications go with their station.
                notifiche.codiceUtente = b;
                notifiche.Aggiungi("Digital");
                notifiche.codiceUtente = a;
                notifiche.Aggiungi("Tones");
                tab.SaveCommand.Execute(null);

                // Reopened, station 2 goes with its notification; the station that takes its number is nobody's backup.
                tab = t.OpenTab();
                vm = tab.stazioniVigilanzaViewModel;
                // In the reopened tab, the second station is b.
                vm.stazioniVigilanza[1].isChecked = true;
                vm.EliminaCommand.Execute(null);
                Assert.Equal("Principale", vm.stazioniVigilanza.Single().Description);
                Assert.Null(vm.stazioniVigilanza[0].arcBackup);
                Assert.Empty(tab.notificheVigilanzaViewModel.notificheVigilanzaDigital);
                Assert.Single(tab.notificheVigilanzaViewModel.notificheVigilanzaTones);
                // The number 2 freed by the delete is taken by the next new station.
                Assert.Equal(2, vm.Aggiungi().EntityID);
                tab.SaveCommand.Execute(null);

                // The cleared backup link is also what a reopened tab reads after the save.
                Assert.Null(t.OpenTab().stazioniVigilanzaViewModel.stazioniVigilanza[0].arcBackup);
            }
        }
    }
}
