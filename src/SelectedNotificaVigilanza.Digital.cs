/*
 * Keeps a parent checkbox and its child checkboxes in step for three groups in this user control:
 * the area activity group, its reset group (the _R boxes) and the zone/exit activity group.
 * Ticking or clearing a parent pushes that state down to its children. In the first two groups,
 * toggling a child works back up: a shared helper sets the parent to checked, unchecked or
 * indeterminate (null) from the combined state of all twelve children. Every handler acts only
 * when its own sender has keyboard focus, so only direct user clicks propagate and the
 * programmatic changes made here do not start a chain back the other way.
 */
using Model;
using System.Dynamic;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Security.Policy;
using System.Windows;
using System.Windows.Controls;
using View.Converters;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedNotificaVigilanza.xaml
    /// </summary>
    public partial class SelectedNotificaVigilanza : UserControl
    {

        #region Mobile

        #region Attivita Area

        /// <summary>
        /// Handles the area activity parent being ticked and ticks its twelve children, so one
        /// click selects the whole group.
        /// </summary>
        private void ChkAttivitaAreaDigital_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chkAttivitaAreaDigital = sender as CheckBox;
            // The IsFocused guard matters because checkAllAttivitaAreaDigital can set this parent
            // to true in code; without focus the event still fires, but this test stops it from
            // rewriting the children.
            if (chkAttivitaAreaDigital.IsFocused && (bool)chkAttivitaAreaDigital.IsChecked)
            {
                // Only children that are exactly false are flipped, so a child already ticked
                // raises no second Checked event, and a child in the null state stays null.
                if (chkInserita_totaleDigital.IsChecked == false)
                    chkInserita_totaleDigital.IsChecked = true;
                if (chkInserita_parzialeDigital.IsChecked == false)
                    chkInserita_parzialeDigital.IsChecked = true;
                if (chkDisinserimentoDigital.IsChecked == false)
                    chkDisinserimentoDigital.IsChecked = true;
                if (chkInserimento_fallitoDigital.IsChecked == false)
                    chkInserimento_fallitoDigital.IsChecked = true;
                if (chkautoinserimento_ritardatoDigital.IsChecked == false)
                    chkautoinserimento_ritardatoDigital.IsChecked = true;
                if (chkGiorno_chime_uscitaDigital.IsChecked == false)
                    chkGiorno_chime_uscitaDigital.IsChecked = true;
                if (chkMancanza_attivitaDigital.IsChecked == false)
                    chkMancanza_attivitaDigital.IsChecked = true;
                if (chkEsclusioniDigital.IsChecked == false)
                    chkEsclusioniDigital.IsChecked = true;
                if (chkCancMemorieStopSireneDigital.IsChecked == false)
                    chkCancMemorieStopSireneDigital.IsChecked = true;
                if (chkInManutenzioneDigital.IsChecked == false)
                    chkInManutenzioneDigital.IsChecked = true;
                if (chkGestioneCodiciDigital.IsChecked == false)
                    chkGestioneCodiciDigital.IsChecked = true;
                if (chkCodiceNonAmmessoDigital.IsChecked == false)
                    chkCodiceNonAmmessoDigital.IsChecked = true;
            }
        }

        /// <summary>
        /// Mirror of the Checked handler: clearing the parent by hand clears all twelve area
        /// activity children.
        /// </summary>
        private void ChkAttivitaAreaDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox chkAttivitaAreaDigital = sender as CheckBox;
            // In an Unchecked event IsChecked is false, so the negation yields true and the cast
            // meets no null; focus decides whether the change came from the user.
            if (chkAttivitaAreaDigital.IsFocused && (bool)!chkAttivitaAreaDigital.IsChecked)
            {
                // Only children that are exactly true are cleared; each cleared child raises its
                // own Unchecked event, but it is not focused, so UncheckAllAttivitaAreaDigital
                // does nothing for it.
                if (chkInserita_totaleDigital.IsChecked == true)
                    chkInserita_totaleDigital.IsChecked = false;
                if (chkInserita_parzialeDigital.IsChecked == true)
                    chkInserita_parzialeDigital.IsChecked = false;
                if (chkDisinserimentoDigital.IsChecked == true)
                    chkDisinserimentoDigital.IsChecked = false;
                if (chkInserimento_fallitoDigital.IsChecked == true)
                    chkInserimento_fallitoDigital.IsChecked = false;
                if (chkautoinserimento_ritardatoDigital.IsChecked == true)
                    chkautoinserimento_ritardatoDigital.IsChecked = false;
                if (chkGiorno_chime_uscitaDigital.IsChecked == true)
                    chkGiorno_chime_uscitaDigital.IsChecked = false;
                if (chkMancanza_attivitaDigital.IsChecked == true)
                    chkMancanza_attivitaDigital.IsChecked = false;
                if (chkEsclusioniDigital.IsChecked == true)
                    chkEsclusioniDigital.IsChecked = false;
                if (chkCancMemorieStopSireneDigital.IsChecked == true)
                    chkCancMemorieStopSireneDigital.IsChecked = false;
                if (chkInManutenzioneDigital.IsChecked == true)
                    chkInManutenzioneDigital.IsChecked = false;
                if (chkGestioneCodiciDigital.IsChecked == true)
                    chkGestioneCodiciDigital.IsChecked = false;
                if (chkCodiceNonAmmessoDigital.IsChecked == true)
                    chkCodiceNonAmmessoDigital.IsChecked = false;
            }
        }

        /// <summary>
        /// Recomputes the area activity parent after a child is ticked. The parent becomes true
        /// when all twelve children are true, otherwise null (indeterminate).
        /// </summary>
        private void checkAllAttivitaAreaDigital(object sender)
        {
            CheckBox chk = sender as CheckBox;
            // Runs only for the child the user actually clicked; children ticked in bulk by the
            // parent handler fail the focus test and leave the parent alone.
            if (chk.IsFocused && (bool)chk.IsChecked)
            {
                // All twelve children must be exactly true, so a child that is null counts as not
                // ticked. For example, with eleven children already ticked, ticking the last one
                // makes the parent true; with only five ticked, the parent goes to null.
                if (chkInserita_totaleDigital.IsChecked == true && chkInserita_parzialeDigital.IsChecked == true && chkDisinserimentoDigital.IsChecked == true && chkInserimento_fallitoDigital.IsChecked == true && chkautoinserimento_ritardatoDigital.IsChecked == true && chkGiorno_chime_uscitaDigital.IsChecked == true && chkMancanza_attivitaDigital.IsChecked == true && chkCancMemorieStopSireneDigital.IsChecked == true && chkInManutenzioneDigital.IsChecked == true && chkGestioneCodiciDigital.IsChecked == true && chkCodiceNonAmmessoDigital.IsChecked == true && chkEsclusioniDigital.IsChecked == true)
                {
                    chkAttivitaAreaDigital.IsChecked = true;
                }
                else
                {
                    // Setting IsChecked to null raises the parent's Indeterminate event rather
                    // than Checked or Unchecked, so neither parent handler runs and the children
                    // keep their states.
                    chkAttivitaAreaDigital.IsChecked = null;
                }
            }
        }

        /// <summary>
        /// Recomputes the area activity parent after a child is cleared. The parent becomes false
        /// when all twelve children are false, otherwise null.
        /// </summary>
        private void UncheckAllAttivitaAreaDigital(object sender)
        {
            CheckBox chk = sender as CheckBox;
            // Same focus rule as checkAllAttivitaAreaDigital, so clears made by the parent handler
            // do not recompute the parent while it is itself being cleared.
            if (chk.IsFocused && (bool)!chk.IsChecked)
            {
                // All twelve children must be exactly false. Clearing the last ticked child gives
                // false; clearing one of twelve ticked children leaves eleven true, so the parent
                // goes to null.
                if (chkInserita_totaleDigital.IsChecked == false && chkInserita_parzialeDigital.IsChecked == false && chkDisinserimentoDigital.IsChecked == false && chkInserimento_fallitoDigital.IsChecked == false && chkautoinserimento_ritardatoDigital.IsChecked == false && chkGiorno_chime_uscitaDigital.IsChecked == false && chkMancanza_attivitaDigital.IsChecked == false && chkCancMemorieStopSireneDigital.IsChecked == false && chkInManutenzioneDigital.IsChecked == false && chkGestioneCodiciDigital.IsChecked == false && chkCodiceNonAmmessoDigital.IsChecked == false && chkEsclusioniDigital.IsChecked == false)
                {
                    // Setting the parent to false from code raises its Unchecked event, but the
                    // parent is not focused (the child the user clicked is), so its children are
                    // not cleared a second time.
                    chkAttivitaAreaDigital.IsChecked = false;
                }
                else
                {
                    // Leaves the parent indeterminate to show a mixed selection among the
                    // children.
                    chkAttivitaAreaDigital.IsChecked = null;
                }
            }
        }

        /// <summary>
        /// Each child's Checked handler below only forwards its sender, so the helper can check
        /// that the clicked box has focus and then read all twelve children.
        /// </summary>
        private void ChkInserita_totaleDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaDigital(sender);
        }

        /// <summary>
        /// Each child's Unchecked handler below forwards its sender to
        /// UncheckAllAttivitaAreaDigital in the same way.
        /// </summary>
        private void ChkInserita_totaleDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaDigital(sender);
        }

        private void ChkInserita_parzialeDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaDigital(sender);
        }

        private void ChkInserita_parzialeDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaDigital(sender);
        }

        private void ChkDisinserimentoDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaDigital(sender);
        }

        private void ChkDisinserimentoDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaDigital(sender);
        }

        private void ChkInserimento_fallitoDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaDigital(sender);
        }

        private void ChkInserimento_fallitoDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaDigital(sender);
        }

        private void Chkautoinserimento_ritardatoDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaDigital(sender);
        }

        private void Chkautoinserimento_ritardatoDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaDigital(sender);
        }

        private void ChkGiorno_chime_uscitaDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaDigital(sender);
        }

        private void ChkGiorno_chime_uscitaDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaDigital(sender);
        }

        private void ChkMancanza_attivitaDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaDigital(sender);
        }

        private void ChkMancanza_attivitaDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaDigital(sender);
        }

        private void ChkEsclusioniDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaAreaDigital(sender);
        }

        private void ChkEsclusioniDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaDigital(sender);
        }

        #endregion

        #region Attivita Area Reset


        /// <summary>
        /// Same parent-to-children push as ChkAttivitaAreaDigital_Checked, applied to the twelve
        /// reset (_R) children and guarded by the same focus test.
        /// </summary>
        private void ChkAttivitaArea_RDigital_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chkAttivitaAreaDigital_R = sender as CheckBox;
            // Focus keeps a programmatic set from checkAllAttivitaArea_RDigital from re-ticking
            // the reset children.
            if (chkAttivitaAreaDigital_R.IsFocused && (bool)chkAttivitaAreaDigital_R.IsChecked)
            {
                // As in the non-reset group, only children that are exactly false are ticked; null
                // children are left as they are.
                if (chkInserita_totale_RDigital.IsChecked == false)
                    chkInserita_totale_RDigital.IsChecked = true;
                if (chkInserita_parziale_RDigital.IsChecked == false)
                    chkInserita_parziale_RDigital.IsChecked = true;
                if (chkDisinserimento_RDigital.IsChecked == false)
                    chkDisinserimento_RDigital.IsChecked = true;
                if (chkInserimento_fallito_RDigital.IsChecked == false)
                    chkInserimento_fallito_RDigital.IsChecked = true;
                if (chkAutoinserimento_ritardato_RDigital.IsChecked == false)
                    chkAutoinserimento_ritardato_RDigital.IsChecked = true;
                if (chkGiorno_chime_uscita_RDigital.IsChecked == false)
                    chkGiorno_chime_uscita_RDigital.IsChecked = true;
                if (chkMancanza_attivita_RDigital.IsChecked == false)
                    chkMancanza_attivita_RDigital.IsChecked = true;
                if (chkEsclusioni_RDigital.IsChecked == false)
                    chkEsclusioni_RDigital.IsChecked = true;
                if (chkCancMemorieStopSirene_RDigital.IsChecked == false)
                    chkCancMemorieStopSirene_RDigital.IsChecked = true;
                if (chkInManutenzione_RDigital.IsChecked == false)
                    chkInManutenzione_RDigital.IsChecked = true;
                if (chkGestioneCodici_RDigital.IsChecked == false)
                    chkGestioneCodici_RDigital.IsChecked = true;
                if (chkCodiceNonAmmesso_RDigital.IsChecked == false)
                    chkCodiceNonAmmesso_RDigital.IsChecked = true;
            }
        }

        /// <summary>
        /// Clears the twelve reset children when the reset parent is cleared by the user; only
        /// children that are exactly true are changed.
        /// </summary>
        private void ChkAttivitaArea_RDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox chkAttivitaAreaDigital_R = sender as CheckBox;
            if (chkAttivitaAreaDigital_R.IsFocused && (bool)!chkAttivitaAreaDigital_R.IsChecked)
            {
                if (chkInserita_totale_RDigital.IsChecked == true)
                    chkInserita_totale_RDigital.IsChecked = false;
                if (chkInserita_parziale_RDigital.IsChecked == true)
                    chkInserita_parziale_RDigital.IsChecked = false;
                if (chkDisinserimento_RDigital.IsChecked == true)
                    chkDisinserimento_RDigital.IsChecked = false;
                if (chkInserimento_fallito_RDigital.IsChecked == true)
                    chkInserimento_fallito_RDigital.IsChecked = false;
                if (chkAutoinserimento_ritardato_RDigital.IsChecked == true)
                    chkAutoinserimento_ritardato_RDigital.IsChecked = false;
                if (chkGiorno_chime_uscita_RDigital.IsChecked == true)
                    chkGiorno_chime_uscita_RDigital.IsChecked = false;
                if (chkMancanza_attivita_RDigital.IsChecked == true)
                    chkMancanza_attivita_RDigital.IsChecked = false;
                if (chkEsclusioni_RDigital.IsChecked == true)
                    chkEsclusioni_RDigital.IsChecked = false;
                if (chkCancMemorieStopSirene_RDigital.IsChecked == true)
                    chkCancMemorieStopSirene_RDigital.IsChecked = false;
                if (chkInManutenzione_RDigital.IsChecked == true)
                    chkInManutenzione_RDigital.IsChecked = false;
                if (chkGestioneCodici_RDigital.IsChecked == true)
                    chkGestioneCodici_RDigital.IsChecked = false;
                if (chkCodiceNonAmmesso_RDigital.IsChecked == true)
                    chkCodiceNonAmmesso_RDigital.IsChecked = false;
            }
        }

        /// <summary>
        /// Reset-group version of checkAllAttivitaAreaDigital: the parent becomes true only when
        /// all twelve _R children are true, otherwise null.
        /// </summary>
        private void checkAllAttivitaArea_RDigital(object sender)
        {
            CheckBox chk = sender as CheckBox;
            // Acts only for the focused child, so bulk changes made by
            // ChkAttivitaArea_RDigital_Checked do not recompute the parent.
            if (chk.IsFocused && (bool)chk.IsChecked)
            {
                // The list of children must match the one in ChkAttivitaArea_RDigital_Checked. If
                // a child is added there but not here, ticking the parent and then a child would
                // leave the parent null even though everything is ticked.
                if (chkInserita_totale_RDigital.IsChecked == true && chkInserita_parziale_RDigital.IsChecked == true && chkDisinserimento_RDigital.IsChecked == true && chkInserimento_fallito_RDigital.IsChecked == true && chkAutoinserimento_ritardato_RDigital.IsChecked == true && chkGiorno_chime_uscita_RDigital.IsChecked == true && chkMancanza_attivita_RDigital.IsChecked == true && chkCancMemorieStopSirene_RDigital.IsChecked == true && chkInManutenzione_RDigital.IsChecked == true && chkGestioneCodici_RDigital.IsChecked == true && chkCodiceNonAmmesso_RDigital.IsChecked == true && chkEsclusioni_RDigital.IsChecked == true)
                {
                    chkAttivitaArea_RDigital.IsChecked = true;
                }
                else
                {
                    // Null shows a partial selection in the reset group and raises Indeterminate
                    // rather than Checked or Unchecked.
                    chkAttivitaArea_RDigital.IsChecked = null;
                }
            }
        }

        /// <summary>
        /// Reset-group version of UncheckAllAttivitaAreaDigital: the parent becomes false only when
        /// all twelve _R children are false, otherwise null.
        /// </summary>
        private void UncheckAllAttivitaArea_RDigital(object sender)
        {
            CheckBox chk = sender as CheckBox;
            if (chk.IsFocused && (bool)!chk.IsChecked)
            {
                // For example, clearing one child while the other eleven stay ticked fails this
                // test, so the reset parent goes to null.
                if (chkInserita_totale_RDigital.IsChecked == false && chkInserita_parziale_RDigital.IsChecked == false && chkDisinserimento_RDigital.IsChecked == false && chkInserimento_fallito_RDigital.IsChecked == false && chkAutoinserimento_ritardato_RDigital.IsChecked == false && chkGiorno_chime_uscita_RDigital.IsChecked == false && chkMancanza_attivita_RDigital.IsChecked == false && chkCancMemorieStopSirene_RDigital.IsChecked == false && chkInManutenzione_RDigital.IsChecked == false && chkGestioneCodici_RDigital.IsChecked == false && chkCodiceNonAmmesso_RDigital.IsChecked == false && chkEsclusioni_RDigital.IsChecked == false)
                {
                    chkAttivitaArea_RDigital.IsChecked = false;
                }
                else
                {
                    chkAttivitaArea_RDigital.IsChecked = null;
                }
            }
        }

        /// <summary>
        /// The reset child handlers below pass only their sender, so the focus test and the
        /// twelve-way recount stay in one place per direction.
        /// </summary>
        private void ChkInserita_totale_RDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RDigital(sender);
        }

        private void ChkInserita_totale_RDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RDigital(sender);
        }

        private void ChkInserita_parziale_RDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RDigital(sender);
        }

        private void ChkInserita_parziale_RDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RDigital(sender);
        }

        private void ChkDisinserimento_RDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RDigital(sender);
        }

        private void ChkDisinserimento_RDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RDigital(sender);
        }

        private void ChkInserimento_fallito_RDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RDigital(sender);
        }

        private void ChkInserimento_fallito_RDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RDigital(sender);
        }

        private void ChkAutoinserimento_ritardato_RDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RDigital(sender);
        }

        private void ChkAutoinserimento_ritardato_RDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RDigital(sender);
        }

        private void ChkGiorno_chime_uscita_RDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RDigital(sender);
        }

        private void ChkGiorno_chime_uscita_RDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RDigital(sender);
        }

        private void ChkMancanza_attivita_RDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RDigital(sender);
        }

        private void ChkMancanza_attivita_RDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RDigital(sender);
        }

        private void ChkEsclusioni_RDigital_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RDigital(sender);
        }

        private void ChkEsclusioni_RDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RDigital(sender);
        }

        #endregion


        #region Attivita Zona Uscita

        /// <summary>
        /// Zone/exit activity parent ticked by the user: ticks its four children, each only if it
        /// is exactly false.
        /// </summary>
        private void ChkAttivitaZonaUscitaDigital_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chkAttivitaZonaUscitaDigital = sender as CheckBox;
            // Same focus guard as the area groups, so a programmatic change to this parent does
            // not spread to its children.
            if (chkAttivitaZonaUscitaDigital.IsFocused && (bool)chkAttivitaZonaUscitaDigital.IsChecked)
            {
                if (chkAllarme_zonaDigital.IsChecked == false)
                    chkAllarme_zonaDigital.IsChecked = true;
                if (chkTempo_reale_zonaDigital.IsChecked == false)
                    chkTempo_reale_zonaDigital.IsChecked = true;
                if (chkTempo_reale_uscitaDigital.IsChecked == false)
                    chkTempo_reale_uscitaDigital.IsChecked = true;
                if (chkSabotaggio_zonaDigital.IsChecked == false)
                    chkSabotaggio_zonaDigital.IsChecked = true;
            }
        }

        /// <summary>
        /// Zone/exit activity parent cleared by the user: clears its four children, each only if it
        /// is exactly true; a null child is left unchanged.
        /// </summary>
        private void ChkAttivitaZonaUscitaDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox chkAttivitaZonaUscitaDigital = sender as CheckBox;
            // The negated cast is safe here because IsChecked is false inside an Unchecked event;
            // focus again limits the push to user clicks.
            if (chkAttivitaZonaUscitaDigital.IsFocused && (bool)!chkAttivitaZonaUscitaDigital.IsChecked)
            {
                if (chkAllarme_zonaDigital.IsChecked == true)
                    chkAllarme_zonaDigital.IsChecked = false;
                if (chkTempo_reale_zonaDigital.IsChecked == true)
                    chkTempo_reale_zonaDigital.IsChecked = false;
                if (chkTempo_reale_uscitaDigital.IsChecked == true)
                    chkTempo_reale_uscitaDigital.IsChecked = false;
                if (chkSabotaggio_zonaDigital.IsChecked == true)
                    chkSabotaggio_zonaDigital.IsChecked = false;
            }
        }

        #endregion
        #endregion
    }
}
