/*
 * Checks a keyboard serial number typed into a WPF field: it must be non-empty, at least 14
 * characters long, end in the bus-device suffix, and start with either the base or the full
 * keyboard prefix. The first check that fails sets the error message.
 */
using TalmenexOvvioSDK;
using System.Globalization;
using System.Windows.Controls;
using View.Properties;

namespace View.Converters {
    public class KeyboardSerialNumberValidator : ValidationRule {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo) {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return new ValidationResult(false, Resources.strSerialeNonVuoto);

            // The length check runs first, so the later Substring calls on the last two and the
            // first three characters never go out of range.
            if (value.ToString().Length < 14) {
                return new ValidationResult(false, Resources.strSeriale14Caratteri);
            } else if (value.ToString().Substring(value.ToString().Length - 2) != Constants.SUFFIX_BUSDEVICE) {
                return new ValidationResult(false, Resources.strSerialeNonValido);
            } else if (value.ToString().Substring(0, 3) != Constants.PREFIX_TASTIERABASE
                    && value.ToString().Substring(0, 3) != Constants.PREFIX_TASTIERACOMPLETA) {
                return new ValidationResult(false, Resources.strSerialeNonValido);
            } else {
                return ValidationResult.ValidResult;
            }
        }
    }

}
