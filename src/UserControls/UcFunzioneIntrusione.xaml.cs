/*
 * Keeps a select-all checkbox, chkTutte, in step with the per-partition checkboxes of the Macro in
 * DataContext. Checking or unchecking chkTutte sets isIn on every partition, and a change to a
 * single area recomputes chkTutte from all partitions. lockCheckboxes is raised during the bulk
 * loop so that any of these handlers firing meanwhile returns at once. The IsFocused checks limit
 * the reaction to the checkbox the user is interacting with.
 */
using Model;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace View.UserControls
{
    /// <summary>
    /// Interaction logic for UcFunzioneIntrusione.xaml
    /// </summary>
    public partial class UcFunzioneIntrusione : UserControl
    {
        bool lockCheckboxes = false;
        public UcFunzioneIntrusione()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The IsFocused test ignores programmatic changes, such as the area handlers setting
        /// chkTutte.IsChecked, so those never reset every partition.
        /// </summary>
        private void ChkTutte_Checked(object sender, RoutedEventArgs e)
        {
            if (lockCheckboxes) return;
            CheckBox chk = sender as CheckBox;
            if (chk.IsFocused)
            {
                Macro m = (sender as FrameworkElement).DataContext as Macro;
                lockCheckboxes = true;
                foreach (Partition part in m.partitions)
                {
                    part.isIn = true;
                }
                lockCheckboxes = false;
            }
        }

        private void ChkTutte_Unchecked(object sender, RoutedEventArgs e)
        {
            if (lockCheckboxes) return;
            CheckBox chk = sender as CheckBox;
            if (chk.IsFocused)
            {
                Macro m = (sender as FrameworkElement).DataContext as Macro;
                lockCheckboxes = true;
                foreach (Partition part in m.partitions)
                {
                    part.isIn = false;
                }
                lockCheckboxes = false;
            }
        }

        private void Chk_I_esimaArea_Checked(object sender, RoutedEventArgs e)
        {
            if (lockCheckboxes) return;
            CheckBox chk = sender as CheckBox;
            if (chk.IsFocused)
            {
                Macro m = this.DataContext as Macro;
                // chkTutte is checked only when every partition has isIn true. A mixed selection
                // and an all-false selection both leave it unchecked.
                if (m.partitions.All(a => a.isIn == true))
                {
                    this.chkTutte.IsChecked = true;
                }
                else if (m.partitions.All(a => a.isIn == false))
                {
                    this.chkTutte.IsChecked = false;
                }
                else
                {
                    this.chkTutte.IsChecked = false;
                }
            }
        }

        /// <summary>
        /// Unlike the checked handler, this one has no IsFocused test, so it recomputes chkTutte on
        /// any uncheck outside the bulk loop.
        /// </summary>
        private void Chk_I_esimaArea_Unchecked(object sender, RoutedEventArgs e)
        {
            if (lockCheckboxes) return;
            Macro m = this.DataContext as Macro;
            if (m.partitions.All(a => a.isIn == true))
            {
                this.chkTutte.IsChecked = true;
            }
            else if (m.partitions.All(a => a.isIn == false))
            {
                this.chkTutte.IsChecked = false;
            }
            else
            {
                this.chkTutte.IsChecked = false;
            }
        }


    }
}
