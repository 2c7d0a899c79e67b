/*
 * Moves terminals by drag and drop within a UcMC200S control and hands each completed drop to its
 * model. A drop on a StackPanel takes the dragged UcTerminal and the terminal shown first in that
 * panel. It then reads the models of their immediate visual parents, and calls Drop on this
 * control's DataContext, seen as DispositivoBusViewModel, with both terminals and both parents'
 * terminals collections. Any exception in that path is caught and stored on the view model. While
 * dragging, hovering a TabItem selects it, and text edits are passed to a shared utility.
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
    /// Interaction logic for ucmc200s.xaml
    /// </summary>
    public partial class UcMC200S : UserControl
    {
        private UcMC200SViewModel vm => DataContext as UcMC200SViewModel;
        public UcMC200S()
        {
            InitializeComponent();
        }
        private void DragSource_Drop(object sender, DropEventArgs e)
        {
            try { 
            // Only StackPanel targets are handled; a drop on a TabItem or any other element
            // returns here with nothing changed.
            if (!(((DragDropEventArgs)e).DropTarget is StackPanel) == true) return;

            UcTerminal prova = (UcTerminal)((DragDropEventArgs)e).DragSource;
            StackPanel target = (StackPanel)((DragDropEventArgs)e).DropTarget;


            UcTerminalViewModel drag = prova.DataContext as UcTerminalViewModel;
            // The target panel's first child stands for the terminal being dropped on; an empty
            // panel makes Children[0] throw, which ends in the catch below.
            UcTerminalViewModel drop = ((target as StackPanel).Children[0] as FrameworkElement).DataContext as UcTerminalViewModel;


            DependencyObject parent = VisualTreeHelper.GetParent(prova);
            FrameworkElement parentElement = parent as FrameworkElement;
            UcMC200SViewModel ucdrag = null;
            if (parentElement != null)
            {
                ucdrag = parentElement.DataContext as UcMC200SViewModel;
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
                // The error is reported through the control's model.
                vm.exception = ee;
                vm.exceptionVisibility = true;
            }
        }

        private void DragSource_DragOver(object sender, DragDropMoveEventArgs e)
        {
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
