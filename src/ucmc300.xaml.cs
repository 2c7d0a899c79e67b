/*
 * Handles drops of UcTerminalRight controls in a UcMC300 control and forwards them to the bound
 * model. On a StackPanel target it pairs the dragged terminal's model with that of the panel's
 * first child. It looks up the models of both elements' immediate visual parents, and calls Drop
 * on this control's DataContext as DispositivoBusViewModel with the two terminals and the parents'
 * terminals collections. Failures are written to the exception fields of the view model. Hovering
 * a TabItem while dragging selects it, and text edits go to a shared utility.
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
    /// Interaction logic for ucmc300.xaml
    /// </summary>
    public partial class UcMC300 : UserControl
    {
        private UcMC300ViewModel vm = null;
        public UcMC300()
        {
            InitializeComponent();
            vm = this.DataContext as UcMC300ViewModel;
        }

        private void DragSource_Drop(object sender, DropEventArgs e)
        {
            try
            {
            // The field set in the constructor holds the DataContext of that moment; reading it
            // again here makes the catch below use the model bound now.
            vm = this.DataContext as UcMC300ViewModel;

            if (!(((DragDropEventArgs)e).DropTarget is StackPanel) == true) return;

            // The drag source must be a UcTerminalRight; any other type makes this cast throw, and
            // the catch reports it.
            UcTerminalRight prova = (UcTerminalRight)((DragDropEventArgs)e).DragSource;
            StackPanel target = (StackPanel)((DragDropEventArgs)e).DropTarget;


            UcTerminalViewModel drag = prova.DataContext as UcTerminalViewModel;
            UcTerminalViewModel drop = ((target as StackPanel).Children[0] as FrameworkElement).DataContext as UcTerminalViewModel;


            DependencyObject parent = VisualTreeHelper.GetParent(prova);
            FrameworkElement parentElement = parent as FrameworkElement;
            UcMC300ViewModel ucdrag = null;
            if (parentElement != null)
            {
                ucdrag = parentElement.DataContext as UcMC300ViewModel;
            }



            DependencyObject parentUco = VisualTreeHelper.GetParent(target);
            FrameworkElement parentElementUcO = parentUco as FrameworkElement;
            DispositivoBusViewModel ucdrop = null;
            if (parentElementUcO != null)
            {
                ucdrop = parentElementUcO.DataContext as DispositivoBusViewModel;
            }

            var self = this.DataContext as DispositivoBusViewModel;
            // A UcPanelTerminalViewModelMELVETO parent has its terminals read through that type,
            // not through DispositivoBusViewModel.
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
            if(tb != null)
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
