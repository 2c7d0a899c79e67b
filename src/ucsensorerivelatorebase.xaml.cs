/*
 * Forwards terminal drag and drop in a UcSensoreRivelatoreBase control to its model. A drop on a
 * StackPanel takes the model of the dragged UcTerminal and of the panel's first child. It finds
 * the models of both elements' immediate visual parents, and calls Drop on this control's
 * DataContext as DispositivoBusViewModel with the two terminals and the two terminals collections.
 * Any exception raised on the way is stored on the view model and made visible. Dragging over a
 * TabItem selects it, and text edits go to a shared utility.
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
    /// Interaction logic for ucsensorerivelatorebase.xaml
    /// </summary>
    public partial class UcSensoreRivelatoreBase : UserControl
    {
        private UcSensoreRivelatoreBaseViewModel vm => DataContext as UcSensoreRivelatoreBaseViewModel;
        public UcSensoreRivelatoreBase()
        {
            InitializeComponent();
        }

        private void DragSource_Drop(object sender, DropEventArgs e)
        {
            try
            { 
            // Any target other than a StackPanel ends the handler here without a change.
            if (!(((DragDropEventArgs)e).DropTarget is StackPanel) == true) return;

            UcTerminal prova = (UcTerminal)((DragDropEventArgs)e).DragSource;
            StackPanel target = (StackPanel)((DragDropEventArgs)e).DropTarget;


            UcTerminalViewModel drag = prova.DataContext as UcTerminalViewModel;
            UcTerminalViewModel drop = ((target as StackPanel).Children[0] as FrameworkElement).DataContext as UcTerminalViewModel;


            DependencyObject parent = VisualTreeHelper.GetParent(prova);
            FrameworkElement parentElement = parent as FrameworkElement;
            UcSensoreRivelatoreBaseViewModel ucdrag = null;
            if (parentElement != null)
            {
                ucdrag = parentElement.DataContext as UcSensoreRivelatoreBaseViewModel;
            }



            DependencyObject parentUco = VisualTreeHelper.GetParent(target);
            FrameworkElement parentElementUcO = parentUco as FrameworkElement;
            DispositivoBusViewModel ucdrop = null;
            if (parentElementUcO != null)
            {
                ucdrop = parentElementUcO.DataContext as DispositivoBusViewModel;
            }

            var self = this.DataContext as DispositivoBusViewModel;
            // A UcPanelTerminalViewModelMELVETO parent has its terminals read through that type.
            // Otherwise ucdrop is used as is, and a null ucdrop throws into the catch.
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
