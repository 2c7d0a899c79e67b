/*
 * Group-checkbox handlers for a grid of notification rows. Each handler takes the checkbox that
 * raised the event, reaches the grid record it sits in, and copies the new check state onto a
 * fixed set of nullable flags on that row's SMS or email item. Checked handlers turn false flags
 * into true, and Unchecked handlers turn true flags into false. A flag holding null is left null
 * either way, so a group toggle only flips flags that already hold a value. The handlers share no
 * state and work only on the row behind their own sender, so they can fire in any order.
 */
using Infragistics.Windows.DataPresenter;
using MaterialDesignThemes.Wpf;
using Model;
using System.Net.Cache;
using System.Windows;
using System.Windows.Controls;

namespace View
{
    public partial class NotificheUtenza : UserControl
    {
        /// <summary>
        /// Runs when the SMS area-activity group checkbox is checked, and turns on the 12
        /// area-activity flags of that SMS row. For example, flags holding false, null and true
        /// become true, null and true.
        /// </summary>
        private void chkAttivitaAreaSMS_R_Checked(object sender, RoutedEventArgs e)
        {
            // The checkbox sits inside a grid cell, so its DataContext is the Infragistics
            // DataRecord for the row, and DataItem is the bound model object. Any flag changed
            // below is written straight onto that object, not onto a copy held by the handler.
            NotificaUtenzaSMS notifica = ((Infragistics.Windows.DataPresenter.DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaSMS;

            // One nullable local is reused for every flag. Reading each property into it first
            // lets the test see the three states (true, false, null) before anything is assigned.
            bool? aux = notifica.inserita_totale_R;
            // default(bool) is false, so this test matches only a stored false. A lifted
            // comparison of null with false yields false, so a null flag is skipped exactly as the
            // explicit == false tests in the other Checked handlers skip it.
            if (aux == default(bool)) notifica.inserita_totale_R = true;
            aux = notifica.inserita_parziale_R;
            if (aux == default(bool)) notifica.inserita_parziale_R = true;
            aux = notifica.disinserimento_R;
            if (aux == default(bool)) notifica.disinserimento_R = true;
            aux = notifica.inserimento_fallito_R;
            if (aux == default(bool)) notifica.inserimento_fallito_R = true;
            aux = notifica.autoinserimento_ritardato_R;
            if (aux == default(bool)) notifica.autoinserimento_ritardato_R = true;
            aux = notifica.giorno_chime_uscita_R;
            if (aux == default(bool)) notifica.giorno_chime_uscita_R = true;
            aux = notifica.mancanza_attivita_R;
            if (aux == default(bool)) notifica.mancanza_attivita_R = true;
            aux = notifica.esclusioni_R;
            if (aux == default(bool)) notifica.esclusioni_R = true;
            aux = notifica.cancMemorieStopSirene_R;
            if (aux == default(bool)) notifica.cancMemorieStopSirene_R = true;
            aux = notifica.inManutenzione_R;
            if (aux == default(bool)) notifica.inManutenzione_R = true;
            aux = notifica.gestioneCodici_R;
            if (aux == default(bool)) notifica.gestioneCodici_R = true;
            aux = notifica.codiceNonAmmesso_R;
            // This is the last of the 12 area-activity flags. The Unchecked handler and the email
            // area-activity handlers walk the same 12 properties in the same order.
            if (aux == default(bool)) notifica.codiceNonAmmesso_R = true;
        }

        /// <summary>
        /// Mirror of the Checked handler above: it clears the same 12 SMS area-activity flags when
        /// the group checkbox is unchecked.
        /// </summary>
        private void chkAttivitaAreaSMS_R_Unchecked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaSMS notifica = ((Infragistics.Windows.DataPresenter.DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaSMS;

            // Only a stored true is turned to false, so a null flag stays null. Checking the group
            // and then unchecking it brings every flag that held a value to false, whatever it
            // held before.
            bool? aux = notifica.inserita_totale_R;
            if (aux == true) notifica.inserita_totale_R = false;
            aux = notifica.inserita_parziale_R;
            if (aux == true) notifica.inserita_parziale_R = false;
            aux = notifica.disinserimento_R;
            if (aux == true) notifica.disinserimento_R = false;
            aux = notifica.inserimento_fallito_R;
            if (aux == true) notifica.inserimento_fallito_R = false;
            aux = notifica.autoinserimento_ritardato_R;
            if (aux == true) notifica.autoinserimento_ritardato_R = false;
            aux = notifica.giorno_chime_uscita_R;
            if (aux == true) notifica.giorno_chime_uscita_R = false;
            aux = notifica.mancanza_attivita_R;
            if (aux == true) notifica.mancanza_attivita_R = false;
            aux = notifica.esclusioni_R;
            if (aux == true) notifica.esclusioni_R = false;
            aux = notifica.cancMemorieStopSirene_R;
            if (aux == true) notifica.cancMemorieStopSirene_R = false;
            aux = notifica.inManutenzione_R;
            if (aux == true) notifica.inManutenzione_R = false;
            aux = notifica.gestioneCodici_R;
            if (aux == true) notifica.gestioneCodici_R = false;
            aux = notifica.codiceNonAmmesso_R;
            if (aux == true) notifica.codiceNonAmmesso_R = false;
        }

        /// <summary>
        /// Runs when the SMS faults group checkbox is checked. It switches on the 16 fault flags of
        /// the row, covering mains power, the panel's power supply and battery, wired and radio
        /// devices, outputs, bus, zones, each communication link, clock loss and low radio battery.
        /// </summary>
        private void chkGuastiSMS_R_Checked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaSMS notifica = ((Infragistics.Windows.DataPresenter.DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaSMS;

            // From here on the Checked handlers test == false directly instead of default(bool).
            // The effect is the same: only false becomes true, and null is never touched.
            bool? aux = notifica.mancanza_alimentazione_rete_R;
            if (aux == false) notifica.mancanza_alimentazione_rete_R = true;
            aux = notifica.problema_alimentatore_centrale_R;
            if (aux == false) notifica.problema_alimentatore_centrale_R = true;
            aux = notifica.problema_batteria_centrale_R;
            if (aux == false) notifica.problema_batteria_centrale_R = true;
            aux = notifica.problema_periferiche_filari_R;
            if (aux == false) notifica.problema_periferiche_filari_R = true;
            aux = notifica.problema_uscite_R;
            if (aux == false) notifica.problema_uscite_R = true;
            aux = notifica.problema_bus_R;
            if (aux == false) notifica.problema_bus_R = true;
            aux = notifica.guasto_zona_R;
            if (aux == false) notifica.guasto_zona_R = true;
            aux = notifica.problema_link_pstn_R;
            if (aux == false) notifica.problema_link_pstn_R = true;
            aux = notifica.problema_link_gsm_R;
            if (aux == false) notifica.problema_link_gsm_R = true;
            aux = notifica.problema_link_ip_lan_R;
            if (aux == false) notifica.problema_link_ip_lan_R = true;
            aux = notifica.problema_link_sv_R;
            if (aux == false) notifica.problema_link_sv_R = true;
            aux = notifica.oscuramento_radio_R;
            if (aux == false) notifica.oscuramento_radio_R = true;
            aux = notifica.problema_periferica_radio_R;
            if (aux == false) notifica.problema_periferica_radio_R = true;
            aux = notifica.perdita_data_ora_R;
            if (aux == false) notifica.perdita_data_ora_R = true;
            aux = notifica.batteria_bassa_sensore_radio_R;
            if (aux == false) notifica.batteria_bassa_sensore_radio_R = true;
            aux = notifica.altriGuasti_R;
            // altriGuasti_R is the last of the 16 fault flags and does not end in the same
            // underscore pattern as the others. It is still set only when it holds false.
            if (aux == false) notifica.altriGuasti_R = true;
        }

        /// <summary>
        /// Clears the same 16 SMS fault flags when the group checkbox is unchecked. Each flag that
        /// holds true becomes false, and null flags are kept.
        /// </summary>
        private void chkGuastiSMS_R_Unchecked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaSMS notifica = ((Infragistics.Windows.DataPresenter.DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaSMS;

            bool? aux = notifica.mancanza_alimentazione_rete_R;
            if (aux == true) notifica.mancanza_alimentazione_rete_R = false;
            aux = notifica.problema_alimentatore_centrale_R;
            if (aux == true) notifica.problema_alimentatore_centrale_R = false;
            aux = notifica.problema_batteria_centrale_R;
            if (aux == true) notifica.problema_batteria_centrale_R = false;
            aux = notifica.problema_periferiche_filari_R;
            if (aux == true) notifica.problema_periferiche_filari_R = false;
            aux = notifica.problema_uscite_R;
            if (aux == true) notifica.problema_uscite_R = false;
            aux = notifica.problema_bus_R;
            if (aux == true) notifica.problema_bus_R = false;
            aux = notifica.guasto_zona_R;
            if (aux == true) notifica.guasto_zona_R = false;
            aux = notifica.problema_link_pstn_R;
            if (aux == true) notifica.problema_link_pstn_R = false;
            aux = notifica.problema_link_gsm_R;
            if (aux == true) notifica.problema_link_gsm_R = false;
            aux = notifica.problema_link_ip_lan_R;
            if (aux == true) notifica.problema_link_ip_lan_R = false;
            aux = notifica.problema_link_sv_R;
            if (aux == true) notifica.problema_link_sv_R = false;
            aux = notifica.oscuramento_radio_R;
            if (aux == true) notifica.oscuramento_radio_R = false;
            aux = notifica.problema_periferica_radio_R;
            if (aux == true) notifica.problema_periferica_radio_R = false;
            aux = notifica.perdita_data_ora_R;
            if (aux == true) notifica.perdita_data_ora_R = false;
            aux = notifica.batteria_bassa_sensore_radio_R;
            if (aux == true) notifica.batteria_bassa_sensore_radio_R = false;
            aux = notifica.altriGuasti_R;
            if (aux == true) notifica.altriGuasti_R = false;
        }

        #region CHECKED E UNCHECKED
        /// <summary>
        /// Runs when the email intrusion-alarm group checkbox is checked. Unlike the handlers
        /// above, it reads the row as a NotificaUtenzaEmail and sets its 7 intrusion flags:
        /// burglary and confirmed burglary, tamper and system tamper, robbery and confirmed
        /// robbery, and panic.
        /// </summary>
        private void chkAllarmiIntrusioneEmail_R_Checked(object sender, RoutedEventArgs e)
        {
            // Same record lookup as the SMS handlers, but the data item is cast to the email
            // notification type. The SMS and email grids therefore each need their own handlers,
            // even where the flag names match.
            NotificaUtenzaEmail notifica = ((Infragistics.Windows.DataPresenter.DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;

            // Only a stored false is raised to true. For example, furto_R = null and panico_R =
            // false end as null and true.
            bool? aux = notifica.furto_R;
            if (aux == false) notifica.furto_R = true;
            aux = notifica.furtoConfermato_R;
            if (aux == false) notifica.furtoConfermato_R = true;
            aux = notifica.sabotaggio_R;
            if (aux == false) notifica.sabotaggio_R = true;
            aux = notifica.sabotaggioSistema_R;
            if (aux == false) notifica.sabotaggioSistema_R = true;
            aux = notifica.rapina_R;
            if (aux == false) notifica.rapina_R = true;
            aux = notifica.rapinaConfermato_R;
            if (aux == false) notifica.rapinaConfermato_R = true;
            aux = notifica.panico_R;
            if (aux == false) notifica.panico_R = true;
        }

        /// <summary>
        /// Clears the 7 email intrusion flags when the group checkbox is unchecked. Each true
        /// becomes false, and null stays null.
        /// </summary>
        private void chkAllarmiIntrusioneEmail_R_Unchecked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaEmail notifica = ((Infragistics.Windows.DataPresenter.DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;

            bool? aux = notifica.furto_R;
            if (aux == true) notifica.furto_R = false;
            aux = notifica.furtoConfermato_R;
            if (aux == true) notifica.furtoConfermato_R = false;
            aux = notifica.sabotaggio_R;
            if (aux == true) notifica.sabotaggio_R = false;
            aux = notifica.sabotaggioSistema_R;
            if (aux == true) notifica.sabotaggioSistema_R = false;
            aux = notifica.rapina_R;
            if (aux == true) notifica.rapina_R = false;
            aux = notifica.rapinaConfermato_R;
            if (aux == true) notifica.rapinaConfermato_R = false;
            aux = notifica.panico_R;
            if (aux == true) notifica.panico_R = false;
        }

        /// <summary>
        /// Runs when the email environmental-alarm group checkbox is checked, and raises 8 flags
        /// from false to true: fire, flooding, gas, CO, high and low temperature, emergency and
        /// medical help.
        /// </summary>
        private void chkAllarmiAmbientaliEmail_R_Checked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaEmail notifica = ((Infragistics.Windows.DataPresenter.DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;

            // The order of the assignments does not matter. Each flag is read and written on its
            // own, and no step depends on another flag's value.
            bool? aux = notifica.incendio_R;
            if (aux == false) notifica.incendio_R = true;
            aux = notifica.allagamento_R;
            if (aux == false) notifica.allagamento_R = true;
            aux = notifica.gas_R;
            if (aux == false) notifica.gas_R = true;
            aux = notifica.co_R;
            if (aux == false) notifica.co_R = true;
            aux = notifica.altaTemperatura_R;
            if (aux == false) notifica.altaTemperatura_R = true;
            aux = notifica.bassaTemperatura_R;
            if (aux == false) notifica.bassaTemperatura_R = true;
            aux = notifica.emergenza_R;
            if (aux == false) notifica.emergenza_R = true;
            aux = notifica.soccorsoMedico_R;
            if (aux == false) notifica.soccorsoMedico_R = true;
        }

        /// <summary>
        /// Reverse of the environmental Checked handler. It sets each of the same 8 email flags
        /// that holds true back to false.
        /// </summary>
        private void chkAllarmiAmbientaliEmail_R_Unchecked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaEmail notifica = ((Infragistics.Windows.DataPresenter.DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;

            // As in every Unchecked handler, a flag holding null is left as it is. Unchecking the
            // group therefore cannot give a value to a flag that had none.
            bool? aux = notifica.incendio_R;
            if (aux == true) notifica.incendio_R = false;
            aux = notifica.allagamento_R;
            if (aux == true) notifica.allagamento_R = false;
            aux = notifica.gas_R;
            if (aux == true) notifica.gas_R = false;
            aux = notifica.co_R;
            if (aux == true) notifica.co_R = false;
            aux = notifica.altaTemperatura_R;
            if (aux == true) notifica.altaTemperatura_R = false;
            aux = notifica.bassaTemperatura_R;
            if (aux == true) notifica.bassaTemperatura_R = false;
            aux = notifica.emergenza_R;
            if (aux == true) notifica.emergenza_R = false;
            aux = notifica.soccorsoMedico_R;
            if (aux == true) notifica.soccorsoMedico_R = false;
        }

        /// <summary>
        /// Email version of the area-activity group: it raises the same 12 activity flags as the
        /// SMS handler, but on the email data item of the row.
        /// </summary>
        private void chkAttivitaAreaEmail_R_Checked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaEmail notifica = ((Infragistics.Windows.DataPresenter.DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;

            // This uses an explicit == false test, where the SMS area-activity handler uses
            // default(bool). Both leave null flags untouched, so the SMS and email grids behave
            // the same.
            bool? aux = notifica.inserita_totale_R;
            if (aux == false) notifica.inserita_totale_R = true;
            aux = notifica.inserita_parziale_R;
            if (aux == false) notifica.inserita_parziale_R = true;
            aux = notifica.disinserimento_R;
            if (aux == false) notifica.disinserimento_R = true;
            aux = notifica.inserimento_fallito_R;
            if (aux == false) notifica.inserimento_fallito_R = true;
            aux = notifica.autoinserimento_ritardato_R;
            if (aux == false) notifica.autoinserimento_ritardato_R = true;
            aux = notifica.giorno_chime_uscita_R;
            if (aux == false) notifica.giorno_chime_uscita_R = true;
            aux = notifica.mancanza_attivita_R;
            if (aux == false) notifica.mancanza_attivita_R = true;
            aux = notifica.esclusioni_R;
            if (aux == false) notifica.esclusioni_R = true;
            aux = notifica.cancMemorieStopSirene_R;
            if (aux == false) notifica.cancMemorieStopSirene_R = true;
            aux = notifica.inManutenzione_R;
            if (aux == false) notifica.inManutenzione_R = true;
            aux = notifica.gestioneCodici_R;
            if (aux == false) notifica.gestioneCodici_R = true;
            aux = notifica.codiceNonAmmesso_R;
            if (aux == false) notifica.codiceNonAmmesso_R = true;
        }

        /// <summary>
        /// Clears the 12 email area-activity flags when the group checkbox is unchecked. Only flags
        /// that hold true are changed.
        /// </summary>
        private void chkAttivitaAreaEmail_R_Unchecked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaEmail notifica = ((Infragistics.Windows.DataPresenter.DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;

            bool? aux = notifica.inserita_totale_R;
            if (aux == true) notifica.inserita_totale_R = false;
            aux = notifica.inserita_parziale_R;
            if (aux == true) notifica.inserita_parziale_R = false;
            aux = notifica.disinserimento_R;
            if (aux == true) notifica.disinserimento_R = false;
            aux = notifica.inserimento_fallito_R;
            if (aux == true) notifica.inserimento_fallito_R = false;
            aux = notifica.autoinserimento_ritardato_R;
            if (aux == true) notifica.autoinserimento_ritardato_R = false;
            aux = notifica.giorno_chime_uscita_R;
            if (aux == true) notifica.giorno_chime_uscita_R = false;
            aux = notifica.mancanza_attivita_R;
            if (aux == true) notifica.mancanza_attivita_R = false;
            aux = notifica.esclusioni_R;
            if (aux == true) notifica.esclusioni_R = false;
            aux = notifica.cancMemorieStopSirene_R;
            if (aux == true) notifica.cancMemorieStopSirene_R = false;
            aux = notifica.inManutenzione_R;
            if (aux == true) notifica.inManutenzione_R = false;
            aux = notifica.gestioneCodici_R;
            if (aux == true) notifica.gestioneCodici_R = false;
            aux = notifica.codiceNonAmmesso_R;
            if (aux == true) notifica.codiceNonAmmesso_R = false;
        }

        /// <summary>
        /// Runs when the email zone/output activity group checkbox is checked, and raises 4 flags
        /// on the row: zone alarm, real-time zone, real-time output and line activity.
        /// </summary>
        private void chkAttivitaZonaUscitaEmail_R_Checked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaEmail notifica = ((Infragistics.Windows.DataPresenter.DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaEmail;

            // As in the other Checked handlers, false becomes true and null is left null. For
            // example, allarme_zona_R = false and attivita_linea_R = null end as true and null.
            bool? aux = notifica.allarme_zona_R;
            if (aux == false) notifica.allarme_zona_R = true;
            aux = notifica.tempo_reale_zona_R;
            if (aux == false) notifica.tempo_reale_zona_R = true;
            aux = notifica.tempo_reale_uscita_R;
            if (aux == false) notifica.tempo_reale_uscita_R = true;
            aux = notifica.attivita_linea_R;
            if (aux == false) notifica.attivita_linea_R = true;
        }
        #endregion
    }
}
