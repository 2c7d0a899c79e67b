/*
 * Code-behind for a user control that shows TastieraRadio items in a grid and edits one item's
 * serial number. The header checkbox sets or clears isChecked on every grid row. Grid selection
 * rewrites each row's flag to match. Loading clears the flags across the view model's
 * tastiereRadio list. The serial box keeps only ASCII letters and digits, and from three
 * characters on it compares the prefix with a constant to set the subtype. Choosing NONE in the
 * subtype combo box writes a fixed serial into the view model.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows;
using Model;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModel;


namespace View
{
    /// <summary>
    /// Logica di interazione per TastiereRadio.xaml
    /// </summary>
    public partial class TastiereRadio : UserControl
    {
        TastiereRadioViewModel vm = null;
        public TastiereRadio()
        {
            InitializeComponent();
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            XamDataGrid data = infragrid;
            // Sets isChecked on the bound item of each grid record, which is reached through the
            // first cell's record.
            for (int x=0; x< data.Records.Count; x++)
            {
                TastieraRadio iList = (data.Records[x] as DataRecord).Cells[0].Record.DataItem as TastieraRadio;
                iList.isChecked = true;
                
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Same walk as CheckBox_Checked, clearing the flag instead.
            XamDataGrid data = infragrid;
            for (int x=0; x< data.Records.Count; x++)
            {
                TastieraRadio iList = (data.Records[x] as DataRecord).Cells[0].Record.DataItem as TastieraRadio;
                iList.isChecked = false;
            }
        }

        private void Infragrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            // Selected rows become checked and all other rows unchecked, replacing whatever the
            // header checkbox set.
            for (int x=0; x< infragrid.Records.Count; x++)
            {
                TastieraRadio iList = (infragrid.Records[x] as DataRecord).Cells[0].Record.DataItem as TastieraRadio;
                if(infragrid.Records[x].IsSelected)
                {
                    iList.isChecked = true;
                }
                else
                {
                    iList.isChecked = false;
                }
            }
        }


        private void Infragrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-clicks outside a record's cell area, such as on headers or blank space, are
            // marked handled.
            if (Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(Infragistics.Windows.DataPresenter.DataRecordCellArea), true) == null)
            {
                e.Handled = true;
            }
        }

        
        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Matches only ASCII letters and digits, including the empty string.
            string PATTERN = @"^[a-zA-Z0-9]*$";
            string letter = (sender as TextBox).Text;
            Match match = Regex.Match(letter, PATTERN);
            if (!match.Success)
            {
                //valore cancellato perchè non rispetta la regexp
                if (letter.Length > 1)
                    letter = Regex.Replace(letter, @"[^a-zA-Z0-9]", "");
                else
                    letter = "";

                // Assigning Text fires this handler again, and a pasted value, cleared of the
                // characters outside the pattern, now matches it.
                txtSerial.Text = letter;
                // With "K1#2" typed, the text becomes "K12" and the caret sits after its third
                // character.
                txtSerial.Select(letter.Length, 0);
            }
            else
            {
                // Three characters are needed for the prefix check; shorter valid input changes
                // nothing.
                if (letter.Length >= 3)
                {
                    vm = this.DataContext as TastiereRadioViewModel;
                    // Imposta subito il sottotipo in base al prefisso del seriale.
                    if (letter.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_ESPANSIONE5IO)
                    {
                        // A matching prefix sets the subtype to NONE, the same value that writes
                        // the fixed serial when it is picked in the combo box below.
                        vm.TastieraRadio.sottoTipo = TastiereRadioSubType.NONE;
                    }

                    
                }
            }

        }

        private void txtSottotipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            vm = this.DataContext as TastiereRadioViewModel;
            // A cleared selection is ignored; a non-null item must be a TastiereRadioSubType for
            // the cast to succeed.
            if ((sender as ComboBox).SelectedItem != null)
            {
                TastiereRadioSubType ds = (TastiereRadioSubType)(sender as ComboBox).SelectedItem;
                if (ds == TastiereRadioSubType.NONE)
                {
                    // Selecting NONE replaces the serial with this fixed value; other subtypes
                    // keep the typed serial.
                    vm.TastieraRadio.serialNumber = "2C600000000032";
                }

            }

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The view model is read from DataContext on load; when it is missing, the flags are
            // left alone.
            vm = this.DataContext as TastiereRadioViewModel;
            if (vm != null)
            {
                foreach(TastieraRadio tt in vm.tastiereRadio)
                {
                    tt.isChecked = false;
                }
            }
        }
    }
}
