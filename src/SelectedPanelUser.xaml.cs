using Model;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModel;
using ComboBox = System.Windows.Controls.ComboBox;
using TextBox = System.Windows.Controls.TextBox;
using UserControl = System.Windows.Controls.UserControl;


namespace View
{
	/// <summary>
	/// Logica di interazione per SelectedPanelUser.xaml
	/// </summary>
	public partial class SelectedPanelUser : UserControl
	{
		private SelectedPanelUserViewModel vm = null;
		public SelectedPanelUser()
		{
			InitializeComponent();

		}
		private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
		{
		}

		private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// NetworkCredential round-trips the stored pin through a SecureString to put it into
			// the PasswordBox; this runs on every DataContext change, so the box always shows the
			// current entity's pin.
			if(DataContext != null) pswbxPin.Password = new NetworkCredential(string.Empty, (DataContext as SelectedPanelUserViewModel).MyEntity.pin).Password;
		}

		private void txtNumeroMobile_TextChanged(object sender, TextChangedEventArgs e)
		{
			string text = (sender as TextBox).Text;
			// Accepts digits, '+', '*' and '#' only. On a bad character the last char is dropped,
			// e.g. "12a" becomes "12". A bad character typed mid-text is not the last one, so a
			// correct char can be cut instead.
			Match match = Regex.Match(text, @"^[0-9\+\*#]+$");
			if(!match.Success) {
				if(text.Length > 1) text = text.Substring(0, text.Length - 1);
				else text = "";
				// Setting Text raises TextChanged again; the shorter text is checked once more
				// until it matches or is empty.
				txtNumeroMobile.Text = text;
				txtNumeroMobile.Select(text.Length, 0);
			}
		}

		private void txtNumeroBackup_TextChanged(object sender, TextChangedEventArgs e)
		{
			string text = (sender as TextBox).Text;
			Match match = Regex.Match(text, @"^[0-9\+\*#]+$");
			if(!match.Success) {
				if(text.Length > 1) text = text.Substring(0, text.Length - 1);
				else text = "";
				txtNumeroBackup.Text = text;
				txtNumeroBackup.Select(text.Length, 0);
			}
		}

		#region Eventi Macro
		//--------------------------------------
		//macro intrusione

		private void chkRiconoscimentoPinIntrusione_Unchecked(object sender, RoutedEventArgs e)
		{
			// Index 0 is the user's only macro slot used here; unchecking clears its intrusion
			// action.
			vm = DataContext as SelectedPanelUserViewModel;
			if(vm != null)
				vm.MyEntity.macroList[0].act_type = act_type.none;
		}
		//-----------------------------------
		//macro Attivazione automazioni

		private void chkRiconoscimentoPinAutomazione_Unchecked(object sender, RoutedEventArgs e)
		{
			vm = DataContext as SelectedPanelUserViewModel;
			if(vm != null)
				vm.MyEntity.macroList[0].automazioneElemento = UsciteLineeScenari.none;
		}

		#endregion



		private void pswbxPin_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Every key press is swallowed, so the pin cannot be typed here; it only changes when
			// the DataContext sets it.
			e.Handled = true;
		}
	}
}
