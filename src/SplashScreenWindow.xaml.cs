/*
 * Shows a splash window whose bindings read from the window itself. At construction it loads the
 * language and the dark-mode flag from settings record 1 through DataBaseManager. Progress passes
 * values straight through to the progress bar, so callers can update it while the splash is shown.
 */
using Model;
using System;
using System.Windows;
using System.Windows.Controls;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per SplashScreenWindow.xaml
    /// </summary>
    public partial class SplashScreenWindow : Window
    {
        public SplashScreenWindow()
        {
            InitializeComponent();
            // Bindings in the XAML resolve against this window's own properties: Progress,
            // AssemblyVersion, language and darkmode.
            this.DataContext = this;

            // Runs inside the constructor, so language and darkmode are already filled when the
            // window is first shown.
            CaricaImpostazioni();
        }

        public double Progress
        {
            // Progress keeps no value of its own; both the getter and the setter work directly on
            // progressBar.Value.
            get { return (double)progressBar.Value; }
            set
            {
                progressBar.Value = value;
            }
        }

        public string AssemblyVersion { get; set; }

        public Model.LanguageList language { get; set; }

        public bool darkmode { get; set; }

        protected void CaricaImpostazioni()
        {
            try
            {
                DataBaseManager db = new DataBaseManager();
                db.OpenConnection();
                // Only the settings record with id 1 is read, and the connection is closed as soon
                // as it has been fetched.
                Impostazione imp = db.GetImpostazione(1);
                db.CloseConnection();

                // With no record, language and darkmode keep their default values. Any exception
                // is swallowed by the catch below, which leaves them the same way.
                if (imp != null)
                {
                    language = imp.language;
                    //definisco in base al tipo di tema UI quello da aplicare per i colori
                    darkmode = Convert.ToBoolean(imp.temaUI);
                }
            }
            catch (System.Exception)
            {
                //manca impostazioni database
            }
        }
    }
}
