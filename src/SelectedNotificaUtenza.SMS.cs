/*
 * Keeps tri-state group checkboxes in step with their children for three groups: ALLARMI
 * AMBIENTALI SMS, ALLARMI AMBIENTALI R-SMS and ATTIVITA AREA SMS. A change to a group box pushes
 * the same state to its children. A change to a child is passed to a helper that reads all of its
 * siblings and sets the group to true, false or null (the mixed state). Every handler and helper
 * acts only when its sender has focus. Boxes that are written from code therefore do not run the
 * logic again and bounce state back. The methods belong to the partial class
 * SelectedNotificaUtenza.
 */
using MaterialDesignThemes.Wpf;
using Microsoft.Win32;
using Model;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using MessageBox = System.Windows.MessageBox;
namespace View
{
public partial class SelectedNotificaUtenza : UserControl
{
#region ALLARMI AMBIENTALI SMS
/// <summary>
/// Clearing the environmental SMS group clears all eight of its children.
/// </summary>
private void ChkAllarmiAmbientaliSMS_Unchecked(object sender, RoutedEventArgs e)
{
// The sender is the group box. The cast assumes this handler is wired only to a CheckBox.
CheckBox chk = sender as CheckBox;
// The focus test lets only the user's own action on the group box clear the children. When a child
// helper writes false to the group from code, the group is not focused, so nothing happens here
// and the children keep their current states.
if (chk.IsFocused && (bool)!chk.IsChecked)
{
// A child is written only when it is true, so children that are already false or null are left
// alone. The children cleared here are not focused, so UncheckAllAllarmiAmbientaliSMS stops at its
// focus test and does not rewrite the group.
if (chkIncendioSMS.IsChecked == true) chkIncendioSMS.IsChecked = false;
if (chkAllagamentoSMS.IsChecked == true) chkAllagamentoSMS.IsChecked = false;
if (chkGasSMS.IsChecked == true) chkGasSMS.IsChecked = false;
if (chkCoSMS.IsChecked == true) chkCoSMS.IsChecked = false;
if (chkAltaTemperaturaSMS.IsChecked == true) chkAltaTemperaturaSMS.IsChecked = false;
if (chkBassaTemperaturaSMS.IsChecked == true) chkBassaTemperaturaSMS.IsChecked = false;
if (chkEmergenzaSMS.IsChecked == true) chkEmergenzaSMS.IsChecked = false;
if (chkSoccorsoMedicoSMS.IsChecked == true) chkSoccorsoMedicoSMS.IsChecked = false;
}
}
/// <summary>
/// Called from the child Checked handlers in this region, with the child as sender. Example: the
/// user ticks Gas while four of the other seven are ticked, so the chain of eight tests fails and
/// the group becomes null. Ticking the last missing child makes all eight true and the group
/// becomes true.
/// </summary>
private void checkAllAllarmiAmbientaliSMS(object sender)
{
CheckBox chk = sender as CheckBox;
// Inside a Checked event IsChecked is true, so the cast sees no null here. The focus test keeps
// this helper quiet while a group handler ticks children from code.
if (chk.IsFocused && (bool)chk.IsChecked)
if (chkIncendioSMS.IsChecked == true && chkAllagamentoSMS.IsChecked == true && chkGasSMS.IsChecked == true && chkCoSMS.IsChecked == true &&
chkAltaTemperaturaSMS.IsChecked == true && chkBassaTemperaturaSMS.IsChecked == true && chkEmergenzaSMS.IsChecked == true && chkSoccorsoMedicoSMS.IsChecked == true)
{
// The group is fully ticked only when all eight children are ticked. One tick out of eight gives
// the mixed state instead.
chkAllarmiAmbientaliSMS.IsChecked = true;
}
else
chkAllarmiAmbientaliSMS.IsChecked = null;
}
/// <summary>
/// The Unchecked counterpart of checkAllAllarmiAmbientaliSMS. Example: with two children ticked,
/// clearing one leaves one ticked, the test fails, and the group stays null. Clearing the other one
/// makes all eight false, and the group becomes false.
/// </summary>
private void UncheckAllAllarmiAmbientaliSMS(object sender)
{
CheckBox chk = sender as CheckBox;
// A child in the null state is not false. It therefore keeps the group in the mixed state.
if (chk.IsFocused && (bool)!chk.IsChecked)
if (chkIncendioSMS.IsChecked == false && chkAllagamentoSMS.IsChecked == false && chkGasSMS.IsChecked == false && chkCoSMS.IsChecked == false &&
chkAltaTemperaturaSMS.IsChecked == false && chkBassaTemperaturaSMS.IsChecked == false && chkEmergenzaSMS.IsChecked == false && chkSoccorsoMedicoSMS.IsChecked == false)
{
// The group is cleared only when all eight children are clear. Otherwise it goes to the mixed
// state, so clearing one of eight ticked items turns the group mixed, not empty.
chkAllarmiAmbientaliSMS.IsChecked = false;
}
else
chkAllarmiAmbientaliSMS.IsChecked = null;
}

/// <summary>
/// Every child handler in this group forwards to the same two helpers, so the group state depends
/// on the eight children tested there.
/// </summary>
private void ChkIncendioSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientaliSMS(sender);
}

private void ChkIncendioSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientaliSMS(sender);
}

