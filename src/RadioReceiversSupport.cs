/*
 * Code-behind for the radio receivers grid, which mirrors selection and the checkbox handlers onto
 * each RadioReceiver's isChecked flag and clears those flags on load. It also drives QR scanning:
 * the toggle handler gives the QRCamera the serial text box, the preview panel and the toggle
 * itself, then starts it with the camera held by the view model's parent. The popup's Closed
 * handler stops capture, and the close button unchecks the toggle.
 */
using System;
using Infragistics.Windows.DataPresenter;
using System.Windows;
using System.Windows.Input;
using ViewModel;
using TalmenexOvvioSDK;
using System.Windows.Controls;
using Model;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter.Events;
using Utility;

namespace View
{
    public partial class RadioReceivers
    {
      
        RadiosViewModel vm = null;
        
        /// <summary>
        /// Obtained from the static QRCameraInstance property, which SelectedRadioReceiver also
        /// reads; for that reason the scan handler re-assigns its target controls on every click.
        /// </summary>
        private QRCamera qRCamera = null;

        public RadioReceivers()
        {
            InitializeComponent();
            qRCamera = QRCamera.QRCameraInstance;;
        }
             
        private void txtSottotipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
        
        

        // sets the IsChecked bound property of each record to match its selection
        private void Infragrid_SelectedItemsChanged(
            object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {
            for (int i = 0; i < infragrid.Records.Count; ++i)
            {

                // The first cell's Record.DataItem is the RadioReceiver bound to the row; the
                // record must be a DataRecord for the cast to reach it.
                RadioReceiver rad = (infragrid.Records[i] as DataRecord).Cells[0].Record.DataItem as RadioReceiver;

                if (infragrid.Records[i].IsSelected)
                {
                    rad.isChecked = true;
                }
                else
                {
                    rad.isChecked = false;
                }
            }
        }
       
               
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            XamDataGrid grid = infragrid;
            for (int i = 0; i < grid.Records.Count; ++i)
            {

                RadioReceiver rcr = (grid.Records[i] as DataRecord).Cells[0].Record.DataItem as RadioReceiver;
                // Only the flags change; because selection stays as it was, the next selection
                // change resets every flag to match it.
                rcr.isChecked = true;
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            XamDataGrid grid = infragrid;
            for (int i = 0; i < grid.Records.Count; ++i)
            {

                RadioReceiver rcr = (grid.Records[i] as DataRecord).Cells[0].Record.DataItem as RadioReceiver;
                rcr.isChecked = false;
            }
        }
        

        // this method insures that the checkboxes do not get selected in the headers
        private void Infragrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource
                as DependencyObject, typeof(DataRecordCellArea),
                true) == null)
            {
                e.Handled = true;
            }
        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The view model is cached here because btnQrCodeRadioReceiver_Click reads
            // vm.MyParent, so that handler relies on this having run with a RadiosViewModel as
            // DataContext.
            vm = this.DataContext as RadiosViewModel;
            if(vm!=null)
            {
                foreach (var item in vm.radios)
                {
                    item.isChecked = false;
                }
            }
        }

        private void btnQrCodeRadioReceiver_Click(object sender, RoutedEventArgs e)
        {
            // The targets are set before initializeCam so that the camera works with this view's
            // controls rather than those of the last view that used it.
            qRCamera.myTXTSerial = txtSerial;
            qRCamera.myImage = ViewingPanelRadioReceivers;
            qRCamera.myToggle = btnQrCodeRadioReceiver;
            qRCamera.initializeCam(vm.MyParent.myCam);
        }

        private void ToggledPopup_Closed(object sender, EventArgs e)
        {
            // Capture is tied to the popup's lifetime, so closing the popup by any route ends it.
            qRCamera.StopCapturing();
        }
    
        private void btnCloseQrcodeRadioReceiver_Click(object sender, RoutedEventArgs e)
        {
            // This only unchecks the toggle; capture itself stops in ToggledPopup_Closed.
            btnQrCodeRadioReceiver.IsChecked = false;
        }
       
    }
}
