using System.Windows.Controls;
using ViewModel;

namespace View
{
    /// <summary>The constructor and the view model field, which none of the section's pieces holds.</summary>
    public partial class NotificheUtenza : UserControl
    {
        private NotificheUtenzaViewModel vm;

        public NotificheUtenza()
        {
            InitializeComponent();
        }
    }
}
