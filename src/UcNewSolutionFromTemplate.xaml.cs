/*
 * Control code-behind that syncs a PasswordBox with the pin code of the new configuration in
 * MainWindowViewModel and drives the shared QR camera. Loading caches the view model and fills the
 * box. Clicking the QR toggle aims the camera at this control's text box, panel and toggle, then
 * starts it.
 */
using System.Windows;
using System.Windows.Controls;
using ViewModel;

namespace View
{
    /// <summary>
    /// Interaction logic for UcNewSolutionFromTemplate.xaml
    /// </summary>
    public partial class UcNewSolutionFromTemplate : UserControl
    {
        MainWindowViewModel _viewModel = null;
        Utility.QRCamera qRCamera = null;

        public UcNewSolutionFromTemplate()
        {
            InitializeComponent();
            qRCamera = Utility.QRCamera.QRCameraInstance;
        }
        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            //Accessing viewModel
            if (this.DataContext != null)
            {
                ((MainWindowViewModel)this.DataContext).newConfiguration.pinCode = ((PasswordBox)sender).Password;
            }
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            _viewModel = this.DataContext as MainWindowViewModel;
            // Setting Password raises PasswordChanged, which writes the same value back to
            // pinCode.
            pswbxPin.Password = ((MainWindowViewModel)this.DataContext).newConfiguration.pinCode;
        }

        private void btnQrCode_Click(object sender, RoutedEventArgs e)
        {
            qRCamera.myTXTSerial = txtQrCode;
            qRCamera.myImage = ViewingPanel;
            qRCamera.myToggle = btnQrCode;
            // _viewModel is set only in UserControl_Loaded, so this needs the control to have
            // loaded first.
            qRCamera.initializeCam(_viewModel.myCam);
        }

        private void ToggledPopupQR_Closed(object sender, System.EventArgs e)
        {
            qRCamera.StopCapturing();
        }

        private void btnCloseQrcode_Click(object sender, RoutedEventArgs e)
        {
            // Unchecking the toggle closes the popup, and ToggledPopupQR_Closed then stops
            // capture.
            btnQrCode.IsChecked = false;
        }
    }
}
