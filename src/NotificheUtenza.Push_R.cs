/*
 * Clears a row's fault options when their group checkbox in the push-notification grid is
 * unchecked. The handler takes the NotificaUtenzaPush item behind the clicked row and sets each of
 * its sixteen _R fault flags to false, leaving the other fields untouched.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Xceed.Wpf.Toolkit;
using Model;
using MahApps.Metro.Controls;
using ViewModel;

namespace View
{
    public partial class NotificheUtenza : UserControl
    {
    #region Notifiche Push private 

        private void chkGuastiPush_R_Unchecked(object sender, RoutedEventArgs e)
        {
            // The sender's DataContext is expected to be the grid's DataRecord, whose DataItem
            // holds the notification being edited, so the flags change on that row's item.
            var drv = (sender as FrameworkElement).DataContext as DataRecord;
            NotificaUtenzaPush currentNotification = drv.DataItem as NotificaUtenzaPush;
            // Each flag is written only when it is currently true, so flags that are already false
            // are left as they are; the same test-then-clear step repeats for every flag below.
            if (currentNotification.mancanza_alimentazione_rete_R == true)
                currentNotification.mancanza_alimentazione_rete_R = false;
            if (currentNotification.problema_alimentatore_centrale_R == true)
                currentNotification.problema_alimentatore_centrale_R = false;
            if (currentNotification.problema_batteria_centrale_R == true)
                currentNotification.problema_batteria_centrale_R = false;
            if (currentNotification.problema_periferiche_filari_R == true)
                currentNotification.problema_periferiche_filari_R = false;
            if (currentNotification.problema_uscite_R == true)
                currentNotification.problema_uscite_R = false;
            if (currentNotification.problema_bus_R == true)
                currentNotification.problema_bus_R = false;
            if (currentNotification.guasto_zona_R == true)
                currentNotification.guasto_zona_R = false;
            if (currentNotification.problema_link_pstn_R == true)
                currentNotification.problema_link_pstn_R = false;
            if (currentNotification.problema_link_gsm_R == true)
                currentNotification.problema_link_gsm_R = false;
            if (currentNotification.problema_link_ip_lan_R == true)
                currentNotification.problema_link_ip_lan_R = false;
            if (currentNotification.problema_link_sv_R == true)
                currentNotification.problema_link_sv_R = false;
            if (currentNotification.oscuramento_radio_R == true)
                currentNotification.oscuramento_radio_R = false;
            if (currentNotification.problema_periferica_radio_R == true)
                currentNotification.problema_periferica_radio_R = false;
            if (currentNotification.perdita_data_ora_R == true)
                currentNotification.perdita_data_ora_R = false;
            if (currentNotification.batteria_bassa_sensore_radio_R == true)
                currentNotification.batteria_bassa_sensore_radio_R = false;
            // altriGuasti_R is the last flag in the group, and once it is cleared every fault
            // option for this row reads false.
            if (currentNotification.altriGuasti_R == true)
                currentNotification.altriGuasti_R = false;
        }

        #endregion

        }
}
