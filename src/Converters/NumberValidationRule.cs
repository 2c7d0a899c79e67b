/*
 * Accepts any text that Double.TryParse reads with the current culture; null or non-string values
 * fail with a fixed message.
 */
using System;
using System.Globalization;
using System.Windows.Controls;

namespace View.Converters {
    public class NumberValidationRule : ValidationRule {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo) {
            Double number = 0;
            bool canConvert = Double.TryParse(value as String, out number);
            return new ValidationResult(canConvert, "Not a valid value");
        }
    }
}