private void ChkAllagamentoSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientaliSMS(sender);
}

private void ChkAllagamentoSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientaliSMS(sender);
}

private void ChkGasSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientaliSMS(sender);
}

private void ChkGasSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientaliSMS(sender);
}

private void ChkCoSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientaliSMS(sender);
}

private void ChkCoSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientaliSMS(sender);
}

private void ChkAltaTemperaturaSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientaliSMS(sender);
}

private void ChkAltaTemperaturaSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientaliSMS(sender);
}

private void ChkBassaTemperaturaSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientaliSMS(sender);
}

private void ChkBassaTemperaturaSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientaliSMS(sender);
}

private void ChkEmergenzaSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientaliSMS(sender);
}

private void ChkEmergenzaSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientaliSMS(sender);
}

/// <summary>
/// Medical aid is one of the group's items, as in the grid's environmental group.
/// </summary>
private void ChkSoccorsoMedicoSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientaliSMS(sender);
}

private void ChkSoccorsoMedicoSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientaliSMS(sender);
}
#endregion

#region ALLARMI AMBIENTALI R-SMS
/// <summary>
/// Ticking the environmental R-SMS group ticks all eight of its children. Children in the mixed
/// (null) state are left as they are, because the tests compare only against false.
/// </summary>
private void ChkAllarmiAmbientali_RSMS_Checked(object sender, RoutedEventArgs e)
{
// The same focus rule as the SMS group: only the user's own tick on the group box sets the
// children.
CheckBox chk = sender as CheckBox;
if (chk.IsFocused && (bool)chk.IsChecked)
{
// Each child ticked here raises its Checked event. That event reaches
// checkAllAllarmiAmbientali_RSMS but stops at its focus test, so the group is not recomputed while
// the children are being set.
if (chkIncendio_RSMS.IsChecked == false) chkIncendio_RSMS.IsChecked = true;
if (chkAllagamento_RSMS.IsChecked == false) chkAllagamento_RSMS.IsChecked = true;
if (chkGas_RSMS.IsChecked == false) chkGas_RSMS.IsChecked = true;
if (chkCo_RSMS.IsChecked == false) chkCo_RSMS.IsChecked = true;
if (chkAltaTemperatura_RSMS.IsChecked == false) chkAltaTemperatura_RSMS.IsChecked = true;
if (chkBassaTemperatura_RSMS.IsChecked == false) chkBassaTemperatura_RSMS.IsChecked = true;
if (chkEmergenza_RSMS.IsChecked == false) chkEmergenza_RSMS.IsChecked = true;
if (chkSoccorsoMedico_RSMS.IsChecked == false) chkSoccorsoMedico_RSMS.IsChecked = true;
}
}
/// <summary>
/// Clearing the R-SMS group clears every child that is currently true. A child in the null state
/// stays null because the test compares against true.
/// </summary>
private void ChkAllarmiAmbientali_RSMS_Unchecked(object sender, RoutedEventArgs e)
{
CheckBox chk = sender as CheckBox;
if (chk.IsFocused && (bool)!chk.IsChecked)
{
if (chkIncendio_RSMS.IsChecked == true) chkIncendio_RSMS.IsChecked = false;
if (chkAllagamento_RSMS.IsChecked == true) chkAllagamento_RSMS.IsChecked = false;
if (chkGas_RSMS.IsChecked == true) chkGas_RSMS.IsChecked = false;
if (chkCo_RSMS.IsChecked == true) chkCo_RSMS.IsChecked = false;
if (chkAltaTemperatura_RSMS.IsChecked == true) chkAltaTemperatura_RSMS.IsChecked = false;
if (chkBassaTemperatura_RSMS.IsChecked == true) chkBassaTemperatura_RSMS.IsChecked = false;
if (chkEmergenza_RSMS.IsChecked == true) chkEmergenza_RSMS.IsChecked = false;
if (chkSoccorsoMedico_RSMS.IsChecked == true) chkSoccorsoMedico_RSMS.IsChecked = false;
}
}
/// <summary>
/// Ticking the R-SMS group requires all eight R-SMS children to be ticked. Any mix gives null.
/// </summary>
private void checkAllAllarmiAmbientali_RSMS(object sender)
{
// The sender is the child that was just ticked. Example: Incendio, Gas and Co are ticked and the
// user ticks Emergenza. Four of eight are then true, so the group is set to null.
CheckBox chk = sender as CheckBox;
if (chk.IsFocused && (bool)chk.IsChecked)
if (chkIncendio_RSMS.IsChecked == true && chkAllagamento_RSMS.IsChecked == true && chkGas_RSMS.IsChecked == true && chkCo_RSMS.IsChecked == true &&
chkAltaTemperatura_RSMS.IsChecked == true && chkBassaTemperatura_RSMS.IsChecked == true && chkEmergenza_RSMS.IsChecked == true && chkSoccorsoMedico_RSMS.IsChecked == true)
{
// Reached only when all eight are true, for instance when the user ticks the last unticked child.
// The group box is not focused then, so the focus test in ChkAllarmiAmbientali_RSMS_Checked skips
// setting the children.
chkAllarmiAmbientali_RSMS.IsChecked = true;
}
else
chkAllarmiAmbientali_RSMS.IsChecked = null;
}
/// <summary>
/// Clearing the R-SMS group requires all eight R-SMS children to be clear. Any mix gives null.
/// </summary>
private void UncheckAllAllarmiAmbientali_RSMS(object sender)
{
CheckBox chk = sender as CheckBox;
// Inside an Unchecked event IsChecked is false, so the negated cast gives true. Focus is the only
// real filter here.
if (chk.IsFocused && (bool)!chk.IsChecked)
if (chkIncendio_RSMS.IsChecked == false && chkAllagamento_RSMS.IsChecked == false && chkGas_RSMS.IsChecked == false && chkCo_RSMS.IsChecked == false &&
chkAltaTemperatura_RSMS.IsChecked == false && chkBassaTemperatura_RSMS.IsChecked == false && chkEmergenza_RSMS.IsChecked == false && chkSoccorsoMedico_RSMS.IsChecked == false)
{
// Reached when the user clears the last ticked child. The group box is not focused, so
// ChkAllarmiAmbientali_RSMS_Unchecked does not go on to clear anything.
chkAllarmiAmbientali_RSMS.IsChecked = false;
}
else
chkAllarmiAmbientali_RSMS.IsChecked = null;
}

