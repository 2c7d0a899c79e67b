using System.Windows;
using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Logica di interazione per UcNuovoPuntoRipristino.xaml
    /// </summary>
    public partial class UcNuovoPuntoRipristino : UserControl
    {
        public UcNuovoPuntoRipristino()
        {
            // This call creates txtDescrizione, txtNote and btnNuovoPuntoRipr from the XAML.
            InitializeComponent();
        }
    }
}
