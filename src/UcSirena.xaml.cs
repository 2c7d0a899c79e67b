using Infragistics.DragDrop;
using System;
using System.Windows;
using System.Windows.Controls;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per UcSirena.xaml
    /// </summary>
    public partial class UcSirena : UserControl
    {
        /// <summary>
        /// The DataContext, read when a drop fails.
        /// </summary>
        private UcSirenaViewModel vm => DataContext as UcSirenaViewModel;
        public UcSirena()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same drag logic as the panel terminal control, but the source device is expected to be a
        /// UcSirenaViewModel.
        /// </summary>
        private void DragSource_Drop(object sender, DropEventArgs e)
        {
            try
            {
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

                    System.Windows.DependencyObject parentObj = System.Windows.Media.VisualTreeHelper.GetParent(t);
                    FrameworkElement parent = parentObj as FrameworkElement;

                    UcSirenaViewModel par = null;
                    // The module is the source component
                    if (parent != null)
                    {
                        // If the parent's DataContext is not a UcSirenaViewModel, par is null and
                        // the Drop call below throws, which is then reported as an error.
                        par = parent.DataContext as UcSirenaViewModel;
                    }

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

                    //used only to move from one expansion module to another expansion module
                    if (newPar is UcPanelTerminalViewModelMELVETO)
                    {
                        // The as-cast reads terminals from the MELVETO type, which is the member
                        // used when that type declares its own terminals list.
                        UcPanelTerminalViewModelMELVETO refUcPanelTerminalViewModelMELVETO = newPar as UcPanelTerminalViewModelMELVETO;
                        ucDragFrom.Drop(refTerminal, child, par.terminals, refUcPanelTerminalViewModelMELVETO.terminals);
                    }
                    else
                    {
                        ucDragFrom.Drop(refTerminal, child, par.terminals, newPar.terminals);
                    }

                }

            }
            catch (Exception ex)
            {
                vm.exception = ex;
                vm.exceptionVisibility = true;
            }
        }
        /// <summary>
        /// Selects the tab under the pointer so the drop can reach a device on another tab.
        /// </summary>
        private void DragSource_DragOver(object sender, DragDropMoveEventArgs e)
        {
            TabItem ti = e.DropTarget as TabItem;
            if (ti != null)
            {
                ti.IsSelected = true;
            }
        }

        /// <summary>
        /// Input handling is shared through the common utility so every text box behaves the same
        /// way.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            Utility.Utility.TextBox_TextChanged(sender, e);
        }

        
    }
}
