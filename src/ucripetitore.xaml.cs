/*
 * Handles drops of terminals in a UcRipetitore control and forwards each one to the bound model. A
 * drop counts only on a StackPanel. The dragged UcTerminal and the panel's first child give the
 * two terminal models, and the immediate visual parent of each gives the model whose terminals
 * collection is passed on. The call goes to Drop on this control's DataContext as
 * DispositivoBusViewModel. Any exception is caught and stored on the view model for display.
 * Hovering a TabItem during a drag selects it, and text edits are delegated to a shared utility.
 */
using ViewModel;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.DragDrop;

namespace View
{
    /// <summary>
    /// Interaction logic for ucRipetitore.xaml
    /// </summary>
    public partial class UcRipetitore : UserControl
    {
        /// <summary>
        /// Computed on each read, so the catch block uses whatever model is bound when the error
        /// happens.
        /// </summary>
        private UcRipetitoreViewModel vm => DataContext as UcRipetitoreViewModel;
        public UcRipetitore()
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


                // ucdrag stays null when this parent is not a FrameworkElement or is bound to
                // another model type; the ucdrag.terminals reads below then throw and reach the
                // catch.
                DependencyObject parent = VisualTreeHelper.GetParent(prova);
                FrameworkElement parentElement = parent as FrameworkElement;
                UcRipetitoreViewModel ucdrag = null;
                if (parentElement != null)
                {
                    ucdrag = parentElement.DataContext as UcRipetitoreViewModel;
                }



                DependencyObject parentUco = VisualTreeHelper.GetParent(target);
                FrameworkElement parentElementUcO = parentUco as FrameworkElement;
                DispositivoBusViewModel ucdrop = null;
                if (parentElementUcO != null)
                {
                    ucdrop = parentElementUcO.DataContext as DispositivoBusViewModel;
                }

                var self = this.DataContext as DispositivoBusViewModel;
                // If the target's parent model is a UcPanelTerminalViewModelMELVETO, terminals is
                // read through that type; otherwise it is read through DispositivoBusViewModel.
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
