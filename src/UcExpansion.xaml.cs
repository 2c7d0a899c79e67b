/*
 * Handles dragging a terminal control onto a stack panel and hands the move to the bus view model
 * in this control's DataContext. On a drop it resolves four view models: the dragged terminal's,
 * the one on the first child of the target panel, the one on the dragged terminal's visual parent
 * (the origin list), and the one on the panel's visual parent (the destination list). Any
 * exception raised along the way is stored on the view model rather than rethrown. While dragging,
 * hovering over a tab selects it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace View
{
    /// <summary>
    /// Interaction logic for UcExpansion.xaml
    /// </summary>
    public partial class UcExpansion : UserControl
    {
        /// <summary>
        /// Re-reads DataContext on each access and yields null when it is not a
        /// UcExpansionViewModel.
        /// </summary>
        ViewModel.UcExpansionViewModel vm => DataContext as ViewModel.UcExpansionViewModel;

        public UcExpansion()
        {
            InitializeComponent();
        }

        private void DragSource_Drop(object sender, Infragistics.DragDrop.DropEventArgs e)
        {
            try
            {
                // Only drops onto a StackPanel are handled; any other target returns without
                // changes.
                if ((e.DropTarget as StackPanel) == null) return;

                // The drag source is cast directly, so a source that is not a UcTerminal throws,
                // and the catch below reports it.
                var ucTerminal = (UcTerminal)((Infragistics.DragDrop.DragDropEventArgs)e).DragSource;
                var destStackPanel = (StackPanel)((Infragistics.DragDrop.DragDropEventArgs)e).DropTarget;
                var inputVM = ucTerminal.DataContext as ViewModel.UcTerminalViewModel;
                // The destination terminal is taken from the panel's first child, so an empty
                // panel makes the indexer throw into the catch.
                var destVM = ((FrameworkElement)destStackPanel.Children[0]).DataContext as ViewModel.UcTerminalViewModel;

                // The dragged terminal's immediate visual parent is expected to carry the
                // UcExpansionViewModel whose terminals collection the terminal leaves.
                DependencyObject parent = System.Windows.Media.VisualTreeHelper.GetParent(ucTerminal);
                FrameworkElement element = parent as FrameworkElement;
                ViewModel.UcExpansionViewModel originVM = null;
                if (element != null)
                {
                    originVM = element.DataContext as ViewModel.UcExpansionViewModel;
                }

                // Likewise, the panel's visual parent supplies the DispositivoBusViewModel whose
                // terminals collection receives it.
                DependencyObject parent2 = System.Windows.Media.VisualTreeHelper.GetParent(destStackPanel);
                FrameworkElement element2 = parent2 as FrameworkElement;
                ViewModel.DispositivoBusViewModel destVMParent = null;
                if (element2 != null)
                {
                    destVMParent = element2.DataContext as ViewModel.DispositivoBusViewModel;
                }

                ViewModel.DispositivoBusViewModel bus = this.DataContext as ViewModel.DispositivoBusViewModel;
                // A MELVETO panel's terminals are read through its own type rather than through
                // DispositivoBusViewModel.
                if (destVMParent is ViewModel.UcPanelTerminalViewModelMELVETO)
                {
                    ViewModel.UcPanelTerminalViewModelMELVETO vimVM = destVMParent as ViewModel.UcPanelTerminalViewModelMELVETO;
                    bus.Drop(inputVM, destVM, originVM.terminals, vimVM.terminals);
                }
                else
                {
                    bus.Drop(inputVM, destVM, originVM.terminals, destVMParent.terminals);
                }

            }
            catch (Exception ex)
            {
                // Failures are not rethrown; the exception is stored on this control's view model
                // with its visibility flag raised.
                vm.exception = ex;
                vm.exceptionVisibility = true;
            }
        }

        private void DragSource_DragOver(object sender, Infragistics.DragDrop.DragDropMoveEventArgs e)
        {
            // Hovering over a TabItem during a drag selects that tab, so its page becomes visible
            // while the drag continues.
            if (((e.DropTarget as FrameworkElement) as TabItem) != null)
            {
                ((e.DropTarget as FrameworkElement) as TabItem).IsSelected = true;
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            Utility.Utility.TextBox_TextChanged(sender, e);
        }
    }
}
