using Xceed.Wpf.Toolkit;
using System.Windows.Controls;
using View;

namespace View.UserControls
{
    /// <summary>
    /// Logica di interazione per UcIntervallo.xaml
    /// </summary>
    public partial class UcIntervallo : UserControl
    {
        /// <summary>
        /// ckbStart, ckbStop and their panels are created by InitializeComponent, so it must run
        /// first.
        /// </summary>
        public UcIntervallo()
        {
            InitializeComponent();
        }
        
    }
}
