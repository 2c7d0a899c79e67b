/*
 * Handles input for a WPF user control with Infragistics grids of Tones and Digital notification
 * items, turning checkbox clicks into writes on the items' boolean fields. A group checkbox inside
 * a row reaches that row's item through its DataContext, which the code expects to be a
 * DataRecord, and the record's DataItem. It then sets every flag of one alarm or fault group to
 * the checkbox state, and Digital items also carry a parallel _R flag set with its own handlers.
 * Grid selection and a header checkbox drive each Digital item's isChecked, Loaded clears
 * isChecked on both view-model lists, and double-clicks outside a data cell are consumed.
 */
using Model;
using System;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Interop;
using ViewModel;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Collections;
using Infragistics.Windows.DataPresenter;
using System.Windows.Markup;
using System.Windows;

namespace View
{
    /// <summary>
    /// Logica di interazione per NotifichevVigilanza.xaml
    /// </summary>
    public partial class NotificheVigilanza : System.Windows.Controls.UserControl
    {

   
        public System.Guid Token { get; set; }

        /// <summary>
        /// View model taken from DataContext when the control loads. It stays null if DataContext
        /// is not a NotificheVigilanzaViewModel, and the Loaded reset is then skipped.
        /// </summary>
        private NotificheVigilanzaViewModel vm = null;

        /// <summary>
        /// The view model is not read here; UserControl_Loaded takes it from DataContext, by which
        /// time an inherited DataContext is in place.
        /// </summary>
        public NotificheVigilanza()
        {

            // InitializeComponent loads the XAML, and the named grid infragridDigital used by the
            // handlers below exists only after this call.
            InitializeComponent();


        }

