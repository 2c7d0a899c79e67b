using System.Windows.Controls;

namespace View
{
    /// <summary>The constructor, which none of the detail panel's pieces holds.</summary>
    public partial class SelectedNotificaVigilanza : UserControl
    {
        public SelectedNotificaVigilanza()
        {
            InitializeComponent();
        }
    }
}
