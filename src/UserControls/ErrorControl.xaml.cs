using System.Windows.Controls;

namespace View.UserControls
{
    /// <summary>
    /// Logica di interazione per ErrorControl.xaml
    /// </summary>
    public partial class ErrorControl : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML layout and must run before anything else.
        /// </summary>
        public ErrorControl()
        {
            InitializeComponent();
        }
    }
}
