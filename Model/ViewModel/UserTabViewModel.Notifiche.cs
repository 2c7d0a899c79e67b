/*
 * Links supervision notifications to stations, and stations to their backups, once a solution is
 * loaded.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Model;

namespace ViewModel
{
    public partial class UserTabViewModel
    {
        /// <summary>Loads the supervision notifications, linked to their stations, and links each station to its backup station, by EntityID.</summary>
        private void CaricaNotificheVigilanza(Soluzione s)
        {
            // An idStazione of 0 means no station, so it matches nothing, even a station with
            // EntityID 0.
            foreach (NotificaVigilanza n in s.notificheVigilanza)
                n.stazione = s.stazioni.FirstOrDefault(sv => sv.EntityID == n.idStazione && n.idStazione != 0);
            // OfType splits them by subtype into the two lists.
            notificheVigilanzaViewModel.notificheVigilanzaDigital = new ObservableCollection<NotificaVigilanzaDigital>(s.notificheVigilanza.OfType<NotificaVigilanzaDigital>());
            notificheVigilanzaViewModel.notificheVigilanzaTones = new ObservableCollection<NotificaVigilanzaTones>(s.notificheVigilanza.OfType<NotificaVigilanzaTones>());
            // b != sv keeps a station from being its own backup; idArcBackup 0 means none.
            foreach (StazioneVigilanza sv in s.stazioni)
                sv.arcBackup = s.stazioni.FirstOrDefault(b => b != sv && b.EntityID == sv.idArcBackup && sv.idArcBackup != 0);
        }
    }
}
