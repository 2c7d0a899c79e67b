/*
 * Keeps three groups of tone CheckBoxes on this view linked as a parent and its children: a parent
 * box pushes its checked or cleared state down to its children, and a child box pushes a summary
 * state back up to its parent. In the two twelve-child groups, child handlers forward to a check
 * helper or an uncheck helper. The helpers set the parent to true when all twelve children are
 * checked, to false when all are cleared, and to null (indeterminate) for any mix. Every handler
 * first requires that the sender holds keyboard focus, which is normally the box the user just
 * clicked. Boxes changed from code are not focused, so their own handlers return at once and the
 * cascades never feed back into each other.
 */
#pragma warning disable 1591

namespace View {
    partial class SelectedNotificaVigilanza
    {
        /// <summary>
        /// ChkAttivitaAreaTones_Checked
        /// </summary>
        private void ChkAttivitaAreaTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // The as-cast yields null for a sender that is not a CheckBox, and the next line
            // dereferences it without a check, so this handler must only be attached to a CheckBox
            // event.
            var button = sender as System.Windows.Controls.CheckBox;
            // The focus test separates a click from a change made by code. For example, when
            // checkAllAttivitaAreaTones sets this parent to true after the twelfth child is
            // clicked, the focused control is that child, so this handler skips the cascade and
            // leaves the children as they are.
            if (button.IsFocused && button.IsChecked == true)
            {
                // Only children that are exactly false are switched on; a child already true is
                // skipped and a child at null stays null. Each assignment raises that child's
                // Checked event. Where the child's handler calls checkAllAttivitaAreaTones, the
                // helper returns at once because the child is not focused, so the parent is not
                // recounted halfway through this sequence.
                if (chkInserita_totaleTones.IsChecked == false)
                    chkInserita_totaleTones.IsChecked = true;
                if (chkInserita_parzialeTones.IsChecked == false)
                    chkInserita_parzialeTones.IsChecked = true;
                if (chkDisinserimentoTones.IsChecked == false)
                    chkDisinserimentoTones.IsChecked = true;
                if (chkInserimento_fallitoTones.IsChecked == false)
                    chkInserimento_fallitoTones.IsChecked = true;
                if (chkautoinserimento_ritardatoTones.IsChecked == false)
                    chkautoinserimento_ritardatoTones.IsChecked = true;
                if (chkGiorno_chime_uscitaTones.IsChecked == false)
                    chkGiorno_chime_uscitaTones.IsChecked = true;
                if (chkMancanza_attivitaTones.IsChecked == false)
                    chkMancanza_attivitaTones.IsChecked = true;
                // The order of these assignments has no effect on the result, because no child
                // handler acts while focus stays on the parent.
                if (chkEsclusioniTones.IsChecked == false)
                    chkEsclusioniTones.IsChecked = true;
                if (chkCancMemorieStopSireneTones.IsChecked == false)
                    chkCancMemorieStopSireneTones.IsChecked = true;
                if (chkInManutenzioneTones.IsChecked == false)
                    chkInManutenzioneTones.IsChecked = true;
                if (chkGestioneCodiciTones.IsChecked == false)
                    chkGestioneCodiciTones.IsChecked = true;
                if (chkCodiceNonAmmessoTones.IsChecked == false)
                    chkCodiceNonAmmessoTones.IsChecked = true;
            }
        }

