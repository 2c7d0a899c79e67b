/*
 * Keeps a tri-state group checkbox and its item checkboxes in step for three groups: environmental
 * alarm calls, their counterparts marked _R, and area activity calls. Each group box handler
 * pushes its new state down to every item when the user changes the group box. Each item handler
 * passes the item to a check or uncheck helper, which recomputes the group box: true or false when
 * all items agree, null when they differ. Both directions act only when the box that raised the
 * event has keyboard focus, so the writes made in code by one direction do not re-enter the other.
 * The only state the methods share is the IsChecked values of the named checkboxes.
 */
using System.Windows;
using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedNotificaUtenza.xaml
    /// </summary>
    public partial class SelectedNotificaUtenza : UserControl
    {
        /// <summary>
        /// Recomputes the environmental group box after one of its items was cleared; every
        /// environmental item's Unchecked handler below calls it with that item as sender.
        /// </summary>
        private void UncheckAllAllarmiAmbientaliChiamate(object sender)
        {
            // The local holds the item that raised Unchecked and hides the group field of the same
            // name, which the assignments below reach through this; a sender that is not a
            // CheckBox makes the cast yield null and the next line throw.
            CheckBox chkAllarmiAmbientaliChiamate = sender as CheckBox;
            // Only a change the user makes on the focused item passes: items changed in code while
            // another control has focus are ignored, so such writes cannot push the group box to
            // null partway through. The == false test also lets nothing through when the item is
            // null.
            if (chkAllarmiAmbientaliChiamate.IsFocused && chkAllarmiAmbientaliChiamate.IsChecked == false)
            {
                // The group box becomes false only when all eight environmental items are false.
                // If any is still true, the group box becomes null, which shows the mixed state.
                // Example: clearing Gas while Fire is still ticked gives null.
                if (chkIncendioChiamate.IsChecked == false && chkAllagamentoChiamate.IsChecked == false && chkGasChiamate.IsChecked == false && chkCoChiamate.IsChecked == false && chkAltaTemperaturaChiamate.IsChecked == false && chkBassaTemperaturaChiamate.IsChecked == false && chkEmergenzaChiamate.IsChecked == false && chkSoccorsoMedicoChiamate.IsChecked == false)
                {
                    this.chkAllarmiAmbientaliChiamate.IsChecked = false;
                }
                else
                {
                    // In WPF, setting IsChecked to null raises Indeterminate rather than Checked
                    // or Unchecked, so no group box handler that listens for those two runs from
                    // this write.
                    this.chkAllarmiAmbientaliChiamate.IsChecked = null;
                }
            }
        }
        /// <summary>
        /// Environmental item handlers send Checked to checkAllAllarmiAmbientaliChiamate and
        /// Unchecked to UncheckAllAllarmiAmbientaliChiamate, always passing the item itself, which
        /// is what the helpers' focus test reads.
        /// </summary>
        private void ChkIncendioChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientaliChiamate(sender);
        }

        private void ChkIncendioChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientaliChiamate(sender);
        }

        private void ChkAllagamentoChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientaliChiamate(sender);
        }

        private void ChkAllagamentoChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientaliChiamate(sender);
        }

        private void ChkGasChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientaliChiamate(sender);
        }

        private void ChkGasChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientaliChiamate(sender);
        }

        private void ChkCoChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientaliChiamate(sender);
        }

        private void ChkCoChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientaliChiamate(sender);
        }

        private void ChkAltaTemperaturaChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientaliChiamate(sender);
        }

        private void ChkAltaTemperaturaChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientaliChiamate(sender);
        }

        private void ChkBassaTemperaturaChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientaliChiamate(sender);
        }

        private void ChkBassaTemperaturaChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientaliChiamate(sender);
        }

        private void ChkEmergenzaChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientaliChiamate(sender);
        }

        private void ChkEmergenzaChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientaliChiamate(sender);
        }

        /// <summary>
        /// Medical aid is one of the group's items, as in the grid's environmental group.
        /// </summary>
        private void ChkSoccorsoMedicoChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientaliChiamate(sender);
        }

        /// <summary>
        /// Adding a ninth environmental item needs a handler pair like this one and one more term
        /// in the helper's condition, or the group box ignores it.
        /// </summary>
        private void ChkSoccorsoMedicoChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientaliChiamate(sender);
        }
        /// <summary>
        /// Runs when the restore group box becomes true and ticks every restore item that is false;
        /// an item that is null is left unchanged.
        /// </summary>
        private void ChkAllarmiAmbientali_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            // Here the sender is the group box itself, and the local again hides the field of the
            // same name.
            CheckBox chkAllarmiAmbientali_RChiamate = sender as CheckBox;
            // The focus guard keeps this cascade from running when
            // checkAllAllarmiAmbientali_RChiamate sets the group box to true in code: at that
            // moment the item the user clicked holds focus, so ticking the eighth item does not
            // re-tick the others.
            if (chkAllarmiAmbientali_RChiamate.IsFocused && chkAllarmiAmbientali_RChiamate.IsChecked == true)
            {
                // Each item set to true here raises its Checked event, which reaches
                // checkAllAllarmiAmbientali_RChiamate but stops at its focus guard because the
                // group box, not the item, holds focus.
                if (chkIncendio_RChiamate.IsChecked == false)
                    this.chkIncendio_RChiamate.IsChecked = true;
                if (chkAllagamento_RChiamate.IsChecked == false)
                    this.chkAllagamento_RChiamate.IsChecked = true;
                if (chkGas_RChiamate.IsChecked == false)
                    this.chkGas_RChiamate.IsChecked = true;
                if (chkCo_RChiamate.IsChecked == false)
                    this.chkCo_RChiamate.IsChecked = true;
                if (chkAltaTemperatura_RChiamate.IsChecked == false)
                    this.chkAltaTemperatura_RChiamate.IsChecked = true;
                if (chkBassaTemperatura_RChiamate.IsChecked == false)
                    this.chkBassaTemperatura_RChiamate.IsChecked = true;
                if (chkEmergenza_RChiamate.IsChecked == false)
                    this.chkEmergenza_RChiamate.IsChecked = true;
                if (chkSoccorsoMedico_RChiamate.IsChecked == false)
                    this.chkSoccorsoMedico_RChiamate.IsChecked = true;
            }
        }
        /// <summary>
        /// Mirror of the Checked handler: clears every restore item that is true when the user
        /// clears the restore group box, leaving null items as they are.
        /// </summary>
        private void ChkAllarmiAmbientali_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox chkAllarmiAmbientali_RChiamate = sender as CheckBox;
            // When UncheckAllAllarmiAmbientali_RChiamate writes false to the group box in code, an
            // item holds focus, so this guard stops the cascade from running a second time.
            if (chkAllarmiAmbientali_RChiamate.IsFocused && chkAllarmiAmbientali_RChiamate.IsChecked == false)
            {
                // Each cleared item raises Unchecked, which UncheckAllAllarmiAmbientali_RChiamate
                // ignores because the item is not focused; without that, the first cleared item
                // would set the group box to null while the rest were still true.
                if (chkIncendio_RChiamate.IsChecked == true)
                    this.chkIncendio_RChiamate.IsChecked = false;
                if (chkAllagamento_RChiamate.IsChecked == true)
                    this.chkAllagamento_RChiamate.IsChecked = false;
                if (chkGas_RChiamate.IsChecked == true)
                    this.chkGas_RChiamate.IsChecked = false;
                if (chkCo_RChiamate.IsChecked == true)
                    this.chkCo_RChiamate.IsChecked = false;
                if (chkAltaTemperatura_RChiamate.IsChecked == true)
                    this.chkAltaTemperatura_RChiamate.IsChecked = false;
                if (chkBassaTemperatura_RChiamate.IsChecked == true)
                    this.chkBassaTemperatura_RChiamate.IsChecked = false;
                if (chkEmergenza_RChiamate.IsChecked == true)
                    this.chkEmergenza_RChiamate.IsChecked = false;
                if (chkSoccorsoMedico_RChiamate.IsChecked == true)
                    this.chkSoccorsoMedico_RChiamate.IsChecked = false;
            }
        }
        /// <summary>
        /// Called with the restore item that was just ticked. The group box becomes true only if
        /// all eight restore items are true, and null otherwise.
        /// </summary>
        private void checkAllAllarmiAmbientali_RChiamate(object sender)
        {
            // The local is the ticked restore item, not the group field written below through
            // this.
            CheckBox chkAllarmiAmbientali_RChiamate = sender as CheckBox;
            // The focus test reads the item, so items ticked in code by the group box cascade end
            // here without touching the group box.
            if (chkAllarmiAmbientali_RChiamate.IsFocused && chkAllarmiAmbientali_RChiamate.IsChecked == true)
            {
                // Example: ticking the eighth item while the other seven are already true gives
                // true. If only seven of the eight are true, the result is null.
                if (chkIncendio_RChiamate.IsChecked == true && chkAllagamento_RChiamate.IsChecked == true && chkGas_RChiamate.IsChecked == true && chkCo_RChiamate.IsChecked == true && chkAltaTemperatura_RChiamate.IsChecked == true && chkBassaTemperatura_RChiamate.IsChecked == true && chkEmergenza_RChiamate.IsChecked == true && chkSoccorsoMedico_RChiamate.IsChecked == true)
                {
                    // This write raises the group box's Checked event;
                    // ChkAllarmiAmbientali_RChiamate_Checked then finds the group box unfocused
                    // and does nothing, so no cascade follows.
                    this.chkAllarmiAmbientali_RChiamate.IsChecked = true;
                }
                else
                {
                    // Null raises Indeterminate, not Checked or Unchecked, so neither group box
                    // handler runs from this write.
                    this.chkAllarmiAmbientali_RChiamate.IsChecked = null;
                }
            }
        }
        /// <summary>
        /// Called with the restore item that was just cleared. The group box becomes false only if
        /// all eight restore items are false, and null otherwise.
        /// </summary>
        private void UncheckAllAllarmiAmbientali_RChiamate(object sender)
        {
            CheckBox chkAllarmiAmbientali_RChiamate = sender as CheckBox;
            // Same guard as in the check helper, with false in place of true, so only a user
            // clearing the focused item gets past it.
            if (chkAllarmiAmbientali_RChiamate.IsFocused && chkAllarmiAmbientali_RChiamate.IsChecked == false)
            {
                // Example: clearing chkCo_RChiamate when it was the only true item leaves all
                // eight false and gives false; clearing it while chkAllagamento_RChiamate is still
                // true gives null.
                if (chkIncendio_RChiamate.IsChecked == false && chkAllagamento_RChiamate.IsChecked == false && chkGas_RChiamate.IsChecked == false && chkCo_RChiamate.IsChecked == false && chkAltaTemperatura_RChiamate.IsChecked == false && chkBassaTemperatura_RChiamate.IsChecked == false && chkEmergenza_RChiamate.IsChecked == false && chkSoccorsoMedico_RChiamate.IsChecked == false)
                {
                    // Writing false raises the group box's Unchecked event, which its handler
                    // skips because the cleared item, not the group box, holds focus.
                    this.chkAllarmiAmbientali_RChiamate.IsChecked = false;
                }
                else
                {
                    this.chkAllarmiAmbientali_RChiamate.IsChecked = null;
                }
            }
        }
        /// <summary>
        /// Restore item handlers follow the same pairing as the environmental ones, sending Checked
        /// to checkAllAllarmiAmbientali_RChiamate and Unchecked to
        /// UncheckAllAllarmiAmbientali_RChiamate with the item as sender.
        /// </summary>
        private void ChkIncendio_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientali_RChiamate(sender);
        }

        private void ChkIncendio_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientali_RChiamate(sender);
        }

        private void ChkAllagamento_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientali_RChiamate(sender);
        }

        private void ChkAllagamento_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientali_RChiamate(sender);
        }

        private void ChkGas_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientali_RChiamate(sender);
        }

        private void ChkGas_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientali_RChiamate(sender);
        }

        private void ChkCo_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientali_RChiamate(sender);
        }

        private void ChkCo_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientali_RChiamate(sender);
        }

        private void ChkAltaTemperatura_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientali_RChiamate(sender);
        }

        private void ChkAltaTemperatura_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientali_RChiamate(sender);
        }

        private void ChkBassaTemperatura_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientali_RChiamate(sender);
        }

        private void ChkBassaTemperatura_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientali_RChiamate(sender);
        }

        private void ChkEmergenza_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientali_RChiamate(sender);
        }

        private void ChkEmergenza_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientali_RChiamate(sender);
        }

        /// <summary>
        /// Medical aid is one of the restore group's items, as in the grid's environmental group.
        /// </summary>
        private void ChkSoccorsoMedico_RChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAllarmiAmbientali_RChiamate(sender);
        }

        /// <summary>
        /// As with the other groups, a new restore item needs a pair like this one and one more
        /// term in both helper conditions.
        /// </summary>
        private void ChkSoccorsoMedico_RChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAllarmiAmbientali_RChiamate(sender);
        }
        /// <summary>
        /// Same cascade as the restore group box but over twelve area activity items: when the user
        /// ticks the group box, each item that is false becomes true, and null items stay null.
        /// </summary>
        private void ChkAttivitaAreaChiamate_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chkAttivitaAreaChiamate = sender as CheckBox;
            // Focus on the group box means the user clicked it; a write from
            // checkAllAttivitaAreaChiamate happens while an item holds focus and so skips the
            // cascade.
            if (chkAttivitaAreaChiamate.IsFocused && chkAttivitaAreaChiamate.IsChecked == true)
            {
                // Items ticked here raise Checked, reach checkAllAttivitaAreaChiamate unfocused
                // and are ignored, so the group box keeps the true the user gave it.
                if (chkInserita_totaleChiamate.IsChecked == false)
                    this.chkInserita_totaleChiamate.IsChecked = true;
                if (chkInserita_parzialeChiamate.IsChecked == false)
                    this.chkInserita_parzialeChiamate.IsChecked = true;
                if (chkDisinserimentoChiamate.IsChecked == false)
                    this.chkDisinserimentoChiamate.IsChecked = true;
                if (chkInserimento_fallitoChiamate.IsChecked == false)
                    this.chkInserimento_fallitoChiamate.IsChecked = true;
                if (chkautoinserimento_ritardatoChiamate.IsChecked == false)
                    this.chkautoinserimento_ritardatoChiamate.IsChecked = true;
                if (chkGiorno_chime_uscitaChiamate.IsChecked == false)
                    this.chkGiorno_chime_uscitaChiamate.IsChecked = true;
                if (chkMancanza_attivitaChiamate.IsChecked == false)
                    this.chkMancanza_attivitaChiamate.IsChecked = true;
                // The twelve items come in a different order here than in the helper conditions;
                // only the set matters, since each condition joins all of them with &&.
                if (chkEsclusioniChiamate.IsChecked == false)
                    this.chkEsclusioniChiamate.IsChecked = true;
                if (chkCancMemorieStopSireneChiamate.IsChecked == false)
                    this.chkCancMemorieStopSireneChiamate.IsChecked = true;
                if (chkInManutenzioneChiamate.IsChecked == false)
                    this.chkInManutenzioneChiamate.IsChecked = true;
                if (chkGestioneCodiciChiamate.IsChecked == false)
                    this.chkGestioneCodiciChiamate.IsChecked = true;
                if (chkCodiceNonAmmessoChiamate.IsChecked == false)
                    this.chkCodiceNonAmmessoChiamate.IsChecked = true;
            }
        }

        /// <summary>
        /// Mirror of the Checked handler over the same twelve items, clearing those that are true
        /// when the user clears the group box.
        /// </summary>
        private void ChkAttivitaAreaChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox chkAttivitaAreaChiamate = sender as CheckBox;
            // This guard stops UncheckAllAttivitaAreaChiamate's own write of false from starting
            // this cascade again.
            if (chkAttivitaAreaChiamate.IsFocused && chkAttivitaAreaChiamate.IsChecked == false)
            {
                if (chkInserita_totaleChiamate.IsChecked == true)
                    this.chkInserita_totaleChiamate.IsChecked = false;
                if (chkInserita_parzialeChiamate.IsChecked == true)
                    this.chkInserita_parzialeChiamate.IsChecked = false;
                if (chkDisinserimentoChiamate.IsChecked == true)
                    this.chkDisinserimentoChiamate.IsChecked = false;
                if (chkInserimento_fallitoChiamate.IsChecked == true)
                    this.chkInserimento_fallitoChiamate.IsChecked = false;
                if (chkautoinserimento_ritardatoChiamate.IsChecked == true)
                    this.chkautoinserimento_ritardatoChiamate.IsChecked = false;
                if (chkGiorno_chime_uscitaChiamate.IsChecked == true)
                    this.chkGiorno_chime_uscitaChiamate.IsChecked = false;
                if (chkMancanza_attivitaChiamate.IsChecked == true)
                    this.chkMancanza_attivitaChiamate.IsChecked = false;
                if (chkEsclusioniChiamate.IsChecked == true)
                    this.chkEsclusioniChiamate.IsChecked = false;
                if (chkCancMemorieStopSireneChiamate.IsChecked == true)
                    this.chkCancMemorieStopSireneChiamate.IsChecked = false;
                if (chkInManutenzioneChiamate.IsChecked == true)
                    this.chkInManutenzioneChiamate.IsChecked = false;
                if (chkGestioneCodiciChiamate.IsChecked == true)
                    this.chkGestioneCodiciChiamate.IsChecked = false;
                if (chkCodiceNonAmmessoChiamate.IsChecked == true)
                    this.chkCodiceNonAmmessoChiamate.IsChecked = false;
            }
        }
        /// <summary>
        /// Recomputes the area activity group box after one of its items was ticked: true only when
        /// all twelve are true, null otherwise. Example: ticking chkDisinserimentoChiamate while
        /// only chkInserita_totaleChiamate is already true gives null.
        /// </summary>
        private void checkAllAttivitaAreaChiamate(object sender)
        {
            CheckBox chkAttivitaAreaChiamate = sender as CheckBox;
            // The sender is the ticked item; the test ignores items ticked in code by the group
            // box cascade.
            if (chkAttivitaAreaChiamate.IsFocused && chkAttivitaAreaChiamate.IsChecked == true)
            {
                if (chkInserita_totaleChiamate.IsChecked == true && chkInserita_parzialeChiamate.IsChecked == true && chkDisinserimentoChiamate.IsChecked == true && chkInserimento_fallitoChiamate.IsChecked == true && chkautoinserimento_ritardatoChiamate.IsChecked == true && chkGiorno_chime_uscitaChiamate.IsChecked == true && chkMancanza_attivitaChiamate.IsChecked == true && chkCancMemorieStopSireneChiamate.IsChecked == true && chkInManutenzioneChiamate.IsChecked == true && chkGestioneCodiciChiamate.IsChecked == true && chkCodiceNonAmmessoChiamate.IsChecked == true && chkEsclusioniChiamate.IsChecked == true)
                {
                    // This raises the group box's Checked event, and
                    // ChkAttivitaAreaChiamate_Checked skips it because the item holds focus.
                    this.chkAttivitaAreaChiamate.IsChecked = true;
                }
                else
                {
                    // Null raises Indeterminate, so neither group box cascade handler runs.
                    this.chkAttivitaAreaChiamate.IsChecked = null;
                }
            }
        }
        /// <summary>
        /// Counterpart for a cleared item: false when all twelve are false, null while any is still
        /// true. Example: clearing chkEsclusioniChiamate while chkGestioneCodiciChiamate is still
        /// true gives null.
        /// </summary>
        private void UncheckAllAttivitaAreaChiamate(object sender)
        {
            CheckBox chkAttivitaAreaChiamate = sender as CheckBox;
            // Items cleared in code by the group box cascade fail this focus test and leave the
            // group box alone.
            if (chkAttivitaAreaChiamate.IsFocused && chkAttivitaAreaChiamate.IsChecked == false)
            {
                if (chkInserita_totaleChiamate.IsChecked == false && chkInserita_parzialeChiamate.IsChecked == false && chkDisinserimentoChiamate.IsChecked == false && chkInserimento_fallitoChiamate.IsChecked == false && chkautoinserimento_ritardatoChiamate.IsChecked == false && chkGiorno_chime_uscitaChiamate.IsChecked == false && chkMancanza_attivitaChiamate.IsChecked == false && chkCancMemorieStopSireneChiamate.IsChecked == false && chkInManutenzioneChiamate.IsChecked == false && chkGestioneCodiciChiamate.IsChecked == false && chkCodiceNonAmmessoChiamate.IsChecked == false && chkEsclusioniChiamate.IsChecked == false)
                {
                    // Writing false raises the group box's Unchecked event, which its handler
                    // skips because the cleared item holds focus.
                    this.chkAttivitaAreaChiamate.IsChecked = false;
                }
                else
                {
                    this.chkAttivitaAreaChiamate.IsChecked = null;
                }
            }
        }

        /// <summary>
        /// Area activity item handlers use the same pairing as the other groups, sending Checked to
        /// checkAllAttivitaAreaChiamate and Unchecked to UncheckAllAttivitaAreaChiamate with the
        /// item as sender.
        /// </summary>
        private void ChkInserita_totaleChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaAreaChiamate(sender);
        }

        private void ChkInserita_totaleChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaAreaChiamate(sender);
        }

        private void ChkInserita_parzialeChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaAreaChiamate(sender);
        }

        private void ChkInserita_parzialeChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaAreaChiamate(sender);
        }

        private void ChkDisinserimentoChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaAreaChiamate(sender);
        }

        private void ChkDisinserimentoChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaAreaChiamate(sender);
        }

        private void ChkInserimento_fallitoChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaAreaChiamate(sender);
        }

        private void ChkInserimento_fallitoChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaAreaChiamate(sender);
        }

        private void Chkautoinserimento_ritardatoChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaAreaChiamate(sender);
        }

        private void Chkautoinserimento_ritardatoChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaAreaChiamate(sender);
        }

        private void ChkGiorno_chime_uscitaChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaAreaChiamate(sender);
        }

        private void ChkGiorno_chime_uscitaChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaAreaChiamate(sender);
        }

        private void ChkMancanza_attivitaChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaAreaChiamate(sender);
        }

        private void ChkMancanza_attivitaChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaAreaChiamate(sender);
        }

        private void ChkEsclusioniChiamate_Checked(object sender, RoutedEventArgs e)
        {
            this.checkAllAttivitaAreaChiamate(sender);
        }

        /// <summary>
        /// Because the helpers read all twelve items each time, the group box comes out the same
        /// whatever order the user toggles the items in.
        /// </summary>
        private void ChkEsclusioniChiamate_Unchecked(object sender, RoutedEventArgs e)
        {
            this.UncheckAllAttivitaAreaChiamate(sender);
        }
    }
}
