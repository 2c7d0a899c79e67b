using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Interaction logic for UcTerminal.xaml
    /// </summary>
    public partial class UcTerminal : UserControl
    {
        public UcTerminal()
        {
            // The named labels imgBase and btnBorderTerminal stay null until this runs.
            InitializeComponent();
        }
    }
}
