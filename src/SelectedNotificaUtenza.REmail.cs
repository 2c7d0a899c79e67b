/*
 * Keeps several groups of WPF checkboxes in step, where each group has one parent checkbox and a
 * set of child checkboxes. Checking or unchecking a parent pushes that state onto its children.
 * Each child's Checked or Unchecked handler then recomputes the parent: true when every child is
 * checked, false when every child is unchecked, and null (indeterminate) when they are mixed.
 * Every handler acts only when the sender is the focused checkbox and is in the state that matches
 * the event. Changes made by code raise the same events on controls without focus, so they stop at
 * that test instead of cascading. The groups are activity-area REmail with twelve children,
 * zone/output Email with four, zone/output REmail with four, and faults Email with sixteen.
 */
namespace View
{
    using System.Windows;
    using System.Windows.Controls;


    /// <summary>
    /// Logica di interazione per SelectedNotificaUtenza.xaml
    /// </summary>
    public partial class SelectedNotificaUtenza : UserControl
    {
        /// <summary>
        /// Runs when the activity-area REmail parent is unchecked, and clears all twelve of its
        /// children. The focus test matters here. When UncheckAllAttivitaArea_REmail sets this
        /// parent to false from a child's handler, this handler also runs, but focus is on that
        /// child. It therefore returns without wiping the other children.
        /// </summary>
        private void ChkAttivitaArea_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox _sender = sender as CheckBox;
            // IsChecked != true lets both false and null pass, though the Unchecked event itself
            // is raised for the false state.
            if (_sender != null && _sender.IsFocused && _sender.IsChecked != true)
            {
                // Only children currently at true are changed, so a child at null is left as it
                // is. Each assignment raises that child's Unchecked event, and its handler calls
                // UncheckAllAttivitaArea_REmail. That call returns at the focus test because the
                // parent holds focus.
                if (chkInserita_totale_REmail.IsChecked == true)
                    chkInserita_totale_REmail.IsChecked = false;

                if (chkInserita_parziale_REmail.IsChecked == true)
                    chkInserita_parziale_REmail.IsChecked = false;

                if (chkDisinserimento_REmail.IsChecked == true)
                    chkDisinserimento_REmail.IsChecked = false;

                if (chkInserimento_fallito_REmail.IsChecked == true)
                    chkInserimento_fallito_REmail.IsChecked = false;

                if (chkAutoinserimento_ritardato_REmail.IsChecked == true)
                    chkAutoinserimento_ritardato_REmail.IsChecked = false;

                if (chkGiorno_chime_uscita_REmail.IsChecked == true)
                    chkGiorno_chime_uscita_REmail.IsChecked = false;

                if (chkMancanza_attivita_REmail.IsChecked == true)
                    chkMancanza_attivita_REmail.IsChecked = false;

                if (chkEsclusioni_REmail.IsChecked == true)
                    chkEsclusioni_REmail.IsChecked = false;

                if (chkCancMemorieStopSirene_REmail.IsChecked == true)
                    chkCancMemorieStopSirene_REmail.IsChecked = false;

                if (chkInManutenzione_REmail.IsChecked == true)
                    chkInManutenzione_REmail.IsChecked = false;

                if (chkGestioneCodici_REmail.IsChecked == true)
                    chkGestioneCodici_REmail.IsChecked = false;

                if (chkCodiceNonAmmesso_REmail.IsChecked == true)
                    chkCodiceNonAmmesso_REmail.IsChecked = false;
            }
        }

