/*
 * Hosts the editing tabs bound to MainWindowViewModel. The constructor makes that view model the
 * DataContext, gives it resource-string translation and App's template import, runs an update
 * check when online and shows the assembly version. App fills the public settings properties and
 * then calls Start, which passes them to the view model and shows the window. Menu handlers open
 * flyouts or fill path boxes from file dialogs. Closing the window, signing out and
 * ChiudiSchedePoi share the childClosing dialog: mustLogout and dopoChiusuraSchede record what its
 * OK button does next, and ClosingBlock lets the final Close through. Signing out clears the
 * stored session in the database, asks the sign-in client to log out and, on success, shuts down
 * and restarts the application.
 */
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using ViewModel;
using System.Windows.Controls;
using System.ComponentModel;
using Model;
using IdentityModel.Client;
using IdentityModel.OidcClient;
using Microsoft.Web.WebView2.Core;
using static Utility.Utility;

namespace View
{
	/// <summary>
	/// Logica di interazione per MainWindow.xaml
	/// </summary>
	public partial class MainWindow : MetroWindow
	{
		#region Parameters
		/// <summary>
		/// Single view model for the window's lifetime; every handler below reads it, directly or
		/// through DataContext.
		/// </summary>
		private readonly MainWindowViewModel _viewModel = new MainWindowViewModel();
		private static string updaterModulePath;
		private string lastProcessed;
		/// <summary>
		/// When true, Main_Closing lets the window close without asking; btnOkClose_Click sets it
		/// before calling Close, so that second Closing event is not cancelled again.
		/// </summary>
		public bool ClosingBlock { get; set; }
		/// <summary>
		/// Set by btnLogout_Click so that confirming childClosing signs out instead of closing the
		/// window; btnCancelClose_Click clears it.
		/// </summary>
		private bool mustLogout = false;
		/// <summary>
		/// Set by ChiudiSchedePoi so that confirming the close dialog closes the open tabs and does
		/// this instead of closing the window; cleared when the user cancels the dialog.
		/// </summary>
		private Action dopoChiusuraSchede;
		#endregion Parameters 

		#region Constructor
		public MainWindow()
		{
			InitializeComponent();
			// Implicit styles match the exact type, so MainWindow would not pick up the style
			// keyed to Window unless it is assigned here.
			this.Style = (Style)FindResource(typeof(Window));
			DataContext = _viewModel;
			// A key with no resource string falls back to the key itself, so untranslated text
			// shows its key rather than null.
			_viewModel.Traduci = chiave => Properties.Resources.ResourceManager.GetString(chiave) ?? chiave;
			_viewModel.ImportTemplates = ((App)Application.Current).ImportTemplates;
			// The update check runs only when the connectivity probe succeeds, and it blocks the
			// constructor until updater.exe exits.
			bool isConnected = CheckForInternetConnection();
			if (isConnected)
			{
				CheckForUpdates();
			}
			leggiVersione();
		}
		#endregion Constructor 

		#region Start
		// Settings that App reads from the database before the window is shown; Start hands them
		// to the view model.
		public string accessToken { get; set; }
		public string refreshToken { get; set; }
		public string identityToken { get; set; }
		public int accessTokenExpire { get; set; }
		public int refreshTokenExpire { get; set; }
		public int identityTokenExpire { get; set; }
		public DateTime accessTokenExpireDT { get; set; }
		public DateTime refreshTokenExpireDT { get; set; }
		public DateTime identityTokenExpireDT { get; set; }
		public Model.LanguageList language { get; set; }
		public bool darkmode { get; set; }

		/// <summary>
		/// Sign-in client; its authority and client id come from the appSettings of App.config.
		/// No sign-in service can be reached here, so its browser opens nothing and answers with
		/// an error.
		/// </summary>
		internal static OidcClient _oidcClient = new OidcClient(new OidcClientOptions
		{
			Authority = System.Configuration.ConfigurationManager.AppSettings["Authority"],
			ClientId = System.Configuration.ConfigurationManager.AppSettings["ClientId"],
			Browser = new Stubs.NoSignInBrowser()
		});

