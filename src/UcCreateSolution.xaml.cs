/*
 * A WPF user control whose only behaviour is loading the layout declared in its markup.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;


namespace View
{
    /// <summary>
    /// Interaction logic for UcCreateSolution.xaml
    /// </summary>
    public partial class UcCreateSolution : UserControl
    {
        public UcCreateSolution()
        {
            // Must run before any named child element is used, since it creates those elements.
            InitializeComponent();
        }
    }
}
