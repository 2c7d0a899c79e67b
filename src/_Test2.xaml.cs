using Model;
using System.Windows.Controls;
using System.Xml.Serialization;
using ViewModel;

namespace View {
    /// <summary>
    /// Logica di interazione per __Test2.xaml
    /// </summary>
    public partial class __Test2 : UserControl {
        public __Test2() {
            // Loads the XAML; before this call the lstElements field is null.
            InitializeComponent();
        }
    }
}
