using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Logica di interazione per UcCheck.xaml
    /// </summary>
    public partial class UcCheck : UserControl
    {
        public UcCheck()
        {
            // lstElements stays null until InitializeComponent has loaded the XAML.
            InitializeComponent();
        }
    }
}
