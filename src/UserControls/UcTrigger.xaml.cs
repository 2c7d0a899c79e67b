using Xceed.Wpf.Toolkit;
using System.Windows.Controls;

namespace View.UserControls
{
    /// <summary>
    /// Logica di interazione per UcTrigger.xaml
    /// </summary>
    public partial class UcTrigger : UserControl
    {
        /// <summary>
        /// btnBorder stays null until InitializeComponent has loaded the XAML.
        /// </summary>
        public UcTrigger()
        {
            InitializeComponent();
        }
        
    }
}
