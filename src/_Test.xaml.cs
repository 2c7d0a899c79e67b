using Model;
using System.Windows.Controls;
using System.Xml.Serialization;
using ViewModel;

namespace View {
    /// <summary>
    /// Logica di interazione per __Test.xaml
    /// </summary>
    public partial class __Test : UserControl {
        public __Test() {
            // Loads the XAML; named fields such as Cnv stay null before this.
            InitializeComponent();
        }
    }
}