		/// <summary>
		/// Hands language, theme and the stored tokens to the view model, applies the dark theme
		/// when the settings ask for it, and shows the window.
		/// </summary>
		public Task Start(object sender, RoutedEventArgs e)
		{
			// Merged dictionaries added later take precedence, so the dark colors override
			// same-named keys from the dictionaries already loaded.
			if (darkmode)
				Application.Current.Resources.MergedDictionaries.Add(new ResourceDictionary { Source = new Uri("/Views/Styles/MELVETO/ColorsDark.xaml", UriKind.Relative) });
			_viewModel.language = language;
			_viewModel.darkmode = darkmode;
			// temaUI stores the theme as a number: Convert.ToInt32 gives 1 for dark and 0 for
			// light.
			_viewModel.impostazioni = new Impostazione
			{
				language = language,
				temaUI = Convert.ToInt32(darkmode),
				AccessToken = accessToken,
				RefreshToken = refreshToken,
				IdentityToken = identityToken,
				AccessTokenExpire = accessTokenExpire,
				RefreshTokenExpire = refreshTokenExpire,
				IdentityTokenExpire = identityTokenExpire,
				AccessTokenExpireDT = accessTokenExpireDT,
				RefreshTokenExpireDT = refreshTokenExpireDT,
				IdentityTokenExpireDT = identityTokenExpireDT
			};
			Show();
			// The work is synchronous; a completed task lets the caller await Start anyway.
			return Task.CompletedTask;
		}
		#endregion Start

		#region Methods
		private void btnMenu5_Click(object sender, RoutedEventArgs e)
		{

		}

		/// <summary>
		/// Re-enables and shows every tab container on each selection change. ContainerFromItem
		/// returns null for tabs whose container has not been generated yet; those are skipped.
		/// </summary>
		private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var senderCombo = sender;
			var targetCombo = this.tb1.SelectedItem;
			// Cast throws InvalidCastException if any item in tb1 is not a UserTabViewModel.
			var tabs = this.tb1.Items.Cast<UserTabViewModel>().Select(vm => this.tb1.ItemContainerGenerator.ContainerFromItem(vm) as TabItem).ToList();