        /// <summary>
        /// Recomputes the activity-area REmail parent after one of its children has been checked by
        /// the user. It is shared by every child Checked handler in this group.
        /// </summary>
        private void checkAllAttivitaArea_REmail(object sender)
        {
            CheckBox _sender = sender as CheckBox;

            // Changes made by code fail the focus test, so a bulk push onto the children does not
            // recompute the parent once per child.
            if (_sender != null && _sender.IsFocused && _sender.IsChecked == true)
            {
                // Checks that all twelve children are true. For example, if the user checks the
                // last unchecked child, all twelve are true and the parent becomes true. If two
                // are still unchecked, the parent becomes null.
                if (chkInserita_totale_REmail.IsChecked == true
                    && chkInserita_parziale_REmail.IsChecked == true
                    && chkDisinserimento_REmail.IsChecked == true
                    && chkInserimento_fallito_REmail.IsChecked == true
                    && chkAutoinserimento_ritardato_REmail.IsChecked == true
                    && chkGiorno_chime_uscita_REmail.IsChecked == true
                    && chkMancanza_attivita_REmail.IsChecked == true
                    && chkCancMemorieStopSirene_REmail.IsChecked == true
                    && chkInManutenzione_REmail.IsChecked == true
                    && chkGestioneCodici_REmail.IsChecked == true
                    && chkCodiceNonAmmesso_REmail.IsChecked == true
                    && chkEsclusioni_REmail.IsChecked == true)
                {
                    chkAttivitaArea_REmail.IsChecked = true;
                }
                else
                {
                    // Null shows a mixed selection. It can be assigned in code whatever
                    // IsThreeState is, because that property only governs how a user click cycles
                    // the state. The assignment raises the parent's Indeterminate event, not
                    // Checked or Unchecked.
                    chkAttivitaArea_REmail.IsChecked = null;
                }
            }
        }

        /// <summary>
        /// Mirror of checkAllAttivitaArea_REmail for a child the user has just unchecked. The
        /// parent becomes false only when no child is left checked, and null otherwise.
        /// </summary>
        private void UncheckAllAttivitaArea_REmail(object sender)
        {
            CheckBox _sender = sender as CheckBox;

            // A child that has just been unchecked can only satisfy this test if it was unchecked
            // by the user while it held focus.
            if (_sender != null && _sender.IsFocused && _sender.IsChecked != true)
            {
                // Each child must be exactly false, so a child at null keeps the parent from
                // turning false. For example, unchecking one child out of twelve that were all
                // checked leaves eleven true, and the parent becomes null. Unchecking the only one
                // still checked makes the parent false.
                if (chkInserita_totale_REmail.IsChecked == false
                    && chkInserita_parziale_REmail.IsChecked == false
                    && chkDisinserimento_REmail.IsChecked ==false
                    && chkInserimento_fallito_REmail.IsChecked ==false
                    && chkAutoinserimento_ritardato_REmail.IsChecked == false
                    && chkGiorno_chime_uscita_REmail.IsChecked == false
                    && chkMancanza_attivita_REmail.IsChecked == false
                    && chkCancMemorieStopSirene_REmail.IsChecked == false
                    && chkInManutenzione_REmail.IsChecked == false
                    && chkGestioneCodici_REmail.IsChecked == false
                    && chkCodiceNonAmmesso_REmail.IsChecked == false
                    && chkEsclusioni_REmail.IsChecked == false)
                {
                    // This assignment raises the parent's Unchecked event, so
                    // ChkAttivitaArea_REmail_Unchecked runs. It does nothing because focus is on
                    // the child, which is what keeps the other children unchanged.
                    chkAttivitaArea_REmail.IsChecked = false;
                }
                else
                {
                    chkAttivitaArea_REmail.IsChecked = null;
                }
            }
        }

