using System.Collections.ObjectModel;
using Model;

namespace ViewModel
{
    /// <summary>
    /// View model of one solution tab of the main window.
    /// </summary>
    public class UserTabViewModel : BindableBase
    {
        #region Parent
        /// <summary>The MainWindowViewModel holding this tab.</summary>
        public object MyParent { get; set; }
        #endregion Parent

        #region Solution
        private Configuration _configuration;
        /// <summary>The open solution; its Description is the tab's header.</summary>
        public Configuration configuration
        {
            get { return _configuration; }
            set { Set(ref _configuration, value); }
        }

        /// <summary>Changes not saved yet; the window asks before closing while it holds any.</summary>
        public ObservableCollection<object> storici { get; } = new ObservableCollection<object>();

        private bool _JustRead;
        /// <summary>True after the configuration was read from a panel and not saved yet.</summary>
        public bool JustRead
        {
            get { return _JustRead; }
            set { Set(ref _JustRead, value); }
        }
        #endregion Solution
    }
}
