/*
 * Turns a LanguageList value into the capitalised name of its language, read from the resources in
 * the current culture; only one-way display is supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Model;
using View.Properties;

namespace View.Converters
{
    /// <summary>
    /// Shows a LanguageList value as the language's name in capitals; any other value gives empty text.
    /// </summary>
    public class LanguageListEnumDescriptionValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is LanguageList)) return "";
            // The cast cannot throw here, because the check above has already returned for every
            // value that is not a LanguageList.
            switch ((LanguageList)value)
            {
                case LanguageList.it: return Resources.strItalianoMaiusc;
                case LanguageList.en: return Resources.strIngleseMaiusc;
                case LanguageList.fr: return Resources.strFranceseMaiusc;
                case LanguageList.de: return Resources.strTedescoMaiusc;
                // Any enum value other than the four listed, such as an undefined number cast to
                // LanguageList, also gives empty text.
                default: return "";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Bindings using this converter must be one-way, since pushing text back to the source
            // would raise this exception.
            throw new NotSupportedException();
        }
    }
}
