using System.Windows.Controls;

namespace View.UserControls {
    /// <summary>
    /// Logica di interazione per UcGradoProtezione.xaml
    /// </summary>
    public partial class UcGradoProtezione : UserControl {
        /// <summary>
        /// The checkboxes grp0 to grp3 are created only when InitializeComponent loads the XAML.
        /// </summary>
        public UcGradoProtezione() {
            InitializeComponent();
        }
    }
}
