using System.Collections.ObjectModel;
using System.Linq;
using Model;

namespace ViewModel
{
    public partial class UserTabViewModel
    {
        /// <summary>Loads the supervision notifications, and links each station to its backup station by EntityID.</summary>
        private void CaricaNotificheVigilanza(Soluzione s)
        {
            notificheVigilanzaViewModel.notificheVigilanzaDigital = new ObservableCollection<NotificaVigilanzaDigital>(s.notificheVigilanza.OfType<NotificaVigilanzaDigital>());
            notificheVigilanzaViewModel.notificheVigilanzaTones = new ObservableCollection<NotificaVigilanzaTones>(s.notificheVigilanza.OfType<NotificaVigilanzaTones>());
            foreach (StazioneVigilanza sv in s.stazioni)
                sv.arcBackup = s.stazioni.FirstOrDefault(b => b != sv && b.EntityID == sv.idArcBackup && sv.idArcBackup != 0);
        }
    }
}