        /// <summary>
        /// Filters double-clicks on the Tones grid. Only a double-click inside a record's cell area
        /// is left for other handlers; any other double-click is consumed here.
        /// </summary>
        private void InfragridTones_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Walks up the visual tree from the element actually hit (OriginalSource), looking for
            // a DataRecordCellArea. A click on a header, a scrollbar or empty grid space has no
            // such ancestor and yields null.
            var DataRecordCell = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordCellArea), true);
            // If the user did not double click on a cell, skip further processing
            if (DataRecordCell == null)
            {
                // Marking the routed event handled keeps later handlers that skip handled events
                // from reacting. For example, a double-click on a column header stops here, while
                // one on a cell passes through untouched because the method then does nothing.
                e.Handled = true;
                return;

            }
        }

        //DOUBLE CLICK
        private void infragridDigital_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var DataRecordCell = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordCellArea), true);
            // If the user did not double click on a cell, skip further processing
            if (DataRecordCell == null)
            {
                e.Handled = true;
                return;

            }
        }


        //SELEZIONE MULTIPLA CON SHIFT E AGGIUNTA INFO AGLI OGGETTI SELEZIONATI  
        private void infragridDigital_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {

            // Walks Records by index, so only top-level records are visited. Each entry is
            // expected to be a DataRecord bound to a NotificaVigilanzaDigital.
            for (int i = 0; i < infragridDigital.Records.Count; i++)
            {
                // Cells[0].Record leads back to the same record, so this is the row's DataItem,
                // the bound NotificaVigilanzaDigital.
                var nott = ((((infragridDigital.Records[i] as DataRecord).Cells[0].Record.DataItem as NotificaVigilanzaDigital)));
                // The if/else writes isChecked on every row, so rows that left the selection are
                // cleared as well as newly selected ones being set.
                if (infragridDigital.Records[i].IsSelected == true)
                {
                    nott.isChecked = true;
                }
                else
                {
                    nott.isChecked = false;
                }
            }
        }

        /// <summary>
        /// Runs when the header checkbox is cleared and sets isChecked false on every Digital item
        /// without touching the grid's selection. A later SelectedItemsChanged recomputes isChecked
        /// from the selection and overwrites what this handler wrote.
        /// </summary>
        private void CheckBoxDigital_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            XamDataGrid infra = infragridDigital;

            for (int i = 0; i < infra.Records.Count; i++)
            {
                var nott = ((((infra.Records[i] as DataRecord).Cells[0].Record.DataItem as NotificaVigilanzaDigital)));
                // There is no selection test here: every top-level record is cleared, whether
                // selected or not.
                nott.isChecked = false;
            }
        }
        /// <summary>
        /// Runs when the header checkbox is set and marks every Digital item isChecked true
        /// regardless of selection. The grid's selection is left as it was, so the next selection
        /// change brings isChecked back in line with the selected rows. For example, after all five
        /// rows are checked here, clicking one row leaves only that row checked.
        /// </summary>
        private void CheckBoxDigital_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            XamDataGrid infra = infragridDigital;

            for (int i = 0; i < infra.Records.Count; i++)
            {
                var nott = ((((infra.Records[i] as DataRecord).Cells[0].Record.DataItem as NotificaVigilanzaDigital)));
                nott.isChecked = true;
            }
        }


        /// <summary>
        /// Row-level group checkbox for environmental alarms on a Tones item. It sets all eight
        /// flags, from incendio to soccorsoMedico, to true, and only the item of the row hosting
        /// the checkbox changes.
        /// </summary>
        private void ChkAllarmiAmbientaliTones_Checked(object sender, RoutedEventArgs e)
        {

            // Resolves the item through the CheckBox, then its DataContext as DataRecord, then
            // DataItem as NotificaVigilanzaTones. Every step uses as, so the checkbox is expected
            // to sit in a row bound to a Tones item.
            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaTones);

            // Each flag is assigned only when it differs from the target, so the setter runs only
            // for flags that actually change and flags already true are left alone.
            if (nott.incendio == false)
                nott.incendio = true;

            if (nott.allagamento == false)
                nott.allagamento = true;

            if (nott.gas == false)
                nott.gas = true;

            if (nott.co == false)
                nott.co = true;

            if (nott.altaTemperatura == false)
                nott.altaTemperatura = true;

            if (nott.bassaTemperatura == false)
                nott.bassaTemperatura = true;

            if (nott.emergenza == false)
                nott.emergenza = true;

            if (nott.soccorsoMedico == false)
                nott.soccorsoMedico = true;
        }

        /// <summary>
        /// Reverse of ChkAllarmiAmbientaliTones_Checked: it clears the same eight environmental
        /// flags on the row's Tones item. Unchecking the group therefore also clears flags that
        /// were set one by one, not only those set by the group box.
        /// </summary>
        private void ChkAllarmiAmbientaliTones_Unchecked(object sender, RoutedEventArgs e)
        {


            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaTones);

            // As in the Checked handler, only flags that are currently true are written.
            if (nott.incendio == true)
                nott.incendio = false;

            if (nott.allagamento == true)
                nott.allagamento = false;

            if (nott.gas == true)
                nott.gas = false;

            if (nott.co == true)
                nott.co = false;

            if (nott.altaTemperatura == true)
                nott.altaTemperatura = false;

            if (nott.bassaTemperatura == true)
                nott.bassaTemperatura = false;

            if (nott.emergenza == true)
                nott.emergenza = false;

            if (nott.soccorsoMedico == true)
                nott.soccorsoMedico = false;
        }

        /// <summary>
        /// Intrusion group for a Tones item. It sets the seven flags from furto to panico,
        /// including the Confermato and Sistema variants, to true on the item of the row hosting
        /// the checkbox.
        /// </summary>
        private void ChkAllarmiIntrusioneTones_Checked(object sender, RoutedEventArgs e)
        {

            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaTones);

            if (nott.furto == false)
                nott.furto = true;

            if (nott.furtoConfermato == false)
                nott.furtoConfermato = true;

            if (nott.sabotaggio == false)
                nott.sabotaggio = true;

            if (nott.sabotaggioSistema == false)
                nott.sabotaggioSistema = true;

            if (nott.rapina == false)
                nott.rapina = true;

            if (nott.rapinaConfermato == false)
                nott.rapinaConfermato = true;

            if (nott.panico == false)
                nott.panico = true;
        }

        /// <summary>
        /// Clears the same seven intrusion flags on the row's Tones item; the guards skip flags
        /// that are already false.
        /// </summary>
        private void ChkAllarmiIntrusioneTones_Unchecked(object sender, RoutedEventArgs e)
        {



            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaTones);

            if (nott.furto == true)
                nott.furto = false;

            if (nott.furtoConfermato == true)
                nott.furtoConfermato = false;

            if (nott.sabotaggio == true)
                nott.sabotaggio = false;

            if (nott.sabotaggioSistema == true)
                nott.sabotaggioSistema = false;

            if (nott.rapina == true)
                nott.rapina = false;

            if (nott.rapinaConfermato == true)
                nott.rapinaConfermato = false;

            if (nott.panico == true)
                nott.panico = false;
        }

        /// <summary>
        /// Area-activity group for a Tones item, setting twelve flags true from inserita_totale
        /// through codiceNonAmmesso. This list matches ChkAttivitaAreaTones_Unchecked field for
        /// field, so checking and then unchecking the group returns every one of these flags to
        /// false.
        /// </summary>
        private void ChkAttivitaAreaTones_Checked(object sender, RoutedEventArgs e)
        {

            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaTones);

            if (nott.inserita_totale == false)
                nott.inserita_totale = true;

            if (nott.inserita_parziale == false)
                nott.inserita_parziale = true;

            if (nott.disinserimento == false)
                nott.disinserimento = true;

            if (nott.inserimento_fallito == false)
                nott.inserimento_fallito = true;

            if (nott.autoinserimento_ritardato == false)
                nott.autoinserimento_ritardato = true;

            if (nott.giorno_chime_uscita == false)
                nott.giorno_chime_uscita = true;

            if (nott.mancanza_attivita == false)
                nott.mancanza_attivita = true;

            if (nott.esclusioni == false)
                nott.esclusioni = true;

            if (nott.cancMemorieStopSirene == false)
                nott.cancMemorieStopSirene = true;

            if (nott.inManutenzione == false)
                nott.inManutenzione = true;

            if (nott.gestioneCodici == false)
                nott.gestioneCodici = true;

            if (nott.codiceNonAmmesso == false)
                nott.codiceNonAmmesso = true;
        }

        /// <summary>
        /// Clears the twelve area-activity flags on the row's Tones item, the same set that the
        /// Checked handler raises.
        /// </summary>
        private void ChkAttivitaAreaTones_Unchecked(object sender, RoutedEventArgs e)
        {



            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaTones);

            if (nott.inserita_totale == true)
                nott.inserita_totale = false;

            if (nott.inserita_parziale == true)
                nott.inserita_parziale = false;

            if (nott.disinserimento == true)
                nott.disinserimento = false;

            if (nott.inserimento_fallito == true)
                nott.inserimento_fallito = false;

            if (nott.autoinserimento_ritardato == true)
                nott.autoinserimento_ritardato = false;

            if (nott.giorno_chime_uscita == true)
                nott.giorno_chime_uscita = false;

            if (nott.mancanza_attivita == true)
                nott.mancanza_attivita = false;

            if (nott.esclusioni == true)
                nott.esclusioni = false;

            if (nott.cancMemorieStopSirene == true)
                nott.cancMemorieStopSirene = false;

            if (nott.inManutenzione == true)
                nott.inManutenzione = false;

            if (nott.gestioneCodici == true)
                nott.gestioneCodici = false;

            if (nott.codiceNonAmmesso == true)
                nott.codiceNonAmmesso = false;
        }

        /// <summary>
        /// Zone and output group for a Tones item: it sets allarme_zona, tempo_reale_zona,
        /// tempo_reale_uscita and attivita_linea to true.
        /// </summary>
        private void ChkAttivitaZonaUscitaTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {

            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaTones);

            if (nott.allarme_zona == false)
                nott.allarme_zona = true;

            if (nott.tempo_reale_zona == false)
                nott.tempo_reale_zona = true;

            if (nott.tempo_reale_uscita == false)
                nott.tempo_reale_uscita = true;

            if (nott.attivita_linea == false)
                nott.attivita_linea = true;
        }

        /// <summary>
        /// Clears those four zone and output flags on the row's Tones item.
        /// </summary>
        private void ChkAttivitaZonaUscitaTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {


            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaTones);

            if (nott.allarme_zona == true)
                nott.allarme_zona = false;

            if (nott.tempo_reale_zona == true)
                nott.tempo_reale_zona = false;

            if (nott.tempo_reale_uscita == true)
                nott.tempo_reale_uscita = false;

            if (nott.attivita_linea == true)
                nott.attivita_linea = false;
        }

        /// <summary>
        /// Fault group for a Tones item: it sets all sixteen fault flags true, from
        /// mancanza_alimentazione_rete through altriGuasti, including the pstn, gsm, ip_lan and sv
        /// link flags.
        /// </summary>
        private void ChkGuastiTones_Checked(object sender, RoutedEventArgs e)
        {

            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaTones);

            if (nott.mancanza_alimentazione_rete == false)
                nott.mancanza_alimentazione_rete = true;

            if (nott.problema_alimentatore_centrale == false)
                nott.problema_alimentatore_centrale = true;

            if (nott.problema_batteria_centrale == false)
                nott.problema_batteria_centrale = true;

            if (nott.problema_periferiche_filari == false)
                nott.problema_periferiche_filari = true;

            if (nott.problema_uscite == false)
                nott.problema_uscite = true;

            if (nott.problema_bus == false)
                nott.problema_bus = true;

            if (nott.guasto_zona == false)
                nott.guasto_zona = true;

            if (nott.problema_link_pstn == false)
                nott.problema_link_pstn = true;

            if (nott.problema_link_gsm == false)
                nott.problema_link_gsm = true;

            if (nott.problema_link_ip_lan == false)
                nott.problema_link_ip_lan = true;

            if (nott.problema_link_sv == false)
                nott.problema_link_sv = true;

            if (nott.oscuramento_radio == false)
                nott.oscuramento_radio = true;

            if (nott.problema_periferica_radio == false)
                nott.problema_periferica_radio = true;

            if (nott.perdita_data_ora == false)
                nott.perdita_data_ora = true;

            if (nott.batteria_bassa_sensore_radio == false)
                nott.batteria_bassa_sensore_radio = true;

            if (nott.altriGuasti == false)
                nott.altriGuasti = true;


        }

        /// <summary>
        /// Clears the sixteen fault flags on the row's Tones item, mirroring
        /// ChkGuastiTones_Checked.
        /// </summary>
        private void ChkGuastiTones_Unchecked(object sender, RoutedEventArgs e)
        {



            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaTones);


            if (nott.mancanza_alimentazione_rete == true)
                nott.mancanza_alimentazione_rete = false;

            if (nott.problema_alimentatore_centrale == true)
                nott.problema_alimentatore_centrale = false;

            if (nott.problema_batteria_centrale == true)
                nott.problema_batteria_centrale = false;

            if (nott.problema_periferiche_filari == true)
                nott.problema_periferiche_filari = false;

            if (nott.problema_uscite == true)
                nott.problema_uscite = false;

            if (nott.problema_bus == true)
                nott.problema_bus = false;

            if (nott.guasto_zona == true)
                nott.guasto_zona = false;

            if (nott.problema_link_pstn == true)
                nott.problema_link_pstn = false;

            if (nott.problema_link_gsm == true)
                nott.problema_link_gsm = false;

            if (nott.problema_link_ip_lan == true)
                nott.problema_link_ip_lan = false;

            if (nott.problema_link_sv == true)
                nott.problema_link_sv = false;

            if (nott.oscuramento_radio == true)
                nott.oscuramento_radio = false;

            if (nott.problema_periferica_radio == true)
                nott.problema_periferica_radio = false;

            if (nott.perdita_data_ora == true)
                nott.perdita_data_ora = false;

            if (nott.batteria_bassa_sensore_radio == true)
                nott.batteria_bassa_sensore_radio = false;

            if (nott.altriGuasti == true)
                nott.altriGuasti = false;
        }
        /// <summary>
        /// Sets the same eight environmental flags as the Tones version, but the DataItem is cast
        /// to NotificaVigilanzaDigital, so this handler serves checkboxes in rows bound to Digital
        /// items. It does not touch the _R copies of these flags.
        /// </summary>
        private void ChkAllarmiAmbientaliDigital_Checked(object sender, RoutedEventArgs e)
        {

            // Uses the same resolution chain as the Tones handlers, ending in
            // NotificaVigilanzaDigital.
            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.incendio == false)
                nott.incendio = true;

            if (nott.allagamento == false)
                nott.allagamento = true;

            if (nott.gas == false)
                nott.gas = true;

            if (nott.co == false)
                nott.co = true;

            if (nott.altaTemperatura == false)
                nott.altaTemperatura = true;

            if (nott.bassaTemperatura == false)
                nott.bassaTemperatura = true;

            if (nott.emergenza == false)
                nott.emergenza = true;

            if (nott.soccorsoMedico == false)
                nott.soccorsoMedico = true;
        }

        /// <summary>
        /// Clears the eight plain environmental flags on the row's Digital item. The _R
        /// environmental flags are cleared separately by chkAllarmiAmbientaliDigital_R_Unchecked.
        /// </summary>
        private void ChkAllarmiAmbientaliDigital_Unchecked(object sender, RoutedEventArgs e)
        {

            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.incendio == true)
                nott.incendio = false;

            if (nott.allagamento == true)
                nott.allagamento = false;

            if (nott.gas == true)
                nott.gas = false;

            if (nott.co == true)
                nott.co = false;

            if (nott.altaTemperatura == true)
                nott.altaTemperatura = false;

            if (nott.bassaTemperatura == true)
                nott.bassaTemperatura = false;

            if (nott.emergenza == true)
                nott.emergenza = false;

            if (nott.soccorsoMedico == true)
                nott.soccorsoMedico = false;
        }

        /// <summary>
        /// Intrusion group for a Digital item: it sets the seven plain intrusion flags true and
        /// leaves the _R set unchanged.
        /// </summary>
        private void ChkAllarmiIntrusioneDigital_Checked(object sender, RoutedEventArgs e)
        {

            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.furto == false)
                nott.furto = true;

            if (nott.furtoConfermato == false)
                nott.furtoConfermato = true;

            if (nott.sabotaggio == false)
                nott.sabotaggio = true;

            if (nott.sabotaggioSistema == false)
                nott.sabotaggioSistema = true;

            if (nott.rapina == false)
                nott.rapina = true;

            if (nott.rapinaConfermato == false)
                nott.rapinaConfermato = true;

            if (nott.panico == false)
                nott.panico = true;
        }

        /// <summary>
        /// Clears the seven plain intrusion flags on the row's Digital item.
        /// </summary>
        private void ChkAllarmiIntrusioneDigital_Unchecked(object sender, RoutedEventArgs e)
        {



            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.furto == true)
                nott.furto = false;

            if (nott.furtoConfermato == true)
                nott.furtoConfermato = false;

            if (nott.sabotaggio == true)
                nott.sabotaggio = false;

            if (nott.sabotaggioSistema == true)
                nott.sabotaggioSistema = false;

            if (nott.rapina == true)
                nott.rapina = false;

            if (nott.rapinaConfermato == true)
                nott.rapinaConfermato = false;

            if (nott.panico == true)
                nott.panico = false;
        }

        /// <summary>
        /// Area-activity group for a Digital item: it raises the twelve plain flags,
        /// inserita_totale through codiceNonAmmesso.
        /// </summary>
        private void ChkAttivitaAreaDigital_Checked(object sender, RoutedEventArgs e)
        {

            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.inserita_totale == false)
                nott.inserita_totale = true;

            if (nott.inserita_parziale == false)
                nott.inserita_parziale = true;

            if (nott.disinserimento == false)
                nott.disinserimento = true;

            if (nott.inserimento_fallito == false)
                nott.inserimento_fallito = true;

            if (nott.autoinserimento_ritardato == false)
                nott.autoinserimento_ritardato = true;

            if (nott.giorno_chime_uscita == false)
                nott.giorno_chime_uscita = true;

            if (nott.mancanza_attivita == false)
                nott.mancanza_attivita = true;

            if (nott.esclusioni == false)
                nott.esclusioni = true;

            if (nott.cancMemorieStopSirene == false)
                nott.cancMemorieStopSirene = true;

            if (nott.inManutenzione == false)
                nott.inManutenzione = true;

            if (nott.gestioneCodici == false)
                nott.gestioneCodici = true;

            if (nott.codiceNonAmmesso == false)
                nott.codiceNonAmmesso = true;
        }

        /// <summary>
        /// Clears those twelve plain area-activity flags on the row's Digital item.
        /// </summary>
        private void ChkAttivitaAreaDigital_Unchecked(object sender, RoutedEventArgs e)
        {



            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.inserita_totale == true)
                nott.inserita_totale = false;

            if (nott.inserita_parziale == true)
                nott.inserita_parziale = false;

            if (nott.disinserimento == true)
                nott.disinserimento = false;

            if (nott.inserimento_fallito == true)
                nott.inserimento_fallito = false;

            if (nott.autoinserimento_ritardato == true)
                nott.autoinserimento_ritardato = false;

            if (nott.giorno_chime_uscita == true)
                nott.giorno_chime_uscita = false;

            if (nott.mancanza_attivita == true)
                nott.mancanza_attivita = false;

            if (nott.esclusioni == true)
                nott.esclusioni = false;

            if (nott.cancMemorieStopSirene == true)
                nott.cancMemorieStopSirene = false;

            if (nott.inManutenzione == true)
                nott.inManutenzione = false;

            if (nott.gestioneCodici == true)
                nott.gestioneCodici = false;

            if (nott.codiceNonAmmesso == true)
                nott.codiceNonAmmesso = false;
        }

        /// <summary>
        /// Sets the four plain zone and output flags on the row's Digital item.
        /// </summary>
        private void ChkAttivitaZonaUscitaDigital_Checked(object sender, System.Windows.RoutedEventArgs e)
        {

            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.allarme_zona == false)
                nott.allarme_zona = true;

            if (nott.tempo_reale_zona == false)
                nott.tempo_reale_zona = true;

            if (nott.tempo_reale_uscita == false)
                nott.tempo_reale_uscita = true;

            if (nott.attivita_linea == false)
                nott.attivita_linea = true;
        }

        /// <summary>
        /// Clears the four plain zone and output flags on the row's Digital item.
        /// </summary>
        private void ChkAttivitaZonaUscitaDigital_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {


            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.allarme_zona == true)
                nott.allarme_zona = false;

            if (nott.tempo_reale_zona == true)
                nott.tempo_reale_zona = false;

            if (nott.tempo_reale_uscita == true)
                nott.tempo_reale_uscita = false;

            if (nott.attivita_linea == true)
                nott.attivita_linea = false;
        }

        /// <summary>
        /// Sets all sixteen plain fault flags, mancanza_alimentazione_rete through altriGuasti, on
        /// the row's Digital item.
        /// </summary>
        private void ChkGuastiDigital_Checked(object sender, RoutedEventArgs e)
        {

            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.mancanza_alimentazione_rete == false)
                nott.mancanza_alimentazione_rete = true;

            if (nott.problema_alimentatore_centrale == false)
                nott.problema_alimentatore_centrale = true;

            if (nott.problema_batteria_centrale == false)
                nott.problema_batteria_centrale = true;

            if (nott.problema_periferiche_filari == false)
                nott.problema_periferiche_filari = true;

            if (nott.problema_uscite == false)
                nott.problema_uscite = true;

            if (nott.problema_bus == false)
                nott.problema_bus = true;

            if (nott.guasto_zona == false)
                nott.guasto_zona = true;

            if (nott.problema_link_pstn == false)
                nott.problema_link_pstn = true;

            if (nott.problema_link_gsm == false)
                nott.problema_link_gsm = true;

            if (nott.problema_link_ip_lan == false)
                nott.problema_link_ip_lan = true;

            if (nott.problema_link_sv == false)
                nott.problema_link_sv = true;

            if (nott.oscuramento_radio == false)
                nott.oscuramento_radio = true;

            if (nott.problema_periferica_radio == false)
                nott.problema_periferica_radio = true;

            if (nott.perdita_data_ora == false)
                nott.perdita_data_ora = true;

            if (nott.batteria_bassa_sensore_radio == false)
                nott.batteria_bassa_sensore_radio = true;

            if (nott.altriGuasti == false)
                nott.altriGuasti = true;


        }

        /// <summary>
        /// Clears the sixteen plain fault flags on the row's Digital item, mirroring
        /// ChkGuastiDigital_Checked.
        /// </summary>
        private void ChkGuastiDigital_Unchecked(object sender, RoutedEventArgs e)
        {



            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);


            if (nott.mancanza_alimentazione_rete == true)
                nott.mancanza_alimentazione_rete = false;

            if (nott.problema_alimentatore_centrale == true)
                nott.problema_alimentatore_centrale = false;

            if (nott.problema_batteria_centrale == true)
                nott.problema_batteria_centrale = false;

            if (nott.problema_periferiche_filari == true)
                nott.problema_periferiche_filari = false;

            if (nott.problema_uscite == true)
                nott.problema_uscite = false;

            if (nott.problema_bus == true)
                nott.problema_bus = false;

            if (nott.guasto_zona == true)
                nott.guasto_zona = false;

            if (nott.problema_link_pstn == true)
                nott.problema_link_pstn = false;

            if (nott.problema_link_gsm == true)
                nott.problema_link_gsm = false;

            if (nott.problema_link_ip_lan == true)
                nott.problema_link_ip_lan = false;

            if (nott.problema_link_sv == true)
                nott.problema_link_sv = false;

            if (nott.oscuramento_radio == true)
                nott.oscuramento_radio = false;

            if (nott.problema_periferica_radio == true)
                nott.problema_periferica_radio = false;

            if (nott.perdita_data_ora == true)
                nott.perdita_data_ora = false;

            if (nott.batteria_bassa_sensore_radio == true)
                nott.batteria_bassa_sensore_radio = false;

            if (nott.altriGuasti == true)
                nott.altriGuasti = false;
        }

        /// <summary>
        /// Runs when the control enters the visual tree. It takes the view model from DataContext
        /// and starts both notification lists with isChecked false, so no row shows as checked at
        /// first. WPF can raise Loaded again when the control is re-attached, and each time the
        /// reset repeats and discards checks made before.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The as cast yields null for any other DataContext, and the guard below then skips
            // the reset.
            vm = this.DataContext as NotificheVigilanzaViewModel;
            if (vm != null)
            {

                // Both collections are reset, Digital first and then Tones. Only isChecked is
                // touched; the alarm and fault flags keep their values.
                foreach (var nott in vm.notificheVigilanzaDigital)
                {
                    nott.isChecked = false;
                }
                foreach (var nott in vm.notificheVigilanzaTones)
                {
                    nott.isChecked = false;
                }
            }



        }


        /// <summary>
        /// Intrusion group for the _R flags of a Digital item: it sets seven flags, furto_R through
        /// panico_R, to true. These properties are separate from the plain intrusion flags, so the
        /// two groups on the same row are toggled independently.
        /// </summary>
        private void chkAllarmiIntrusioneDigital_R_Checked(object sender, RoutedEventArgs e)
        {

            // Uses the same resolution chain as the plain Digital handlers; one Digital item holds
            // both the plain and the _R flags.
            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.furto_R == false)
                nott.furto_R = true;

            if (nott.furtoConfermato_R == false)
                nott.furtoConfermato_R = true;

            if (nott.sabotaggio_R == false)
                nott.sabotaggio_R = true;

            if (nott.sabotaggioSistema_R == false)
                nott.sabotaggioSistema_R = true;

            if (nott.rapina_R == false)
                nott.rapina_R = true;

            if (nott.rapinaConfermato_R == false)
                nott.rapinaConfermato_R = true;

            if (nott.panico_R == false)
                nott.panico_R = true;
        }

        /// <summary>
        /// Clears the seven _R intrusion flags and leaves the plain intrusion flags of the same
        /// item untouched.
        /// </summary>
        private void chkAllarmiIntrusioneDigital_R_Unchecked(object sender, RoutedEventArgs e)
        {



            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.furto_R == true)
                nott.furto_R = false;

            if (nott.furtoConfermato_R == true)
                nott.furtoConfermato_R = false;

            if (nott.sabotaggio_R == true)
                nott.sabotaggio_R = false;

            if (nott.sabotaggioSistema_R == true)
                nott.sabotaggioSistema_R = false;

            if (nott.rapina_R == true)
                nott.rapina_R = false;

            if (nott.rapinaConfermato_R == true)
                nott.rapinaConfermato_R = false;

            if (nott.panico_R == true)
                nott.panico_R = false;
        }
        /// <summary>
        /// Sets the eight _R environmental flags, incendio_R through soccorsoMedico_R, on the row's
        /// Digital item.
        /// </summary>
        private void chkAllarmiAmbientaliDigital_R_Checked(object sender, RoutedEventArgs e)
        {

            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.incendio_R == false)
                nott.incendio_R = true;

            if (nott.allagamento_R == false)
                nott.allagamento_R = true;

            if (nott.gas_R == false)
                nott.gas_R = true;

            if (nott.co_R == false)
                nott.co_R = true;

            if (nott.altaTemperatura_R == false)
                nott.altaTemperatura_R = true;

            if (nott.bassaTemperatura_R == false)
                nott.bassaTemperatura_R = true;

            if (nott.emergenza_R == false)
                nott.emergenza_R = true;

            if (nott.soccorsoMedico_R == false)
                nott.soccorsoMedico_R = true;
        }

        /// <summary>
        /// Clears the eight _R environmental flags on the row's Digital item.
        /// </summary>
        private void chkAllarmiAmbientaliDigital_R_Unchecked(object sender, RoutedEventArgs e)
        {

            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.incendio_R == true)
                nott.incendio_R = false;

            if (nott.allagamento_R == true)
                nott.allagamento_R = false;

            if (nott.gas_R == true)
                nott.gas_R = false;

            if (nott.co_R == true)
                nott.co_R = false;

            if (nott.altaTemperatura_R == true)
                nott.altaTemperatura_R = false;

            if (nott.bassaTemperatura_R == true)
                nott.bassaTemperatura_R = false;

            if (nott.emergenza_R == true)
                nott.emergenza_R = false;

            if (nott.soccorsoMedico_R == true)
                nott.soccorsoMedico_R = false;
        }

        /// <summary>
        /// Sets the twelve _R area-activity flags, inserita_totale_R through codiceNonAmmesso_R, on
        /// the row's Digital item.
        /// </summary>
        private void chkAttivitaAreaDigital_R_Checked(object sender, RoutedEventArgs e)
        {

            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.inserita_totale_R == false)
                nott.inserita_totale_R = true;

            if (nott.inserita_parziale_R == false)
                nott.inserita_parziale_R = true;

            if (nott.disinserimento_R == false)
                nott.disinserimento_R = true;

            if (nott.inserimento_fallito_R == false)
                nott.inserimento_fallito_R = true;

            if (nott.autoinserimento_ritardato_R == false)
                nott.autoinserimento_ritardato_R = true;

            if (nott.giorno_chime_uscita_R == false)
                nott.giorno_chime_uscita_R = true;

            if (nott.mancanza_attivita_R == false)
                nott.mancanza_attivita_R = true;

            if (nott.esclusioni_R == false)
                nott.esclusioni_R = true;

            if (nott.cancMemorieStopSirene_R == false)
                nott.cancMemorieStopSirene_R = true;

            if (nott.inManutenzione_R == false)
                nott.inManutenzione_R = true;

            if (nott.gestioneCodici_R == false)
                nott.gestioneCodici_R = true;

            if (nott.codiceNonAmmesso_R == false)
                nott.codiceNonAmmesso_R = true;
        }
        /// <summary>
        /// Clears the twelve _R area-activity flags; the list matches
        /// chkAttivitaAreaDigital_R_Checked field for field.
        /// </summary>
        private void chkAttivitaAreaDigital_R_Unchecked(object sender, RoutedEventArgs e)
        {



            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.inserita_totale_R == true)
                nott.inserita_totale_R = false;

            if (nott.inserita_parziale_R == true)
                nott.inserita_parziale_R = false;

            if (nott.disinserimento_R == true)
                nott.disinserimento_R = false;

            if (nott.inserimento_fallito_R == true)
                nott.inserimento_fallito_R = false;

            if (nott.autoinserimento_ritardato_R == true)
                nott.autoinserimento_ritardato_R = false;

            if (nott.giorno_chime_uscita_R == true)
                nott.giorno_chime_uscita_R = false;

            if (nott.mancanza_attivita_R == true)
                nott.mancanza_attivita_R = false;

            if (nott.esclusioni_R == true)
                nott.esclusioni_R = false;

            if (nott.cancMemorieStopSirene_R == true)
                nott.cancMemorieStopSirene_R = false;

            if (nott.inManutenzione_R == true)
                nott.inManutenzione_R = false;

            if (nott.gestioneCodici_R == true)
                nott.gestioneCodici_R = false;

            if (nott.codiceNonAmmesso_R == true)
                nott.codiceNonAmmesso_R = false;
        }

        /// <summary>
        /// Sets the four _R zone and output flags on the row's Digital item.
        /// </summary>
        private void chkAttivitaZonaUscitaDigital_R_Checked(object sender, System.Windows.RoutedEventArgs e)
        {

            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.allarme_zona_R == false)
                nott.allarme_zona_R = true;

            if (nott.tempo_reale_zona_R == false)
                nott.tempo_reale_zona_R = true;

            if (nott.tempo_reale_uscita_R == false)
                nott.tempo_reale_uscita_R = true;

            if (nott.attivita_linea_R == false)
                nott.attivita_linea_R = true;
        }

        /// <summary>
        /// Clears the four _R zone and output flags on the row's Digital item.
        /// </summary>
        private void chkAttivitaZonaUscitaDigital_R_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {


            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.allarme_zona_R == true)
                nott.allarme_zona_R = false;

            if (nott.tempo_reale_zona_R == true)
                nott.tempo_reale_zona_R = false;

            if (nott.tempo_reale_uscita_R == true)
                nott.tempo_reale_uscita_R = false;

            if (nott.attivita_linea_R == true)
                nott.attivita_linea_R = false;
        }

        /// <summary>
        /// Sets all sixteen _R fault flags, mancanza_alimentazione_rete_R through altriGuasti_R, on
        /// the row's Digital item.
        /// </summary>
        private void chkGuastiDigital_R_Checked(object sender, RoutedEventArgs e)
        {

            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);

            if (nott.mancanza_alimentazione_rete_R == false)
                nott.mancanza_alimentazione_rete_R = true;

            if (nott.problema_alimentatore_centrale_R == false)
                nott.problema_alimentatore_centrale_R = true;

            if (nott.problema_batteria_centrale_R == false)
                nott.problema_batteria_centrale_R = true;

            if (nott.problema_periferiche_filari_R == false)
                nott.problema_periferiche_filari_R = true;

            if (nott.problema_uscite_R == false)
                nott.problema_uscite_R = true;

            if (nott.problema_bus_R == false)
                nott.problema_bus_R = true;

            if (nott.guasto_zona_R == false)
                nott.guasto_zona_R = true;

            if (nott.problema_link_pstn_R == false)
                nott.problema_link_pstn_R = true;

            if (nott.problema_link_gsm_R == false)
                nott.problema_link_gsm_R = true;

            if (nott.problema_link_ip_lan_R == false)
                nott.problema_link_ip_lan_R = true;

            if (nott.problema_link_sv_R == false)
                nott.problema_link_sv_R = true;

            if (nott.oscuramento_radio_R == false)
                nott.oscuramento_radio_R = true;

            if (nott.problema_periferica_radio_R == false)
                nott.problema_periferica_radio_R = true;

            if (nott.perdita_data_ora_R == false)
                nott.perdita_data_ora_R = true;

            if (nott.batteria_bassa_sensore_radio_R == false)
                nott.batteria_bassa_sensore_radio_R = true;

            if (nott.altriGuasti_R == false)
                nott.altriGuasti_R = true;


        }

        /// <summary>
        /// Clears the sixteen _R fault flags on the row's Digital item, mirroring
        /// chkGuastiDigital_R_Checked.
        /// </summary>
        private void chkGuastiDigital_R_Unchecked(object sender, RoutedEventArgs e)
        {



            var nott = (((sender as System.Windows.Controls.CheckBox).DataContext as DataRecord).DataItem as NotificaVigilanzaDigital);


            if (nott.mancanza_alimentazione_rete_R == true)
                nott.mancanza_alimentazione_rete_R = false;

            if (nott.problema_alimentatore_centrale_R == true)
                nott.problema_alimentatore_centrale_R = false;

            if (nott.problema_batteria_centrale_R == true)
                nott.problema_batteria_centrale_R = false;

            if (nott.problema_periferiche_filari_R == true)
                nott.problema_periferiche_filari_R = false;

            if (nott.problema_uscite_R == true)
                nott.problema_uscite_R = false;

            if (nott.problema_bus_R == true)
                nott.problema_bus_R = false;

            if (nott.guasto_zona_R == true)
                nott.guasto_zona_R = false;

            if (nott.problema_link_pstn_R == true)
                nott.problema_link_pstn_R = false;

            if (nott.problema_link_gsm_R == true)
                nott.problema_link_gsm_R = false;

            if (nott.problema_link_ip_lan_R == true)
                nott.problema_link_ip_lan_R = false;

            if (nott.problema_link_sv_R == true)
                nott.problema_link_sv_R = false;

            if (nott.oscuramento_radio_R == true)
                nott.oscuramento_radio_R = false;

            if (nott.problema_periferica_radio_R == true)
                nott.problema_periferica_radio_R = false;

            if (nott.perdita_data_ora_R == true)
                nott.perdita_data_ora_R = false;

            if (nott.batteria_bassa_sensore_radio_R == true)
                nott.batteria_bassa_sensore_radio_R = false;

            if (nott.altriGuasti_R == true)
                nott.altriGuasti_R = false;
        }

    }
}
