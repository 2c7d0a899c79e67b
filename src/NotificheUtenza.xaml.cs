/*
 * Bulk-toggles groups of boolean notification flags on the record shown in an Infragistics data
 * grid row, for call (NotificaUtenzaChiamata) and SMS (NotificaUtenzaSMS) notifications. Each
 * handler takes the element that raised a Checked or Unchecked routed event, walks from its
 * DataContext to the row's DataRecord and then to the bound DataItem, and sets every flag of one
 * group to true or to false. The handlers share no state and do not depend on being called in any
 * order. Each one relies only on the sender's DataContext being a DataRecord whose DataItem has
 * the expected notification type.
 */
using Infragistics.Windows.DataPresenter;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Model;
using MaterialDesignThemes.Wpf;

namespace View
{
    /// <summary> Lógica de interacción para NotificheUtenza.xaml </summary>
    public partial class NotificheUtenza : UserControl
    {
        #region EVENTI NOTIFICHE
        /// <summary>
        /// When checked, turns on all 16 fault flags of a call notification in one step, from mains
        /// power loss to the catch-all altriGuasti.
        /// </summary>
        private void ChkGuastiChiamate_Checked(object sender, RoutedEventArgs e)
        {
            // The casts on sender and DataContext are direct, so a sender that is not a
            // FrameworkElement, or a DataContext that is not a DataRecord, throws
            // InvalidCastException. The `as` cast gives null when DataItem is not a
            // NotificaUtenzaChiamata, and the first flag access below then throws
            // NullReferenceException.
            NotificaUtenzaChiamata unit = ((DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaChiamata;
            // Each flag is written only when it differs from the target value, so a group where 3
            // of 16 flags are already true leads to 13 setter calls, not 16. The same guard
            // pattern is used in every handler below.
            if (unit.mancanza_alimentazione_rete == false) unit.mancanza_alimentazione_rete = true;
            if (unit.problema_alimentatore_centrale == false) unit.problema_alimentatore_centrale = true;
            if (unit.problema_batteria_centrale == false) unit.problema_batteria_centrale = true;
            if (unit.problema_periferiche_filari == false) unit.problema_periferiche_filari = true;
            if (unit.problema_uscite == false) unit.problema_uscite = true;
            if (unit.problema_bus == false) unit.problema_bus = true;
            if (unit.guasto_zona == false) unit.guasto_zona = true;
            if (unit.problema_link_pstn == false) unit.problema_link_pstn = true;
            if (unit.problema_link_gsm == false) unit.problema_link_gsm = true;
            if (unit.problema_link_ip_lan == false) unit.problema_link_ip_lan = true;
            if (unit.problema_link_sv == false) unit.problema_link_sv = true;
            if (unit.oscuramento_radio == false) unit.oscuramento_radio = true;
            if (unit.problema_periferica_radio == false) unit.problema_periferica_radio = true;
            if (unit.perdita_data_ora == false) unit.perdita_data_ora = true;
            if (unit.batteria_bassa_sensore_radio == false) unit.batteria_bassa_sensore_radio = true;
            if (unit.altriGuasti == false) unit.altriGuasti = true;
        }
        /// <summary>
        /// Mirror of ChkGuastiChiamate_Checked. It clears the same 16 fault flags, so checking and
        /// then unchecking leaves every fault flag false, whatever each one held before.
        /// </summary>
        private void ChkGuastiChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            // Same record lookup as the Checked handler, with the same casts and the same
            // exceptions when the DataContext or DataItem has another type.
            NotificaUtenzaChiamata unit = ((DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaChiamata;
            // The guard is inverted: only flags that are currently true are written, and each is
            // set to false.
            if (unit.mancanza_alimentazione_rete == true) unit.mancanza_alimentazione_rete = false;
            if (unit.problema_alimentatore_centrale == true) unit.problema_alimentatore_centrale = false;
            if (unit.problema_batteria_centrale == true) unit.problema_batteria_centrale = false;
            if (unit.problema_periferiche_filari == true) unit.problema_periferiche_filari = false;
            if (unit.problema_uscite == true) unit.problema_uscite = false;
            if (unit.problema_bus == true) unit.problema_bus = false;
            if (unit.guasto_zona == true) unit.guasto_zona = false;
            if (unit.problema_link_pstn == true) unit.problema_link_pstn = false;
            if (unit.problema_link_gsm == true) unit.problema_link_gsm = false;
            if (unit.problema_link_ip_lan == true) unit.problema_link_ip_lan = false;
            if (unit.problema_link_sv == true) unit.problema_link_sv = false;
            if (unit.oscuramento_radio == true) unit.oscuramento_radio = false;
            if (unit.problema_periferica_radio == true) unit.problema_periferica_radio = false;
            if (unit.perdita_data_ora == true) unit.perdita_data_ora = false;
            if (unit.batteria_bassa_sensore_radio == true) unit.batteria_bassa_sensore_radio = false;
            if (unit.altriGuasti == true) unit.altriGuasti = false;
        }
        /// <summary>
        /// Turns on the 8 environmental and emergency alarm flags of an SMS notification, from fire
        /// and flooding to medical assistance. Here the item is read as NotificaUtenzaSMS, so a
        /// call notification in the row yields null and the first flag access throws.
        /// </summary>
        private void ChkAllarmiAmbientaliSMS_Checked(object sender, RoutedEventArgs e)
        {
            // Like every SMS handler, this resolves the row item through DataRecord.DataItem and
            // expects a NotificaUtenzaSMS.
            NotificaUtenzaSMS unit = ((DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaSMS;
            if (unit.incendio == false) unit.incendio = true;
            if (unit.allagamento == false) unit.allagamento = true;
            if (unit.gas == false) unit.gas = true;
            if (unit.co == false) unit.co = true;
            if (unit.altaTemperatura == false) unit.altaTemperatura = true;
            if (unit.bassaTemperatura == false) unit.bassaTemperatura = true;
            if (unit.emergenza == false) unit.emergenza = true;
            if (unit.soccorsoMedico == false) unit.soccorsoMedico = true;
        }
        /// <summary>
        /// Clears the same 8 environmental and emergency flags set by
        /// ChkAllarmiAmbientaliSMS_Checked, writing only those that are currently true.
        /// </summary>
        private void ChkAllarmiAmbientaliSMS_Unchecked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaSMS unit = ((DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaSMS;
            if (unit.incendio == true) unit.incendio = false;
            if (unit.allagamento == true) unit.allagamento = false;
            if (unit.gas == true) unit.gas = false;
            if (unit.co == true) unit.co = false;
            if (unit.altaTemperatura == true) unit.altaTemperatura = false;
            if (unit.bassaTemperatura == true) unit.bassaTemperatura = false;
            if (unit.emergenza == true) unit.emergenza = false;
            if (unit.soccorsoMedico == true) unit.soccorsoMedico = false;
        }
        /// <summary>
        /// Turns on the 7 intrusion-related SMS flags. Confirmed burglary and confirmed robbery are
        /// separate flags from the plain ones, so all of them are set here.
        /// </summary>
        private void ChkAllarmiIntrusioneSMS_Checked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaSMS unit = ((DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaSMS;
            if (unit.furto == false) unit.furto = true;
            if (unit.furtoConfermato == false) unit.furtoConfermato = true;
            if (unit.sabotaggio == false) unit.sabotaggio = true;
            if (unit.sabotaggioSistema == false) unit.sabotaggioSistema = true;
            if (unit.rapina == false) unit.rapina = true;
            if (unit.rapinaConfermato == false) unit.rapinaConfermato = true;
            if (unit.panico == false) unit.panico = true;
        }
        /// <summary>
        /// Clears the same 7 intrusion flags handled by ChkAllarmiIntrusioneSMS_Checked. Flags of
        /// the other SMS groups on the same item are not touched.
        /// </summary>
        private void ChkAllarmiIntrusioneSMS_Unchecked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaSMS unit = ((DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaSMS;
            if (unit.furto == true) unit.furto = false;
            if (unit.furtoConfermato == true) unit.furtoConfermato = false;
            if (unit.sabotaggio == true) unit.sabotaggio = false;
            if (unit.sabotaggioSistema == true) unit.sabotaggioSistema = false;
            if (unit.rapina == true) unit.rapina = false;
            if (unit.rapinaConfermato == true) unit.rapinaConfermato = false;
            if (unit.panico == true) unit.panico = false;
        }

        /// <summary>
        /// Turns on the 12 area-activity SMS flags: arming states, disarming, failed or delayed
        /// arming, exclusions, maintenance and code events.
        /// </summary>
        private void ChkAttivitaAreaSMS_Checked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaSMS unit = ((DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaSMS;
            if (unit.inserita_totale == false) unit.inserita_totale = true;
            if (unit.inserita_parziale == false) unit.inserita_parziale = true;
            if (unit.disinserimento == false) unit.disinserimento = true;
            if (unit.inserimento_fallito == false) unit.inserimento_fallito = true;
            if (unit.autoinserimento_ritardato == false) unit.autoinserimento_ritardato = true;
            if (unit.giorno_chime_uscita == false) unit.giorno_chime_uscita = true;
            if (unit.mancanza_attivita == false) unit.mancanza_attivita = true;
            if (unit.esclusioni == false) unit.esclusioni = true;
            if (unit.cancMemorieStopSirene == false) unit.cancMemorieStopSirene = true;
            if (unit.inManutenzione == false) unit.inManutenzione = true;
            if (unit.gestioneCodici == false) unit.gestioneCodici = true;
            if (unit.codiceNonAmmesso == false) unit.codiceNonAmmesso = true;
        }
        /// <summary>
        /// Clears the same 12 area-activity flags set by ChkAttivitaAreaSMS_Checked, so each
        /// group's Checked and Unchecked pair works on an identical set of members.
        /// </summary>
        private void ChkAttivitaAreaSMS_Unchecked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaSMS unit = ((DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaSMS;
            if (unit.inserita_totale == true) unit.inserita_totale = false;
            if (unit.inserita_parziale == true) unit.inserita_parziale = false;
            if (unit.disinserimento == true) unit.disinserimento = false;
            if (unit.inserimento_fallito == true) unit.inserimento_fallito = false;
            if (unit.autoinserimento_ritardato == true) unit.autoinserimento_ritardato = false;
            if (unit.giorno_chime_uscita == true) unit.giorno_chime_uscita = false;
            if (unit.mancanza_attivita == true) unit.mancanza_attivita = false;
            if (unit.esclusioni == true) unit.esclusioni = false;
            if (unit.cancMemorieStopSirene == true) unit.cancMemorieStopSirene = false;
            if (unit.inManutenzione == true) unit.inManutenzione = false;
            if (unit.gestioneCodici == true) unit.gestioneCodici = false;
            if (unit.codiceNonAmmesso == true) unit.codiceNonAmmesso = false;
        }

        /// <summary>
        /// Turns on the 4 zone and output activity SMS flags: zone alarm, zone and output real-time
        /// events, and line activity.
        /// </summary>
        private void ChkAttivitaZonaUscitaSMS_Checked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaSMS unit = ((DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaSMS;
            if (unit.allarme_zona == false) unit.allarme_zona = true;
            if (unit.tempo_reale_zona == false) unit.tempo_reale_zona = true;
            if (unit.tempo_reale_uscita == false) unit.tempo_reale_uscita = true;
            if (unit.attivita_linea == false) unit.attivita_linea = true;
        }
        /// <summary>
        /// Clears the 4 zone and output activity flags. Since each group is a separate set of
        /// members, unchecking one group leaves the other groups of the same item as they were.
        /// </summary>
        private void ChkAttivitaZonaUscitaSMS_Unchecked(object sender, RoutedEventArgs e)
        {
            NotificaUtenzaSMS unit = ((DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaSMS;
            if (unit.allarme_zona == true) unit.allarme_zona = false;
            if (unit.tempo_reale_zona == true) unit.tempo_reale_zona = false;
            if (unit.tempo_reale_uscita == true) unit.tempo_reale_uscita = false;
            if (unit.attivita_linea == true) unit.attivita_linea = false;
        }

        /// <summary>
        /// Turns on the 16 fault flags of an SMS notification. The member names match those used
        /// for call notifications in ChkGuastiChiamate_Checked, but here they are set on the
        /// NotificaUtenzaSMS item, so the call record's flags are unaffected.
        /// </summary>
        private void ChkGuastiSMS_Checked(object sender, RoutedEventArgs e)
        {
            // Expects NotificaUtenzaSMS. If this handler is raised from a row bound to a call
            // notification, `as` yields null and the next line throws NullReferenceException.
            NotificaUtenzaSMS unit = ((DataRecord)((FrameworkElement)sender).DataContext).DataItem as NotificaUtenzaSMS;
            if (unit.mancanza_alimentazione_rete == false) unit.mancanza_alimentazione_rete = true;
            if (unit.problema_alimentatore_centrale == false) unit.problema_alimentatore_centrale = true;
            if (unit.problema_batteria_centrale == false) unit.problema_batteria_centrale = true;
            if (unit.problema_periferiche_filari == false) unit.problema_periferiche_filari = true;
            if (unit.problema_uscite == false) unit.problema_uscite = true;
            if (unit.problema_bus == false) unit.problema_bus = true;
            if (unit.guasto_zona == false) unit.guasto_zona = true;
            if (unit.problema_link_pstn == false) unit.problema_link_pstn = true;
            if (unit.problema_link_gsm == false) unit.problema_link_gsm = true;
            if (unit.problema_link_ip_lan == false) unit.problema_link_ip_lan = true;
            if (unit.problema_link_sv == false) unit.problema_link_sv = true;
            if (unit.oscuramento_radio == false) unit.oscuramento_radio = true;
            if (unit.problema_periferica_radio == false) unit.problema_periferica_radio = true;
            if (unit.perdita_data_ora == false) unit.perdita_data_ora = true;
            if (unit.batteria_bassa_sensore_radio == false) unit.batteria_bassa_sensore_radio = true;
            // The catch-all fault flag comes last, like in the call version, so both fault groups
            // cover the same 16 members in the same order.
            if (unit.altriGuasti == false) unit.altriGuasti = true;
        }
        #endregion
    }
}
