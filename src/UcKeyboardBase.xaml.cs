/*
 * Keyboard control code-behind that captures its DataContext as a UcKeyboardViewModel and hands
 * text edits to a shared utility handler.
 */
using System.Windows.Controls;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per UcKeyboardBase.xaml
    /// </summary>
    public partial class UcKeyboardBase : UserControl
    {
        private UcKeyboardViewModel vm = null;
        public UcKeyboardBase()
        {
            InitializeComponent();
            // The as-cast gives null if no DataContext is set yet or it is another type.
            vm = this.DataContext as UcKeyboardViewModel;
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            Utility.Utility.TextBox_TextChanged(sender, e);
        }
    }
}