/// <summary>
/// The child handlers below only pass the sender to one of the two R-SMS helpers. The helpers, not
/// these handlers, decide the group state.
/// </summary>
private void ChkIncendio_RSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientali_RSMS(sender);
}

private void ChkIncendio_RSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientali_RSMS(sender);
}

private void ChkAllagamento_RSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientali_RSMS(sender);
}

private void ChkAllagamento_RSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientali_RSMS(sender);
}

private void ChkGas_RSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientali_RSMS(sender);
}

private void ChkGas_RSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientali_RSMS(sender);
}

private void ChkCo_RSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientali_RSMS(sender);
}

private void ChkCo_RSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientali_RSMS(sender);
}

private void ChkAltaTemperatura_RSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientali_RSMS(sender);
}

private void ChkAltaTemperatura_RSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientali_RSMS(sender);
}

private void ChkBassaTemperatura_RSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientali_RSMS(sender);
}

private void ChkBassaTemperatura_RSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientali_RSMS(sender);
}

private void ChkEmergenza_RSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientali_RSMS(sender);
}

private void ChkEmergenza_RSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientali_RSMS(sender);
}

private void ChkSoccorsoMedico_RSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAllarmiAmbientali_RSMS(sender);
}

private void ChkSoccorsoMedico_RSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAllarmiAmbientali_RSMS(sender);
}
#endregion

