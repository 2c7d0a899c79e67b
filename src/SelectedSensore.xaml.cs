using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Interaction logic for SelectedSensore.xaml
    /// </summary>
    public partial class SelectedSensore : UserControl
    {
        public SelectedSensore()
        {
            // Loads the markup, an empty Grid; no logic of its own.
            this.InitializeComponent();
        }
    }

}
