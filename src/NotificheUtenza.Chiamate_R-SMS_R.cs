/*
 * Handlers for check boxes inside Infragistics data-grid rows that switch a whole group of boolean
 * _R flags on the row's notification item at once. Each handler reads the sender's DataContext as
 * a DataRecord and takes its DataItem as either a NotificaUtenzaChiamata or a NotificaUtenzaSMS.
 * It then sets every flag of one group to true on Checked or to false on Unchecked. A flag is
 * assigned only when it differs from the target, so a flag already at the target keeps its value
 * and its setter is not run. The handlers share no fields, need no call order and act only on the
 * item of the row that raised the event.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Model;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Controls.Primitives;
using ViewModel;
using Xceed.Wpf.Toolkit;

#endregion // Using Directives

namespace View
{    
    /// <summary>
    /// Interaction logic for NotificheUtenza.xaml
    /// </summary>
    public partial class NotificheUtenza : UserControl
    {
        #region Private Methods

        /// <summary>
        /// Clears the eight environmental-alarm flags of a call notification, from incendio_R to
        /// soccorsoMedico_R. If the sender's DataContext is not a DataRecord, or its DataItem is
        /// not a NotificaUtenzaChiamata, the `as` cast yields null and the first member access
        /// throws a NullReferenceException. So this handler works only on controls inside rows
        /// bound to call notifications.
        /// </summary>
        private void chkAllarmiAmbientaliChiamate_R_Unchecked(object sender, RoutedEventArgs e)
        {
            //
            // Riferimento alla notifica
            //
            var noti = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as NotificaUtenzaChiamata;

            // Each test skips the assignment when the flag is already false. For example, with
            // incendio_R true and gas_R false, only incendio_R is written and ends false, and
            // gas_R's setter is never called.
            if (noti.incendio_R == true)
                noti.incendio_R = false;
            if (noti.allagamento_R == true)
                noti.allagamento_R = false;
            if (noti.gas_R == true)
                noti.gas_R = false;
            if (noti.co_R == true)
                noti.co_R = false;
            if (noti.altaTemperatura_R == true)
                noti.altaTemperatura_R = false;
            if (noti.bassaTemperatura_R == true)
                noti.bassaTemperatura_R = false;
            if (noti.emergenza_R == true)
                noti.emergenza_R = false;
            if (noti.soccorsoMedico_R == true)
                noti.soccorsoMedico_R = false;

        }
        /// <summary>
        /// Sets all twelve area-activity flags of a call notification to true, from
        /// inserita_totale_R through codiceNonAmmesso_R. chkAttivitaAreaChiamate_R_Unchecked clears
        /// the same twelve flags in the same order, so a flag added to the group has to be added to
        /// both handlers.
        /// </summary>
        private void chkAttivitaAreaChiamate_R_Checked(object sender, RoutedEventArgs e)
        {
            //
            // Riferimento alla notifica
            //
            var noti = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as NotificaUtenzaChiamata;

            // Only flags that are still false are written, so checking the group box a second time
            // leaves the item unchanged and makes no further assignments.
            if (noti.inserita_totale_R == false)
                noti.inserita_totale_R = true;
            if (noti.inserita_parziale_R == false)
                noti.inserita_parziale_R = true;
            if (noti.disinserimento_R == false)
                noti.disinserimento_R = true;
            if (noti.inserimento_fallito_R == false)
                noti.inserimento_fallito_R = true;
            if (noti.autoinserimento_ritardato_R == false)
                noti.autoinserimento_ritardato_R = true;
            if (noti.giorno_chime_uscita_R == false)
                noti.giorno_chime_uscita_R = true;
            if (noti.mancanza_attivita_R == false)
                noti.mancanza_attivita_R = true;
            if (noti.esclusioni_R == false)
                noti.esclusioni_R = true;
            if (noti.cancMemorieStopSirene_R == false)
                noti.cancMemorieStopSirene_R = true;
            if (noti.inManutenzione_R == false)
                noti.inManutenzione_R = true;
            if (noti.gestioneCodici_R == false)
                noti.gestioneCodici_R = true;
            if (noti.codiceNonAmmesso_R == false)
                noti.codiceNonAmmesso_R = true;
        }
        /// <summary>
        /// Mirror of chkAttivitaAreaChiamate_R_Checked: it drives the same twelve area-activity
        /// flags of the call notification to false and writes only those that are currently true.
        /// </summary>
        private void chkAttivitaAreaChiamate_R_Unchecked(object sender, RoutedEventArgs e)
        {
            //
            // Riferimento alla notifica
            //
            var noti = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as NotificaUtenzaChiamata;

            if (noti.inserita_totale_R == true)
                noti.inserita_totale_R = false;
            if (noti.inserita_parziale_R == true)
                noti.inserita_parziale_R = false;
            if (noti.disinserimento_R == true)
                noti.disinserimento_R = false;
            if (noti.inserimento_fallito_R == true)
                noti.inserimento_fallito_R = false;
            if (noti.autoinserimento_ritardato_R == true)
                noti.autoinserimento_ritardato_R = false;
            if (noti.giorno_chime_uscita_R == true)
                noti.giorno_chime_uscita_R = false;
            if (noti.mancanza_attivita_R == true)
                noti.mancanza_attivita_R = false;
            if (noti.esclusioni_R == true)
                noti.esclusioni_R = false;
            if (noti.cancMemorieStopSirene_R == true)
                noti.cancMemorieStopSirene_R = false;
            if (noti.inManutenzione_R == true)
                noti.inManutenzione_R = false;
            if (noti.gestioneCodici_R == true)
                noti.gestioneCodici_R = false;
            if (noti.codiceNonAmmesso_R == true)
                noti.codiceNonAmmesso_R = false;
        }
        /// <summary>
        /// Sets the four zone and output flags (allarme_zona_R, tempo_reale_zona_R,
        /// tempo_reale_uscita_R, attivita_linea_R) of a call notification to true.
        /// chkAttivitaZonaUscitaSMS_R_Checked does the same step on the SMS notification type.
        /// </summary>
        private void chkAttivitaZonaUscitaChiamate_R_Checked(object sender, RoutedEventArgs e)
        {
            //
            // Riferimento alla notifica
            //
            var noti = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as NotificaUtenzaChiamata;

            if (noti.allarme_zona_R == false)
                noti.allarme_zona_R = true;
            if (noti.tempo_reale_zona_R == false)
                noti.tempo_reale_zona_R = true;
            if (noti.tempo_reale_uscita_R == false)
                noti.tempo_reale_uscita_R = true;
            if (noti.attivita_linea_R == false)
                noti.attivita_linea_R = true;
        }
        /// <summary>
        /// Clears the same four zone and output flags of the call notification, leaving any flag
        /// that is already false unassigned.
        /// </summary>
        private void chkAttivitaZonaUscitaChiamate_R_Unchecked(object sender, RoutedEventArgs e)
        {
            //
            // Riferimento alla notifica
            //
            var noti = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as NotificaUtenzaChiamata;

            if (noti.allarme_zona_R == true)
                noti.allarme_zona_R = false;
            if (noti.tempo_reale_zona_R == true)
                noti.tempo_reale_zona_R = false;
            if (noti.tempo_reale_uscita_R == true)
                noti.tempo_reale_uscita_R = false;
            if (noti.attivita_linea_R == true)
                noti.attivita_linea_R = false;
        }
        /// <summary>
        /// Sets the sixteen fault flags of a call notification to true, from
        /// mancanza_alimentazione_rete_R to altriGuasti_R. The Unchecked handler below lists the
        /// identical sixteen flags in the same order.
        /// </summary>
        private void chkGuastiChiamate_R_Checked(object sender, RoutedEventArgs e)
        {
            //
            // Riferimento alla notifica
            //
            var noti = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as NotificaUtenzaChiamata;

            if (noti.mancanza_alimentazione_rete_R == false)
                noti.mancanza_alimentazione_rete_R = true;
            if (noti.problema_alimentatore_centrale_R == false)
                noti.problema_alimentatore_centrale_R = true;
            if (noti.problema_batteria_centrale_R == false)
                noti.problema_batteria_centrale_R = true;
            if (noti.problema_periferiche_filari_R == false)
                noti.problema_periferiche_filari_R = true;
            if (noti.problema_uscite_R == false)
                noti.problema_uscite_R = true;
            if (noti.problema_bus_R == false)
                noti.problema_bus_R = true;
            if (noti.guasto_zona_R == false)
                noti.guasto_zona_R = true;
            if (noti.problema_link_pstn_R == false)
                noti.problema_link_pstn_R = true;
            if (noti.problema_link_gsm_R == false)
                noti.problema_link_gsm_R = true;
            if (noti.problema_link_ip_lan_R == false)
                noti.problema_link_ip_lan_R = true;
            if (noti.problema_link_sv_R == false)
                noti.problema_link_sv_R = true;
            if (noti.oscuramento_radio_R == false)
                noti.oscuramento_radio_R = true;
            if (noti.problema_periferica_radio_R == false)
                noti.problema_periferica_radio_R = true;
            if (noti.perdita_data_ora_R == false)
                noti.perdita_data_ora_R = true;
            if (noti.batteria_bassa_sensore_radio_R == false)
                noti.batteria_bassa_sensore_radio_R = true;
            if (noti.altriGuasti_R == false)
                noti.altriGuasti_R = true;
        }
        /// <summary>
        /// Drives the same sixteen fault flags of the call notification to false. For example, if
        /// only problema_bus_R and guasto_zona_R are true, exactly those two are assigned and the
        /// other fourteen are not touched.
        /// </summary>
        private void chkGuastiChiamate_R_Unchecked(object sender, RoutedEventArgs e)
        {
            //
            // Riferimento alla notifica
            //
            var noti = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as NotificaUtenzaChiamata;

            if (noti.mancanza_alimentazione_rete_R == true)
                noti.mancanza_alimentazione_rete_R = false;
            if (noti.problema_alimentatore_centrale_R == true)
                noti.problema_alimentatore_centrale_R = false;
            if (noti.problema_batteria_centrale_R == true)
                noti.problema_batteria_centrale_R = false;
            if (noti.problema_periferiche_filari_R == true)
                noti.problema_periferiche_filari_R = false;
            if (noti.problema_uscite_R == true)
                noti.problema_uscite_R = false;
            if (noti.problema_bus_R == true)
                noti.problema_bus_R = false;
            if (noti.guasto_zona_R == true)
                noti.guasto_zona_R = false;
            if (noti.problema_link_pstn_R == true)
                noti.problema_link_pstn_R = false;
            if (noti.problema_link_gsm_R == true)
                noti.problema_link_gsm_R = false;
            if (noti.problema_link_ip_lan_R == true)
                noti.problema_link_ip_lan_R = false;
            if (noti.problema_link_sv_R == true)
                noti.problema_link_sv_R = false;
            if (noti.oscuramento_radio_R == true)
                noti.oscuramento_radio_R = false;
            if (noti.problema_periferica_radio_R == true)
                noti.problema_periferica_radio_R = false;
            if (noti.perdita_data_ora_R == true)
                noti.perdita_data_ora_R = false;
            if (noti.batteria_bassa_sensore_radio_R == true)
                noti.batteria_bassa_sensore_radio_R = false;
            if (noti.altriGuasti_R == true)
                noti.altriGuasti_R = false;
        }
        /// <summary>
        /// Handles the same four zone and output flags as the call-notification handler, but casts
        /// the DataItem to NotificaUtenzaSMS. On a row holding a call notification, noti is null
        /// and the first access throws.
        /// </summary>
        private void chkAttivitaZonaUscitaSMS_R_Checked(object sender, RoutedEventArgs e)
        {
            //
            // Riferimento alla notifica
            //
            var noti = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as NotificaUtenzaSMS;

            if (noti.allarme_zona_R == false)
                noti.allarme_zona_R = true;
            if (noti.tempo_reale_zona_R == false)
                noti.tempo_reale_zona_R = true;
            if (noti.tempo_reale_uscita_R == false)
                noti.tempo_reale_uscita_R = true;
            if (noti.attivita_linea_R == false)
                noti.attivita_linea_R = true;
        }
        /// <summary>
        /// Clears the four zone and output flags of the SMS notification, writing only those that
        /// are currently true.
        /// </summary>
        private void chkAttivitaZonaUscitaSMS_R_Unchecked(object sender, RoutedEventArgs e)
        {
            //
            // Riferimento alla notifica
            //
            var noti = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as NotificaUtenzaSMS;

            if (noti.allarme_zona_R == true)
                noti.allarme_zona_R = false;
            if (noti.tempo_reale_zona_R == true)
                noti.tempo_reale_zona_R = false;
            if (noti.tempo_reale_uscita_R == true)
                noti.tempo_reale_uscita_R = false;
            if (noti.attivita_linea_R == true)
                noti.attivita_linea_R = false;
        }

        /// <summary>
        /// Sets the seven intrusion-alarm flags of an SMS notification to true, from furto_R to
        /// panico_R. The group includes furtoConfermato_R and rapinaConfermato_R next to furto_R
        /// and rapina_R.
        /// </summary>
        private void chkAllarmiIntrusioneSMS_R_Checked(object sender, RoutedEventArgs e)
        {
            //
            // Riferimento alla notifica
            //
            var noti = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as NotificaUtenzaSMS;

            if (noti.furto_R == false)
                noti.furto_R = true;
            if (noti.furtoConfermato_R == false)
                noti.furtoConfermato_R = true;
            if (noti.sabotaggio_R == false)
                noti.sabotaggio_R = true;
            if (noti.sabotaggioSistema_R == false)
                noti.sabotaggioSistema_R = true;
            if (noti.rapina_R == false)
                noti.rapina_R = true;
            if (noti.rapinaConfermato_R == false)
                noti.rapinaConfermato_R = true;
            if (noti.panico_R == false)
                noti.panico_R = true;
        }
        /// <summary>
        /// Clears the same seven intrusion flags of the SMS notification in the same order as the
        /// Checked handler, which keeps the two lists easy to compare when a flag is added.
        /// </summary>
        private void chkAllarmiIntrusioneSMS_R_Unchecked(object sender, RoutedEventArgs e)
        {
            //
            // Riferimento alla notifica
            //
            var noti = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as NotificaUtenzaSMS;

            if (noti.furto_R == true)
                noti.furto_R = false;
            if (noti.furtoConfermato_R == true)
                noti.furtoConfermato_R = false;
            if (noti.sabotaggio_R == true)
                noti.sabotaggio_R = false;
            if (noti.sabotaggioSistema_R == true)
                noti.sabotaggioSistema_R = false;
            if (noti.rapina_R == true)
                noti.rapina_R = false;
            if (noti.rapinaConfermato_R == true)
                noti.rapinaConfermato_R = false;
            if (noti.panico_R == true)
                noti.panico_R = false;
        }
        /// <summary>
        /// Sets the eight environmental-alarm flags of an SMS notification to true. These are the
        /// same property names that chkAllarmiAmbientaliChiamate_R_Unchecked clears on the call
        /// notification type.
        /// </summary>
        private void chkAllarmiAmbientaliSMS_R_Checked(object sender, RoutedEventArgs e)
        {
            //
            // Riferimento alla notifica
            //
            var noti = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as NotificaUtenzaSMS;

            // Flags that are already true are skipped. A row with, say, only gas_R and co_R set
            // ends with all eight true after six assignments.
            if (noti.incendio_R == false)
                noti.incendio_R = true;
            if (noti.allagamento_R == false)
                noti.allagamento_R = true;
            if (noti.gas_R == false)
                noti.gas_R = true;
            if (noti.co_R == false)
                noti.co_R = true;
            if (noti.altaTemperatura_R == false)
                noti.altaTemperatura_R = true;
            if (noti.bassaTemperatura_R == false)
                noti.bassaTemperatura_R = true;
            if (noti.emergenza_R == false)
                noti.emergenza_R = true;
            if (noti.soccorsoMedico_R == false)
                noti.soccorsoMedico_R = true;
        }
        /// <summary>
        /// Clears the eight environmental-alarm flags of the SMS notification. With all eight true,
        /// every branch runs and eight setters are called. With all eight false, the handler makes
        /// no assignment at all.
        /// </summary>
        private void chkAllarmiAmbientaliSMS_R_Unchecked(object sender, RoutedEventArgs e)
        {
            //
            // Riferimento alla notifica
            //
            var noti = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as NotificaUtenzaSMS;

            if (noti.incendio_R == true)
                noti.incendio_R = false;
            if (noti.allagamento_R == true)
                noti.allagamento_R = false;
            if (noti.gas_R == true)
                noti.gas_R = false;
            if (noti.co_R == true)
                noti.co_R = false;
            if (noti.altaTemperatura_R == true)
                noti.altaTemperatura_R = false;
            if (noti.bassaTemperatura_R == true)
                noti.bassaTemperatura_R = false;
            if (noti.emergenza_R == true)
                noti.emergenza_R = false;
            if (noti.soccorsoMedico_R == true)
                noti.soccorsoMedico_R = false;
        }

        #endregion
    }
}
