/*
 * Keeps three groups of checkboxes in step with one master checkbox per group: a twelve-option
 * area group for R. Chiamate, and two four-option zone/uscita groups, one for Chiamate and one for
 * R. Chiamate. A user change on a master pushes its new checked or unchecked state onto the option
 * boxes of its group. A user change on a wired option box recomputes its master: true when all
 * options are true, false when all are false, and null (indeterminate) otherwise. Every path first
 * tests that the sender has focus, so only the box the user acted on drives the update, and boxes
 * changed from code do not start a second cascade.
 */
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace View
{
    /// <summary>
    /// Interaction logic for SelectedNotificaUtenza.xaml
    /// </summary>
    public partial class SelectedNotificaUtenza : UserControl
    {
        #region Attivita area R. Chiamate
        /// <summary>
        /// Runs when the area master becomes checked and sets to true each of the twelve option
        /// boxes that is currently false. The test is == false rather than != true, so an option
        /// that is already true, or null, is left as it is. While this runs the master keeps focus,
        /// so an option's own Checked handler sees an unfocused sender and does not call back into
        /// checkAllAttivitaArea_RChiamate.
        /// </summary>
        private void ChkAttivitaArea_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;

            // The focus test tells a user click apart from a change made by code. When
            // checkAllAttivitaArea_RChiamate sets the master to true after the last option is
            // ticked, the focused box is that option, not the master, so this block is skipped and
            // the options are not set again.
            if (checkBox.IsFocused && checkBox.IsChecked.Value)
            {
                if(chkInserita_totale_RChiamate.IsChecked == false)
                    chkInserita_totale_RChiamate.IsChecked = true;

                if (chkInserita_parziale_RChiamate.IsChecked == false)
                    chkInserita_parziale_RChiamate.IsChecked = true;

                if (chkDisinserimento_RChiamate.IsChecked == false)
                    chkDisinserimento_RChiamate.IsChecked = true;

                if (chkInserimento_fallito_RChiamate.IsChecked == false)
                    chkInserimento_fallito_RChiamate.IsChecked = true;

                if (chkAutoinserimento_ritardato_RChiamate.IsChecked == false)
                    chkAutoinserimento_ritardato_RChiamate.IsChecked = true;

                if (chkGiorno_chime_uscita_RChiamate.IsChecked == false)
                    chkGiorno_chime_uscita_RChiamate.IsChecked = true;

                if (chkMancanza_attivita_RChiamate.IsChecked == false)
                    chkMancanza_attivita_RChiamate.IsChecked = true;

                if (chkEsclusioni_RChiamate.IsChecked == false)
                    chkEsclusioni_RChiamate.IsChecked = true;

                if (chkCancMemorieStopSirene_RChiamate.IsChecked == false)
                    chkCancMemorieStopSirene_RChiamate.IsChecked = true;

                if (chkInManutenzione_RChiamate.IsChecked == false)
                    chkInManutenzione_RChiamate.IsChecked = true;

                if (chkGestioneCodici_RChiamate.IsChecked == false)
                    chkGestioneCodici_RChiamate.IsChecked = true;

                if (chkCodiceNonAmmesso_RChiamate.IsChecked == false)
                    chkCodiceNonAmmesso_RChiamate.IsChecked = true;
            }
        }

        /// <summary>
        /// Mirrors the Checked handler by clearing each option box that is true. Setting the master
        /// to null from the helpers raises WPF's Indeterminate event, not Checked or Unchecked, so
        /// these two handlers react only to the true and false states.
        /// </summary>
        private void ChkAttivitaArea_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;

            // Skipped when UncheckAllAttivitaArea_RChiamate sets the master to false from code,
            // because focus is then on the option the user just cleared.
            if (checkBox.IsFocused && !checkBox.IsChecked.Value)
            {
                if (chkInserita_totale_RChiamate.IsChecked == true)
                    chkInserita_totale_RChiamate.IsChecked = false;

                if (chkInserita_parziale_RChiamate.IsChecked == true)
                    chkInserita_parziale_RChiamate.IsChecked = false;

                if (chkDisinserimento_RChiamate.IsChecked == true)
                    chkDisinserimento_RChiamate.IsChecked = false;

                if (chkInserimento_fallito_RChiamate.IsChecked == true)
                    chkInserimento_fallito_RChiamate.IsChecked = false;

                if (chkAutoinserimento_ritardato_RChiamate.IsChecked == true)
                    chkAutoinserimento_ritardato_RChiamate.IsChecked = false;

                if (chkGiorno_chime_uscita_RChiamate.IsChecked == true)
                    chkGiorno_chime_uscita_RChiamate.IsChecked = false;

                if (chkMancanza_attivita_RChiamate.IsChecked == true)
                    chkMancanza_attivita_RChiamate.IsChecked = false;

                if (chkEsclusioni_RChiamate.IsChecked == true)
                    chkEsclusioni_RChiamate.IsChecked = false;

                if (chkCancMemorieStopSirene_RChiamate.IsChecked == true)
                    chkCancMemorieStopSirene_RChiamate.IsChecked = false;

                if (chkInManutenzione_RChiamate.IsChecked == true)
                    chkInManutenzione_RChiamate.IsChecked = false;

                if (chkGestioneCodici_RChiamate.IsChecked == true)
                    chkGestioneCodici_RChiamate.IsChecked = false;

                if (chkCodiceNonAmmesso_RChiamate.IsChecked == true)
                    chkCodiceNonAmmesso_RChiamate.IsChecked = false;
            }
        }

        /// <summary>
        /// Recomputes the area master after the user checks an option box. For example, with eleven
        /// of the twelve options already true, ticking the twelfth makes every test pass and the
        /// master becomes true. If any option is still false, the master becomes null and shows as
        /// indeterminate. The sender must be the option just changed, because its focus and its own
        /// state gate the whole update.
        /// </summary>
        private void checkAllAttivitaArea_RChiamate(object sender)
        {
            var chk = sender as CheckBox;

            // The sender must also be checked, so this helper handles only the checked direction.
            // An option being cleared goes through UncheckAllAttivitaArea_RChiamate.
            if (chk.IsFocused && chk.IsChecked.Value)
            {
                // The order of the twelve tests does not change the result. Each test uses ==
                // true, so an option left in null counts as not checked and keeps the master
                // indeterminate.
                if (chkInserita_totale_RChiamate.IsChecked == true &&
                    chkInserita_parziale_RChiamate.IsChecked == true &&
                    chkDisinserimento_RChiamate.IsChecked == true &&
                    chkInserimento_fallito_RChiamate.IsChecked == true &&
                    chkAutoinserimento_ritardato_RChiamate.IsChecked == true &&
                    chkGiorno_chime_uscita_RChiamate.IsChecked == true &&
                    chkMancanza_attivita_RChiamate.IsChecked == true &&
                    chkCancMemorieStopSirene_RChiamate.IsChecked == true &&
                    chkInManutenzione_RChiamate.IsChecked == true &&
                    chkGestioneCodici_RChiamate.IsChecked == true &&
                    chkCodiceNonAmmesso_RChiamate.IsChecked == true &&
                    chkEsclusioni_RChiamate.IsChecked == true)
                {
                    // Setting the master to true raises its Checked event. The master is not
                    // focused here, so ChkAttivitaArea_RChiamate_Checked does nothing.
                    chkAttivitaArea_RChiamate.IsChecked = true;
                }
                else
                    chkAttivitaArea_RChiamate.IsChecked = null;
            }
        }

        /// <summary>
        /// Handles the other direction, an option the user cleared. The master becomes false only
        /// when all twelve options are now false, otherwise null. For example, starting with all
        /// twelve checked, clearing one leaves eleven true, so the master drops from true to null
        /// rather than to false.
        /// </summary>
        private void UncheckAllAttivitaArea_RChiamate(object sender)
        {
            var chk = sender as CheckBox;

            if (chk.IsFocused && !chk.IsChecked.Value)
            {
                // Each test uses == false, so an option in the null state counts as not cleared
                // and keeps the master indeterminate.
                if (chkInserita_totale_RChiamate.IsChecked == false &&
                    chkInserita_parziale_RChiamate.IsChecked == false &&
                    chkDisinserimento_RChiamate.IsChecked == false &&
                    chkInserimento_fallito_RChiamate.IsChecked == false &&
                    chkAutoinserimento_ritardato_RChiamate.IsChecked == false &&
                    chkGiorno_chime_uscita_RChiamate.IsChecked == false &&
                    chkMancanza_attivita_RChiamate.IsChecked == false &&
                    chkCancMemorieStopSirene_RChiamate.IsChecked == false &&
                    chkInManutenzione_RChiamate.IsChecked == false &&
                    chkGestioneCodici_RChiamate.IsChecked == false &&
                    chkCodiceNonAmmesso_RChiamate.IsChecked == false &&
                    chkEsclusioni_RChiamate.IsChecked == false)
                {
                    chkAttivitaArea_RChiamate.IsChecked = false;
                }
                else
                    chkAttivitaArea_RChiamate.IsChecked = null;
            }
        }

        /// <summary>
        /// Each option handler below only forwards its sender to the matching helper. The sender is
        /// passed on because the helper reads that box's focus and checked state.
        /// </summary>
        private void ChkInserita_totale_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RChiamate(sender);
        }

        /// <summary>
        /// Unchecked events go to the clearing helper, which decides between false and null for the
        /// master.
        /// </summary>
        private void ChkInserita_totale_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RChiamate(sender);
        }

        /// <summary>
        /// Same forwarding as the handlers above. Checked goes to the all-checked test and
        /// Unchecked goes to the all-cleared test.
        /// </summary>
        private void ChkInserita_parziale_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RChiamate(sender);
        }

        private void ChkInserita_parziale_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RChiamate(sender);
        }

        /// <summary>
        /// Same forwarding pair as above.
        /// </summary>
        private void ChkDisinserimento_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RChiamate(sender);
        }

        private void ChkDisinserimento_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RChiamate(sender);
        }

        /// <summary>
        /// Same forwarding pair as above.
        /// </summary>
        private void ChkInserimento_fallito_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RChiamate(sender);
        }

        private void ChkInserimento_fallito_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RChiamate(sender);
        }

        /// <summary>
        /// Same forwarding pair as above.
        /// </summary>
        private void ChkAutoinserimento_ritardato_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RChiamate(sender);
        }

        private void ChkAutoinserimento_ritardato_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RChiamate(sender);
        }

        /// <summary>
        /// Same forwarding pair as above.
        /// </summary>
        private void ChkGiorno_chime_uscita_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RChiamate(sender);
        }

        private void ChkGiorno_chime_uscita_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RChiamate(sender);
        }

        /// <summary>
        /// Same forwarding pair as above.
        /// </summary>
        private void ChkMancanza_attivita_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RChiamate(sender);
        }

        private void ChkMancanza_attivita_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RChiamate(sender);
        }
        /// <summary>
        /// Same forwarding pair as above.
        /// </summary>
        private void ChkEsclusioni_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaArea_RChiamate(sender);
        }

        private void ChkEsclusioni_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RChiamate(sender);
        }
        #endregion

        #region Attivita zona/uscita Chiamate
        /// <summary>
        /// Applies the area-group pattern to the Chiamate zone/uscita master and its four option
        /// boxes: chkAllarme_zonaChiamate, chkTempo_reale_zonaChiamate,
        /// chkTempo_reale_uscitaChiamate and chkSabotaggio_zonaChiamate. Each option that is false
        /// becomes true.
        /// </summary>
        private void ChkAttivitaZonaUscitaChiamate_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;

            // A master set to true by checkAllAttivitaZonaUscitaChiamate is not focused, so this
            // block is skipped and no cascade follows.
            if (checkBox.IsFocused && checkBox.IsChecked.Value)
            {
                if (chkAllarme_zonaChiamate.IsChecked == false)
                    chkAllarme_zonaChiamate.IsChecked = true;

                if (chkTempo_reale_zonaChiamate.IsChecked == false)
                    chkTempo_reale_zonaChiamate.IsChecked = true;

                if (chkTempo_reale_uscitaChiamate.IsChecked == false)
                    chkTempo_reale_uscitaChiamate.IsChecked = true;

                if (chkSabotaggio_zonaChiamate.IsChecked == false)
                    chkSabotaggio_zonaChiamate.IsChecked = true;
            }
        }

        /// <summary>
        /// Clears each of the four options that is true. The focus test makes this run only for a
        /// user action on the master.
        /// </summary>
        private void ChkAttivitaZonaUscitaChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;

            if (checkBox.IsFocused && !checkBox.IsChecked.Value)
            {
                if (chkAllarme_zonaChiamate.IsChecked == true)
                    chkAllarme_zonaChiamate.IsChecked = false;

                if (chkTempo_reale_zonaChiamate.IsChecked == true)
                    chkTempo_reale_zonaChiamate.IsChecked = false;

                if (chkTempo_reale_uscitaChiamate.IsChecked == true)
                    chkTempo_reale_uscitaChiamate.IsChecked = false;

                if (chkSabotaggio_zonaChiamate.IsChecked == true)
                    chkSabotaggio_zonaChiamate.IsChecked = false;
            }
        }

        /// <summary>
        /// Recomputes the Chiamate zone/uscita master after the user checks one of its options. For
        /// example, with three options true, ticking the fourth sets the master to true. With only
        /// two true after the tick, the master becomes null.
        /// </summary>
        private void checkAllAttivitaZonaUscitaChiamate(object sender)
        {
            var chk = sender as CheckBox;

            // The helper runs only when the focused sender is now checked. Cleared options take
            // the Uncheck path instead.
            if (chk.IsFocused && chk.IsChecked.Value)
            {
                if (chkAllarme_zonaChiamate.IsChecked == true &&
                    chkTempo_reale_zonaChiamate.IsChecked == true &&
                    chkTempo_reale_uscitaChiamate.IsChecked == true &&
                    chkSabotaggio_zonaChiamate.IsChecked == true)
                {
                    chkAttivitaZonaUscitaChiamate.IsChecked = true;
                }
                else
                    chkAttivitaZonaUscitaChiamate.IsChecked = null;
            }
        }

        /// <summary>
        /// Counterpart for a cleared option. The master becomes false only when all four options
        /// are false. For example, clearing the last checked option turns the master from null to
        /// false, while clearing one of four checked options leaves three true and sets the master
        /// to null.
        /// </summary>
        private void UncheckAllAttivitaZonaUscitaChiamate(object sender)
        {
            var chk = sender as CheckBox;

            if (chk.IsFocused && !chk.IsChecked.Value)
            {
                // The tests use == false, so an option in null keeps the master indeterminate.
                if (chkAllarme_zonaChiamate.IsChecked == false &&
                    chkTempo_reale_zonaChiamate.IsChecked == false &&
                    chkTempo_reale_uscitaChiamate.IsChecked == false &&
                    chkSabotaggio_zonaChiamate.IsChecked == false)
                {
                    chkAttivitaZonaUscitaChiamate.IsChecked = false;
                }
                else
                    chkAttivitaZonaUscitaChiamate.IsChecked = null;
            }
        }

        /// <summary>
        /// Forwards the option's Checked event, with its sender, to the Chiamate zone/uscita
        /// helper.
        /// </summary>
        private void ChkAllarme_zonaChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaZonaUscitaChiamate(sender);
        }

        /// <summary>
        /// Forwards the Unchecked event, so the master can become false or null.
        /// </summary>
        private void ChkAllarme_zonaChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaZonaUscitaChiamate(sender);
        }

        /// <summary>
        /// Same forwarding pair as above, for another option in this group.
        /// </summary>
        private void ChkTempo_reale_zonaChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaZonaUscitaChiamate(sender);
        }

        private void ChkTempo_reale_zonaChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaZonaUscitaChiamate(sender);
        }

        /// <summary>
        /// Same forwarding pair as above, for another option in this group.
        /// </summary>
        private void ChkTempo_reale_uscitaChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaZonaUscitaChiamate(sender);
        }

        private void ChkTempo_reale_uscitaChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaZonaUscitaChiamate(sender);
        }

        /// <summary>
        /// Same forwarding pair as above, for the last option in this group.
        /// </summary>
        private void ChkSabotaggio_zonaChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaZonaUscitaChiamate(sender);
        }

        private void ChkSabotaggio_zonaChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaZonaUscitaChiamate(sender);
        }
        #endregion

        #region Attivita zona/uscita R. Chiamate
        /// <summary>
        /// Applies the same master pattern to the R. Chiamate zone/uscita group. Its option boxes
        /// are separate controls from the Chiamate group's, so a change here never touches
        /// chkAttivitaZonaUscitaChiamate, and the reverse also holds.
        /// </summary>
        private void ChkAttivitaZonaUscita_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;

            // Only a user action on the master passes this test. When
            // checkAllAttivitaZonaUscita_RChiamate sets the master, focus is still on the option.
            if (checkBox.IsFocused && checkBox.IsChecked.Value)
            {
                if (chkAllarme_zona_RChiamate.IsChecked == false)
                    chkAllarme_zona_RChiamate.IsChecked = true;

                if (chkTempo_reale_zona_RChiamate.IsChecked == false)
                    chkTempo_reale_zona_RChiamate.IsChecked = true;

                if (chkTempo_reale_uscita_RChiamate.IsChecked == false)
                    chkTempo_reale_uscita_RChiamate.IsChecked = true;

                if (chkSabotaggio_zona_RChiamate.IsChecked == false)
                    chkSabotaggio_zona_RChiamate.IsChecked = true;
            }
        }

        /// <summary>
        /// Clears each of the four R. Chiamate zone/uscita options that is true.
        /// </summary>
        private void ChkAttivitaZonaUscita_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;

            // The same focus guard as above, for the unchecked direction.
            if (checkBox.IsFocused && !checkBox.IsChecked.Value)
            {
                if (chkAllarme_zona_RChiamate.IsChecked == true)
                    chkAllarme_zona_RChiamate.IsChecked = false;

                if (chkTempo_reale_zona_RChiamate.IsChecked == true)
                    chkTempo_reale_zona_RChiamate.IsChecked = false;

                if (chkTempo_reale_uscita_RChiamate.IsChecked == true)
                    chkTempo_reale_uscita_RChiamate.IsChecked = false;

                if (chkSabotaggio_zona_RChiamate.IsChecked == true)
                    chkSabotaggio_zona_RChiamate.IsChecked = false;
            }
        }

        /// <summary>
        /// Sets the R. Chiamate zone/uscita master to true when all four options are true after the
        /// user's tick, and to null otherwise. For example, ticking one option while the other
        /// three are false gives null.
        /// </summary>
        private void checkAllAttivitaZonaUscita_RChiamate(object sender)
        {
            var chk = sender as CheckBox;

            // The focused sender must be checked, so an option being cleared takes the Uncheck
            // path instead.
            if (chk.IsFocused && chk.IsChecked.Value)
            {
                if (chkAllarme_zona_RChiamate.IsChecked == true &&
                    chkTempo_reale_zona_RChiamate.IsChecked == true &&
                    chkTempo_reale_uscita_RChiamate.IsChecked == true &&
                    chkSabotaggio_zona_RChiamate.IsChecked == true)
                {
                    chkAttivitaZonaUscita_RChiamate.IsChecked = true;
                }
                else
                    chkAttivitaZonaUscita_RChiamate.IsChecked = null;
            }
        }

        /// <summary>
        /// Sets this master to false only when all four options are false after the user clears
        /// one, otherwise to null. For example, clearing one of four checked options leaves three
        /// true, so the master moves from true to null.
        /// </summary>
        private void UncheckAllAttivitaZonaUscita_RChiamate(object sender)
        {
            var chk = sender as CheckBox;

            if (chk.IsFocused && !chk.IsChecked.Value)
            {
                // The tests use == false, so an option in null keeps the master indeterminate.
                if (chkAllarme_zona_RChiamate.IsChecked == false &&
                    chkTempo_reale_zona_RChiamate.IsChecked == false &&
                    chkTempo_reale_uscita_RChiamate.IsChecked == false &&
                    chkSabotaggio_zona_RChiamate.IsChecked == false)
                {
                    chkAttivitaZonaUscita_RChiamate.IsChecked = false;
                }
                else
                    chkAttivitaZonaUscita_RChiamate.IsChecked = null;
            }
        }

        /// <summary>
        /// Forwards the option's Checked event, with its sender, to the R. Chiamate zone/uscita
        /// helper.
        /// </summary>
        private void ChkAllarme_zona_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaZonaUscita_RChiamate(sender);
        }

        /// <summary>
        /// Forwards the Unchecked event to the clearing helper for this group.
        /// </summary>
        private void ChkAllarme_zona_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaZonaUscita_RChiamate(sender);
        }

        /// <summary>
        /// Same forwarding pair as above, for another option in this group.
        /// </summary>
        private void ChkTempo_reale_zona_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaZonaUscita_RChiamate(sender);
        }

        private void ChkTempo_reale_zona_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaZonaUscita_RChiamate(sender);
        }

        /// <summary>
        /// Same forwarding pair as above, for another option in this group.
        /// </summary>
        private void ChkTempo_reale_uscita_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaZonaUscita_RChiamate(sender);
        }

        private void ChkTempo_reale_uscita_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaZonaUscita_RChiamate(sender);
        }

        /// <summary>
        /// Same forwarding pair as above, for the last option in this group.
        /// </summary>
        private void ChkSabotaggio_zona_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            checkAllAttivitaZonaUscita_RChiamate(sender);
        }

        private void ChkSabotaggio_zona_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            UncheckAllAttivitaZonaUscita_RChiamate(sender);
        }
        #endregion
    }
}