#region ATTIVITA AREA SMS
/// <summary>
/// Ticking the area-activity group ticks each of the twelve children below that is currently false.
/// Children in the null state stay null.
/// </summary>
private void ChkAttivitaAreaSMS_Checked(object sender, RoutedEventArgs e)
{
CheckBox chk = sender as CheckBox;
if (chk.IsFocused && (bool)chk.IsChecked)
{
// The order of these writes does not matter. Each child's Checked handler returns at its focus
// test, so the group is not recomputed while this block runs.
if (chkInserita_totaleSMS.IsChecked == false) chkInserita_totaleSMS.IsChecked = true;
if (chkInserita_parzialeSMS.IsChecked == false) chkInserita_parzialeSMS.IsChecked = true;
if (chkDisinserimentoSMS.IsChecked == false) chkDisinserimentoSMS.IsChecked = true;
if (chkInserimento_fallitoSMS.IsChecked == false) chkInserimento_fallitoSMS.IsChecked = true;
if (chkautoinserimento_ritardatoSMS.IsChecked == false) chkautoinserimento_ritardatoSMS.IsChecked = true;
if (chkGiorno_chime_uscitaSMS.IsChecked == false) chkGiorno_chime_uscitaSMS.IsChecked = true;
if (chkMancanza_attivitaSMS.IsChecked == false) chkMancanza_attivitaSMS.IsChecked = true;
if (chkEsclusioniSMS.IsChecked == false) chkEsclusioniSMS.IsChecked = true;
if (chkCancMemorieStopSireneSMS.IsChecked == false) chkCancMemorieStopSireneSMS.IsChecked = true;
if (chkInManutenzioneSMS.IsChecked == false) chkInManutenzioneSMS.IsChecked = true;
if (chkGestioneCodiciSMS.IsChecked == false) chkGestioneCodiciSMS.IsChecked = true;
if (chkCodiceNonAmmessoSMS.IsChecked == false) chkCodiceNonAmmessoSMS.IsChecked = true;
}
}
/// <summary>
/// The reverse of ChkAttivitaAreaSMS_Checked: the same twelve children are cleared when they are
/// currently true.
/// </summary>
private void ChkAttivitaAreaSMS_Unchecked(object sender, RoutedEventArgs e)
{
CheckBox chk = sender as CheckBox;
// Focus again limits the cascade to the user's own click on the group box.
if (chk.IsFocused && (bool)!chk.IsChecked)
{
if (chkInserita_totaleSMS.IsChecked == true) chkInserita_totaleSMS.IsChecked = false;
if (chkInserita_parzialeSMS.IsChecked == true) chkInserita_parzialeSMS.IsChecked = false;
if (chkDisinserimentoSMS.IsChecked == true) chkDisinserimentoSMS.IsChecked = false;
if (chkInserimento_fallitoSMS.IsChecked == true) chkInserimento_fallitoSMS.IsChecked = false;
if (chkautoinserimento_ritardatoSMS.IsChecked == true) chkautoinserimento_ritardatoSMS.IsChecked = false;
if (chkGiorno_chime_uscitaSMS.IsChecked == true) chkGiorno_chime_uscitaSMS.IsChecked = false;
if (chkMancanza_attivitaSMS.IsChecked == true) chkMancanza_attivitaSMS.IsChecked = false;
if (chkEsclusioniSMS.IsChecked == true) chkEsclusioniSMS.IsChecked = false;
if (chkCancMemorieStopSireneSMS.IsChecked == true) chkCancMemorieStopSireneSMS.IsChecked = false;
if (chkInManutenzioneSMS.IsChecked == true) chkInManutenzioneSMS.IsChecked = false;
if (chkGestioneCodiciSMS.IsChecked == true) chkGestioneCodiciSMS.IsChecked = false;
if (chkCodiceNonAmmessoSMS.IsChecked == true) chkCodiceNonAmmessoSMS.IsChecked = false;
}
}
/// <summary>
/// The same all-true rule as the environmental groups, over twelve children instead of eight. The
/// tests list Esclusioni last, unlike the setters above, but every test must hold, so the order has
/// no effect. Example: if eleven children are ticked and the user ticks the twelfth, all tests hold
/// and the group becomes true. If any child is still false or null after the user's tick, the group
/// becomes null.
/// </summary>
private void checkAllAttivitaAreaSMS(object sender)
{
CheckBox chk = sender as CheckBox;
if (chk.IsFocused && (bool)chk.IsChecked)
if (chkInserita_totaleSMS.IsChecked == true && chkInserita_parzialeSMS.IsChecked == true && chkDisinserimentoSMS.IsChecked == true && chkInserimento_fallitoSMS.IsChecked == true &&
chkautoinserimento_ritardatoSMS.IsChecked == true && chkGiorno_chime_uscitaSMS.IsChecked == true && chkMancanza_attivitaSMS.IsChecked == true && chkCancMemorieStopSireneSMS.IsChecked == true &&
chkInManutenzioneSMS.IsChecked == true && chkGestioneCodiciSMS.IsChecked == true && chkCodiceNonAmmessoSMS.IsChecked == true && chkEsclusioniSMS.IsChecked == true)
{
// The group box is not focused at this point, so ChkAttivitaAreaSMS_Checked does not set the
// children again.
chkAttivitaAreaSMS.IsChecked = true;
}
else
chkAttivitaAreaSMS.IsChecked = null;
}
/// <summary>
/// The twelve-child form of UncheckAllAllarmiAmbientaliSMS. The group becomes false only once the
/// user clears the last ticked child. Any child that is still true or null leaves the group null.
/// </summary>
private void UncheckAllAttivitaAreaSMS(object sender)
{
CheckBox chk = sender as CheckBox;
if (chk.IsFocused && (bool)!chk.IsChecked)
if (chkInserita_totaleSMS.IsChecked == false && chkInserita_parzialeSMS.IsChecked == false && chkDisinserimentoSMS.IsChecked == false && chkInserimento_fallitoSMS.IsChecked == false &&
chkautoinserimento_ritardatoSMS.IsChecked == false && chkGiorno_chime_uscitaSMS.IsChecked == false && chkMancanza_attivitaSMS.IsChecked == false && chkCancMemorieStopSireneSMS.IsChecked == false &&
chkInManutenzioneSMS.IsChecked == false && chkGestioneCodiciSMS.IsChecked == false && chkCodiceNonAmmessoSMS.IsChecked == false && chkEsclusioniSMS.IsChecked == false)
{
// The group box is not focused, so ChkAttivitaAreaSMS_Unchecked does not clear the children again.
chkAttivitaAreaSMS.IsChecked = false;
}
else
chkAttivitaAreaSMS.IsChecked = null;
}