        /// <summary>
        /// Unchecked event handler for ChkAttivitaAreaTones
        /// </summary>
        private void ChkAttivitaAreaTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Same precondition as the Checked handler: sender must be a CheckBox, since the cast
            // result is used without a null check.
            var button = sender as System.Windows.Controls.CheckBox;
            // Written as "not true" rather than "== false", so the test would also pass for null;
            // raised by Unchecked, the value is false. Under standard ToggleButton toggling, a
            // click on a parent that code left at null moves it to false, so this path also clears
            // all twelve children from a mixed state.
            if (button.IsFocused && !(button.IsChecked == true))
            {
                // Mirror of the check cascade: only children that are exactly true are cleared,
                // and children at null are left alone. Each child's Unchecked handler stays idle
                // because focus remains on the parent.
                if (chkInserita_totaleTones.IsChecked == true)
                    chkInserita_totaleTones.IsChecked = false;
                if (chkInserita_parzialeTones.IsChecked == true)
                    chkInserita_parzialeTones.IsChecked = false;
                if (chkDisinserimentoTones.IsChecked == true)
                    chkDisinserimentoTones.IsChecked = false;
                if (chkInserimento_fallitoTones.IsChecked == true)
                    chkInserimento_fallitoTones.IsChecked = false;
                if (chkautoinserimento_ritardatoTones.IsChecked == true)
                    chkautoinserimento_ritardatoTones.IsChecked = false;
                if (chkGiorno_chime_uscitaTones.IsChecked == true)
                    chkGiorno_chime_uscitaTones.IsChecked = false;
                if (chkMancanza_attivitaTones.IsChecked == true)
                    chkMancanza_attivitaTones.IsChecked = false;
                if (chkEsclusioniTones.IsChecked == true)
                    chkEsclusioniTones.IsChecked = false;
                if (chkCancMemorieStopSireneTones.IsChecked == true)
                    chkCancMemorieStopSireneTones.IsChecked = false;
                if (chkInManutenzioneTones.IsChecked == true)
                    chkInManutenzioneTones.IsChecked = false;
                if (chkGestioneCodiciTones.IsChecked == true)
                    chkGestioneCodiciTones.IsChecked = false;
                if (chkCodiceNonAmmessoTones.IsChecked == true)
                    chkCodiceNonAmmessoTones.IsChecked = false;
            }
        }

        /// <summary>
        /// Checks the state of the child CheckBoxes
        /// </summary>
        private void checkAllAttivitaAreaTones(object sender)
        {
            // Called from a child's Checked handler with that child as sender. The child must be
            // both focused and checked, so children switched on by ChkAttivitaAreaTones_Checked do
            // not start a recount.
            var button = sender as System.Windows.Controls.CheckBox;
            if (button.IsFocused && button.IsChecked == true)
            {
                // The parent becomes true only when all twelve children are exactly true, and null
                // counts as not checked. Example: with eleven children checked, clicking the
                // twelfth sets the parent to true; with ten checked, clicking the eleventh sets it
                // to null. Setting true raises the parent's Checked handler, which does nothing
                // because the parent is not focused. Setting null raises only the Indeterminate
                // event. The parent can never become false here, because the sender itself is
                // checked.
                if (chkInserita_totaleTones.IsChecked == true
                       && chkInserita_parzialeTones.IsChecked == true
                       && chkDisinserimentoTones.IsChecked == true
                       && chkInserimento_fallitoTones.IsChecked == true
                       && chkautoinserimento_ritardatoTones.IsChecked == true
                       && chkGiorno_chime_uscitaTones.IsChecked == true
                       && chkMancanza_attivitaTones.IsChecked == true
                       && chkCancMemorieStopSireneTones.IsChecked == true
                       && chkInManutenzioneTones.IsChecked == true
                       && chkGestioneCodiciTones.IsChecked == true
                       && chkCodiceNonAmmessoTones.IsChecked == true
                       && chkEsclusioniTones.IsChecked == true)
                    chkAttivitaAreaTones.IsChecked = true;
                else
                    chkAttivitaAreaTones.IsChecked = null;
            }
        }

        /// <summary>
        /// Unelects parent if child is not All checked
        /// </summary>
        private void UncheckAllAttivitaAreaTones(object sender)
        {
            // Called from a child's Unchecked handler. The parent can only become false or null
            // here, never true, because the sender child is no longer checked.
            var button = sender as System.Windows.Controls.CheckBox;
            if (button.IsFocused && !(button.IsChecked == true))
            {
                // The parent becomes false only when all twelve children are exactly false, so a
                // child left at null keeps the parent indeterminate. Example: with one child
                // checked, unchecking it sets the parent to false; with three checked, unchecking
                // one leaves the parent at null. Setting false raises the parent's Unchecked
                // handler, which is skipped because focus is on the child, so the children already
                // cleared are not touched again.
                if (chkInserita_totaleTones.IsChecked == false
                          && chkInserita_parzialeTones.IsChecked == false
                          && chkDisinserimentoTones.IsChecked == false
                          && chkInserimento_fallitoTones.IsChecked == false
                          && chkautoinserimento_ritardatoTones.IsChecked == false
                          && chkGiorno_chime_uscitaTones.IsChecked == false
                          && chkMancanza_attivitaTones.IsChecked == false
                          && chkCancMemorieStopSireneTones.IsChecked == false
                          && chkInManutenzioneTones.IsChecked == false
                          && chkGestioneCodiciTones.IsChecked == false
                          && chkCodiceNonAmmessoTones.IsChecked == false
                          && chkEsclusioniTones.IsChecked == false)
                    chkAttivitaAreaTones.IsChecked = false;
                else
                    chkAttivitaAreaTones.IsChecked = null;
            }
        }


        /// <summary>
        /// ChkInserita_totaleTones_Checked
        /// </summary>
        private void ChkInserita_totaleTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Child handlers like this one only forward the child as sender, and all decisions sit
            // in the helper. A child counts toward the parent state only if its name appears in
            // both helper conditions and in both parent cascades.
            checkAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// ChkInserita_totaleTones_Unchecked
        /// </summary>
        private void ChkInserita_totaleTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Forwards to the uncheck helper, which chooses between false and null for the parent.
            UncheckAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// ChkInserita_parzialeTones_Checked
        /// </summary>
        private void ChkInserita_parzialeTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Same forwarding as the other Tones children; the sender, not the event args, carries
            // the state the helper tests.
            checkAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// ChkInserita_parzialeTones_Unchecked
        /// </summary>
        private void ChkInserita_parzialeTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// ChkDisinserimentoTones_Checked
        /// </summary>
        private void ChkDisinserimentoTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            checkAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// ChkDisinserimentoTones_Unchecked
        /// </summary>
        private void ChkDisinserimentoTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// ChkInserimento_fallitoTones_Checked
        /// </summary>
        private void ChkInserimento_fallitoTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // The helper recomputes the parent from every child each time, so the result does not
            // depend on the order in which children were clicked.
            checkAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// ChkInserimento_fallitoTones_Unchecked
        /// </summary>
        private void ChkInserimento_fallitoTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// Chkautoinserimento_ritardatoTones_Checked
        /// </summary>
        private void Chkautoinserimento_ritardatoTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            checkAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// Chkautoinserimento_ritardatoTones_Unchecked
        /// </summary>
        private void Chkautoinserimento_ritardatoTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// ChkGiorno_chime_uscitaTones_Checked
        /// </summary>
        private void ChkGiorno_chime_uscitaTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            checkAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// ChkGiorno_chime_uscitaTones_Unchecked
        /// </summary>
        private void ChkGiorno_chime_uscitaTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// ChkMancanza_attivitaTones_Checked
        /// </summary>
        private void ChkMancanza_attivitaTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            checkAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// ChkMancanza_attivitaTones_Unchecked
        /// </summary>
        private void ChkMancanza_attivitaTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// ChkEsclusioniTones_Checked
        /// </summary>
        private void ChkEsclusioniTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Esclusioni is tested last in the helper conditions but eighth in the cascades; the
            // conditions are plain AND chains, so the position has no effect.
            checkAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// ChkEsclusioniTones_Unchecked
        /// </summary>
        private void ChkEsclusioniTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            UncheckAllAttivitaAreaTones(sender);
        }

        /// <summary>
        /// ChkAttivitaArea_RTones_Checked
        /// </summary>
        private void ChkAttivitaArea_RTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Same cascade as ChkAttivitaAreaTones_Checked, applied to the separate _RTones set of
            // twelve children. The two groups share no controls, so changing one parent never
            // alters the other group.
            var button = sender as System.Windows.Controls.CheckBox;
            // The focus guard skips this cascade when checkAllAttivitaArea_RTones sets the parent
            // to true, because focus is then on the child that was clicked.
            if (button.IsFocused && button.IsChecked == true)
            {
                // Only children that are exactly false are switched on, and null children stay
                // null. The child helpers return at once during this sequence because the children
                // are not focused.
                if (chkInserita_totale_RTones.IsChecked == false)
                    chkInserita_totale_RTones.IsChecked = true;
                if (chkInserita_parziale_RTones.IsChecked == false)
                    chkInserita_parziale_RTones.IsChecked = true;
                if (chkDisinserimento_RTones.IsChecked == false)
                    chkDisinserimento_RTones.IsChecked = true;
                if (chkInserimento_fallito_RTones.IsChecked == false)
                    chkInserimento_fallito_RTones.IsChecked = true;
                if (chkAutoinserimento_ritardato_RTones.IsChecked == false)
                    chkAutoinserimento_ritardato_RTones.IsChecked = true;
                if (chkGiorno_chime_uscita_RTones.IsChecked == false)
                    chkGiorno_chime_uscita_RTones.IsChecked = true;
                if (chkMancanza_attivita_RTones.IsChecked == false)
                    chkMancanza_attivita_RTones.IsChecked = true;
                if (chkEsclusioni_RTones.IsChecked == false)
                    chkEsclusioni_RTones.IsChecked = true;
                if (chkCancMemorieStopSirene_RTones.IsChecked == false)
                    chkCancMemorieStopSirene_RTones.IsChecked = true;
                if (chkInManutenzione_RTones.IsChecked == false)
                    chkInManutenzione_RTones.IsChecked = true;
                if (chkGestioneCodici_RTones.IsChecked == false)
                    chkGestioneCodici_RTones.IsChecked = true;
                if (chkCodiceNonAmmesso_RTones.IsChecked == false)
                    chkCodiceNonAmmesso_RTones.IsChecked = true;
            }
        }

        /// <summary>
        /// Unchecked event handler for ChkAttivitaArea_RTones
        /// </summary>
        private void ChkAttivitaArea_RTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Sender must be a CheckBox, because the cast result is dereferenced directly.
            var button = sender as System.Windows.Controls.CheckBox;
            // Passes for a false parent, including one that a click moved from null to false, and
            // then clears every _RTones child.
            if (button.IsFocused && !(button.IsChecked == true))
            {
                // Only children that are exactly true are cleared, and each child's uncheck helper
                // stays idle while focus is on the parent.
                if (chkInserita_totale_RTones.IsChecked == true)
                    chkInserita_totale_RTones.IsChecked = false;
                if (chkInserita_parziale_RTones.IsChecked == true)
                    chkInserita_parziale_RTones.IsChecked = false;
                if (chkDisinserimento_RTones.IsChecked == true)
                    chkDisinserimento_RTones.IsChecked = false;
                if (chkInserimento_fallito_RTones.IsChecked == true)
                    chkInserimento_fallito_RTones.IsChecked = false;
                if (chkAutoinserimento_ritardato_RTones.IsChecked == true)
                    chkAutoinserimento_ritardato_RTones.IsChecked = false;
                if (chkGiorno_chime_uscita_RTones.IsChecked == true)
                    chkGiorno_chime_uscita_RTones.IsChecked = false;
                if (chkMancanza_attivita_RTones.IsChecked == true)
                    chkMancanza_attivita_RTones.IsChecked = false;
                if (chkEsclusioni_RTones.IsChecked == true)
                    chkEsclusioni_RTones.IsChecked = false;
                if (chkCancMemorieStopSirene_RTones.IsChecked == true)
                    chkCancMemorieStopSirene_RTones.IsChecked = false;
                if (chkInManutenzione_RTones.IsChecked == true)
                    chkInManutenzione_RTones.IsChecked = false;
                if (chkGestioneCodici_RTones.IsChecked == true)
                    chkGestioneCodici_RTones.IsChecked = false;
                if (chkCodiceNonAmmesso_RTones.IsChecked == true)
                    chkCodiceNonAmmesso_RTones.IsChecked = false;
            }
        }

        /// <summary>
        /// Checks the state of the child CheckBoxes
        /// </summary>
        private void checkAllAttivitaArea_RTones(object sender)
        {
            // Runs for a focused, checked _RTones child and recounts the twelve _RTones children
            // only.
            var button = sender as System.Windows.Controls.CheckBox;
            if (button.IsFocused && button.IsChecked == true)
            {
                // Example: with all twelve exactly true the parent becomes true; if any one is
                // false or null, the parent becomes null. A checked sender rules out the all-false
                // case, so false is never assigned here.
                if (chkInserita_totale_RTones.IsChecked == true
                       && chkInserita_parziale_RTones.IsChecked == true
                       && chkDisinserimento_RTones.IsChecked == true
                       && chkInserimento_fallito_RTones.IsChecked == true
                       && chkAutoinserimento_ritardato_RTones.IsChecked == true
                       && chkGiorno_chime_uscita_RTones.IsChecked == true
                       && chkMancanza_attivita_RTones.IsChecked == true
                       && chkCancMemorieStopSirene_RTones.IsChecked == true
                       && chkInManutenzione_RTones.IsChecked == true
                       && chkGestioneCodici_RTones.IsChecked == true
                       && chkCodiceNonAmmesso_RTones.IsChecked == true
                       && chkEsclusioni_RTones.IsChecked == true)
                    chkAttivitaArea_RTones.IsChecked = true;
                else
                    chkAttivitaArea_RTones.IsChecked = null;
            }
        }

        /// <summary>
        /// Unelects parent if child is not All checked
        /// </summary>
        private void UncheckAllAttivitaArea_RTones(object sender)
        {
            // Sender is the child that was just unchecked and must still hold focus.
            var button = sender as System.Windows.Controls.CheckBox;
            if (button.IsFocused && !(button.IsChecked == true))
            {
                // All twelve must be exactly false for the parent to become false; with two still
                // checked, unchecking a third leaves the parent at null. The parent's Unchecked
                // handler then returns because the parent is not focused.
                if (chkInserita_totale_RTones.IsChecked == false
                          && chkInserita_parziale_RTones.IsChecked == false
                          && chkDisinserimento_RTones.IsChecked == false
                          && chkInserimento_fallito_RTones.IsChecked == false
                          && chkAutoinserimento_ritardato_RTones.IsChecked == false
                          && chkGiorno_chime_uscita_RTones.IsChecked == false
                          && chkMancanza_attivita_RTones.IsChecked == false
                          && chkCancMemorieStopSirene_RTones.IsChecked == false
                          && chkInManutenzione_RTones.IsChecked == false
                          && chkGestioneCodici_RTones.IsChecked == false
                          && chkCodiceNonAmmesso_RTones.IsChecked == false
                          && chkEsclusioni_RTones.IsChecked == false)
                    chkAttivitaArea_RTones.IsChecked = false;
                else
                    chkAttivitaArea_RTones.IsChecked = null;
            }
        }


        /// <summary>
        /// ChkInserita_totale_RTones_Checked
        /// </summary>
        private void ChkInserita_totale_RTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Forwards to the _RTones check helper, not the Tones one, so this child affects only
            // chkAttivitaArea_RTones.
            checkAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkInserita_totale_RTones_Unchecked
        /// </summary>
        private void ChkInserita_totale_RTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Forwards to the _RTones uncheck helper, which may set the parent to false or null.
            UncheckAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkInserita_parziale_RTones_Checked
        /// </summary>
        private void ChkInserita_parziale_RTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            checkAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkInserita_parziale_RTones_Unchecked
        /// </summary>
        private void ChkInserita_parziale_RTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkDisinserimento_RTones_Checked
        /// </summary>
        private void ChkDisinserimento_RTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            checkAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkDisinserimento_RTones_Unchecked
        /// </summary>
        private void ChkDisinserimento_RTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkInserimento_fallito_RTones_Checked
        /// </summary>
        private void ChkInserimento_fallito_RTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            checkAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkInserimento_fallito_RTones_Unchecked
        /// </summary>
        private void ChkInserimento_fallito_RTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkAutoinserimento_ritardato_RTones_Checked
        /// </summary>
        private void ChkAutoinserimento_ritardato_RTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            checkAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkAutoinserimento_ritardato_RTones_Unchecked
        /// </summary>
        private void ChkAutoinserimento_ritardato_RTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkGiorno_chime_uscita_RTones_Checked
        /// </summary>
        private void ChkGiorno_chime_uscita_RTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Same forwarding pattern; the helper ignores the call unless this child holds focus.
            checkAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkGiorno_chime_uscita_RTones_Unchecked
        /// </summary>
        private void ChkGiorno_chime_uscita_RTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkMancanza_attivita_RTones_Checked
        /// </summary>
        private void ChkMancanza_attivita_RTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            checkAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkMancanza_attivita_RTones_Unchecked
        /// </summary>
        private void ChkMancanza_attivita_RTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            UncheckAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkEsclusioni_RTones_Checked
        /// </summary>
        private void ChkEsclusioni_RTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            checkAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkEsclusioni_RTones_Unchecked
        /// </summary>
        private void ChkEsclusioni_RTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Last child handler of the _RTones group; its state counts toward the parent through
            // the uncheck helper's condition.
            UncheckAllAttivitaArea_RTones(sender);
        }

        /// <summary>
        /// ChkAttivitaZonaUscitaTones_Checked
        /// </summary>
        private void ChkAttivitaZonaUscitaTones_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Parent handler for a third group of four children, using the same cast and focus
            // rules as the other parents.
            var button = sender as System.Windows.Controls.CheckBox;
            // Acts only on a focused parent that has just become true.
            if (button.IsFocused && button.IsChecked == true)
            {
                // Switches on each of the four children that is exactly false, leaving true or
                // null children unchanged.
                if (chkAllarme_zonaTones.IsChecked == false)
                    chkAllarme_zonaTones.IsChecked = true;
                if (chkTempo_reale_zonaTones.IsChecked == false)
                    chkTempo_reale_zonaTones.IsChecked = true;
                if (chkTempo_reale_uscitaTones.IsChecked == false)
                    chkTempo_reale_uscitaTones.IsChecked = true;
                if (chkSabotaggio_zonaTones.IsChecked == false)
                    chkSabotaggio_zonaTones.IsChecked = true;
            }
        }

        /// <summary>
        /// Unchecked event handler for ChkAttivitaZonaUscitaTones
        /// </summary>
        private void ChkAttivitaZonaUscitaTones_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Sender must be a CheckBox, since the cast result is used without a check.
            var button = sender as System.Windows.Controls.CheckBox;
            // Passes once the parent is no longer true; raised by Unchecked, the value is false.
            if (button.IsFocused && !(button.IsChecked == true))
            {
                // Clears each of the four children that is exactly true, leaving false or null
                // children unchanged.
                if (chkAllarme_zonaTones.IsChecked == true)
                    chkAllarme_zonaTones.IsChecked = false;
                if (chkTempo_reale_zonaTones.IsChecked == true)
                    chkTempo_reale_zonaTones.IsChecked = false;
                if (chkTempo_reale_uscitaTones.IsChecked == true)
                    chkTempo_reale_uscitaTones.IsChecked = false;
                if (chkSabotaggio_zonaTones.IsChecked == true)
                    chkSabotaggio_zonaTones.IsChecked = false;
            }
        }
    }
}

#pragma warning restore 1591
