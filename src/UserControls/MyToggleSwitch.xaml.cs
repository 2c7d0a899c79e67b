using System.Windows.Controls;

namespace View.UserControls
{
    /// <summary>
    /// Logica di interazione per MyToggleSwitch.xaml
    /// </summary>
    public partial class MyToggleSwitch : UserControl
    {
        /// <summary>
        /// Loads the XAML layout; named elements exist only after this call.
        /// </summary>
        public MyToggleSwitch()
        {
            InitializeComponent();
        }
    }
}
