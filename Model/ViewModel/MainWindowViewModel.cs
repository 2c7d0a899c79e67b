using System.Collections.ObjectModel;
using Model;

namespace ViewModel
{
    /// <summary>
    /// View model of the main window: the open solution tabs, the search text, the settings the
    /// program started with, and the last error for the view to show.
    /// </summary>
    public class MainWindowViewModel : BindableBase
    {
        #region Tabs
        /// <summary>One UserTabViewModel per open solution, shown as the window's tabs.</summary>
        public ObservableCollection<object> Tabs { get; } = new ObservableCollection<object>();
        #endregion Tabs

        #region Search
        private string _searchText;
        /// <summary>Filter of the solution lists, set by the window's search box.</summary>
        public string SearchText
        {
            get { return _searchText; }
            set { Set(ref _searchText, value); }
        }
        #endregion Search

        #region Settings
        private LanguageList _language;
        public LanguageList language
        {
            get { return _language; }
            set { Set(ref _language, value); }
        }

        private bool _darkmode;
        public bool darkmode
        {
            get { return _darkmode; }
            set { Set(ref _darkmode, value); }
        }

        private Impostazione _impostazioni;
        /// <summary>The settings row the program started with, sign-in tokens included.</summary>
        public Impostazione impostazioni
        {
            get { return _impostazioni; }
            set { Set(ref _impostazioni, value); }
        }
        #endregion Settings
    }
}
