using System.Windows;
using System.Windows.Controls;

namespace View.UserControls
{
    /// <summary>
    /// Logica di interazione per UcBackup.xaml
    /// </summary>
    public partial class UcBackup : UserControl
    {
        public UcBackup()
        {
            InitializeComponent();
        }

        private void BtnExpDatabase_Click(object sender, RoutedEventArgs e)
        {
            // A Windows Forms dialog hosted in WPF; the using block disposes it afterwards.
            using (var sd = new System.Windows.Forms.SaveFileDialog())
            {
                // The filter limits the choice to .fdb database files.
                sd.Filter = "FDB Files (*.fdb)|*.fdb";
                // Only an OK result counts as a chosen file; cancel or close does not.
                if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                }
            }

        }

        private void BtnImportDatabase_Click(object sender, RoutedEventArgs e)
        {
            // The open dialog uses the same .fdb filter as the export dialog.
            using (var od = new System.Windows.Forms.OpenFileDialog())
            {
                od.Filter = "FDB Files (*.fdb)|*.fdb";
                if (od.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                }
            }
        }

        private void BtnExpSolutions_Click(object sender, RoutedEventArgs e)
        {

        }

        private void BtnImportSolutions_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
