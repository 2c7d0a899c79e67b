/*
 * Previews a siren category, taken from the control's DataContext, when the play toggle is
 * checked: it picks a WAV file by tone type, lights the red and green LED borders, and starts a
 * blink storyboard on the white LED. A background task then polls until five seconds pass or the
 * toggle is unchecked, stops the sound and resets the LEDs on the UI thread. The fields player, sb
 * and inEsecution are shared by the checked handler, that task and the unchecked handler.
 * Separately, uDDurata_ValueChanged keeps a duration spinner in range and switches its unit
 * between seconds and minutes.
 */
using MaterialDesignThemes.Wpf;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Threading;
using ViewModel;
using Model;
using View.Properties;
using System.Media;

namespace View.UserControls
{
    /// <summary>
    /// Interaction logic for UcAttivazioneSirenaCategoria.xaml
    /// </summary>
    public partial class UcAttivazioneSirenaCategoria : UserControl
    {
        private SoundPlayer player = null;
        private Storyboard sb = null;
        /// <summary>
        /// Set true when a preview starts. Cleared by the five-second timeout or by
        /// btnPlay_Unchecked, and read by the polling loop to know when to finish.
        /// </summary>
        private bool inEsecution = false;
        public UcAttivazioneSirenaCategoria()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Limits are 1 to 120 in seconds and a maximum of 12 in minutes. Crossing 119 seconds
        /// converts to minutes, for example 120 / 60 = 2. Dropping below 2 minutes goes back to 119
        /// seconds. Setting Value here raises this event again, but 2 minutes and 119 seconds both
        /// fail the switch conditions, so it does not bounce.
        /// </summary>
        private void uDDurata_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            Xceed.Wpf.Toolkit.IntegerUpDown udd = sender as Xceed.Wpf.Toolkit.IntegerUpDown;
            if (txtDurataUnit.Text == Properties.Resources.strSec)
            {
                udd.Maximum = 120;
                udd.Minimum = 1;
            }
            if (txtDurataUnit.Text == Properties.Resources.strMin)
            {
                udd.Maximum = 12;
            }
            if (udd.Value > 119 && txtDurataUnit.Text == Properties.Resources.strSec)
            {
                txtDurataUnit.Text = Properties.Resources.strMin;
                udd.Value = udd.Value / 60;
            }
            if (udd.Value < 2 && txtDurataUnit.Text == Properties.Resources.strMin)
            {
                txtDurataUnit.Text = Properties.Resources.strSec;
                udd.Value = 119;
            }
        }
        private void btnPlay_Checked(object sender, RoutedEventArgs e)
        {
            // Read before the try block so the catch can report errors on the owning tab.
            UserTabViewModel tab = ((MyViewModelBase)(this.Parent as FrameworkElement).DataContext).MyParent;
            try
            {
                inEsecution = true;
                player = new SoundPlayer();
                string AppPath = AppDomain.CurrentDomain.BaseDirectory;
                AttivazioneSireneCategoria cat = this.DataContext as AttivazioneSireneCategoria;
                // Each tone type maps to one WAV file, and any other type falls back to Suono1.
                // Load reads the file synchronously, then Play plays it once on another thread.
                if (cat.suono)
                {
                    if (cat.tipoTono == TipoTonoAcustico.Sirena)
                    {
                        player.SoundLocation = System.IO.Path.Combine(AppPath, "./Resources/Audio/WAV_TONI_SIRENA/Suono1.wav");
                    }
                    else if (cat.tipoTono == TipoTonoAcustico.Intrusione)
                    {
                        player.SoundLocation = System.IO.Path.Combine(AppPath, "./Resources/Audio/WAV_TONI_SIRENA/Suono2.wav");
                    }
                    else if (cat.tipoTono == TipoTonoAcustico.Incendio)
                    {
                        player.SoundLocation = System.IO.Path.Combine(AppPath, "./Resources/Audio/WAV_TONI_SIRENA/Suono3.wav");
                    }
                    else if (cat.tipoTono == TipoTonoAcustico.Fuga)
                    {
                        player.SoundLocation = System.IO.Path.Combine(AppPath, "./Resources/Audio/WAV_TONI_SIRENA/Suono4.wav");
                    }
                    else if (cat.tipoTono == TipoTonoAcustico.SOS)
                    {
                        player.SoundLocation = System.IO.Path.Combine(AppPath, "./Resources/Audio/WAV_TONI_SIRENA/Suono5.wav");
                    }
                    else
                    {
                        player.SoundLocation = System.IO.Path.Combine(AppPath, "./Resources/Audio/WAV_TONI_SIRENA/Suono1.wav");
                    }
                    player.Load();
                    player.Play();
                }

                if (cat.attivaLedRosso)
                {
                    // FindResource throws if the key is absent, and the catch below reports that
                    // error on the tab.
                    brdLedRosso.Background = (Brush)Application.Current.FindResource("CustomRedOpacity05");
                }
                else
                {
                    brdLedRosso.Background = Brushes.Transparent;
                }
                if (cat.attivaLedVerde)
                {
                    brdLedVerde.Background = (Brush)Application.Current.FindResource("CustomGreenOpacity05");
                }
                else
                {
                    brdLedVerde.Background = Brushes.Transparent;
                }
                if (cat.lampeggio)
                {
                    if (cat.tipoLampeggio == TipoLampeggio.Lento)
                    {
                        // The storyboard is kept in sb so the reset code can stop it. When
                        // lampeggio is false, sb keeps whatever storyboard was stored before.
                        sb = FindResource("AnimationLento") as Storyboard;
                        Storyboard.SetTarget(sb, brdLedBianco);
                        if (sb != null)
                            sb.Begin();
                    }
                    else if (cat.tipoLampeggio == TipoLampeggio.Veloce)
                    {
                        sb = FindResource("AnimationVeloce") as Storyboard;
                        Storyboard.SetTarget(sb, brdLedBianco);
                        if (sb != null)
                            sb.Begin();
                    }
                }
                // The preview length is fixed at five seconds, about 50 polls at 100 ms each, and
                // does not use the duration spinner.
                DateTime start = DateTime.Now;
                DateTime end = DateTime.Now;
                TimeSpan ts = new TimeSpan();
               
                // Runs off the UI thread so the control stays responsive. The task is not awaited,
                // so the catch below covers only the setup steps above.
                Task task = Task.Run(async () =>
                {
                    do 
                    {
                            end = DateTime.Now;
                            ts = end - start;
                            if (ts.TotalSeconds >= 5)
                            {
                                inEsecution = false;
                            }
                            await Task.Delay(100);
                        
                    } while (inEsecution);
                    if (cat.suono)
                        player.Stop();

                    // UI elements must be touched on the dispatcher thread. Setting IsChecked from
                    // true to false raises btnPlay_Unchecked, which clears inEsecution and stops
                    // the player again.
                    await Application.Current.Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() =>
                    {
                        btnPlay.IsChecked = false;
                        brdLedRosso.Background = Brushes.Transparent;
                        brdLedVerde.Background = Brushes.Transparent;
                        if (sb != null)
                            sb.Stop();
                    }));
                });
            }
            catch (System.Exception ex)
            {
                if (tab != null)
                {
                    tab.exception = ex;
                    tab.exceptionVisibility = true;
                }
            }
        }

        /// <summary>
        /// Clearing the flag makes the polling loop exit within about 100 ms. The loop then runs
        /// its own stop and reset, so the reset here and there repeat the same steps.
        /// </summary>
        private void btnPlay_Unchecked(object sender, RoutedEventArgs e)
        {
            inEsecution = false;
            player.Stop();
            Application.Current.Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() =>
            {
                btnPlay.IsChecked = false;
                brdLedRosso.Background = Brushes.Transparent;
                brdLedVerde.Background = Brushes.Transparent;
                if (sb != null)
                    sb.Stop();
            }));
        }
    }
}
