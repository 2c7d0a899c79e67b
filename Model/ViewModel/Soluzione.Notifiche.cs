using System.Collections.Generic;
using Model;

namespace ViewModel
{
    public partial class Soluzione
    {
        /// <summary>The notifications to the supervision stations, digital and tones.</summary>
        public List<NotificaVigilanza> notificheVigilanza { get; set; } = new List<NotificaVigilanza>();
    }
}
