using System.Collections.ObjectModel;
using Model;

namespace ViewModel
{
    /// <summary>
    /// The event-log section (menu name "LOGGER"). No code reads the panel's log, so loggerRT holds
    /// only what its owner puts in it.
    /// </summary>
    public partial class LoggerViewModel : MyViewModelBase
    {
        public LoggerViewModel() { Description = "LOGGER"; }

        #region Log
        /// <summary>The entries of the panel's event log.</summary>
        public ObservableCollection<LoggerRT> loggerRT { get; } = new ObservableCollection<LoggerRT>();
        #endregion Log
    }
}
