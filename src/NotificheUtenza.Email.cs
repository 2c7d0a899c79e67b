/*
 * Handles the group checkboxes in the rows of a notification settings grid, and clears row
 * selection when the control loads. Each Checked or Unchecked handler starts from the checkbox and
 * reaches its Infragistics DataRecord. It reads the record's DataItem as a call or email
 * notification model and sets a fixed group of related boolean flags on or off together. One
 * checkbox therefore drives a whole category: intrusion alarms, environmental alarms, area
 * activity, zone and output activity, or faults. The handlers share no state and touch only the
 * row that raised the event. UserControl_Loaded stores the view model in vm and clears isChecked
 * on every item of the four notification collections.
 */
using System.Drawing.Design;
using System.Windows;
using System.Windows.Controls;
using ViewModel;
using Model;
using MahApps.Metro.Controls.Dialogs;
using Infragistics.Windows.DataPresenter;

namespace View
{
    /// <summary>
    /// Logica di interazione per NotificheUtenza.xaml
    /// </summary>
    public partial class NotificheUtenza : UserControl
    {
        /// <summary>
        /// Turns on all seven intrusion-related call flags (theft, confirmed theft, tamper, system
        /// tamper, robbery, confirmed robbery, panic) of the row whose checkbox was checked.
        /// </summary>
        private void chkAllarmiIntrusioneChiamate_R_Checked(object sender, RoutedEventArgs e)
        {
            // The checkbox's DataContext must be a DataRecord, or the direct cast throws
            // InvalidCastException. Its DataItem is taken with "as", so a row holding a different
            // model type gives null, and the first property read below then throws
            // NullReferenceException.
            NotificaUtenzaChiamata notificaUtenzaChiamata = ((DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaChiamata;
            // Each flag is written only when it differs from the target value, so the setter runs
            // only for flags that really change. If these properties are nullable booleans, a null
            // value equals neither false nor true and is left null.
            if (notificaUtenzaChiamata.furto_R == false)
                notificaUtenzaChiamata.furto_R = true;
            if (notificaUtenzaChiamata.furtoConfermato_R == false)
                notificaUtenzaChiamata.furtoConfermato_R = true;
            if (notificaUtenzaChiamata.sabotaggio_R == false)
                notificaUtenzaChiamata.sabotaggio_R = true;
            if (notificaUtenzaChiamata.sabotaggioSistema_R == false)
                notificaUtenzaChiamata.sabotaggioSistema_R = true;
            if (notificaUtenzaChiamata.rapina_R == false)
                notificaUtenzaChiamata.rapina_R = true;
            if (notificaUtenzaChiamata.rapinaConfermato_R == false)
                notificaUtenzaChiamata.rapinaConfermato_R = true;
            if (notificaUtenzaChiamata.panico_R == false)
                notificaUtenzaChiamata.panico_R = true;
        }

        /// <summary>
        /// Mirror of the Checked handler above: clears the same seven intrusion call flags on the
        /// row's call notification model. The fields and the order they are visited are kept
        /// identical to the Checked handler.
        /// </summary>
        private void chkAllarmiIntrusioneChiamate_R_Unchecked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaChiamata notificaUtenzaChiamata = ((DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaChiamata;
            // The same guard pattern as the Checked handler, inverted: a flag already false is not
            // rewritten, so only true flags pass through their setter.
            if (notificaUtenzaChiamata.furto_R == true)
                notificaUtenzaChiamata.furto_R = false;
            if (notificaUtenzaChiamata.furtoConfermato_R == true)
                notificaUtenzaChiamata.furtoConfermato_R = false;
            if (notificaUtenzaChiamata.sabotaggio_R == true)
                notificaUtenzaChiamata.sabotaggio_R = false;
            if (notificaUtenzaChiamata.sabotaggioSistema_R == true)
                notificaUtenzaChiamata.sabotaggioSistema_R = false;
            if (notificaUtenzaChiamata.rapina_R == true)
                notificaUtenzaChiamata.rapina_R = false;
            if (notificaUtenzaChiamata.rapinaConfermato_R == true)
                notificaUtenzaChiamata.rapinaConfermato_R = false;
            if (notificaUtenzaChiamata.panico_R == true)
                notificaUtenzaChiamata.panico_R = false;
        }

        /// <summary>
        /// Turns on the eight environmental call flags of the row: fire, flooding, gas, CO, high
        /// and low temperature, emergency and medical help. It uses the same DataRecord-to-DataItem
        /// path and the same casting rules as the intrusion call handlers.
        /// </summary>
        private void chkAllarmiAmbientaliChiamate_R_Checked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaChiamata notificaUtenzaChiamata = ((DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaChiamata;
            // For example, a row with incendio_R already true and gas_R false leaves incendio_R
            // untouched and assigns only gas_R, along with every other flag still false.
            if (notificaUtenzaChiamata.incendio_R == false)
                notificaUtenzaChiamata.incendio_R = true;
            if (notificaUtenzaChiamata.allagamento_R == false)
                notificaUtenzaChiamata.allagamento_R = true;
            if (notificaUtenzaChiamata.gas_R == false)
                notificaUtenzaChiamata.gas_R = true;
            if (notificaUtenzaChiamata.co_R == false)
                notificaUtenzaChiamata.co_R = true;
            if (notificaUtenzaChiamata.altaTemperatura_R == false)
                notificaUtenzaChiamata.altaTemperatura_R = true;
            if (notificaUtenzaChiamata.bassaTemperatura_R == false)
                notificaUtenzaChiamata.bassaTemperatura_R = true;
            if (notificaUtenzaChiamata.emergenza_R == false)
                notificaUtenzaChiamata.emergenza_R = true;
            if (notificaUtenzaChiamata.soccorsoMedico_R == false)
                notificaUtenzaChiamata.soccorsoMedico_R = true;
        }

        /// <summary>
        /// Clears the eight environmental flags on an email notification row. The set of fields
        /// matches the environmental call handler, but it uses the email model's property names
        /// without the _R suffix.
        /// </summary>
        private void ChkAllarmiAmbientaliEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            // Here DataItem is read as NotificaUtenzaEmail. If this handler is wired to a checkbox
            // in a call row, the "as" cast returns null and the first property access throws.
            NotificaUtenzaEmail notificaUtenzaEmail = ((DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;
            if (notificaUtenzaEmail.incendio == true)
                notificaUtenzaEmail.incendio = false;
            if (notificaUtenzaEmail.allagamento == true)
                notificaUtenzaEmail.allagamento = false;
            if (notificaUtenzaEmail.gas == true)
                notificaUtenzaEmail.gas = false;
            if (notificaUtenzaEmail.co == true)
                notificaUtenzaEmail.co = false;
            if (notificaUtenzaEmail.altaTemperatura == true)
                notificaUtenzaEmail.altaTemperatura = false;
            if (notificaUtenzaEmail.bassaTemperatura == true)
                notificaUtenzaEmail.bassaTemperatura = false;
            if (notificaUtenzaEmail.emergenza == true)
                notificaUtenzaEmail.emergenza = false;
            if (notificaUtenzaEmail.soccorsoMedico == true)
                notificaUtenzaEmail.soccorsoMedico = false;
        }
        /// <summary>
        /// Turns on the seven intrusion flags of an email notification row. This is the same group
        /// as the intrusion call handler, applied to NotificaUtenzaEmail.
        /// </summary>
        private void ChkAllarmiIntrusioneEmail_Checked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaEmail notificaUtenzaEmail = ((DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;
            if (notificaUtenzaEmail.furto == false)
                notificaUtenzaEmail.furto = true;
            if (notificaUtenzaEmail.furtoConfermato == false)
                notificaUtenzaEmail.furtoConfermato = true;
            if (notificaUtenzaEmail.sabotaggio == false)
                notificaUtenzaEmail.sabotaggio = true;
            if (notificaUtenzaEmail.sabotaggioSistema == false)
                notificaUtenzaEmail.sabotaggioSistema = true;
            if (notificaUtenzaEmail.rapina == false)
                notificaUtenzaEmail.rapina = true;
            if (notificaUtenzaEmail.rapinaConfermato == false)
                notificaUtenzaEmail.rapinaConfermato = true;
            if (notificaUtenzaEmail.panico == false)
                notificaUtenzaEmail.panico = true;
        }

     

        /// <summary>
        /// Clears the seven intrusion email flags. It keeps the field list in step with
        /// ChkAllarmiIntrusioneEmail_Checked, so checking and then unchecking returns every flag in
        /// the group to false.
        /// </summary>
        private void ChkAllarmiIntrusioneEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaEmail notificaUtenzaEmail = ((DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;
            if (notificaUtenzaEmail.furto == true)
                notificaUtenzaEmail.furto = false;
            if (notificaUtenzaEmail.furtoConfermato == true)
                notificaUtenzaEmail.furtoConfermato = false;
            if (notificaUtenzaEmail.sabotaggio == true)
                notificaUtenzaEmail.sabotaggio = false;
            if (notificaUtenzaEmail.sabotaggioSistema == true)
                notificaUtenzaEmail.sabotaggioSistema = false;
            if (notificaUtenzaEmail.rapina == true)
                notificaUtenzaEmail.rapina = false;
            if (notificaUtenzaEmail.rapinaConfermato == true)
                notificaUtenzaEmail.rapinaConfermato = false;
            if (notificaUtenzaEmail.panico == true)
                notificaUtenzaEmail.panico = false;
        }

        /// <summary>
        /// Turns on the twelve area-activity email flags: total and partial arming, disarming,
        /// failed arming, delayed auto-arming, day chime exit, lack of activity, exclusions, memory
        /// reset and siren stop, maintenance, code management and code not allowed.
        /// </summary>
        private void ChkAttivitaAreaEmail_Checked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaEmail notificaUtenzaEmail = ((DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;
            // The flags are independent booleans. Setting total and partial arming together is
            // allowed here, because this handler only toggles notification subscriptions and does
            // not set a panel state.
            if (notificaUtenzaEmail.inserita_totale == false)
                notificaUtenzaEmail.inserita_totale = true;
            if (notificaUtenzaEmail.inserita_parziale == false)
                notificaUtenzaEmail.inserita_parziale = true;
            if (notificaUtenzaEmail.disinserimento == false)
                notificaUtenzaEmail.disinserimento = true;
            if (notificaUtenzaEmail.inserimento_fallito == false)
                notificaUtenzaEmail.inserimento_fallito = true;
            if (notificaUtenzaEmail.autoinserimento_ritardato == false)
                notificaUtenzaEmail.autoinserimento_ritardato = true;
            if (notificaUtenzaEmail.giorno_chime_uscita == false)
                notificaUtenzaEmail.giorno_chime_uscita = true;
            if (notificaUtenzaEmail.mancanza_attivita == false)
                notificaUtenzaEmail.mancanza_attivita = true;
            if (notificaUtenzaEmail.esclusioni == false)
                notificaUtenzaEmail.esclusioni = true;
            if (notificaUtenzaEmail.cancMemorieStopSirene == false)
                notificaUtenzaEmail.cancMemorieStopSirene = true;
            if (notificaUtenzaEmail.inManutenzione == false)
                notificaUtenzaEmail.inManutenzione = true;
            if (notificaUtenzaEmail.gestioneCodici == false)
                notificaUtenzaEmail.gestioneCodici = true;
            if (notificaUtenzaEmail.codiceNonAmmesso == false)
                notificaUtenzaEmail.codiceNonAmmesso = true;
        }

        /// <summary>
        /// Clears the same twelve area-activity email flags that ChkAttivitaAreaEmail_Checked sets.
        /// Adding a field to one of these handlers needs the same field in the other, or the group
        /// checkbox will leave it out of sync.
        /// </summary>
        private void ChkAttivitaAreaEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaEmail notificaUtenzaEmail = ((DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;
            if (notificaUtenzaEmail.inserita_totale == true)
                notificaUtenzaEmail.inserita_totale = false;
            if (notificaUtenzaEmail.inserita_parziale == true)
                notificaUtenzaEmail.inserita_parziale = false;
            if (notificaUtenzaEmail.disinserimento == true)
                notificaUtenzaEmail.disinserimento = false;
            if (notificaUtenzaEmail.inserimento_fallito == true)
                notificaUtenzaEmail.inserimento_fallito = false;
            if (notificaUtenzaEmail.autoinserimento_ritardato == true)
                notificaUtenzaEmail.autoinserimento_ritardato = false;
            if (notificaUtenzaEmail.giorno_chime_uscita == true)
                notificaUtenzaEmail.giorno_chime_uscita = false;
            if (notificaUtenzaEmail.mancanza_attivita == true)
                notificaUtenzaEmail.mancanza_attivita = false;
            if (notificaUtenzaEmail.esclusioni == true)
                notificaUtenzaEmail.esclusioni = false;
            if (notificaUtenzaEmail.cancMemorieStopSirene == true)
                notificaUtenzaEmail.cancMemorieStopSirene = false;
            if (notificaUtenzaEmail.inManutenzione == true)
                notificaUtenzaEmail.inManutenzione = false;
            if (notificaUtenzaEmail.gestioneCodici == true)
                notificaUtenzaEmail.gestioneCodici = false;
            if (notificaUtenzaEmail.codiceNonAmmesso == true)
                notificaUtenzaEmail.codiceNonAmmesso = false;
        }


        /// <summary>
        /// Turns on the four zone and output activity email flags: zone alarm, real-time zone,
        /// real-time output and line activity.
        /// </summary>
        private void ChkAttivitaZonaUscitaEmail_Checked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaEmail notificaUtenzaEmail = ((DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;
            if (notificaUtenzaEmail.allarme_zona == false)
                notificaUtenzaEmail.allarme_zona = true;
            if (notificaUtenzaEmail.tempo_reale_zona == false)
                notificaUtenzaEmail.tempo_reale_zona = true;
            if (notificaUtenzaEmail.tempo_reale_uscita == false)
                notificaUtenzaEmail.tempo_reale_uscita = true;
            if (notificaUtenzaEmail.attivita_linea == false)
                notificaUtenzaEmail.attivita_linea = true;
        }

        /// <summary>
        /// Clears the four zone and output activity email flags set by
        /// ChkAttivitaZonaUscitaEmail_Checked.
        /// </summary>
        private void ChkAttivitaZonaUscitaEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaEmail notificaUtenzaEmail = ((DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;
            if (notificaUtenzaEmail.allarme_zona == true)
                notificaUtenzaEmail.allarme_zona = false;
            if (notificaUtenzaEmail.tempo_reale_zona == true)
                notificaUtenzaEmail.tempo_reale_zona = false;
            if (notificaUtenzaEmail.tempo_reale_uscita == true)
                notificaUtenzaEmail.tempo_reale_uscita = false;
            if (notificaUtenzaEmail.attivita_linea == true)
                notificaUtenzaEmail.attivita_linea = false;
        }

        /// <summary>
        /// Turns on all sixteen fault-related email flags: mains loss, the control unit's power
        /// supply and battery, wired peripherals, outputs, bus, zone fault, the PSTN, GSM, IP/LAN
        /// and sv links, radio jamming, radio peripherals, lost date and time, low radio sensor
        /// battery, and other faults.
        /// </summary>
        private void ChkGuastiEmail_Checked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaEmail notificaUtenzaEmail = ((DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;
            // Flags are assigned one at a time in this order. If a setter throws, the flags before
            // it have already changed and the ones after it have not.
            if (notificaUtenzaEmail.mancanza_alimentazione_rete == false)
                notificaUtenzaEmail.mancanza_alimentazione_rete = true;
            if (notificaUtenzaEmail.problema_alimentatore_centrale == false)
                notificaUtenzaEmail.problema_alimentatore_centrale = true;
            if (notificaUtenzaEmail.problema_batteria_centrale == false)
                notificaUtenzaEmail.problema_batteria_centrale = true;
            if (notificaUtenzaEmail.problema_periferiche_filari == false)
                notificaUtenzaEmail.problema_periferiche_filari = true;
            if (notificaUtenzaEmail.problema_uscite == false)
                notificaUtenzaEmail.problema_uscite = true;
            if (notificaUtenzaEmail.problema_bus == false)
                notificaUtenzaEmail.problema_bus = true;
            if (notificaUtenzaEmail.guasto_zona == false)
                notificaUtenzaEmail.guasto_zona = true;
            if (notificaUtenzaEmail.problema_link_pstn == false)
                notificaUtenzaEmail.problema_link_pstn = true;
            if (notificaUtenzaEmail.problema_link_gsm == false)
                notificaUtenzaEmail.problema_link_gsm = true;
            if (notificaUtenzaEmail.problema_link_ip_lan == false)
                notificaUtenzaEmail.problema_link_ip_lan = true;
            if (notificaUtenzaEmail.problema_link_sv == false)
                notificaUtenzaEmail.problema_link_sv = true;
            if (notificaUtenzaEmail.oscuramento_radio == false)
                notificaUtenzaEmail.oscuramento_radio = true;
            if (notificaUtenzaEmail.problema_periferica_radio == false)
                notificaUtenzaEmail.problema_periferica_radio = true;
            if (notificaUtenzaEmail.perdita_data_ora == false)
                notificaUtenzaEmail.perdita_data_ora = true;
            if (notificaUtenzaEmail.batteria_bassa_sensore_radio == false)
                notificaUtenzaEmail.batteria_bassa_sensore_radio = true;
            // altriGuasti is the catch-all entry of the fault group and is switched together with
            // the specific fault flags.
            if (notificaUtenzaEmail.altriGuasti == false)
                notificaUtenzaEmail.altriGuasti = true;
        }

        /// <summary>
        /// Clears the sixteen fault email flags, visiting them in the same order as
        /// ChkGuastiEmail_Checked.
        /// </summary>
        private void ChkGuastiEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaEmail notificaUtenzaEmail = ((DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;
            if (notificaUtenzaEmail.mancanza_alimentazione_rete == true)
                notificaUtenzaEmail.mancanza_alimentazione_rete = false;
            if (notificaUtenzaEmail.problema_alimentatore_centrale == true)
                notificaUtenzaEmail.problema_alimentatore_centrale = false;
            if (notificaUtenzaEmail.problema_batteria_centrale == true)
                notificaUtenzaEmail.problema_batteria_centrale = false;
            if (notificaUtenzaEmail.problema_periferiche_filari == true)
                notificaUtenzaEmail.problema_periferiche_filari = false;
            if (notificaUtenzaEmail.problema_uscite == true)
                notificaUtenzaEmail.problema_uscite = false;
            if (notificaUtenzaEmail.problema_bus == true)
                notificaUtenzaEmail.problema_bus = false;
            if (notificaUtenzaEmail.guasto_zona == true)
                notificaUtenzaEmail.guasto_zona = false;
            if (notificaUtenzaEmail.problema_link_pstn == true)
                notificaUtenzaEmail.problema_link_pstn = false;
            if (notificaUtenzaEmail.problema_link_gsm == true)
                notificaUtenzaEmail.problema_link_gsm = false;
            if (notificaUtenzaEmail.problema_link_ip_lan == true)
                notificaUtenzaEmail.problema_link_ip_lan = false;
            if (notificaUtenzaEmail.problema_link_sv == true)
                notificaUtenzaEmail.problema_link_sv = false;
            if (notificaUtenzaEmail.oscuramento_radio == true)
                notificaUtenzaEmail.oscuramento_radio = false;
            if (notificaUtenzaEmail.problema_periferica_radio == true)
                notificaUtenzaEmail.problema_periferica_radio = false;
            if (notificaUtenzaEmail.perdita_data_ora == true)
                notificaUtenzaEmail.perdita_data_ora = false;
            if (notificaUtenzaEmail.batteria_bassa_sensore_radio == true)
                notificaUtenzaEmail.batteria_bassa_sensore_radio = false;
            if (notificaUtenzaEmail.altriGuasti == true)
                notificaUtenzaEmail.altriGuasti = false;
        }

        /// <summary>
        /// Runs when the control raises Loaded. WPF can raise this event again whenever the control
        /// re-enters the visual tree, so the reset below repeats on each load, not only once.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Saves the DataContext in the vm field when it is a NotificheUtenzaViewModel. Any
            // other type or a null DataContext leaves vm null, and the reset is skipped.
            vm = this.DataContext as NotificheUtenzaViewModel;
            if (vm != null)
            {
                // The foreach loops cast each element to the stated type, so an element of another
                // type throws InvalidCastException. A null collection throws
                // NullReferenceException before its items are reached.
                foreach (NotificaUtenzaChiamata item in vm.notificheUtenzaChiamate)
                {
                    item.isChecked = false;
                }

                foreach (NotificaUtenzaSMS item in vm.notificheUtenzaSMS)
                {
                    item.isChecked = false;
                }

                // The email items cleared here are the same NotificaUtenzaEmail objects that the
                // email checkbox handlers above modify through DataRecord.DataItem.
                foreach (NotificaUtenzaEmail item in vm.notificheUtenzaEmail)
                {
                    item.isChecked = false;
                }

                // Push items are the last of the four collections to be reset. After the loop, no
                // row of any notification channel shows as selected.
                foreach (NotificaUtenzaPush item in vm.notificheUtenzaPush)
                {
                    item.isChecked = false;
                }
            }
        }
    }
}
