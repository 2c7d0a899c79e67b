using System.Windows.Controls;

namespace View.UserControls
{
    /// <summary>
    /// Logica di interazione per UcSettingsPage.xaml
    /// </summary>
    public partial class UcSettingsPage : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML layout. This control adds no logic of its own.
        /// </summary>
        public UcSettingsPage()
        {
            InitializeComponent();
        }
    }
}
