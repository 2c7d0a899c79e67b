/*
 * Code-behind for a WPF user control that moves terminal controls by Infragistics drag-and-drop
 * and passes text changes on to a shared handler. On a drop it gathers four things: the dragged
 * terminal's view model, the view model of its visual parent, the view model of the target panel's
 * first child, and the bus view model of the target panel's parent. It passes all four to the Drop
 * method of this control's DataContext. Any exception raised on the way is shown through the view
 * model's exception properties.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.DragDrop;
using ViewModel;

namespace View
{
    /// <summary>
    /// Interaction logic for UcRadioChiave.xaml
    /// </summary>
    public partial class UcRadioChiave : UserControl
    {

        /// <summary>
        /// Reads DataContext on every access, so it follows rebinding, and it is null when the
        /// DataContext is of another type.
        /// </summary>
        UcRadioChiaveViewModel vm => DataContext as UcRadioChiaveViewModel;
        public UcRadioChiave()
        {
            InitializeComponent();
        }

        private void DragSource_Drop(object sender, DropEventArgs e)
        {
            try
            {
                // Drops onto anything other than a StackPanel are ignored.
                if (!(e.DropTarget is StackPanel))
                    return;

                // If the drag source is not a UcTerminal, this cast throws, and the catch below
                // reports the error.
                UcTerminal ucTerminalSource = (UcTerminal)e.DragSource;
                StackPanel pnlTerminalTarget = (StackPanel)e.DropTarget;

                UcTerminalViewModel vmTerminalSource = ucTerminalSource.DataContext as UcTerminalViewModel;
                // The target terminal is taken from the panel's first child, so an empty panel
                // throws here and the error is reported below.
                UcTerminalViewModel vmTerminalTarget = ((pnlTerminalTarget.Children[0] as FrameworkElement).DataContext) as UcTerminalViewModel;

                // The dragged terminal's visual parent supplies the source collection; with no
                // parent, vmRadioChiaveSource stays null.
                FrameworkElement sourceParent = VisualTreeHelper.GetParent(ucTerminalSource) as FrameworkElement;
                UcRadioChiaveViewModel vmRadioChiaveSource = null;
                if (sourceParent != null)
                    vmRadioChiaveSource = sourceParent.DataContext as UcRadioChiaveViewModel;

                FrameworkElement targetParent = VisualTreeHelper.GetParent(pnlTerminalTarget) as FrameworkElement;
                DispositivoBusViewModel vmBus = null;
                if (targetParent != null)
                    vmBus = targetParent.DataContext as DispositivoBusViewModel;

                // A MELVETO bus passes its terminals through the DispositivoBusViewModel cast.
                if (vmBus is UcPanelTerminalViewModelMELVETO)
                {
                    UcPanelTerminalViewModelMELVETO vmBusMelveto = vmBus as UcPanelTerminalViewModelMELVETO;
                    (this.DataContext as DispositivoBusViewModel).Drop(vmTerminalSource, vmTerminalTarget, ((DispositivoBusViewModel)vmRadioChiaveSource).terminals, ((DispositivoBusViewModel)vmBusMelveto).terminals);
                }
                else
                    (this.DataContext as DispositivoBusViewModel).Drop(vmTerminalSource, vmTerminalTarget, ((DispositivoBusViewModel)vmRadioChiaveSource).terminals, vmBus.terminals);
            }
            catch (Exception ex)
            {
                // Errors are shown in the UI through the view model instead of being thrown back
                // to the drag-and-drop framework.
                vm.exception = ex;
                vm.exceptionVisibility = true;
            }
        }

        private void DragSource_DragOver(object sender, DragDropMoveEventArgs e)
        {
            // Select the TabItem being dragged onto before completing the drop
            var tabItem = (e.DropTarget as FrameworkElement) as TabItem;
            // Drop targets that are not TabItems are left unchanged.
            if (tabItem != null)
            {
                tabItem.IsSelected = true;
            }
        }
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Passes the event to the shared text-change handler.
            Utility.Utility.TextBox_TextChanged(sender, e);
        }
    }
}
