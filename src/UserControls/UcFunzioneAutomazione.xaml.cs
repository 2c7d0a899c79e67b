/*
 * Keeps an automation function's combo boxes consistent. Picking a CROM output clears a TOGGLE
 * activation, and a user change of action kind clears the targets of the other kinds.
 */
using System;
using System.Windows.Controls;
using Model;

namespace View.UserControls
{
    /// <summary>
    /// Logica di interazione per UcFunzioneAutomazione.xaml
    /// </summary>
    public partial class UcFunzioneAutomazione : UserControl
    {
        public UcFunzioneAutomazione()
        {
            InitializeComponent();
        }

        private void cmbUscite_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The null-propagating tests fail on an empty or non-Output selection; the
                // activation is matched by its text against the enum name.
                if ((cmbUscite.SelectedItem as Output)?.deviceSubType == (int)enDeviceType.CROM &&
                    cmbAttivazione.SelectedItem?.ToString() == enOutputEvent.TOGGLE.ToString())
                {
                    cmbAttivazione.SelectedIndex = -1;
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void cmbAzione_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var combo = sender as ComboBox;
            // A selection changed while the combo lacks focus, such as one set from code, clears
            // nothing.
            if (combo.IsFocused)
            {
                // Each index keeps one target, e.g. index 1 keeps cmbLinee and empties cmbUscite
                // and cmbScenari.
                if (cmbAzione.SelectedIndex == 0)
                {
                    cmbLinee.SelectedIndex = -1;
                    cmbScenari.SelectedIndex = -1;
                }
                else if (cmbAzione.SelectedIndex == 1)
                {
                    cmbUscite.SelectedIndex = -1;
                    cmbScenari.SelectedIndex = -1;
                }
                else if (cmbAzione.SelectedIndex == 2)
                {
                    cmbLinee.SelectedIndex = -1;
                    cmbUscite.SelectedIndex = -1;
                }
            }
        }
    }
}
