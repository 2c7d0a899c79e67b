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
			// The PIN typed (or shown for a new DataContext) is the user's.
			vm = DataContext as SelectedPanelUserViewModel;
			if(vm != null) vm.MyEntity.pin = pswbxPin.Password;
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
			// Accepts digits, '+', '*' and '#' only. Bad characters are removed wherever they are,
			// e.g. "1a2" becomes "12".
			Match match = Regex.Match(text, @"^[0-9\+\*#]+$");
			if(!match.Success) {
				if(text.Length > 1) text = Regex.Replace(text, @"[^0-9\+\*#]", "");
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
				if(text.Length > 1) text = Regex.Replace(text, @"[^0-9\+\*#]", "");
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
			// The pin is made of digits: only digits (without Shift) and the keys that move or
			// erase reach the box.
			bool cifra = (e.Key >= Key.D0 && e.Key <= Key.D9 && e.KeyboardDevice.Modifiers == ModifierKeys.None) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9);
			e.Handled = !cifra && e.Key != Key.Back && e.Key != Key.Delete && e.Key != Key.Tab && e.Key != Key.Left && e.Key != Key.Right;
		}
	}
}
