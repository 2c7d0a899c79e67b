/*
 * Keeps tri-state parent check boxes on this notification panel in step with their child check
 * boxes. There are two groups: an environmental-alarm group of eight children and an area-activity
 * group of twelve, each on an Email set and an _REmail set of boxes. Parent Checked and Unchecked
 * handlers push the parent's new value down to every child that differs, while each child's
 * handlers call a recompute that sets the parent to true when all children are ticked, false when
 * all are clear, and null for any mix. Every handler and recompute first checks that its sender
 * has keyboard focus and holds the value of the event, so only the box the user clicked drives
 * changes. Writes made in code raise events on unfocused boxes that then do nothing, which keeps
 * parent and child updates from echoing back into each other.
 */
using MaterialDesignThemes.Wpf;
using Model;
using System.Windows;
using System.Windows.Controls;
using ViewModel;

namespace View
{
	/// <summary>
	/// Logica di interazione per SelectedNotificaUtenza.xaml
	/// </summary>
	public partial class SelectedNotificaUtenza : UserControl
    {
        
        /// <summary>
        /// Recomputes the Email environmental parent after one of its eight children is cleared:
        /// all eight false gives an empty parent, and any other mix gives a partial one. The sender
        /// is the child box whose Unchecked event fired.
        /// </summary>
        private void UncheckAllAllarmiAmbientaliEmail(object sender)
        {
            CheckBox checkBox = sender as CheckBox;
            // The focus test separates a user click from a write in code: children cleared
            // programmatically, as a parent handler does, are not focused, so this returns without
            // touching the parent mid-cascade. In an Unchecked event IsChecked is false, so the
            // cast to bool holds.
            if (checkBox.IsFocused == true && (bool)!checkBox.IsChecked)
            {
                // Only an exact false counts as clear, so a child left null keeps the parent
                // partial rather than empty.
                if (chkIncendioEmail.IsChecked == false && 
                    chkAllagamentoEmail.IsChecked == false && 
                    chkGasEmail.IsChecked == false &&
                    chkCoEmail.IsChecked == false &&
                    chkAltaTemperaturaEmail.IsChecked == false &&
                    chkBassaTemperaturaEmail.IsChecked == false && 
                    chkEmergenzaEmail.IsChecked == false && chkSoccorsoMedicoEmail.IsChecked == false)
                {
                    // Every child is clear, so the parent shows empty. Example: one child cleared
                    // while the other seven were already clear gives false.
                    chkAllarmiAmbientaliEmail.IsChecked = false;
                }
                else
                {
                    // Null is the indeterminate state of a three-state box; assigning it raises
                    // Indeterminate rather than Checked or Unchecked, so no parent push-down
                    // handler runs from this write. Example: clearing Gas while Incendio is still
                    // ticked lands here.
                    chkAllarmiAmbientaliEmail.IsChecked = null;
                }
            }
        }
        #region AllarmiAmbientaliEmail Handle Events
        /// <summary>
        /// Each Email environmental child routes Checked to checkAllAllarmiAmbientaliEmail and
        /// Unchecked to UncheckAllAllarmiAmbientaliEmail, passing its own sender so the focus test
        /// there can tell a click on this child from a cascade.
        /// </summary>
        private void ChkIncendioEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientaliEmail(sender);
        }

