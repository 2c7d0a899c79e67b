/*
 * Code-behind for a user control that lets terminals be dragged from one panel to another. When a
 * terminal is dropped on a StackPanel, the control reads the dragged terminal's view model and the
 * view model of the first child in the target panel. It then takes the terminal lists from the
 * view models of each element's visual parent and passes all four to Drop on the control's own
 * DataContext. Any exception raised along the way is stored on the keyboard view model and its
 * visibility flag is set, instead of being thrown further. While a drag is in progress, hovering
 * over a tab selects that tab.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace View
{
    /// <summary>
    /// Interaction logic for UcKeyboard.xaml
    /// </summary>
    public partial class UcKeyboard : UserControl
    {
        ViewModel.UcKeyboardViewModel vm => DataContext as ViewModel.UcKeyboardViewModel;


        public UcKeyboard()
        {
            InitializeComponent();
        }

        int indexOfSource = 0; 

        private void DragSource_Drop(object sender, Infragistics.DragDrop.DropEventArgs e)
        {
       
            try 
            { 

                // Drops on anything other than a StackPanel are ignored. Casting the drag source
                // to UcTerminal assumes that only terminals are dragged, so any other source
                // throws into the catch below.
                if (e.DropTarget is StackPanel)
                {
                    var item1 = (UcTerminal)(e.DragSource);
                    var pnlTarget = (StackPanel)e.DropTarget;

                    var term1 = item1.DataContext as ViewModel.UcTerminalViewModel;

                    // The first child of the target panel stands for the terminal being dropped
                    // on. An empty panel makes Children[0] throw, which also lands in the catch.
                    var term2 = ((FrameworkElement)((StackPanel)pnlTarget).Children[0]).DataContext as ViewModel.UcTerminalViewModel;


                    // Each list comes from the immediate visual parent. The source's parent must
                    // carry a UcKeyboardViewModel and the target's parent a
                    // DispositivoBusViewModel; if either cast gives null, reading its terminals in
                    // the Drop call throws.
                    var x1VisualParent = VisualTreeHelper.GetParent(item1);
                    var x1Parent = x1VisualParent as FrameworkElement;

                    ViewModel.UcKeyboardViewModel x1ParentViewModel = null;

                    if (x1Parent != null)
                    {
                        x1ParentViewModel = x1Parent.DataContext as ViewModel.UcKeyboardViewModel;
                    }

                    var x2VisualParent = VisualTreeHelper.GetParent(pnlTarget);
                    var x2Parent = x2VisualParent as FrameworkElement;

                    ViewModel.DispositivoBusViewModel x2ParentViewModel = null;

                    if (x2Parent != null)
                    {
                        x2ParentViewModel = x2Parent.DataContext as ViewModel.DispositivoBusViewModel;
                    }

                    ViewModel.DispositivoBusViewModel deviceTarget = this.DataContext as ViewModel.DispositivoBusViewModel;


                    // The MELVETO view model is tested first so that its own terminals list is
                    // passed rather than the base one.
                    if(x2ParentViewModel is ViewModel.UcPanelTerminalViewModelMELVETO)
                    {
                        var x2ParentViewModelMelveto = x2ParentViewModel as ViewModel.UcPanelTerminalViewModelMELVETO;

                        deviceTarget.Drop(term1,
                       term2, x1ParentViewModel.terminals, x2ParentViewModelMelveto.terminals);

                    }
                    else
                    {
                        deviceTarget.Drop(term1,
                      term2, x1ParentViewModel.terminals, x2ParentViewModel.terminals);
                    }

                }

            }
            catch(Exception ex)
            {

                vm.exception = ex;
                vm.exceptionVisibility = true;

            }


        }

      

        /// <summary>
        /// Selecting the TabItem under the pointer switches tabs during the drag, so that tab's
        /// content can become a drop target.
        /// </summary>
        private void DragSource_DragOver(object sender, Infragistics.DragDrop.DragDropMoveEventArgs e)
        {
            var drp = e.DropTarget as FrameworkElement;

            var tbI = drp as TabItem;

            if (tbI != null)
            {
                tbI.IsSelected = true;
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            Utility.Utility.TextBox_TextChanged(sender, e);
        }
    }
}
