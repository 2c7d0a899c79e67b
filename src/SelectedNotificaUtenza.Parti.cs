using System.Windows.Controls;

namespace View
{
    /// <summary>The parts of the detail panel that none of its pieces holds.</summary>
    public partial class SelectedNotificaUtenza : UserControl
    {
        public SelectedNotificaUtenza()
        {
            InitializeComponent();
        }

        /// <summary>Called with the environmental item just ticked: the group box becomes true when all eight are ticked, mixed (null) otherwise.</summary>
        private void checkAllAllarmiAmbientaliChiamate(object sender)
        {
            CheckBox chk = sender as CheckBox;
            if (chk.IsFocused && chk.IsChecked == true)
            {
                if (chkIncendioChiamate.IsChecked == true && chkAllagamentoChiamate.IsChecked == true && chkGasChiamate.IsChecked == true && chkCoChiamate.IsChecked == true && chkAltaTemperaturaChiamate.IsChecked == true && chkBassaTemperaturaChiamate.IsChecked == true && chkEmergenzaChiamate.IsChecked == true && chkSoccorsoMedicoChiamate.IsChecked == true)
                    this.chkAllarmiAmbientaliChiamate.IsChecked = true;
                else
                    this.chkAllarmiAmbientaliChiamate.IsChecked = null;
            }
        }

        /// <summary>The same for the e-mail channel.</summary>
        private void checkAllAllarmiAmbientaliEmail(object sender)
        {
            CheckBox chk = sender as CheckBox;
            if (chk.IsFocused && chk.IsChecked == true)
            {
                if (chkIncendioEmail.IsChecked == true && chkAllagamentoEmail.IsChecked == true && chkGasEmail.IsChecked == true && chkCoEmail.IsChecked == true && chkAltaTemperaturaEmail.IsChecked == true && chkBassaTemperaturaEmail.IsChecked == true && chkEmergenzaEmail.IsChecked == true && chkSoccorsoMedicoEmail.IsChecked == true)
                    this.chkAllarmiAmbientaliEmail.IsChecked = true;
                else
                    this.chkAllarmiAmbientaliEmail.IsChecked = null;
            }
        }
    }
}