/// <summary>
/// The handlers from here down pass the sender to the area-activity helpers. To add a child to this
/// group, add it to both twelve-way tests and to both blocks above that set the children; otherwise
/// the group state will not take it into account.
/// </summary>
private void ChkInserita_totaleSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAttivitaAreaSMS(sender);
}

private void ChkInserita_totaleSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAttivitaAreaSMS(sender);
}

private void ChkInserita_parzialeSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAttivitaAreaSMS(sender);
}

private void ChkInserita_parzialeSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAttivitaAreaSMS(sender);
}

private void ChkDisinserimentoSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAttivitaAreaSMS(sender);
}

private void ChkDisinserimentoSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAttivitaAreaSMS(sender);
}

private void ChkInserimento_fallitoSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAttivitaAreaSMS(sender);
}

private void ChkInserimento_fallitoSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAttivitaAreaSMS(sender);
}

private void Chkautoinserimento_ritardatoSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAttivitaAreaSMS(sender);
}

private void Chkautoinserimento_ritardatoSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAttivitaAreaSMS(sender);
}

/// <summary>
/// Giorno_chime_uscita appears in all four twelve-box blocks, so ticking it updates the group like
/// any other child.
/// </summary>
private void ChkGiorno_chime_uscitaSMS_Checked(object sender, RoutedEventArgs e)
{
checkAllAttivitaAreaSMS(sender);
}

/// <summary>
/// Clearing this child goes through UncheckAllAttivitaAreaSMS. The group therefore becomes false
/// only when all twelve children are clear.
/// </summary>
private void ChkGiorno_chime_uscitaSMS_Unchecked(object sender, RoutedEventArgs e)
{
UncheckAllAttivitaAreaSMS(sender);
}
#endregion
}
}
