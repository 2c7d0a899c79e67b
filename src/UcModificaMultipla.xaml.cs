using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Editors;

namespace View
{
    /// <summary>
    /// Logica di interazione per UcModificaMultipla.xaml
    /// </summary>
    public partial class UcModificaMultipla : UserControl
    {
        public UcModificaMultipla()
        {
            // This call creates cmbBilanciamento, ListAree and sldMain with its five thumbs. Those
            // fields are null before it runs.
            InitializeComponent();
        }
    }
}
