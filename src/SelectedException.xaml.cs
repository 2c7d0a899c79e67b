using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Interaction logic for SelectedException.xaml
    /// </summary>
    public partial class SelectedException : UserControl
    {
        public SelectedException()
        {
            // Loads the markup, an empty Grid; no logic of its own.
            this.InitializeComponent();
        }
    }

}
