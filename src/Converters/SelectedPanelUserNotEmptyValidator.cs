using System.Globalization;
using System.Windows.Controls;
using View.Properties;

namespace View.Converters
{
    /// <summary>Accepts a chosen panel user: a radio key is enrolled for one.</summary>
    public class SelectedPanelUserNotEmptyValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return value is Model.PanelUser ? ValidationResult.ValidResult : new ValidationResult(false, Resources.strSelezionareUtente);
        }
    }
}