        /// <summary>
        /// Every child in this file is wired the same way: its Checked handler calls the group's
        /// checkAll method and its Unchecked handler calls the group's UncheckAll method. The
        /// sender is passed on so the focus and state tests can be applied to the child itself.
        /// </summary>
        private void ChkInserita_totale_REmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaArea_REmail(sender);
        }

        private void ChkInserita_totale_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaArea_REmail(sender);
        }

        private void ChkInserita_parziale_REmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaArea_REmail(sender);
        }

        private void ChkInserita_parziale_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaArea_REmail(sender);
        }

        private void ChkDisinserimento_REmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaArea_REmail(sender);
        }

        private void ChkDisinserimento_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaArea_REmail(sender);
        }

        private void ChkInserimento_fallito_REmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaArea_REmail(sender);
        }

        private void ChkInserimento_fallito_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaArea_REmail(sender);
        }

        private void ChkAutoinserimento_ritardato_REmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaArea_REmail(sender);
        }

        private void ChkAutoinserimento_ritardato_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaArea_REmail(sender);
        }

        private void ChkGiorno_chime_uscita_REmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaArea_REmail(sender);
        }

        private void ChkGiorno_chime_uscita_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaArea_REmail(sender);
        }

        private void ChkMancanza_attivita_REmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaArea_REmail(sender);
        }

        private void ChkMancanza_attivita_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaArea_REmail(sender);
        }
        /// <summary>
        /// Esclusioni is listed in both of the group's aggregate conditions, so it counts toward
        /// the parent's state like the other children.
        /// </summary>
        private void ChkEsclusioni_REmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaArea_REmail(sender);
        }

        private void ChkEsclusioni_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaArea_REmail(sender);
        }

        /// <summary>
        /// Runs when the zone/output Email parent is checked, and turns on its four children. These
        /// are the zone alarm, zone real-time, output real-time and zone tamper checkboxes.
        /// </summary>
        private void ChkAttivitaZonaUscitaEmail_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox _sender = sender as CheckBox;

            if (_sender != null && _sender.IsFocused && _sender.IsChecked == true)
            {
                // Only children at false are switched on, so a child at null stays null. Each
                // change raises that child's Checked event, and checkAllAttivitaZonaUscitaEmail
                // returns there because the parent keeps focus.
                if (chkAllarme_zonaEmail.IsChecked == false)
                    chkAllarme_zonaEmail.IsChecked = true;
                if (chkTempo_reale_zonaEmail.IsChecked == false)
                    chkTempo_reale_zonaEmail.IsChecked = true;
                if (chkTempo_reale_uscitaEmail.IsChecked == false)
                    chkTempo_reale_uscitaEmail.IsChecked = true;
                if (chkSabotaggio_zonaEmail.IsChecked == false)
                    chkSabotaggio_zonaEmail.IsChecked = true;
            }
        }

        /// <summary>
        /// Clears the four zone/output Email children when the user unchecks their parent. Children
        /// already false or null are not touched.
        /// </summary>
        private void ChkAttivitaZonaUscitaEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox _sender = sender as CheckBox;

            // The focus test stops this handler from acting when UncheckAllAttivitaZonaUscitaEmail
            // sets the parent to false from a child's handler.
            if (_sender != null && _sender.IsFocused && _sender.IsChecked != true)
            {
                if (chkAllarme_zonaEmail.IsChecked == true)
                    chkAllarme_zonaEmail.IsChecked = false;
                if (chkTempo_reale_zonaEmail.IsChecked == true)
                    chkTempo_reale_zonaEmail.IsChecked = false;
                if (chkTempo_reale_uscitaEmail.IsChecked == true)
                    chkTempo_reale_uscitaEmail.IsChecked = false;
                if (chkSabotaggio_zonaEmail.IsChecked == true)
                    chkSabotaggio_zonaEmail.IsChecked = false;
            }
        }

        /// <summary>
        /// Recomputes the zone/output Email parent after the user checks one of its four children.
        /// </summary>
        private void checkAllAttivitaZonaUscitaEmail(object sender)
        {
            CheckBox _sender = sender as CheckBox;

            if (_sender != null && _sender.IsFocused && _sender.IsChecked == true)
            {
                // With three of the four children checked, the parent becomes null. Checking the
                // fourth makes all four true and the parent true.
                if (chkAllarme_zonaEmail.IsChecked == true
                    && chkTempo_reale_zonaEmail.IsChecked == true
                    && chkTempo_reale_uscitaEmail.IsChecked == true && chkSabotaggio_zonaEmail.IsChecked == true)
                {
                    chkAttivitaZonaUscitaEmail.IsChecked = true;
                }
                else
                {
                    chkAttivitaZonaUscitaEmail.IsChecked = null;
                }
            }
        }

        /// <summary>
        /// Recomputes the zone/output Email parent after the user unchecks a child. The parent
        /// becomes false only when all four children are exactly false.
        /// </summary>
        private void UncheckAllAttivitaZonaUscitaEmail(object sender)
        {
            CheckBox _sender = sender as CheckBox;

            if (_sender != null && _sender.IsFocused && _sender.IsChecked != true)
            {
                // For example, with two children still checked the parent stays null. Unchecking
                // the last one makes all four false, and the parent becomes false.
                if (chkAllarme_zonaEmail.IsChecked == false
                    && chkTempo_reale_zonaEmail.IsChecked == false
                    && chkTempo_reale_uscitaEmail.IsChecked == false &&
                    chkSabotaggio_zonaEmail.IsChecked == false)
                {
                    chkAttivitaZonaUscitaEmail.IsChecked = false;
                }
                else
                {
                    chkAttivitaZonaUscitaEmail.IsChecked = null;
                }
            }
        }

        /// <summary>
        /// The four zone/output Email children each route Checked to
        /// checkAllAttivitaZonaUscitaEmail and Unchecked to UncheckAllAttivitaZonaUscitaEmail.
        /// </summary>
        private void ChkAllarme_zonaEmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaZonaUscitaEmail(sender);
        }

        private void ChkAllarme_zonaEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaZonaUscitaEmail(sender);
        }

        private void ChkTempo_reale_zonaEmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaZonaUscitaEmail(sender);
        }

        private void ChkTempo_reale_zonaEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaZonaUscitaEmail(sender);
        }

        private void ChkTempo_reale_uscitaEmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaZonaUscitaEmail(sender);
        }

        private void ChkTempo_reale_uscitaEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaZonaUscitaEmail(sender);
        }

        private void ChkSabotaggio_zonaEmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaZonaUscitaEmail(sender);
        }

        private void ChkSabotaggio_zonaEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaZonaUscitaEmail(sender);
        }

        /// <summary>
        /// Same logic as the Email zone/output group, but for a separate set of REmail controls.
        /// The two groups never read or write each other's checkboxes.
        /// </summary>
        private void ChkAttivitaZonaUscita_REmail_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox _sender = sender as CheckBox;

            // Only a user click on the REmail parent passes this test. The Indeterminate state set
            // by checkAllAttivitaZonaUscita_REmail raises a different event and never reaches this
            // handler.
            if (_sender != null && _sender.IsFocused && _sender.IsChecked == true)
            {
                if (chkAllarme_zona_REmail.IsChecked == false)
                    chkAllarme_zona_REmail.IsChecked = true;
                if (chkTempo_reale_zona_REmail.IsChecked == false)
                    chkTempo_reale_zona_REmail.IsChecked = true;
                if (chkTempo_reale_uscita_REmail.IsChecked == false)
                    chkTempo_reale_uscita_REmail.IsChecked = true;
                if (chkSabotaggio_zona_REmail.IsChecked == false)
                    chkSabotaggio_zona_REmail.IsChecked = true;
            }
        }

        /// <summary>
        /// Clears the four REmail zone/output children when the user unchecks their parent. Only
        /// children at true are changed.
        /// </summary>
        private void ChkAttivitaZonaUscita_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox _sender = sender as CheckBox;

            if (_sender != null && _sender.IsFocused && _sender.IsChecked != true)
            {
                if (chkAllarme_zona_REmail.IsChecked == true)
                    chkAllarme_zona_REmail.IsChecked = false;
                if (chkTempo_reale_zona_REmail.IsChecked == true)
                    chkTempo_reale_zona_REmail.IsChecked = false;
                if (chkTempo_reale_uscita_REmail.IsChecked == true)
                    chkTempo_reale_uscita_REmail.IsChecked = false;
                if (chkSabotaggio_zona_REmail.IsChecked == true)
                    chkSabotaggio_zona_REmail.IsChecked = false;
            }
        }

        /// <summary>
        /// Sets the REmail zone/output parent to true when all four children are checked, and to
        /// null otherwise. It acts only for a focused child that has just been checked.
        /// </summary>
        private void checkAllAttivitaZonaUscita_REmail(object sender)
        {
            CheckBox _sender = sender as CheckBox;

            if (_sender != null && _sender.IsFocused && _sender.IsChecked == true)
            {
                if (chkAllarme_zona_REmail.IsChecked == true
                    && chkTempo_reale_zona_REmail.IsChecked == true
                    && chkTempo_reale_uscita_REmail.IsChecked == true && chkSabotaggio_zona_REmail.IsChecked == true)
                {
                    chkAttivitaZonaUscita_REmail.IsChecked = true;
                }
                else
                {
                    chkAttivitaZonaUscita_REmail.IsChecked = null;
                }
            }
        }

        /// <summary>
        /// Sets the REmail zone/output parent to false when all four children are exactly false,
        /// and to null otherwise. It acts only for a focused child that was just unchecked.
        /// </summary>
        private void UncheckAllAttivitaZonaUscita_REmail(object sender)
        {
            CheckBox _sender = sender as CheckBox;

            if (_sender != null && _sender.IsFocused && _sender.IsChecked != true)
            {
                if (chkAllarme_zona_REmail.IsChecked == false
                    && chkTempo_reale_zona_REmail.IsChecked == false
                    && chkTempo_reale_uscita_REmail.IsChecked == false
                    && chkSabotaggio_zona_REmail.IsChecked == false)
                {
                    chkAttivitaZonaUscita_REmail.IsChecked = false;
                }
                else
                {
                    chkAttivitaZonaUscita_REmail.IsChecked = null;
                }
            }
        }

        /// <summary>
        /// The four REmail zone/output children call the REmail helpers, not the Email ones, so
        /// each group's parent reflects only its own children.
        /// </summary>
        private void ChkAllarme_zona_REmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaZonaUscita_REmail(sender);
        }

        private void ChkAllarme_zona_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaZonaUscita_REmail(sender);
        }

        private void ChkTempo_reale_zona_REmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaZonaUscita_REmail(sender);
        }

        private void ChkTempo_reale_zona_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaZonaUscita_REmail(sender);
        }

        private void ChkTempo_reale_uscita_REmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaZonaUscita_REmail(sender);
        }

        private void ChkTempo_reale_uscita_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaZonaUscita_REmail(sender);
        }

        private void ChkSabotaggio_zona_REmail_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaZonaUscita_REmail(sender);
        }

        private void ChkSabotaggio_zona_REmail_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaZonaUscita_REmail(sender);
        }

        /// <summary>
        /// Runs when the faults Email parent is checked by the user, and turns on all sixteen fault
        /// children. These cover mains power, the panel's power supply and battery, wired devices,
        /// outputs, bus, zone faults, the PSTN, GSM, IP/LAN and SV links, radio jamming, radio
        /// devices, low radio sensor battery, date/time loss and other faults.
        /// </summary>
        private void ChkGuastiEmail_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox _sender = sender as CheckBox;

            if (_sender != null && _sender.IsFocused && _sender.IsChecked == true)
            {
                // As in the other groups, only children at false are switched on and a child at
                // null is left alone. Each assignment raises that child's Checked event while
                // focus stays on the parent.
                if (chkMancanza_alimentazione_reteEmail.IsChecked == false)
                    chkMancanza_alimentazione_reteEmail.IsChecked = true;
                if (chkProblema_alimentatore_centraleEmail.IsChecked == false)
                    chkProblema_alimentatore_centraleEmail.IsChecked = true;
                if (chkProblema_batteria_centraleEmail.IsChecked == false)
                    chkProblema_batteria_centraleEmail.IsChecked = true;
                if (chkProblema_periferiche_filariEmail.IsChecked == false)
                    chkProblema_periferiche_filariEmail.IsChecked = true;
                if (chkProblema_usciteEmail.IsChecked == false)
                    chkProblema_usciteEmail.IsChecked = true;
                if (chkProblema_busEmail.IsChecked == false)
                    chkProblema_busEmail.IsChecked = true;
                if (chkGuasto_zonaEmail.IsChecked == false)
                    chkGuasto_zonaEmail.IsChecked = true;
                if (chkProblema_link_pstnEmail.IsChecked == false)
                    chkProblema_link_pstnEmail.IsChecked = true;
                if (chkProblema_link_gsmEmail.IsChecked == false)
                    chkProblema_link_gsmEmail.IsChecked = true;
                if (chkProblema_link_ip_lanEmail.IsChecked == false)
                    chkProblema_link_ip_lanEmail.IsChecked = true;
                if (chkProblema_link_svEmail.IsChecked == false)
                    chkProblema_link_svEmail.IsChecked = true;
                if (chkOscuramento_radioEmail.IsChecked == false)
                    chkOscuramento_radioEmail.IsChecked = true;
                if (chkProblema_periferica_radioEmail.IsChecked == false)
                    chkProblema_periferica_radioEmail.IsChecked = true;
                if (chkBatteria_bassa_sensore_radioEmail.IsChecked == false)
                    chkBatteria_bassa_sensore_radioEmail.IsChecked = true;
                if (chkPerdita_data_oraEmail.IsChecked == false)
                    chkPerdita_data_oraEmail.IsChecked = true;
                // The last child is set like the others. The parent itself is not recomputed here,
                // so it keeps the true state the user just gave it.
                if (chkAltriGuastiEmail.IsChecked == false)
                    chkAltriGuastiEmail.IsChecked = true;
            }
        }
    }
}
