/*
 * Handles terminal drag and drop inside a UcTastieraRadio control and forwards each drop to the
 * bound model. A drop counts only on a StackPanel. The dragged UcTerminal and that panel's first
 * child supply the two terminal models, and the models of their immediate visual parents supply
 * the terminals collections. Drop on this control's DataContext, seen as DispositivoBusViewModel,
 * then receives all four. Exceptions are kept on the view model. Hovering a TabItem during a drag
 * selects it, and text edits are passed to a shared utility.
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
    /// Interaction logic for uctastieraradio.xaml
    /// </summary>
    public partial class UcTastieraRadio : UserControl
    {
        private UcTastieraRadioViewModel vm => DataContext as UcTastieraRadioViewModel;
        public UcTastieraRadio()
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


            DependencyObject parent = VisualTreeHelper.GetParent(prova);
            FrameworkElement parentElement = parent as FrameworkElement;
            UcTastieraRadioViewModel ucdrag = null;
            if (parentElement != null)
            {
                ucdrag = parentElement.DataContext as UcTastieraRadioViewModel;
            }



            DependencyObject parentUco = VisualTreeHelper.GetParent(target);
            FrameworkElement parentElementUcO = parentUco as FrameworkElement;
            DispositivoBusViewModel ucdrop = null;
            if (parentElementUcO != null)
            {
                ucdrop = parentElementUcO.DataContext as DispositivoBusViewModel;
            }

            // self is this control's own DataContext. It receives the drop whichever device model
            // the dragged terminal came from.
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
                // Drop failures are shown through the exception fields of the control's model.
                vm.exception = ee;
                vm.exceptionVisibility = true;
            }
        }

        private void DragSource_DragOver(object sender, DragDropMoveEventArgs e)
        {
            // The target is cast to TabItem with as, so any other element leaves tb null and
            // nothing is selected.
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
