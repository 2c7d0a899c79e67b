/*
 * Handlers on this user control switch a whole group of notification flags on or off at once, on
 * the model item behind a grid row. Each handler takes the sender's DataContext as an Infragistics
 * DataRecord and reads that record's DataItem as one of the model notification types (SMS, push or
 * e-mail). It then writes one fixed list of that item's flags to a single value. Checked handlers
 * set every flag in their group to true, and Unchecked handlers set every flag to false. Paired
 * handlers touch the same flag names in the same order, so one undoes the other. The control
 * itself keeps no state between calls; every change lands on the model item the row displays.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;


namespace View
{
    /// <summary>
    /// Logica di interazione per NotificheUtenza.xaml
    /// </summary>
    public partial class NotificheUtenza : UserControl
    {
        /// <summary>
        /// Clears all sixteen fault flags of an SMS notification item. Precondition: sender must be
        /// a FrameworkElement whose DataContext is a DataRecord, and that record's DataItem must be
        /// a Model.NotificaUtenzaSMS.
        /// </summary>
        private void ChkGuastiSMS_Unchecked(object sender, RoutedEventArgs e)
        {
            // The row is reached through the sender's DataContext, which must be the DataRecord of
            // the row that holds the element. DataItem then gives the model object that row
            // displays.
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            Model.NotificaUtenzaSMS notifica = record.DataItem as Model.NotificaUtenzaSMS;
            // Each flag is written only when it holds the opposite value, so a flag that is
            // already false is left alone. If the property type is nullable, a null value matches
            // neither test and stays null. Example: with guasto_zona true and problema_bus false,
            // only guasto_zona is assigned, and afterwards both read false.
            if (notifica.mancanza_alimentazione_rete == true)
                notifica.mancanza_alimentazione_rete = false;

            if (notifica.problema_alimentatore_centrale == true)
                notifica.problema_alimentatore_centrale = false;

            if (notifica.problema_batteria_centrale == true)
                notifica.problema_batteria_centrale = false;

            if (notifica.problema_periferiche_filari == true)
                notifica.problema_periferiche_filari = false;

            if (notifica.problema_uscite == true)
                notifica.problema_uscite = false;

            if (notifica.problema_bus == true)
                notifica.problema_bus = false;

            if (notifica.guasto_zona == true)
                notifica.guasto_zona = false;

            if (notifica.problema_link_pstn == true)
                notifica.problema_link_pstn = false;

            if (notifica.problema_link_gsm == true)
                notifica.problema_link_gsm = false;

            if (notifica.problema_link_ip_lan == true)
                notifica.problema_link_ip_lan = false;

            if (notifica.problema_link_sv == true)
                notifica.problema_link_sv = false;

            if (notifica.oscuramento_radio == true)
                notifica.oscuramento_radio = false;

            if (notifica.problema_periferica_radio == true)
                notifica.problema_periferica_radio = false;

            if (notifica.perdita_data_ora == true)
                notifica.perdita_data_ora = false;

            if (notifica.batteria_bassa_sensore_radio == true)
                notifica.batteria_bassa_sensore_radio = false;

            // altriGuasti is the last of the sixteen. A fault flag added to the model needs its
            // own test here and in ChkGuastiPush_Unchecked to be cleared with the rest.
            if (notifica.altriGuasti == true)
                notifica.altriGuasti = false;
        }

        /// <summary>
        /// Sets the eight environmental alarm flags of a push notification item to true;
        /// ChkAllarmiAmbientaliPush_Unchecked clears the same eight.
        /// </summary>
        private void ChkAllarmiAmbientaliPush_Checked(object sender, RoutedEventArgs e)
        {
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            // The item is read as Model.NotificaUtenzaPush, so this handler serves rows whose
            // DataItem is a push notification. E-mail rows go through
            // ChkAllarmiAmbientaliEmail_Checked, which uses the same flag list.
            Model.NotificaUtenzaPush notifica = record.DataItem as Model.NotificaUtenzaPush;
            // Example: if incendio is already true and gas is false, incendio is skipped and gas
            // is assigned. All eight end true whatever mix they held before.
            if (notifica.incendio == false)
                notifica.incendio = true;

            if (notifica.allagamento == false)
                notifica.allagamento = true;

            if (notifica.gas == false)
                notifica.gas = true;

            if (notifica.co == false)
                notifica.co = true;

            if (notifica.altaTemperatura == false)
                notifica.altaTemperatura = true;

            if (notifica.bassaTemperatura == false)
                notifica.bassaTemperatura = true;

            if (notifica.emergenza == false)
                notifica.emergenza = true;

            if (notifica.soccorsoMedico == false)
                notifica.soccorsoMedico = true;
        }

        /// <summary>
        /// Counterpart of ChkAllarmiAmbientaliPush_Checked: clears the same eight flags, from
        /// incendio to soccorsoMedico, in the same order.
        /// </summary>
        private void ChkAllarmiAmbientaliPush_Unchecked(object sender, RoutedEventArgs e)
        {
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            Model.NotificaUtenzaPush notifica = record.DataItem as Model.NotificaUtenzaPush;
            if (notifica.incendio == true)
                notifica.incendio = false;

            if (notifica.allagamento == true)
                notifica.allagamento = false;

            if (notifica.gas == true)
                notifica.gas = false;

            if (notifica.co == true)
                notifica.co = false;

            if (notifica.altaTemperatura == true)
                notifica.altaTemperatura = false;

            if (notifica.bassaTemperatura == true)
                notifica.bassaTemperatura = false;

            if (notifica.emergenza == true)
                notifica.emergenza = false;

            if (notifica.soccorsoMedico == true)
                notifica.soccorsoMedico = false;
        }

        /// <summary>
        /// Turns on all seven intrusion flags of the push item. The confirmed variants
        /// furtoConfermato and rapinaConfermato are set together with their base flags furto and
        /// rapina, not on their own.
        /// </summary>
        private void ChkAllarmiIntrusionePush_Checked(object sender, RoutedEventArgs e)
        {
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            Model.NotificaUtenzaPush notifica = record.DataItem as Model.NotificaUtenzaPush;
            if (notifica.furto == false)
                notifica.furto = true;

            if (notifica.furtoConfermato == false)
                notifica.furtoConfermato = true;

            if (notifica.sabotaggio == false)
                notifica.sabotaggio = true;

            if (notifica.sabotaggioSistema == false)
                notifica.sabotaggioSistema = true;

            if (notifica.rapina == false)
                notifica.rapina = true;

            if (notifica.rapinaConfermato == false)
                notifica.rapinaConfermato = true;

            if (notifica.panico == false)
                notifica.panico = true;
        }

        /// <summary>
        /// Clears the same seven intrusion flags that ChkAllarmiIntrusionePush_Checked sets; a flag
        /// that is already false is not written again.
        /// </summary>
        private void ChkAllarmiIntrusionePush_Unchecked(object sender, RoutedEventArgs e)
        {
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            Model.NotificaUtenzaPush notifica = record.DataItem as Model.NotificaUtenzaPush;
            if (notifica.furto == true)
                notifica.furto = false;

            if (notifica.furtoConfermato == true)
                notifica.furtoConfermato = false;

            if (notifica.sabotaggio == true)
                notifica.sabotaggio = false;

            if (notifica.sabotaggioSistema == true)
                notifica.sabotaggioSistema = false;

            if (notifica.rapina == true)
                notifica.rapina = false;

            if (notifica.rapinaConfermato == true)
                notifica.rapinaConfermato = false;

            if (notifica.panico == true)
                notifica.panico = false;
        }

        /// <summary>
        /// Sets the twelve area activity flags of the push item, from inserita_totale through
        /// codiceNonAmmesso, to true.
        /// </summary>
        private void ChkAttivitaAreaPush_Checked(object sender, RoutedEventArgs e)
        {
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            Model.NotificaUtenzaPush notifica = record.DataItem as Model.NotificaUtenzaPush;
            if (notifica.inserita_totale == false)
                notifica.inserita_totale = true;

            if (notifica.inserita_parziale == false)
                notifica.inserita_parziale = true;

            if (notifica.disinserimento == false)
                notifica.disinserimento = true;

            if (notifica.inserimento_fallito == false)
                notifica.inserimento_fallito = true;

            if (notifica.autoinserimento_ritardato == false)
                notifica.autoinserimento_ritardato = true;

            if (notifica.giorno_chime_uscita == false)
                notifica.giorno_chime_uscita = true;

            if (notifica.mancanza_attivita == false)
                notifica.mancanza_attivita = true;

            if (notifica.esclusioni == false)
                notifica.esclusioni = true;

            if (notifica.cancMemorieStopSirene == false)
                notifica.cancMemorieStopSirene = true;

            if (notifica.inManutenzione == false)
                notifica.inManutenzione = true;

            if (notifica.gestioneCodici == false)
                notifica.gestioneCodici = true;

            if (notifica.codiceNonAmmesso == false)
                notifica.codiceNonAmmesso = true;
        }

        /// <summary>
        /// Clears the twelve area activity flags. This list must match ChkAttivitaAreaPush_Checked
        /// flag for flag, or turning the group off and on again would leave some flags out of step
        /// with the rest.
        /// </summary>
        private void ChkAttivitaAreaPush_Unchecked(object sender, RoutedEventArgs e)
        {
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            Model.NotificaUtenzaPush notifica = record.DataItem as Model.NotificaUtenzaPush;
            if (notifica.inserita_totale == true)
                notifica.inserita_totale = false;

            if (notifica.inserita_parziale == true)
                notifica.inserita_parziale = false;

            if (notifica.disinserimento == true)
                notifica.disinserimento = false;

            if (notifica.inserimento_fallito == true)
                notifica.inserimento_fallito = false;

            if (notifica.autoinserimento_ritardato == true)
                notifica.autoinserimento_ritardato = false;

            if (notifica.giorno_chime_uscita == true)
                notifica.giorno_chime_uscita = false;

            if (notifica.mancanza_attivita == true)
                notifica.mancanza_attivita = false;

            if (notifica.esclusioni == true)
                notifica.esclusioni = false;

            if (notifica.cancMemorieStopSirene == true)
                notifica.cancMemorieStopSirene = false;

            if (notifica.inManutenzione == true)
                notifica.inManutenzione = false;

            if (notifica.gestioneCodici == true)
                notifica.gestioneCodici = false;

            if (notifica.codiceNonAmmesso == true)
                notifica.codiceNonAmmesso = false;
        }

        /// <summary>
        /// Sets the four zone and output flags of the push item (allarme_zona, tempo_reale_zona,
        /// tempo_reale_uscita, attivita_linea) to true.
        /// </summary>
        private void ChkAttivitaZonaUscitaPush_Checked(object sender, RoutedEventArgs e)
        {
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            Model.NotificaUtenzaPush notifica = record.DataItem as Model.NotificaUtenzaPush;
            if (notifica.allarme_zona == false)
                notifica.allarme_zona = true;

            if (notifica.tempo_reale_zona == false)
                notifica.tempo_reale_zona = true;

            if (notifica.tempo_reale_uscita == false)
                notifica.tempo_reale_uscita = true;

            if (notifica.attivita_linea == false)
                notifica.attivita_linea = true;
        }
        /// <summary>
        /// Clears the same four zone and output flags, the smallest group handled here.
        /// </summary>
        private void ChkAttivitaZonaUscitaPush_Unchecked(object sender, RoutedEventArgs e)
        {
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            Model.NotificaUtenzaPush notifica = record.DataItem as Model.NotificaUtenzaPush;
            if (notifica.allarme_zona == true)
                notifica.allarme_zona = false;

            if (notifica.tempo_reale_zona == true)
                notifica.tempo_reale_zona = false;

            if (notifica.tempo_reale_uscita == true)
                notifica.tempo_reale_uscita = false;

            if (notifica.attivita_linea == true)
                notifica.attivita_linea = false;
        }

        /// <summary>
        /// Sets all sixteen push fault flags to true. The flag names match those cleared for SMS
        /// items in ChkGuastiSMS_Unchecked, but here they are written on a
        /// Model.NotificaUtenzaPush.
        /// </summary>
        private void ChkGuastiPush_Checked(object sender, RoutedEventArgs e)
        {
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            Model.NotificaUtenzaPush notifica = record.DataItem as Model.NotificaUtenzaPush;
            if (notifica.mancanza_alimentazione_rete == false)
                notifica.mancanza_alimentazione_rete = true;

            if (notifica.problema_alimentatore_centrale == false)
                notifica.problema_alimentatore_centrale = true;

            if (notifica.problema_batteria_centrale == false)
                notifica.problema_batteria_centrale = true;

            if (notifica.problema_periferiche_filari == false)
                notifica.problema_periferiche_filari = true;

            if (notifica.problema_uscite == false)
                notifica.problema_uscite = true;

            if (notifica.problema_bus == false)
                notifica.problema_bus = true;

            if (notifica.guasto_zona == false)
                notifica.guasto_zona = true;

            if (notifica.problema_link_pstn == false)
                notifica.problema_link_pstn = true;

            if (notifica.problema_link_gsm == false)
                notifica.problema_link_gsm = true;

            if (notifica.problema_link_ip_lan == false)
                notifica.problema_link_ip_lan = true;

            if (notifica.problema_link_sv == false)
                notifica.problema_link_sv = true;

            if (notifica.oscuramento_radio == false)
                notifica.oscuramento_radio = true;

            if (notifica.problema_periferica_radio == false)
                notifica.problema_periferica_radio = true;

            if (notifica.perdita_data_ora == false)
                notifica.perdita_data_ora = true;

            if (notifica.batteria_bassa_sensore_radio == false)
                notifica.batteria_bassa_sensore_radio = true;

            if (notifica.altriGuasti == false)
                notifica.altriGuasti = true;
        }

        /// <summary>
        /// Clears the sixteen push fault flags in the same order that ChkGuastiPush_Checked sets
        /// them.
        /// </summary>
        private void ChkGuastiPush_Unchecked(object sender, RoutedEventArgs e)
        {
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            Model.NotificaUtenzaPush notifica = record.DataItem as Model.NotificaUtenzaPush;
            // Because each flag is compared with true before it is assigned, a setter runs only
            // for flags that actually change. On a row whose fault flags are all already false,
            // the method makes no assignment at all.
            if (notifica.mancanza_alimentazione_rete == true)
                notifica.mancanza_alimentazione_rete = false;

            if (notifica.problema_alimentatore_centrale == true)
                notifica.problema_alimentatore_centrale = false;

            if (notifica.problema_batteria_centrale == true)
                notifica.problema_batteria_centrale = false;

            if (notifica.problema_periferiche_filari == true)
                notifica.problema_periferiche_filari = false;

            if (notifica.problema_uscite == true)
                notifica.problema_uscite = false;

            if (notifica.problema_bus == true)
                notifica.problema_bus = false;

            if (notifica.guasto_zona == true)
                notifica.guasto_zona = false;

            if (notifica.problema_link_pstn == true)
                notifica.problema_link_pstn = false;

            if (notifica.problema_link_gsm == true)
                notifica.problema_link_gsm = false;

            if (notifica.problema_link_ip_lan == true)
                notifica.problema_link_ip_lan = false;

            if (notifica.problema_link_sv == true)
                notifica.problema_link_sv = false;

            if (notifica.oscuramento_radio == true)
                notifica.oscuramento_radio = false;

            if (notifica.problema_periferica_radio == true)
                notifica.problema_periferica_radio = false;

            if (notifica.perdita_data_ora == true)
                notifica.perdita_data_ora = false;

            if (notifica.batteria_bassa_sensore_radio == true)
                notifica.batteria_bassa_sensore_radio = false;

            if (notifica.altriGuasti == true)
                notifica.altriGuasti = false;
        }

        /// <summary>
        /// Sets the eight environmental alarm flags to true on an e-mail notification item. The
        /// body mirrors ChkAllarmiAmbientaliPush_Checked and differs only in the model type read
        /// from DataItem.
        /// </summary>
        private void ChkAllarmiAmbientaliEmail_Checked(object sender, RoutedEventArgs e)
        {
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            // The row's DataItem must be a Model.NotificaUtenzaEmail for the flag writes below to
            // reach an object.
            Model.NotificaUtenzaEmail notifica = record.DataItem as Model.NotificaUtenzaEmail;
            if (notifica.incendio == false)
                notifica.incendio = true;

            if (notifica.allagamento == false)
                notifica.allagamento = true;

            if (notifica.gas == false)
                notifica.gas = true;

            if (notifica.co == false)
                notifica.co = true;

            if (notifica.altaTemperatura == false)
                notifica.altaTemperatura = true;

            if (notifica.bassaTemperatura == false)
                notifica.bassaTemperatura = true;

            if (notifica.emergenza == false)
                notifica.emergenza = true;

            // soccorsoMedico closes the group; after this step all eight environmental flags read
            // true.
            if (notifica.soccorsoMedico == false)
                notifica.soccorsoMedico = true;
        }
    }
}
