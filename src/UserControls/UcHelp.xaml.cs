using System.Windows.Controls;

namespace View.UserControls
{
    /// <summary>
    /// Logica di interazione per UcHelp.xaml
    /// </summary>
    public partial class UcHelp : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML layout. This control adds no logic of its own.
        /// </summary>
        public UcHelp()
        {
            InitializeComponent();
        }
    }
}
