using System.Windows.Controls;

namespace View.UserControls
{
    /// <summary>
    /// Logica di interazione per UcSoftwareUsers.xaml
    /// </summary>
    public partial class UcSoftwareUsers : UserControl
    {
        /// <summary>
        /// lstUsers and btnNewUser stay null until InitializeComponent has loaded the XAML.
        /// </summary>
        public UcSoftwareUsers()
        {
            InitializeComponent();
        }
    }
}
