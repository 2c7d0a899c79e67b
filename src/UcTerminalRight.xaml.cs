using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Interaction logic for UcTerminalRight.xaml
    /// </summary>
    public partial class UcTerminalRight : UserControl
    {
        public UcTerminalRight()
        {
            // The named labels imgBase and btnBorderTerminal stay null until this runs.
            InitializeComponent();
        }
    }
}
