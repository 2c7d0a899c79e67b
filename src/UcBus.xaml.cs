using System.Windows.Controls;
using System.Windows;

namespace View
{
    /// <summary>
    /// Logica di interazione per UcBus.xaml
    /// </summary>
    public partial class UcBus : UserControl
    {
        public UcBus()
        {
            // InitializeComponent loads UcBus.xaml, which declares only an empty Grid.
            InitializeComponent();
        }
    }
}
