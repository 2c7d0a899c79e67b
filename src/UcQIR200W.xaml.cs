/*
 * Code-behind for a user control that reorders terminals through Infragistics drag and drop. On a
 * drop it resolves the dragged and target terminal view models. It also finds the owners of both
 * collections from the direct visual parents of the dragged terminal and the target panel, then
 * delegates the move to the DataContext's Drop method. Failures are shown through the view model's
 * exception properties; drag-over selects tabs, and text edits use a shared utility.
 */
using Infragistics.DragDrop;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per UcQIR200W.xaml
    /// </summary>
    public partial class UcQIR200W : UserControl
    {
        public UcQIR200W()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used in the catch block; null when the DataContext is not a UcQIR200WViewModel.
        /// </summary>
        UcQIR200WViewModel vm => DataContext as UcQIR200WViewModel;

        private void DragSource_Drop(object sender, DropEventArgs e)
        {
            try
            {
                // Only a StackPanel target is handled; anything else returns with no change.
                if (!(((DragDropEventArgs)e).DropTarget is StackPanel))
                    return;

                // Requires a UcTerminal source; any other source throws on this cast and is
                // reported by the catch.
                UcTerminal draggedControl = (UcTerminal)((DragDropEventArgs)e).DragSource;
                StackPanel targetControl = (StackPanel)((DragDropEventArgs)e).DropTarget;
                UcTerminalViewModel draggedViewModel = draggedControl.DataContext as UcTerminalViewModel;
                // Target terminal view model taken from the panel's first child; an empty panel
                // throws into the catch.
                UcTerminalViewModel targetViewModel = ((FrameworkElement)targetControl.Children[0]).DataContext as UcTerminalViewModel;

                // Here the dragged terminal's direct visual parent must carry a UcMC300ViewModel.
                // If it does not, the variable stays null and reading its terminals throws into
                // the catch.
                DependencyObject parentUC = VisualTreeHelper.GetParent(draggedControl);
                FrameworkElement feUC = parentUC as FrameworkElement;
                UcMC300ViewModel UcMC300ViewModel = null;
                if (feUC != null)
                {
                    UcMC300ViewModel = feUC.DataContext as UcMC300ViewModel;
                }

                // The owner of the destination collection is read from the target panel's direct
                // visual parent.
                DependencyObject parentUCpanel = VisualTreeHelper.GetParent(targetControl);
                FrameworkElement feUCpanel = parentUCpanel as FrameworkElement;
                DispositivoBusViewModel dispPanelViewModel = null;
                if (feUCpanel != null)
                {
                    dispPanelViewModel = feUCpanel.DataContext as DispositivoBusViewModel;
                }

                // This local shadows the vm property. The drop is delegated to this control's
                // DataContext, while the catch below uses the vm property.
                var vm = this.DataContext as DispositivoBusViewModel;

                // MELVETO panels keep their own terminals collection, so the target list is taken
                // through that type.
                if ((dispPanelViewModel is UcPanelTerminalViewModelMELVETO))
                {
                    UcPanelTerminalViewModelMELVETO panelMelveto = dispPanelViewModel as UcPanelTerminalViewModelMELVETO;
                    // The source collection comes from the UcMC300ViewModel owner and the
                    // destination collection from the panel's owner.
                    vm.Drop(draggedViewModel, targetViewModel, UcMC300ViewModel.terminals, panelMelveto.terminals);
                }
                else
                {
                    vm.Drop(draggedViewModel, targetViewModel, UcMC300ViewModel.terminals, dispPanelViewModel.terminals);
                }
            }
            catch (Exception exc)
            {
                // Instead of propagating, the exception is stored on the view model and its
                // visibility flag is set.
                vm.exception = exc;
                vm.exceptionVisibility = true;
            }
        }

        private void DragSource_DragOver(object sender, Infragistics.DragDrop.DragDropMoveEventArgs e)
        {
            // Selecting the TabItem being dragged over shows its content so it can take the drop.
            // Elements that are not tabs give null and are ignored.
            TabItem targetControl = ((FrameworkElement)((DragDropEventArgs)e).DropTarget) as TabItem;
            if (targetControl != null)
            {
                targetControl.IsSelected = true;
            }
        }

        /// <summary>
        /// Gestisce l'evento TextChanged dovuto all'editazione della descrizione dei dispositivi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Forwards to the shared TextChanged handler used by the other terminal controls.
            Utility.Utility.TextBox_TextChanged(sender, e);
        }
    }
}
