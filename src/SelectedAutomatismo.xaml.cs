/*
 * A WPF user control whose code-behind marks a list box item as selected whenever keyboard focus
 * enters that item's container.
 */
using Infragistics.Controls.Primitives;
using Microsoft.Win32;
using Model;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedAutomatismo.xaml
    /// </summary>
    public partial class SelectedAutomatismo : UserControl
    {

        public SelectedAutomatismo()
        {
            InitializeComponent();
        }
        private void OnListBoxItemContainerFocused(Object sender, KeyboardFocusChangedEventArgs e)
        {
            // The direct cast means this handler must only receive ListBoxItem senders, since any
            // other type throws InvalidCastException.
            ListBoxItem Item = (ListBoxItem)sender;
            Item.IsSelected = true;

        }
    }
}
