/*
 * Backs up and restores the program's .fdb database file, and exports or imports solutions as
 * .isln files, each through a Windows Forms file dialog. Database export and import both go
 * through CopiaDatabase. Import first hands the copy to the main window's ChiudiSchedePoi as a
 * callback. Solution export and import go to the MainWindowViewModel bound as DataContext.
 */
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
            using (var sd = new System.Windows.Forms.SaveFileDialog())
            {
                sd.Filter = "FDB Files (*.fdb)|*.fdb";
                // If the dialog is cancelled, nothing is copied.
                if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    CopiaDatabase(ViewModel.DataBaseManager.DefaultPath, sd.FileName);
                }
            }

        }

        private void BtnImportDatabase_Click(object sender, RoutedEventArgs e)
        {
            using (var od = new System.Windows.Forms.OpenFileDialog())
            {
                od.Filter = "FDB Files (*.fdb)|*.fdb";
                if (od.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The open tabs hold the replaced database's numbers: they close first.
                    string file = od.FileName;
                    ((MainWindow)Window.GetWindow(this)).ChiudiSchedePoi(() => CopiaDatabase(file, ViewModel.DataBaseManager.DefaultPath));
                }
            }
        }

        /// <summary>Copies a database file over another, with the program's connection closed; the lists are read again.</summary>
        private void CopiaDatabase(string da, string a)
        {
            var vm = this.DataContext as ViewModel.MainWindowViewModel;
            try
            {
                // Both the connection and the pooled Sqlite connections are released before the
                // copy, so this program does not hold the file open while it is overwritten.
                vm.db.CloseConnection();
                Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                // The true argument overwrites an existing target; a missing source or a locked
                // target throws and lands in the catch.
                System.IO.File.Copy(da, a, true);
                // Aggiorna runs only after a successful copy.
                vm.Aggiorna();
            }
            catch (System.Exception ex)
            {
                // A failure is shown through the view model's exception fields rather than
                // rethrown, and nothing in the catch reopens the connection.
                vm.exceptionVisibility = true;
                vm.exception = ex;
            }
        }

        private void BtnExpSolutions_Click(object sender, RoutedEventArgs e)
        {
            using (var sd = new System.Windows.Forms.SaveFileDialog())
            {
                sd.Filter = "isln files (*.isln)|*.isln";
                var vm = this.DataContext as ViewModel.MainWindowViewModel;
                // The whole soluzioni collection is written to the chosen file.
                if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    vm.Esporta(vm.soluzioni, sd.FileName);
            }
        }

        private void BtnImportSolutions_Click(object sender, RoutedEventArgs e)
        {
            using (var od = new System.Windows.Forms.OpenFileDialog())
            {
                od.Filter = "isln files (*.isln)|*.isln";
                // Import runs through the view model's ImportCommand, with the chosen path as its
                // parameter.
                if (od.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    (this.DataContext as ViewModel.MainWindowViewModel).ImportCommand.Execute(od.FileName);
            }
        }
    }
}
