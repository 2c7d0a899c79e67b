using Infragistics.DragDrop;
using System;
using System.Windows;
using System.Windows.Controls;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per UcPanelTerminalModel1.xaml
    /// </summary>
    public partial class UcPanelTerminalModel1 : UserControl
    {
        /// <summary>
        /// Error display target: the DataContext at the time of the error.
        /// </summary>
        private UcPanelTerminalViewModelMELVETO vm => DataContext as UcPanelTerminalViewModelMELVETO;
        public UcPanelTerminalModel1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Moves a terminal between bus devices. Any exception, including failed casts or a null
        /// source or target device, is caught and shown to the user instead of propagating.
        /// </summary>
        private void DragSource_Drop(object sender, DropEventArgs e)
        {
            try
            {
                // Only StackPanel targets are handled; drops on any other element are ignored.
                if (e.DropTarget is System.Windows.Controls.StackPanel)
                {
                    // The component is the terminal
                    UcTerminal t = (UcTerminal)e.DragSource;
                    // I retrieve the TARGET component: it could be a "blank"
                    // terminal or the module itself!!!
                    StackPanel target = (StackPanel)e.DropTarget;
                    // Extracting the view model of the terminal placed in the target
                    UcTerminalViewModel child = ((FrameworkElement)target.Children[0]).DataContext as UcTerminalViewModel;
                    // Extracting the view model of the dragged terminal
                    ViewModel.UcTerminalViewModel refTerminal = t.DataContext as ViewModel.UcTerminalViewModel;

                    // The source device is taken from the DataContext of the terminal's visual
                    // parent; if that parent is not a DispositivoBusViewModel, par stays null and
                    // the Drop call fails.
                    System.Windows.DependencyObject parentObj = System.Windows.Media.VisualTreeHelper.GetParent(t);
                    FrameworkElement parent = parentObj as FrameworkElement;

                    DispositivoBusViewModel par = null;
                    // The module is the source component
                    if (parent != null)
                    {
                        par = parent.DataContext as DispositivoBusViewModel;
                    }

                    // The target device is found the same way, from the visual parent of the
                    // target StackPanel.
                    DependencyObject newParentObj = System.Windows.Media.VisualTreeHelper.GetParent(target);
                    FrameworkElement newParent = newParentObj as FrameworkElement;

                    DispositivoBusViewModel newPar = null;

                    // The module is the target component
                    if (newParent != null)
                    {
                        newPar = newParent.DataContext as DispositivoBusViewModel;
                    }

                    // Defining the source component (the one that has been dragged)
                    DispositivoBusViewModel ucDragFrom = this.DataContext as DispositivoBusViewModel;

                    // Both terminal lists must be resolved here; a null par or newPar raises an
                    // exception that the catch block reports.
                    ucDragFrom.Drop(refTerminal, child, par.terminals, newPar.terminals);
                }

            }
            catch (Exception ex)
            {
                vm.exception = ex;
                vm.exceptionVisibility = true;
            }
        }
        /// <summary>
        /// Hovering over a tab during a drag selects it, so a terminal can be dropped on a device
        /// in another tab.
        /// </summary>
        private void DragSource_DragOver(object sender, DragDropMoveEventArgs e)
        {
            TabItem ti = e.DropTarget as TabItem;
            if (ti != null)
            {
                ti.IsSelected = true;
            }
        }
    }
}
