/*
 * Code-behind for a MahApps Metro window. Its button reads the ProcedureGrado3 value of the
 * central view model's entity and starts one of two list evaluations on the parent's normativa
 * view model.
 */
using System.Windows;
using System.Windows.Controls;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per WinNormativa.xaml
    /// </summary>
    public partial class WinNormativa : MahApps.Metro.Controls.MetroWindow
    {
        public WinNormativa()
        {
            InitializeComponent();
        }

        private void Window_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            NormativaWindowViewModel vm = this.DataContext as NormativaWindowViewModel;
            // Giornaliera runs valutaListaGrado2 and Settimanale runs valutaListaGrado3. Any other
            // ProcedureGrado3 value makes the click do nothing.
            if (vm.MyParent.centraleViewModel.MyEntity.ProcedureGrado3 == Model.OVVIO_LAW_T.Giornaliera)
            {
                // The call goes through the parent chain rather than through vm itself.
                vm.MyParent.centraleViewModel.MyParent.normativaWindowViewModel.valutaListaGrado2();
            }
            else if (vm.MyParent.centraleViewModel.MyEntity.ProcedureGrado3 == Model.OVVIO_LAW_T.Settimanale)
            {
                vm.MyParent.centraleViewModel.MyParent.normativaWindowViewModel.valutaListaGrado3();
            }
        }
    }
}
