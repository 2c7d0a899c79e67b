/*
 * Holds WPF validation rules for serial numbers typed for alarm-system devices, plus one rule for
 * description text. Each serial rule checks in a fixed order: a null or empty value, then a
 * minimum length of 14, then the last two characters against a bus-device or radio-device suffix,
 * then the first three characters against one or more SDK prefixes. The per-model radio sensor
 * rules also require the fourth and fifth characters to be "00". AllDevicesValidator tries a list
 * of these rules and accepts as soon as one does. PanelSerialNumberValidator picks its prefix from
 * a panel type held in a bindable Wrapper object, and every other rule keeps no state between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Model;

namespace View.Converters
{

    /// <summary>
    /// Accepts a serial only if it ends with SUFFIX_BUSDEVICE and starts with PREFIX_TASTIERABASE;
    /// the rule keeps no fields, so one instance can serve any number of bindings.
    /// </summary>
    public class KeyboardBaseSerialNumberValidator : ValidationRule
    {
        /// <summary>
        /// The first failing check decides the message. cultureInfo is never read, and the string
        /// != comparisons are ordinal and case-sensitive, so a prefix typed in the wrong letter
        /// case fails.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // A non-string value is judged by its ToString text. A null value, or one whose text
            // is empty, gets the "not empty" message before any length check.
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                // Only a minimum length is enforced, so a 20-character value passes this step and
                // is then judged by its last two and first three characters. This guard also keeps
                // the Substring calls below in range, because with at least 14 characters both
                // Length - 2 and the 0..2 slice are valid.
                if (value.ToString().Length<14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    // The suffix is the last two characters, so for a 14-character value that is
                    // positions 12 and 13, whatever the total length.
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE) 
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_TASTIERABASE)
                    {
                        // Reached when the suffix matched but the first three characters differ
                        // from the keyboard prefix. Suffix and prefix failures share the same
                        // message, so the user is not told which end is wrong.
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same checks as the base keyboard rule, except that the first three characters must equal
    /// PREFIX_TASTIERACOMPLETA.
    /// </summary>
    public class KeyboardCompletaSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    // Bus-device suffix, as for every rule in this file up to the receiver rule.
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_TASTIERACOMPLETA)
                    {
                        // Prefix mismatch against PREFIX_TASTIERACOMPLETA, which is only tested
                        // once the suffix has matched.
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Bus-device suffix plus the single prefix PREFIX_LETTOREDAFRUTTO.
    /// </summary>
    public class ReaderSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                // Length is checked before any Substring call, so a 3-character value gets the
                // length message rather than an exception.
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_LETTOREDAFRUTTO)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }


    /// <summary>
    /// Bus-device suffix plus the single prefix PREFIX_ESPANSIONE5IO.
    /// </summary>
    public class ExpansionSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    // Suffix before prefix: a value with the right prefix but the wrong ending is
                    // rejected here.
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_ESPANSIONE5IO)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Bus-device suffix with either of two prefixes.
    /// </summary>
    public class NexusSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_COMUNICATOREMOBILE &&
                        value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_COMUNICATOREMOBILEBAT)
                    {
                        // Fails only when the first three characters match neither
                        // PREFIX_COMUNICATOREMOBILE nor PREFIX_COMUNICATOREMOBILEBAT. Joining the
                        // two inequalities with && means that matching either prefix is enough to
                        // pass.
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Bus-device suffix with any one of three prefixes, PREFIX_CENTRALEVIMAR25, 65 or 125. This
    /// rule is not in the AllDevicesValidator list.
    /// </summary>
    public class CentraleSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_CENTRALEVIMAR25
                        && value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_CENTRALEVIMAR65
                        && value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_CENTRALEVIMAR125)
                    {
                        // Fails only when none of the three prefixes matches the first three
                        // characters.
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Uses the bus-device suffix together with the prefix PREFIX_HOTSPOTRADIO.
    /// </summary>
    public class RadioReceiverSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_HOTSPOTRADIO)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Checks against SUFFIX_RADIODEVICE, the radio suffix. It is the first rule in file order to
    /// do so, and its prefix is PREFIX_RADIOREPEAT.
    /// </summary>
    public class RadioRepeaterSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    // A serial with a bus-device ending fails here even if its prefix matches.
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_RADIODEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_RADIOREPEAT)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Radio-device suffix plus the single prefix PREFIX_RADIOCHIAVI.
    /// </summary>
    public class RadioChiaviSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_RADIODEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_RADIOCHIAVI)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Radio-device suffix, any of five sensor prefixes, and "00" at positions 3 and 4. Because the
    /// five per-model rules below apply the same length, suffix and "00" checks with one prefix
    /// each, a value passes this rule exactly when it passes at least one of them.
    /// </summary>
    public class SensoriRivelatoriSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    // Radio suffix is required, so a bus-device ending is rejected before any
                    // prefix is looked at.
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_RADIODEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (
                        value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_MC200S &&
                        value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_MC300 &&
                        value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_QDT600W &&
                        value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_QIR200W &&
                        value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_QDT200W
                        )
                    {
                        // Rejected when the first three characters are none of PREFIX_MC200S,
                        // PREFIX_MC300, PREFIX_QDT600W, PREFIX_QIR200W or PREFIX_QDT200W.
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(3, 2) != "00")
                    {
                        // Substring(3, 2) takes the fourth and fifth characters. A value that
                        // starts with an accepted prefix followed by "00" passes, while the same
                        // prefix followed by "01" fails here with the generic invalid message.
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Radio-device suffix, the PREFIX_MC300 prefix, and "00" right after the prefix.
    /// </summary>
    public class MC300SerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_RADIODEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_MC300)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(3, 2) != "00")
                    {
                        // The "00" test runs only after the prefix has matched, so the two
                        // characters it reads always sit directly after a known prefix.
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same three checks as the MC300 rule, but with the prefix PREFIX_MC200S.
    /// </summary>
    public class MC200SSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_RADIODEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_MC200S)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(3, 2) != "00")
                    {
                        // Characters at positions 3 and 4 must both be '0'.
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same three checks, with the prefix PREFIX_QDT600W.
    /// </summary>
    public class QDT600WSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_RADIODEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_QDT600W)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(3, 2) != "00")
                    {
                        // The "00" requirement applies to every radio sensor model in this file
                        // but to none of the bus devices.
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same three checks, with the prefix PREFIX_QIR200W.
    /// </summary>
    public class QIR200WSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_RADIODEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_QIR200W)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(3, 2) != "00")
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same three checks, with the prefix PREFIX_QDT200W.
    /// </summary>
    public class QDT200WSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_RADIODEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_QDT200W)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(3, 2) != "00")
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Bus-device suffix plus PREFIX_SIRENA_PIEZO; compare the radio siren rule below, which uses
    /// the radio suffix.
    /// </summary>
    public class SirenaSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_SIRENA_PIEZO)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Radio-device suffix plus PREFIX_SIRENA_RADIO, with no "00" check.
    /// </summary>
    public class SirenaRadioSerialNumberValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // The messages in this rule are literal Italian strings, not Properties.Resources
            // entries, so editing or localizing the resource file leaves them unchanged.
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, "Il seriale non può essere vuoto.");
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, "Il seriale deve avere 14 caratteri.");
                }
                else
                {
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_RADIODEVICE)
                    {
                        return new ValidationResult(false, "Il seriale non è valido.");
                    }
                    else if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_SIRENA_RADIO)
                    {
                        return new ValidationResult(false, "Il seriale non è valido.");
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Accepts a serial if any listed device rule accepts it. CentraleSerialNumberValidator,
    /// PanelSerialNumberValidator and the two keyboard rules defined above are not in the list.
    /// </summary>
    public class AllDevicesValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // The list and every rule in it are built again on each call. Order does not change
            // whether a value is accepted, only how many rules run and which failure message comes
            // back.
            List<ValidationRule> validators = new List<ValidationRule>() {
                    new SirenaRadioSerialNumberValidator(),
                    new SirenaSerialNumberValidator(),
                    new QDT200WSerialNumberValidator(),
                    new QIR200WSerialNumberValidator(),
                    new QDT600WSerialNumberValidator(),
                    new MC200SSerialNumberValidator(),
                    new MC300SerialNumberValidator(),
                    new SensoriRivelatoriSerialNumberValidator(),
                    new RadioChiaviSerialNumberValidator(),
                    new RadioRepeaterSerialNumberValidator(),
                    new RadioReceiverSerialNumberValidator(),
                    new NexusSerialNumberValidator(),
                    new ExpansionSerialNumberValidator(),
                    new ReaderSerialNumberValidator(),
                    new KeyboardSerialNumberValidator()
            };

            // This starting value is returned only if the list is empty, which this fixed list
            // never is.
            ValidationResult result = ValidationResult.ValidResult;

            foreach(ValidationRule rule in validators)
            {
                // Each rule receives the same value and culture, and none of them keeps state, so
                // calling them in sequence has no side effects.
                ValidationResult tmp = rule.Validate(value, cultureInfo);
                // The first acceptance ends the loop. For example, a value that fails the radio
                // siren rule but passes the bus siren rule returns after two calls.
                if (tmp.IsValid)
                    return ValidationResult.ValidResult;

                // Every failure overwrites the last, so after a full miss the message comes from
                // the final rule in the list and not from the rule whose prefix came closest.
                result = tmp;
                    
            }

            return result;

        }
    }

    /// <summary>
    /// Checks a panel serial whose required prefix depends on Wrapper.panelType, so the same rule
    /// instance changes its answer when the bound panel type changes.
    /// </summary>
    public class PanelSerialNumberValidator : ValidationRule
    {
        /// <summary>
        /// Must be assigned before validation. A value that passes the length and suffix checks
        /// reaches the panelType read, and a null Wrapper there throws a NullReferenceException.
        /// </summary>
        public Wrapper Wrapper { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Properties.Resources.strSerialeNonVuoto);
            else
            {
                if (value.ToString().Length < 14)
                {
                    return new ValidationResult(false, Properties.Resources.strSeriale14Caratteri);
                }
                else
                {
                    // Panels use the bus-device suffix whatever their type.
                    if (value.ToString().Substring(value.ToString().Length - 2) != TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE)
                    {
                        return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                    }
                    else
                    {
                        // The panel type selects exactly one prefix: PANEL2 needs PREFIX_PANEL_25,
                        // PANEL3 needs PREFIX_PANEL_65, and PANEL4 needs PREFIX_PANEL_125.
                        if (Wrapper.panelType == PanelTypes.PANEL2)
                        {
                            if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_PANEL_25)
                            {
                                return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                            }
                        }
                        else if (Wrapper.panelType == PanelTypes.PANEL3)
                        {
                            if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_PANEL_65)
                            {
                                return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                            }
                        }
                        else if (Wrapper.panelType == PanelTypes.PANEL4)
                        {
                            if (value.ToString().Substring(0, 3) != TalmenexOvvioSDK.Constants.PREFIX_PANEL_125)
                            {
                                return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                            }
                        }
                        else
                        {
                            // Any other panel type, including the Wrapper's default UNKNOWN,
                            // rejects every serial that got this far.
                            return new ValidationResult(false, Properties.Resources.strSerialeNonValido);
                        }

                    }
                    // Reached only when the branch chosen for the current panel type found a
                    // matching prefix.
                    return ValidationResult.ValidResult;
                }
            }
        }
    }

    /// <summary>
    /// Rejects descriptions that contain any character not allowed in a file name.
    /// </summary>
    public class DescriptionNotValidCharValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // The set comes from the running platform. On Windows it includes characters such as
            // '/', '\\', ':', '*', '?', '"', '<', '>', '|' and control characters.
            char[] invalidChars = Path.GetInvalidFileNameChars();
            // A single invalid character anywhere rejects the value, while an empty string passes
            // because IndexOfAny returns -1. ToString is called on value directly, so a null value
            // throws instead of returning a result.
            if (value.ToString().IndexOfAny(invalidChars) != -1)
                return new ValidationResult(false, Properties.Resources.strDescrizioneNonPuoEssereVuota);
            else
            {
                return ValidationResult.ValidResult;
            }
        }
    }

    /// <summary>
    /// Being a DependencyObject, Wrapper lets panelType be the target of a binding, so
    /// PanelSerialNumberValidator can receive the current panel type.
    /// </summary>
    public class Wrapper : DependencyObject
    {

        /// <summary>
        /// Registered under the name "panelType" with the default UNKNOWN, which makes
        /// PanelSerialNumberValidator reject serials until a real type is set.
        /// </summary>
        public static readonly DependencyProperty panelTypeProperty =
            DependencyProperty.Register("panelType", typeof(Model.PanelTypes), typeof(Wrapper), new FrameworkPropertyMetadata(Model.PanelTypes.UNKNOWN));

        /// <summary>
        /// Reads and writes go through GetValue and SetValue. WPF bindings set the dependency
        /// property directly, so code added inside these accessors would not run on bound updates.
        /// </summary>
        public Model.PanelTypes panelType
        {
            get { return (Model.PanelTypes)GetValue(panelTypeProperty); }
            set { SetValue(panelTypeProperty, value); }
        }

    }
}
