using System.Windows.Controls;
using View;

namespace View.UserControls
{
    /// <summary>
    /// Logica di interazione per UcFasciaOraria.xaml
    /// </summary>
    public partial class UcFasciaOraria : UserControl
    {
        /// <summary>
        /// The borders and grdFascia declared in the XAML exist only after InitializeComponent.
        /// </summary>
        public UcFasciaOraria()
        {
            // mi richiamo il mio UserControl
            InitializeComponent();
        }
    }
}
