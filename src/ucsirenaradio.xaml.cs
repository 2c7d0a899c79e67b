/*
 * Handles terminal drops in a UcSirenaRadio control by passing them to the bound model. When the
 * drop target is a StackPanel, the dragged UcTerminal and the panel's first child give the source
 * and target terminal models. Their immediate visual parents give the models holding the terminals
 * collections. All four go to Drop on this control's DataContext as DispositivoBusViewModel.
 * Exceptions are caught and set on the view model. During a drag, hovering a TabItem selects it,
 * and text edits go to a shared utility.
 */
using Infragistics.DragDrop;
using ViewModel;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace View
{
    /// <summary>
    /// Interaction logic for ucsirenaradio.xaml
    /// </summary>
    public partial class UcSirenaRadio : UserControl
    {
        private UcSirenaRadioViewModel vm => DataContext as UcSirenaRadioViewModel;
        public UcSirenaRadio()
        {
            InitializeComponent();
        }

        private void DragSource_Drop(object sender, DropEventArgs e)
        {
            try
            { 
            if (!(((DragDropEventArgs)e).DropTarget is StackPanel) == true) return;

            UcTerminal prova = (UcTerminal)((DragDropEventArgs)e).DragSource;
            StackPanel target = (StackPanel)((DragDropEventArgs)e).DropTarget;


            UcTerminalViewModel drag = prova.DataContext as UcTerminalViewModel;
            UcTerminalViewModel drop = ((target as StackPanel).Children[0] as FrameworkElement).DataContext as UcTerminalViewModel;


            // Only the immediate visual parent is checked, so the dragged terminal must sit
            // directly in an element whose DataContext is a UcSirenaRadioViewModel.
            DependencyObject parent = VisualTreeHelper.GetParent(prova);
            FrameworkElement parentElement = parent as FrameworkElement;
            UcSirenaRadioViewModel ucdrag = null;
            if (parentElement != null)
            {
                ucdrag = parentElement.DataContext as UcSirenaRadioViewModel;
            }



            DependencyObject parentUco = VisualTreeHelper.GetParent(target);
            FrameworkElement parentElementUcO = parentUco as FrameworkElement;
            DispositivoBusViewModel ucdrop = null;
            if (parentElementUcO != null)
            {
                ucdrop = parentElementUcO.DataContext as DispositivoBusViewModel;
            }

            var self = this.DataContext as DispositivoBusViewModel;
            if (ucdrop is UcPanelTerminalViewModelMELVETO le)
            {

                    self.Drop(drag, drop, ucdrag.terminals, le.terminals);

            }
            else
            { 
                self.Drop(drag, drop, ucdrag.terminals, ucdrop.terminals);
            }
            }
            catch (Exception ee)
            {
                vm.exception = ee;
                vm.exceptionVisibility = true;
            }
        }

        private void DragSource_DragOver(object sender, DragDropMoveEventArgs e)
        {
            // Selecting a hovered tab brings its content into view while the drag is still in
            // progress.
            TabItem tb = ((e as DragDropEventArgs).DropTarget as FrameworkElement) as TabItem;
            if (tb != null)
            {
                tb.IsSelected = true;
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            Utility.Utility.TextBox_TextChanged(sender, e);
        }
    }
}
