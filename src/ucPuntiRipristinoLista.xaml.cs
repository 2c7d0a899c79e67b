using System.Windows;
using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Logica di interazione per UcPuntiRipristinoLista.xaml
    /// </summary>
    public partial class UcPuntiRipristinoLista : UserControl
    {
        public UcPuntiRipristinoLista()
        {
            // btnNuovoPuntoRipr and datagrid are null before this call.
            InitializeComponent();
        }
    }
}
