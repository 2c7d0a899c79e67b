/*
 * Code-behind for a WPF user control that loads its XAML and declares two button click handlers
 * whose bodies are empty, so those clicks run no code here.
 */
using System.Windows;
using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Logica di interazione per UcNormativa.xaml
    /// </summary>
    public partial class UcNormativa : UserControl
    {
        public UcNormativa()
        {
            InitializeComponent();
        }

        private void MainChapterButton_Click(object sender, RoutedEventArgs e)
        {

        }

        private void SubchpaterButton_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
