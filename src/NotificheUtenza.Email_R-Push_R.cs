/*
 * Keeps each grid row's detail notification flags in step with the group checkboxes of an
 * Infragistics data grid, for both email and push rows. Each handler takes the CheckBox that
 * raised the routed event, reads the DataRecord in its DataContext, and casts that record's
 * DataItem to a NotificaUtenzaEmail or NotificaUtenzaPush row. Checked handlers then set every
 * flag of one category on that row to true, and Unchecked handlers set the same flags to false.
 * The handlers share no state and can run in any order. Each one touches only the row behind its
 * own checkbox, so a group click on one row never changes another row.
 */
using System.Windows;
using System.Windows.Controls;
using Model;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace View
{
    /// <summary>
    /// Logica di interazione per NotificheUtenza.xaml
    /// </summary>
    public partial class NotificheUtenza : UserControl
    {
        /// <summary>
        /// Clears the four zone and output flags of an email row when its group checkbox is
        /// unchecked. Flags that are already false are left alone.
        /// </summary>
        private void chkAttivitaZonaUscitaEmail_R_Unchecked(object sender, RoutedEventArgs e)
        {
            // The two casts throw InvalidCastException unless sender is a CheckBox whose
            // DataContext is a DataRecord. The last step uses as, so a DataItem of any other type
            // gives null, and the first property read below then throws NullReferenceException.
            var row = ((DataRecord)((CheckBox)sender).DataContext).DataItem as NotificaUtenzaEmail;
            // Each flag is written only when it differs from the target value, so the setter runs
            // just for flags that actually change.
            if (row.allarme_zona_R == true)
                row.allarme_zona_R = false;
            if (row.tempo_reale_zona_R == true)
                row.tempo_reale_zona_R = false;
            if (row.tempo_reale_uscita_R == true)
                row.tempo_reale_uscita_R = false;
            if (row.attivita_linea_R == true)
                row.attivita_linea_R = false;

        }

        /// <summary>
        /// Turns on all sixteen fault flags of an email row when the faults group checkbox is
        /// checked.
        /// </summary>
        private void chkGuastiEmail_R_Checked(object sender, RoutedEventArgs e)
        {
            // This is the same lookup as in every handler here: the checkbox's DataContext is the
            // grid's DataRecord, and DataItem is the model object bound to that record.
            var row = ((DataRecord)((CheckBox)sender).DataContext).DataItem as NotificaUtenzaEmail;
            // For example, if only problema_bus_R and guasto_zona_R are false, just those two
            // setters run and the other fourteen flags are not assigned.
            if (row.mancanza_alimentazione_rete_R == false)
                row.mancanza_alimentazione_rete_R = true;
            if (row.problema_alimentatore_centrale_R == false)
                row.problema_alimentatore_centrale_R = true;
            if (row.problema_batteria_centrale_R == false)
                row.problema_batteria_centrale_R = true;
            if (row.problema_periferiche_filari_R == false)
                row.problema_periferiche_filari_R = true;
            if (row.problema_uscite_R == false)
                row.problema_uscite_R = true;
            if (row.problema_bus_R == false)
                row.problema_bus_R = true;
            if (row.guasto_zona_R == false)
                row.guasto_zona_R = true;
            if (row.problema_link_pstn_R == false)
                row.problema_link_pstn_R = true;
            if (row.problema_link_gsm_R == false)
                row.problema_link_gsm_R = true;
            if (row.problema_link_ip_lan_R == false)
                row.problema_link_ip_lan_R = true;
            if (row.problema_link_sv_R == false)
                row.problema_link_sv_R = true;
            if (row.oscuramento_radio_R == false)
                row.oscuramento_radio_R = true;
            if (row.problema_periferica_radio_R == false)
                row.problema_periferica_radio_R = true;
            if (row.perdita_data_ora_R == false)
                row.perdita_data_ora_R = true;
            if (row.batteria_bassa_sensore_radio_R == false)
                row.batteria_bassa_sensore_radio_R = true;
            // altriGuasti_R is the last of the sixteen tests. After it, every fault flag on the
            // row is true, whatever mix of values it held before.
            if (row.altriGuasti_R == false)
                row.altriGuasti_R = true;
        }

        /// <summary>
        /// Reverses the checked handler above. It sets the same sixteen fault flags of the email
        /// row to false, in the same order.
        /// </summary>
        private void chkGuastiEmail_R_Unchecked(object sender, RoutedEventArgs e)
        {
            var row = ((DataRecord)((CheckBox)sender).DataContext).DataItem as NotificaUtenzaEmail;
            // If these flags are nullable booleans, a null value equals neither true nor false, so
            // these tests leave it null rather than clearing it.
            if (row.mancanza_alimentazione_rete_R == true)
                row.mancanza_alimentazione_rete_R = false;
            if (row.problema_alimentatore_centrale_R == true)
                row.problema_alimentatore_centrale_R = false;
            if (row.problema_batteria_centrale_R == true)
                row.problema_batteria_centrale_R = false;
            if (row.problema_periferiche_filari_R == true)
                row.problema_periferiche_filari_R = false;
            if (row.problema_uscite_R == true)
                row.problema_uscite_R = false;
            if (row.problema_bus_R == true)
                row.problema_bus_R = false;
            if (row.guasto_zona_R == true)
                row.guasto_zona_R = false;
            if (row.problema_link_pstn_R == true)
                row.problema_link_pstn_R = false;
            if (row.problema_link_gsm_R == true)
                row.problema_link_gsm_R = false;
            if (row.problema_link_ip_lan_R == true)
                row.problema_link_ip_lan_R = false;
            if (row.problema_link_sv_R == true)
                row.problema_link_sv_R = false;
            if (row.oscuramento_radio_R == true)
                row.oscuramento_radio_R = false;
            if (row.problema_periferica_radio_R == true)
                row.problema_periferica_radio_R = false;
            if (row.perdita_data_ora_R == true)
                row.perdita_data_ora_R = false;
            if (row.batteria_bassa_sensore_radio_R == true)
                row.batteria_bassa_sensore_radio_R = false;
            // After this last test, every fault flag on the row is false, apart from any null
            // value described above.
            if (row.altriGuasti_R == true)
                row.altriGuasti_R = false;

        }

        /// <summary>
        /// Sets the seven intrusion alarm flags of a push row to true. These cover the plain and
        /// confirmed forms of furto and rapina, the two sabotage flags, and panico_R.
        /// </summary>
        private void chkAllarmiIntrusionePush_R_Checked(object sender, RoutedEventArgs e)
        {
            // Push handlers cast to NotificaUtenzaPush instead of the email type. A checkbox bound
            // to an email row would make this as return null, and the first read would throw.
            var row = ((DataRecord)((CheckBox)sender).DataContext).DataItem as NotificaUtenzaPush;
            // For example, if furto_R is already true and the other six flags are false, checking
            // the group assigns six flags and skips furto_R.
            if (row.furto_R == false)
                row.furto_R = true;
            if (row.furtoConfermato_R == false)
                row.furtoConfermato_R = true;
            if (row.sabotaggio_R == false)
                row.sabotaggio_R = true;
            if (row.sabotaggioSistema_R == false)
                row.sabotaggioSistema_R = true;
            if (row.rapina_R == false)
                row.rapina_R = true;
            if (row.rapinaConfermato_R == false)
                row.rapinaConfermato_R = true;
            if (row.panico_R == false)
                row.panico_R = true;
        }

        /// <summary>
        /// Unchecking the intrusion group clears the same seven flags that the checked handler
        /// sets. Flags already false are skipped.
        /// </summary>
        private void chkAllarmiIntrusionePush_R_Unchecked(object sender, RoutedEventArgs e)
        {
            var row = ((DataRecord)((CheckBox)sender).DataContext).DataItem as NotificaUtenzaPush;
            if (row.furto_R == true)
                row.furto_R = false;
            if (row.furtoConfermato_R == true)
                row.furtoConfermato_R = false;
            if (row.sabotaggio_R == true)
                row.sabotaggio_R = false;
            if (row.sabotaggioSistema_R == true)
                row.sabotaggioSistema_R = false;
            if (row.rapina_R == true)
                row.rapina_R = false;
            if (row.rapinaConfermato_R == true)
                row.rapinaConfermato_R = false;
            if (row.panico_R == true)
                row.panico_R = false;
        }

        /// <summary>
        /// Sets the eight environmental and emergency alarm flags of a push row to true. These run
        /// from incendio_R through soccorsoMedico_R.
        /// </summary>
        private void chkAllarmiAmbientaliPush_R_Checked(object sender, RoutedEventArgs e)
        {
            // The row is resolved again from the sender on every event, so the handler always acts
            // on the record whose checkbox was clicked, never on a cached row.
            var row = ((DataRecord)((CheckBox)sender).DataContext).DataItem as NotificaUtenzaPush;
            if (row.incendio_R == false)
                row.incendio_R = true;
            if (row.allagamento_R == false)
                row.allagamento_R = true;
            if (row.gas_R == false)
                row.gas_R = true;
            if (row.co_R == false)
                row.co_R = true;
            if (row.altaTemperatura_R == false)
                row.altaTemperatura_R = true;
            if (row.bassaTemperatura_R == false)
                row.bassaTemperatura_R = true;
            if (row.emergenza_R == false)
                row.emergenza_R = true;
            if (row.soccorsoMedico_R == false)
                row.soccorsoMedico_R = true;
        }

        /// <summary>
        /// Clears the same eight environmental and emergency flags on the push row, testing each
        /// one before writing it.
        /// </summary>
        private void chkAllarmiAmbientaliPush_R_Unchecked(object sender, RoutedEventArgs e)
        {
            var row = ((DataRecord)((CheckBox)sender).DataContext).DataItem as NotificaUtenzaPush;
            if (row.incendio_R == true)
                row.incendio_R = false;
            if (row.allagamento_R == true)
                row.allagamento_R = false;
            if (row.gas_R == true)
                row.gas_R = false;
            if (row.co_R == true)
                row.co_R = false;
            if (row.altaTemperatura_R == true)
                row.altaTemperatura_R = false;
            if (row.bassaTemperatura_R == true)
                row.bassaTemperatura_R = false;
            if (row.emergenza_R == true)
                row.emergenza_R = false;
            if (row.soccorsoMedico_R == true)
                row.soccorsoMedico_R = false;
        }

        /// <summary>
        /// Sets the twelve area activity flags of a push row to true. These include the arming,
        /// disarming and failed-arming flags, the maintenance flag and the code-handling flags.
        /// </summary>
        private void chkAttivitaAreaPush_R_Checked(object sender, RoutedEventArgs e)
        {
            var row = ((DataRecord)((CheckBox)sender).DataContext).DataItem as NotificaUtenzaPush;
            // For example, on a row where only inserita_totale_R and esclusioni_R are true,
            // checking the group writes the remaining ten flags.
            if (row.inserita_totale_R == false)
                row.inserita_totale_R = true;
            if (row.inserita_parziale_R == false)
                row.inserita_parziale_R = true;
            if (row.disinserimento_R == false)
                row.disinserimento_R = true;
            if (row.inserimento_fallito_R == false)
                row.inserimento_fallito_R = true;
            if (row.autoinserimento_ritardato_R == false)
                row.autoinserimento_ritardato_R = true;
            if (row.giorno_chime_uscita_R == false)
                row.giorno_chime_uscita_R = true;
            if (row.mancanza_attivita_R == false)
                row.mancanza_attivita_R = true;
            if (row.esclusioni_R == false)
                row.esclusioni_R = true;
            if (row.cancMemorieStopSirene_R == false)
                row.cancMemorieStopSirene_R = true;
            if (row.inManutenzione_R == false)
                row.inManutenzione_R = true;
            if (row.gestioneCodici_R == false)
                row.gestioneCodici_R = true;
            if (row.codiceNonAmmesso_R == false)
                row.codiceNonAmmesso_R = true;
        }

        /// <summary>
        /// Clears the twelve area activity flags on the push row, in the same order the checked
        /// handler sets them.
        /// </summary>
        private void chkAttivitaAreaPush_R_Unchecked(object sender, RoutedEventArgs e)
        {
            var row = ((DataRecord)((CheckBox)sender).DataContext).DataItem as NotificaUtenzaPush;
            if (row.inserita_totale_R == true)
                row.inserita_totale_R = false;
            if (row.inserita_parziale_R == true)
                row.inserita_parziale_R = false;
            if (row.disinserimento_R == true)
                row.disinserimento_R = false;
            if (row.inserimento_fallito_R == true)
                row.inserimento_fallito_R = false;
            if (row.autoinserimento_ritardato_R == true)
                row.autoinserimento_ritardato_R = false;
            if (row.giorno_chime_uscita_R == true)
                row.giorno_chime_uscita_R = false;
            if (row.mancanza_attivita_R == true)
                row.mancanza_attivita_R = false;
            if (row.esclusioni_R == true)
                row.esclusioni_R = false;
            if (row.cancMemorieStopSirene_R == true)
                row.cancMemorieStopSirene_R = false;
            if (row.inManutenzione_R == true)
                row.inManutenzione_R = false;
            if (row.gestioneCodici_R == true)
                row.gestioneCodici_R = false;
            if (row.codiceNonAmmesso_R == true)
                row.codiceNonAmmesso_R = false;
        }

        /// <summary>
        /// Sets the four zone and output flags of a push row to true. These are the same four flags
        /// that the email handler at the start of this class clears.
        /// </summary>
        private void chkAttivitaZonaUscitaPush_R_Checked(object sender, RoutedEventArgs e)
        {
            var row = ((DataRecord)((CheckBox)sender).DataContext).DataItem as NotificaUtenzaPush;
            if (row.allarme_zona_R == false)
                row.allarme_zona_R = true;
            if (row.tempo_reale_zona_R == false)
                row.tempo_reale_zona_R = true;
            if (row.tempo_reale_uscita_R == false)
                row.tempo_reale_uscita_R = true;
            if (row.attivita_linea_R == false)
                row.attivita_linea_R = true;
        }

        /// <summary>
        /// Clears the four zone and output flags on the push row. This is the push counterpart of
        /// the email zone handler.
        /// </summary>
        private void chkAttivitaZonaUscitaPush_R_Unchecked(object sender, RoutedEventArgs e)
        {
            var row = ((DataRecord)((CheckBox)sender).DataContext).DataItem as NotificaUtenzaPush;
            if (row.allarme_zona_R == true)
                row.allarme_zona_R = false;
            if (row.tempo_reale_zona_R == true)
                row.tempo_reale_zona_R = false;
            if (row.tempo_reale_uscita_R == true)
                row.tempo_reale_uscita_R = false;
            if (row.attivita_linea_R == true)
                row.attivita_linea_R = false;
        }

        /// <summary>
        /// Sets all sixteen fault flags of a push row to true, using the same flags and order as
        /// the email faults handler.
        /// </summary>
        private void chkGuastiPush_R_Checked(object sender, RoutedEventArgs e)
        {
            // Unlike the email faults handlers, this one needs a NotificaUtenzaPush row. The same
            // flag names on the other type are unrelated properties.
            var row = ((DataRecord)((CheckBox)sender).DataContext).DataItem as NotificaUtenzaPush;
            if (row.mancanza_alimentazione_rete_R == false)
                row.mancanza_alimentazione_rete_R = true;
            if (row.problema_alimentatore_centrale_R == false)
                row.problema_alimentatore_centrale_R = true;
            if (row.problema_batteria_centrale_R == false)
                row.problema_batteria_centrale_R = true;
            if (row.problema_periferiche_filari_R == false)
                row.problema_periferiche_filari_R = true;
            if (row.problema_uscite_R == false)
                row.problema_uscite_R = true;
            if (row.problema_bus_R == false)
                row.problema_bus_R = true;
            if (row.guasto_zona_R == false)
                row.guasto_zona_R = true;
            if (row.problema_link_pstn_R == false)
                row.problema_link_pstn_R = true;
            if (row.problema_link_gsm_R == false)
                row.problema_link_gsm_R = true;
            if (row.problema_link_ip_lan_R == false)
                row.problema_link_ip_lan_R = true;
            if (row.problema_link_sv_R == false)
                row.problema_link_sv_R = true;
            if (row.oscuramento_radio_R == false)
                row.oscuramento_radio_R = true;
            if (row.problema_periferica_radio_R == false)
                row.problema_periferica_radio_R = true;
            if (row.perdita_data_ora_R == false)
                row.perdita_data_ora_R = true;
            if (row.batteria_bassa_sensore_radio_R == false)
                row.batteria_bassa_sensore_radio_R = true;
            // altriGuasti_R is written last. Once this handler returns, every fault flag on the
            // push row is true.
            if (row.altriGuasti_R == false)
                row.altriGuasti_R = true;
        }
    }
}
