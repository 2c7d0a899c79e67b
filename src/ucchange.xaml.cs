using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Logica di interazione per UcChange.xaml
    /// </summary>
    public partial class UcChange : UserControl
    {
        #region Init

        /// <summary>
        /// Empty panel: no behaviour beyond loading its XAML.
        /// </summary>
        public UcChange()
        {
            InitializeComponent();
        }

        #endregion
    }
}
