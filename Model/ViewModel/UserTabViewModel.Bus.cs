using System.Collections.ObjectModel;
using Model;

namespace ViewModel
{
    public partial class UserTabViewModel
    {
        #region Enrolment
        private ObservableCollection<QRDevice> _qrList;
        /// <summary>
        /// The devices enrolled in the bus devices page's window, not confirmed yet; null while the window was never opened.
        /// Replacing the list (cancel, reopening the window, leaving the page) frees the indexes reserved for the old one's devices.
        /// </summary>
        public ObservableCollection<QRDevice> qrList
        {
            get => _qrList;
            set
            {
                if (value != _qrList)
                    dispositiviBusViewModel.Libera(_qrList);
                Set(ref _qrList, value);
            }
        }

        /// <summary>The device being typed in the enrolment window: serial, description, user or receiver.</summary>
        public QRDevice enrollingDevice { get; set; } = new QRDevice();
        #endregion Enrolment
    }
}
