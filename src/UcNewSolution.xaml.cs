/*
 * Code-behind for a WPF control that copies the PIN typed into a PasswordBox into the new
 * configuration on the main window's view model, since PasswordBox.Password cannot be data-bound.
 * The box is emptied when the control loads, becomes visible, or cancel is clicked.
 */
using System.Windows;
using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Logica di interazione per UcNewSolution.xaml
    /// </summary>
    public partial class UcNewSolution : UserControl
    {
        public UcNewSolution()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With no DataContext the PIN is dropped; any DataContext that is not a
        /// MainWindowViewModel makes the cast throw.
        /// </summary>
        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (this.DataContext != null)
            {
                ((ViewModel.MainWindowViewModel)this.DataContext).newConfiguration.pinCode = ((PasswordBox)sender).Password;
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.pswbxPin.Password = "";
        }

        private void btnAnnulla_Click(object sender, RoutedEventArgs e)
        {
            this.pswbxPin.Password = "";
        }

        private void UserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The box is cleared only when the control becomes visible, not when it is hidden.
            if (((UserControl)sender).IsVisible)
                this.pswbxPin.Password = "";
        }
    }
}