        private void ChkIncendioEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientaliEmail(sender);
        }
        private void ChkAllagamentoEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientaliEmail(sender);
        }

        private void ChkAllagamentoEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientaliEmail(sender);
        }
        private void ChkGasEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientaliEmail(sender);
        }

        private void ChkGasEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientaliEmail(sender);
        }
        private void ChkCoEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientaliEmail(sender);
        }

        private void ChkCoEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientaliEmail(sender);
        }
        private void ChkAltaTemperaturaEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientaliEmail(sender);
        }

        private void ChkAltaTemperaturaEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientaliEmail(sender);
        }

        private void ChkBassaTemperaturaEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientaliEmail(sender);
        }

        private void ChkBassaTemperaturaEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientaliEmail(sender);
        }
        private void ChkEmergenzaEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientaliEmail(sender);
        }

        private void ChkEmergenzaEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientaliEmail(sender);
        }

        private void ChkSoccorsoMedicoEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientaliEmail(sender);
        }

        /// <summary>
        /// Every child in this group is also named in both recompute conditions; a child added to
        /// the group needs its handlers and a place in both conditions, or the parent would show
        /// full or empty regardless of that child's state.
        /// </summary>
        private void ChkSoccorsoMedicoEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientaliEmail(sender);
        }
        #endregion


        #region AllarmiAmbientali_REmail Handle Events
        /// <summary>
        /// When the user ticks the _REmail environmental parent, every child that is false becomes
        /// true. Each write raises that child's Checked event, which calls
        /// checkAllAllarmiAmbientali_REmail, but the child is not focused, so the parent is left
        /// alone.
        /// </summary>
        private void ChkAllarmiAmbientali_REmail_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            // When a child recompute sets the parent to true in code, the parent is not focused,
            // so this push-down is skipped and the children keep their values.
            if (checkBox.IsFocused == true && (bool)checkBox.IsChecked)
            {
                // Only false children are written: a child already true raises no extra event, and
                // a child still null is left null.
                if (chkIncendio_REmail.IsChecked == false) chkIncendio_REmail.IsChecked = true;
                if (chkAllagamento_REmail.IsChecked == false) chkAllagamento_REmail.IsChecked = true;
                if (chkGas_REmail.IsChecked == false) chkGas_REmail.IsChecked = true;
                if (chkCo_REmail.IsChecked == false) chkCo_REmail.IsChecked = true;
                if (chkAltaTemperatura_REmail.IsChecked == false) chkAltaTemperatura_REmail.IsChecked = true;
                if (chkBassaTemperatura_REmail.IsChecked == false) chkBassaTemperatura_REmail.IsChecked = true;
                if (chkEmergenza_REmail.IsChecked == false) chkEmergenza_REmail.IsChecked = true;
                if (chkSoccorsoMedico_REmail.IsChecked == false) chkSoccorsoMedico_REmail.IsChecked = true;
            }
        }

        /// <summary>
        /// Mirror of the tick case: a user clearing the parent sets every true child to false, and
        /// each resulting Unchecked event on an unfocused child is ignored by
        /// UncheckAllAllarmiAmbientali_REmail.
        /// </summary>
        private void ChkAllarmiAmbientali_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox.IsFocused == true && (bool)!checkBox.IsChecked)
            {
                // A child that is null is not true, so it stays null after the parent is cleared.
                if (chkIncendio_REmail.IsChecked == true) chkIncendio_REmail.IsChecked = false;
                if (chkAllagamento_REmail.IsChecked == true) chkAllagamento_REmail.IsChecked = false;
                if (chkGas_REmail.IsChecked == true) chkGas_REmail.IsChecked = false;
                if (chkCo_REmail.IsChecked == true) chkCo_REmail.IsChecked = false;
                if (chkAltaTemperatura_REmail.IsChecked == true) chkAltaTemperatura_REmail.IsChecked = false;
                if (chkBassaTemperatura_REmail.IsChecked == true) chkBassaTemperatura_REmail.IsChecked = false;
                if (chkEmergenza_REmail.IsChecked == true) chkEmergenza_REmail.IsChecked = false;
                if (chkSoccorsoMedico_REmail.IsChecked == true) chkSoccorsoMedico_REmail.IsChecked = false;
            }
        }
        #endregion


        /// <summary>
        /// This is the mirror of the clear case for the second email channel. After the user ticks
        /// a child, the parent becomes full only if all eight listed children are true, and partial
        /// otherwise.
        /// </summary>
        private void checkAllAllarmiAmbientali_REmail(object sender)
        {
            CheckBox checkBox = sender as CheckBox;
            // Same focus and value guard as the other recomputes, so children ticked in code by
            // the parent's push-down leave the parent as the user set it.
            if (checkBox.IsFocused == true && (bool)checkBox.IsChecked)
            {
                if (chkIncendio_REmail.IsChecked == true &&
                    chkAllagamento_REmail.IsChecked == true &&
                    chkGas_REmail.IsChecked == true &&
                    chkCo_REmail.IsChecked == true &&
                    chkAltaTemperatura_REmail.IsChecked == true &&
                    chkBassaTemperatura_REmail.IsChecked == true &&
                    chkEmergenza_REmail.IsChecked == true && chkSoccorsoMedico_REmail.IsChecked == true)
                {
                    // All eight children are ticked, so the parent shows full. Example: ticking
                    // the last of eight unticked children gives true.
                    chkAllarmiAmbientali_REmail.IsChecked = true;
                }
                else
                {
                    // Null raises Indeterminate rather than Unchecked, so the children are not
                    // cleared; the parent's Unchecked handler would stop at its focus test anyway.
                    chkAllarmiAmbientali_REmail.IsChecked = null;
                }
            }
        }

        /// <summary>
        /// Recomputes the second-channel parent after a child is cleared. All eight false gives
        /// empty, and any other mix gives partial.
        /// </summary>
        private void UncheckAllAllarmiAmbientali_REmail(object sender)
        {
            CheckBox checkBox = sender as CheckBox;
            // A child cleared in code by ChkAllarmiAmbientali_REmail_Unchecked is not focused, so
            // the cascade does not rewrite the parent once per child.
            if (checkBox.IsFocused == true && (bool)!checkBox.IsChecked)
            {
                if (chkIncendio_REmail.IsChecked == false &&
                    chkAllagamento_REmail.IsChecked == false &&
                    chkGas_REmail.IsChecked == false &&
                    chkCo_REmail.IsChecked == false &&
                    chkAltaTemperatura_REmail.IsChecked == false &&
                    chkBassaTemperatura_REmail.IsChecked == false &&
                    chkEmergenza_REmail.IsChecked == false && chkSoccorsoMedico_REmail.IsChecked == false)
                {
                    // Assigning false raises the parent's Unchecked event, but the clicked child
                    // holds focus, so the parent's clear-all loop is skipped. Example: clearing Co
                    // while the other seven are already false lands here.
                    chkAllarmiAmbientali_REmail.IsChecked = false;
                }
                else
                { 
                    // Example: clearing Gas while Incendio is still true lands here and the parent
                    // shows partial.
                    chkAllarmiAmbientali_REmail.IsChecked = null;
                }
            }
        }


        #region AllarmiAmbientali_REmail Handle Events
        /// <summary>
        /// The _REmail environmental children pair Checked with checkAllAllarmiAmbientali_REmail
        /// and Unchecked with UncheckAllAllarmiAmbientali_REmail, passing the sender for the focus
        /// test.
        /// </summary>
        private void ChkIncendio_REmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientali_REmail(sender);
        }

        private void ChkIncendio_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
           UncheckAllAllarmiAmbientali_REmail(sender);
        }
        private void ChkAllagamento_REmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientali_REmail(sender);
        }

        private void ChkAllagamento_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientali_REmail(sender);
        }
        private void ChkGas_REmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientali_REmail(sender);
        }

        private void ChkGas_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientali_REmail(sender);
        }
        private void ChkCo_REmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientali_REmail(sender);
        }

        private void ChkCo_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientali_REmail(sender);
        }
        private void ChkAltaTemperatura_REmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientali_REmail(sender);
        }

        private void ChkAltaTemperatura_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientali_REmail(sender);
        }

        private void ChkBassaTemperatura_REmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientali_REmail(sender);
        }

        private void ChkBassaTemperatura_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientali_REmail(sender);
        }
        private void ChkEmergenza_REmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientali_REmail(sender);
        }

        private void ChkEmergenza_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientali_REmail(sender);
        }

        private void ChkSoccorsoMedico_REmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAllarmiAmbientali_REmail(sender);
        }

        private void ChkSoccorsoMedico_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAllarmiAmbientali_REmail(sender);
        }
        #endregion

        #region AttivitaAreaEmail Handle Events
        /// <summary>
        /// When the user ticks the Email area-activity parent, every one of its twelve children
        /// that is false becomes true. Child Checked events raised by these writes find an
        /// unfocused sender, so the recompute leaves the parent alone.
        /// </summary>
        private void ChkAttivitaAreaEmail_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox.IsFocused == true && (bool)checkBox.IsChecked)
            {
                // Null children are skipped as well as true ones, since only an exact false is
                // overwritten.
                if (chkInserita_totaleEmail.IsChecked == false) chkInserita_totaleEmail.IsChecked = true;
                if (chkInserita_parzialeEmail.IsChecked == false) chkInserita_parzialeEmail.IsChecked = true;
                if (chkDisinserimentoEmail.IsChecked == false) chkDisinserimentoEmail.IsChecked = true;
                if (chkInserimento_fallitoEmail.IsChecked == false) chkInserimento_fallitoEmail.IsChecked = true;
                if (chkautoinserimento_ritardatoEmail.IsChecked == false) chkautoinserimento_ritardatoEmail.IsChecked = true;
                if (chkGiorno_chime_uscitaEmail.IsChecked == false) chkGiorno_chime_uscitaEmail.IsChecked = true;
                if (chkMancanza_attivitaEmail.IsChecked == false) chkMancanza_attivitaEmail.IsChecked = true;
                if (chkEsclusioniEmail.IsChecked == false) chkEsclusioniEmail.IsChecked = true;
                if (chkCancMemorieStopSireneEmail.IsChecked == false) chkCancMemorieStopSireneEmail.IsChecked = true;
                if (chkInManutenzioneEmail.IsChecked == false) chkInManutenzioneEmail.IsChecked = true;
                if (chkGestioneCodiciEmail.IsChecked == false) chkGestioneCodiciEmail.IsChecked = true;
                if (chkCodiceNonAmmessoEmail.IsChecked == false) chkCodiceNonAmmessoEmail.IsChecked = true;
            }
        }

        /// <summary>
        /// A user clearing the Email area-activity parent sets each true child among the same
        /// twelve to false, leaving null children as they are.
        /// </summary>
        private void ChkAttivitaAreaEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox.IsFocused == true && (bool)!checkBox.IsChecked)
            {
                if (chkInserita_totaleEmail.IsChecked == true) chkInserita_totaleEmail.IsChecked = false;
                if (chkInserita_parzialeEmail.IsChecked == true) chkInserita_parzialeEmail.IsChecked = false;
                if (chkDisinserimentoEmail.IsChecked == true) chkDisinserimentoEmail.IsChecked = false;
                if (chkInserimento_fallitoEmail.IsChecked == true) chkInserimento_fallitoEmail.IsChecked = false;
                if (chkautoinserimento_ritardatoEmail.IsChecked == true) chkautoinserimento_ritardatoEmail.IsChecked = false;
                if (chkGiorno_chime_uscitaEmail.IsChecked == true) chkGiorno_chime_uscitaEmail.IsChecked = false;
                if (chkMancanza_attivitaEmail.IsChecked == true) chkMancanza_attivitaEmail.IsChecked = false;
                if (chkEsclusioniEmail.IsChecked == true) chkEsclusioniEmail.IsChecked = false;
                if (chkCancMemorieStopSireneEmail.IsChecked == true) chkCancMemorieStopSireneEmail.IsChecked = false;
                if (chkInManutenzioneEmail.IsChecked == true) chkInManutenzioneEmail.IsChecked = false;
                if (chkGestioneCodiciEmail.IsChecked == true) chkGestioneCodiciEmail.IsChecked = false;
                if (chkCodiceNonAmmessoEmail.IsChecked == true) chkCodiceNonAmmessoEmail.IsChecked = false;
            }
        }



        /// <summary>
        /// Recomputes the Email area-activity parent after a child is ticked: full only when all
        /// twelve children are true, otherwise partial. Example: with eleven ticked, the user
        /// ticking the twelfth gives true; if Esclusioni is still false the result is null.
        /// </summary>
        private void checkAllAttivitaAreaEmail(object sender)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox.IsFocused == true && (bool)checkBox.IsChecked)
            {
                // The twelve names match those in the parent push-down, though in another order;
                // order has no effect since every test must pass.
                if (chkInserita_totaleEmail.IsChecked == true &&
                    chkInserita_parzialeEmail.IsChecked == true &&
                    chkDisinserimentoEmail.IsChecked == true &&
                    chkInserimento_fallitoEmail.IsChecked == true &&
                    chkautoinserimento_ritardatoEmail.IsChecked == true &&
                    chkGiorno_chime_uscitaEmail.IsChecked == true &&
                    chkMancanza_attivitaEmail.IsChecked == true &&
                    chkCancMemorieStopSireneEmail.IsChecked == true &&
                    chkInManutenzioneEmail.IsChecked == true &&
                    chkGestioneCodiciEmail.IsChecked == true &&
                    chkCodiceNonAmmessoEmail.IsChecked == true &&
                    chkEsclusioniEmail.IsChecked == true
                    )
                {
                    // Assigning true raises the parent's Checked event, but the parent is
                    // unfocused, so its push-down to the children is skipped.
                    chkAttivitaAreaEmail.IsChecked = true;
                }
                else
                {
                   chkAttivitaAreaEmail.IsChecked = null;
                }
            }
        }

        /// <summary>
        /// Recomputes the Email area-activity parent after a child is cleared: empty only when all
        /// twelve are false, otherwise partial, behind the same focus test so cascaded clears are
        /// ignored.
        /// </summary>
        private void UncheckAllAttivitaAreaEmail(object sender)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox.IsFocused == true && (bool)!checkBox.IsChecked)
            {
                if (chkInserita_totaleEmail.IsChecked == false &&
                    chkInserita_parzialeEmail.IsChecked == false &&
                    chkDisinserimentoEmail.IsChecked == false &&
                    chkInserimento_fallitoEmail.IsChecked == false &&
                    chkautoinserimento_ritardatoEmail.IsChecked == false &&
                    chkGiorno_chime_uscitaEmail.IsChecked == false &&
                    chkMancanza_attivitaEmail.IsChecked == false &&
                    chkCancMemorieStopSireneEmail.IsChecked == false &&
                    chkInManutenzioneEmail.IsChecked == false &&
                    chkGestioneCodiciEmail.IsChecked == false &&
                    chkCodiceNonAmmessoEmail.IsChecked == false &&
                    chkEsclusioniEmail.IsChecked == false)
                {
                    // Assigning false raises the parent's Unchecked event, which the unfocused
                    // parent ignores. Example: clearing Disinserimento while the other eleven are
                    // already false gives an empty parent.
                    chkAttivitaAreaEmail.IsChecked = false;
                }
                else
                { 
                    // Example: clearing Inserita_totale while Inserita_parziale is still true
                    // gives partial.
                    chkAttivitaAreaEmail.IsChecked = null;
                }
            }
        }


        #region AttivitaAreaEmail Handle Events
        /// <summary>
        /// Each Email area-activity child below routes Checked to checkAllAttivitaAreaEmail and
        /// Unchecked to UncheckAllAttivitaAreaEmail with its own sender.
        /// </summary>
        private void ChkInserita_totaleEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaEmail(sender);
        }

        private void ChkInserita_totaleEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaEmail(sender);
        }
        private void ChkInserita_parzialeEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaEmail(sender);
        }

        private void ChkInserita_parzialeEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaEmail(sender);
        }
        private void ChkDisinserimentoEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaEmail(sender);
        }

        private void ChkDisinserimentoEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaEmail(sender);
        }
        private void ChkInserimento_fallitoEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaEmail(sender);
        }

        private void ChkInserimento_fallitoEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaEmail(sender);
        }

        private void Chkautoinserimento_ritardatoEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaEmail(sender);
        }

        private void Chkautoinserimento_ritardatoEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaEmail(sender);
        }
        private void ChkGiorno_chime_uscitaEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaEmail(sender);
        }

        private void ChkGiorno_chime_uscitaEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaEmail(sender);
        }
        private void ChkMancanza_attivitaEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaEmail(sender);
        }

        private void ChkMancanza_attivitaEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaEmail(sender);
        }
        /// <summary>
        /// Esclusioni is tested in both twelve-child conditions, so its state counts toward full
        /// and empty like the others.
        /// </summary>
        private void ChkEsclusioniEmail_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaEmail(sender);
        }
        private void ChkEsclusioniEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaEmail(sender);
        }
        #endregion

        #endregion

        #region AttivitaArea_REmail Handle Events
        /// <summary>
        /// When the user ticks the _REmail area-activity parent, each of its twelve children that
        /// is false becomes true; the focus test skips this when the parent is set in code.
        /// </summary>
        private void ChkAttivitaArea_REmail_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox.IsFocused == true && (bool)checkBox.IsChecked)
            {
                // Only exact false values are written, so true and null children keep their state
                // and raise no event here.
                if (chkInserita_totale_REmail.IsChecked == false) chkInserita_totale_REmail.IsChecked = true;
                if (chkInserita_parziale_REmail.IsChecked == false) chkInserita_parziale_REmail.IsChecked = true;
                if (chkDisinserimento_REmail.IsChecked == false) chkDisinserimento_REmail.IsChecked = true;
                if (chkInserimento_fallito_REmail.IsChecked == false) chkInserimento_fallito_REmail.IsChecked = true;
                if (chkAutoinserimento_ritardato_REmail.IsChecked == false) chkAutoinserimento_ritardato_REmail.IsChecked = true;
                if (chkGiorno_chime_uscita_REmail.IsChecked == false) chkGiorno_chime_uscita_REmail.IsChecked = true;
                if (chkMancanza_attivita_REmail.IsChecked == false) chkMancanza_attivita_REmail.IsChecked = true;
                if (chkEsclusioni_REmail.IsChecked == false) chkEsclusioni_REmail.IsChecked = true;
                if (chkCancMemorieStopSirene_REmail.IsChecked == false) chkCancMemorieStopSirene_REmail.IsChecked = true;
                if (chkInManutenzione_REmail.IsChecked == false) chkInManutenzione_REmail.IsChecked = true;
                if (chkGestioneCodici_REmail.IsChecked == false) chkGestioneCodici_REmail.IsChecked = true;
                if (chkCodiceNonAmmesso_REmail.IsChecked == false) chkCodiceNonAmmesso_REmail.IsChecked = true;
            }
        }
        #endregion

    }
}
