using System.Windows.Controls;

namespace View.UserControls
{
    /// <summary>
    /// Logica di interazione per MyToggleSwitchActive.xaml
    /// </summary>
    public partial class MyToggleSwitchActive : UserControl
    {
        /// <summary>
        /// InitializeComponent builds the control from its XAML and must come first.
        /// </summary>
        public MyToggleSwitchActive()
        {
            InitializeComponent();
        }
    }
}