			foreach (var t in tabs.Where(t => t != null))
			{
				t.IsEnabled = true;
				t.Visibility = Visibility.Visible;
			}
		}
		private void btn4_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				
			}
			catch (System.Exception ex)
			{
				_viewModel.exceptionVisibility = true;
				_viewModel.exception = ex;
			}
		}
		private void btnSoftwareUpdate_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				updaterModulePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"updater.exe");
				if (File.Exists(updaterModulePath))
				{
					// The process handle is released at once without waiting, so the updater runs
					// on its own while the window stays responsive.
					Process p = Process.Start(updaterModulePath, "/checknow");
					p.Close();
				}
			}
			catch (System.Exception ex)
			{
				_viewModel.exceptionVisibility = true;
				_viewModel.exception = ex;
			}
		}

		/// <summary>
		/// Runs updater.exe with /justcheck and waits for it to exit. Any exception, such as a
		/// failed launch, goes to the view model's exception fields and does not stop construction.
		/// </summary>
		private void CheckForUpdates()
		{
			try
			{
				updaterModulePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"updater.exe");
				if (File.Exists(updaterModulePath))
				{
					Process p = Process.Start(updaterModulePath, "/justcheck");
					p.WaitForExit();
					int i = p.ExitCode;
					if (i == 0)
					{
					}
					else
					{
					}
				}
			}
			catch (System.Exception ex)
			{
				_viewModel.exceptionVisibility = true;
				_viewModel.exception = ex;
			}
		}

		/// <summary>
		/// Returns true only if the request opens a response stream; any exception, including an
		/// error status that WebClient raises as WebException, gives false.
		/// </summary>
		public static bool CheckForInternetConnection()
		{
			try
			{
				using (var client = new WebClient())
				using (client.OpenRead("http://clients3.google.com/generate_204"))
					return true;
			}
			catch
			{
				return false;
			}
		}

		private void MenuItemFile_Click(object sender, RoutedEventArgs e)
		{
			// The flyout is opened only while it is hidden, so a click while it shows leaves it as
			// it is; the flyout handlers below follow the same pattern.
			if (flyOpenSolution.Visibility == Visibility.Hidden)
			{
				flyOpenSolution.IsOpen = true;
			}
		}

		private void MenuItemBackup_Click(object sender, RoutedEventArgs e)
		{
			if (flyBackup.Visibility == Visibility.Hidden)
			{
				flyBackup.IsOpen = true;
			}
		}

		private void MenuItemSWUpdates_Click(object sender, RoutedEventArgs e)
		{

		}

		private void MenuItemSWUsers_Click(object sender, RoutedEventArgs e)
		{
			if (flyUsers.Visibility == Visibility.Hidden)
			{
				flyUsers.IsOpen = true;
			}
		}

		private void MenuItemLogin_Click(object sender, RoutedEventArgs e)
		{

		}

		private void BtnSettings_Click(object sender, RoutedEventArgs e)
		{
			if (flySettings.Visibility == Visibility.Hidden)
			{
				flySettings.IsOpen = true;
			}
		}

		private void BtnUser_Click(object sender, RoutedEventArgs e)
		{
			if (flyUsers.Visibility == Visibility.Hidden)
			{
				flyUsers.IsOpen = true;
			}
		}


		private void BtnHelp_Click(object sender, RoutedEventArgs e)
		{

			if (flyHelp.Visibility == Visibility.Hidden)
			{
				flyHelp.IsOpen = true;
			}
		}



		private void leggiVersione()
		{
			string version = null;
			try
			{
				version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
			catch (System.Deployment.Application.InvalidDeploymentException)
			{
				version = "not installed";
			}
			txtVersion.Text = version.ToString();
		}

		private void OnListBoxItemContainerFocused(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
		{
			// Focus moving into a tab's content selects that tab; the cast assumes the handler is
			// attached to TabItem containers.
			TabItem container = (TabItem)sender;
			container.IsSelected = true;
		}


		/// <summary>
		/// Each keystroke starts its own 250 ms wait. Only the call whose text is unchanged after
		/// the wait, and differs from lastProcessed, reaches SearchText. Example: typing "a" then
		/// "b" quickly: the call for "a" sees "ab" after its wait and returns; the call for "b"
		/// sees "ab" unchanged and sets SearchText to "ab". Resetting lastProcessed on an empty box
		/// ensures the empty text is always pushed.
		/// </summary>
		private async void TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			// Quando non ho scritto nulla voglio leggere tutti i dati
			var txtSender = sender as TextBox;
			if (String.IsNullOrEmpty(txtSender.Text))
				lastProcessed = null;

			// Aspettiamo 250 ms per vedere se l'utente digita altro
			if (await CheckChanged(txtSender) || txtSender.Text == lastProcessed)
				return;

			// Se andiamo avanti, no tasti
			lastProcessed = txtSender.Text;
			_viewModel.SearchText = lastProcessed;
		}

		async Task<bool> CheckChanged(TextBox txtSender)
		{
			string txt = txtSender.Text;
			await Task.Delay(250);
			// Without ConfigureAwait the continuation resumes on the UI thread, so reading
			// txtSender.Text again is allowed.
			return txt != txtSender.Text;
		}

		private void mniEsci_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		private void TextBox_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
		{
			try
			{
				if(e.Key == System.Windows.Input.Key.Return)
				{
					// Focus is cleared first, then the box is made read-only.
					System.Windows.Input.Keyboard.ClearFocus();
					var s = sender as TextBox;
					// After Return, the box becomes read-only until it is clicked again
					// (SearchBox_PreviewMouseDown).
					s.IsReadOnly = true;
				}
			}
			catch (System.Exception)
			{
				
				throw;
			}
		}
		
		

		private void SearchBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			((TextBox)sender).IsReadOnly = false;
		}

		private void btnSelectDir_Click(object sender, RoutedEventArgs e)
		{
			// The suggested name is "Solution" followed by today's date in yyyyMMdd form.
			var fileName = "Solution" + DateTime.Now.ToString("yyyyMMdd");
			System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
			sfd.Title = "Seleziona il percorso in cui salvare il file";
			sfd.Filter = "isln files (*.isln)|*.isln";
			sfd.FileName = fileName;
			if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				txtFilePath.Text = sfd.FileName;
			}
		}

		private void btnSelectDirImport_Click(object sender, RoutedEventArgs e)
		{
			System.Windows.Forms.OpenFileDialog sfd = new System.Windows.Forms.OpenFileDialog();
			sfd.Multiselect = true;
			sfd.Title = "Seleziona i file da importare";
			sfd.Filter = "isln files (*.isln)|*.isln";
			switch (sfd.ShowDialog())
			{
				case System.Windows.Forms.DialogResult.OK:
					// Every selected file, separated by ';' as the import command reads them.
					string result = string.Join(";", sfd.FileNames);
					txtFilePathImport.Text = result;
					txtFilePathImport.ToolTip = result;
					var paths = sfd.FileNames;
					break;
				case System.Windows.Forms.DialogResult.Cancel:
				default:
					// Cancel or any other result empties the box and its tooltip, so an earlier
					// selection is not left behind.
					txtFilePathImport.Text = null;
					txtFilePathImport.ToolTip = null;
					break;
			}
		}

		private void lstSolutionsExport_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{

		}

		private void Main_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				// The pack URI loads the icon from the application's resources; if it cannot be
				// loaded, the exception is rethrown out of Loaded.
				var a = new System.Windows.Media.Imaging.BitmapImage(new Uri(
			"pack://application:,,,/Resources/Icons/favicon_interno.ico"));
				Icon = a;
			}
			catch (System.Exception)
			{
				
				throw;
			}
			
		}

		private void childInfoSoftware_Loaded(object sender, RoutedEventArgs e)
		{
			leggiVersione();
		}

		

		/// <summary>
		/// Closing is cancelled and childClosing shown only when some tab has history entries
		/// (storici) or JustRead set; with ClosingBlock set, or no such tab, the window closes.
		/// Every tab is cast to UserTabViewModel.
		/// </summary>
		private void Main_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			MainWindowViewModel vm = this.DataContext as MainWindowViewModel;
			if (!this.ClosingBlock)
			{
				// decidere se si devono ripristinare le modifiche o salvare le modifiche
				if (vm.Tabs.Count > 0)
				{
					if (vm.Tabs.Any(a => ((UserTabViewModel)a).storici.Count > 0 || ((UserTabViewModel)a).JustRead))
					{
						e.Cancel = true;
						childClosing.IsOpen = true;
					}
				}
			}
		}

		/// <summary>
		/// A pending dopoChiusuraSchede takes precedence over closing and signing out. Otherwise
		/// ClosingBlock is set first, so the Close below is not cancelled again by Main_Closing.
		/// With mustLogout the window stays open and logoutSuServer handles the restart.
		/// </summary>
		private void btnOkClose_Click(object sender, RoutedEventArgs e)
		{
			childClosing.IsOpen = false;
			if (dopoChiusuraSchede != null)
			{
				ChiudiSchede();
				return;
			}
			this.ClosingBlock = true;
			if (mustLogout)
			{
				logoutSuServer();
			}
			else
			{
				this.Close();
			}

		}

		private void btnCancelClose_Click(object sender, RoutedEventArgs e)
		{
			// Both pending actions are cleared, so a later confirmation does only what that later
			// request asked for.
			childClosing.IsOpen = false;
			mustLogout = false;
			dopoChiusuraSchede = null;
		}

		/// <summary>
		/// Closes the open tabs, then does azione; with unsaved changes childClosing asks first, as
		/// signing out does.
		/// </summary>
		internal void ChiudiSchedePoi(Action azione)
		{
			dopoChiusuraSchede = azione;
			// Only UserTabViewModel tabs are checked, and the test here is nonSalvata, not the
			// storici/JustRead test that closing and signing out use.
			if (_viewModel.Tabs.OfType<UserTabViewModel>().Any(t => t.nonSalvata))
				childClosing.IsOpen = true;
			else
				ChiudiSchede();
		}

		private void ChiudiSchede()
		{
			// The action is copied and cleared before the tabs are cleared and it runs, so it runs
			// once, and anything it opens does not find it still pending.
			Action azione = dopoChiusuraSchede;
			dopoChiusuraSchede = null;
			_viewModel.Tabs.Clear();
			azione();
		}

		private void childInfoSoftwareMELVETO_Loaded(object sender, RoutedEventArgs e)
		{
			leggiVersione();
		}




		#region STEP8 Export Template
		
		private void lstTemplatesExport_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{

		}
		#endregion STEP8 Export Template
		#region STEP8 Import Template
		private void btnSelectDirImportTemplate_Click(object sender, RoutedEventArgs e)
		{
			System.Windows.Forms.OpenFileDialog sfd = new System.Windows.Forms.OpenFileDialog();
			sfd.Multiselect = true;
			sfd.Title = "Seleziona i file da importare";
			sfd.Filter = "isln files (*.isln)|*.isln";
			switch (sfd.ShowDialog())
			{
				case System.Windows.Forms.DialogResult.OK:
					string result = string.Join(";", sfd.FileNames);
					txtFilePathImportTemplate.Text = result;
					txtFilePathImportTemplate.ToolTip = result;
					var paths = sfd.FileNames;
					break;
				case System.Windows.Forms.DialogResult.Cancel:
				default:
					txtFilePathImportTemplate.Text = null;
					txtFilePathImportTemplate.ToolTip = null;
					break;
			}
		}
		#endregion STEP8 Import Template
		#region STEP8.1 Export Template
		
		private void btnSelectDirTemplate_Click(object sender, RoutedEventArgs e)
		{
			var fileName = "Solution" + DateTime.Now.ToString("yyyyMMdd");
			System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
			sfd.Title = "Seleziona il percorso in cui salvare il file";
			sfd.Filter = "isln files (*.isln)|*.isln";
			sfd.FileName = fileName;
			if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				txtFilePathTemplate.Text = sfd.FileName;
			}
		}
		#endregion  STEP8.1 Import Template
		#region logout

		/// <summary>
		/// mustLogout is set first so that, if childClosing opens, its OK button continues to
		/// logoutSuServer. The dialog uses the same test as Main_Closing; when it is not open
		/// afterwards, signing out starts at once.
		/// </summary>
		private async void btnLogout_Click(object sender, RoutedEventArgs e)
		{
			mustLogout = true;
			var vm = this.DataContext as MainWindowViewModel;
			if (!this.ClosingBlock)
			{
				// decidere se si devono ripristinare le modifiche o salvare le modifiche
				if (vm.Tabs.Count > 0 && vm.Tabs.Any(a => ((UserTabViewModel)a).storici.Count > 0 || ((UserTabViewModel)a).JustRead))
				{
					childClosing.IsOpen = true;
				}
			}
			if(!childClosing.IsOpen)
			{
				logoutSuServer();
			}
				

			
		}
		/// <summary>
		/// Stores settings with empty tokens and zero lifetimes through UpdateImpostazione, keeping
		/// the current language and theme, so the stored session is cleared. The *ExpireDT fields
		/// keep their default values.
		/// </summary>
		private void logoutSuDB()
		{
			Model.Impostazione impostazione = new Model.Impostazione();
			impostazione.RefreshToken = "";
			impostazione.IdentityToken = "";
			impostazione.AccessToken = "";
			impostazione.RefreshTokenExpire = 0;
			impostazione.IdentityTokenExpire = 0;
			impostazione.AccessTokenExpire = 0;
			impostazione.language = this._viewModel.language;
			impostazione.temaUI = Convert.ToInt32(_viewModel.darkmode);
			DataBaseManager dB = new DataBaseManager();
			dB.OpenConnection();
			int up = dB.UpdateImpostazione(1, impostazione);
			dB.CloseConnection();
		}
		/// <summary>
		/// Nothing happens unless Utility's connectivity check passes. The database session is
		/// cleared before the server call, so it stays cleared even if the logout request fails,
		/// errors or is cancelled after 10000 ms. Those failures are swallowed and the window stays
		/// open; only a result without an error ends the application.
		/// </summary>
		private async void logoutSuServer()
		{
			if (Utility.Utility.CheckForInternetConnection(10000, null))
			{
				try
				{
					var innerCts = new System.Threading.CancellationTokenSource(10000);
					logoutSuDB(); //disabilito la sessione salvata nel db
					LogoutResult rep = await MainWindowMelveto._oidcClient.LogoutAsync(new LogoutRequest { IdTokenHint = _viewModel.impostazioni.IdentityToken }, innerCts.Token);
					if (!rep.IsError)
					{
						// Shutdown is requested first; Application.Restart then starts a new
						// instance of the executable.
						App.Current.Shutdown(); // chiudo l'applicazione per pulire l'istanza
						System.Windows.Forms.Application.Restart(); // faccio ripartire l'applicazione
					}
				}
				catch (OperationCanceledException)
				{
				}
				catch (System.Exception)
				{
				}
				finally
				{

				}
			}
			
		}

		 #endregion
		#endregion Methods 

	}
}
