using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Interaction logic for UcTerminalLeft.xaml
    /// </summary>
    public partial class UcTerminalLeft : UserControl
    {
        public UcTerminalLeft()
        {
            // The named labels imgBase and btnBorderTerminal stay null until this runs.
            InitializeComponent();
        }
    }
}
