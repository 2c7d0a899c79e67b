/*
 * A reader control whose constructor creates empty source and destination terminal view models and
 * two empty terminal collections, held in private fields. Text changes in its boxes are forwarded
 * to the shared utility handler.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Interaction logic for UcReader.xaml
    /// </summary>
    public partial class UcReader : UserControl
    {
        ViewModel.UcTerminalViewModel SourceVM = null;
        ViewModel.UcTerminalViewModel DestinationVM = null;
        ObservableCollection<ViewModel.UcTerminalViewModel> SourceCollection = null;
        ObservableCollection<ViewModel.UcTerminalViewModel> DestinationCollection = null;
        int indexOfSource = 0;

        public UcReader()
        {
            InitializeComponent();
            // Set after InitializeComponent, so these fields are non-null for any handler that
            // runs after construction.
            SourceVM = new ViewModel.UcTerminalViewModel();
            DestinationVM = new ViewModel.UcTerminalViewModel();
            SourceCollection = new ObservableCollection<ViewModel.UcTerminalViewModel>();
            DestinationCollection = new ObservableCollection<ViewModel.UcTerminalViewModel>();
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            Utility.Utility.TextBox_TextChanged(sender, e);
        }
    }
}
