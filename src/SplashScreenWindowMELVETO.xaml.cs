/*
 * Shows an alternate splash window bound to itself that displays the running assembly's version.
 */
using Model;
using System;
using System.Windows;

namespace View
{
    /// <summary>
    /// Logica di interazione per SplashScreenWindowMELVETO.xaml
    /// </summary>
    public partial class SplashScreenWindowMELVETO : Window
    {
        public SplashScreenWindowMELVETO()
        {
            InitializeComponent();
            this.DataContext = this;
            // The version comes from the assembly that contains this class, and is formatted by
            // Version.ToString.
            this.AssemblyVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public string AssemblyVersion { get; set; }

    }
}
