/*
 * Turns a panel-size code into a caption for display, reading the text "NULL" as the
 * strTuttiITagli caption. ConvertBack runs a similar but not identical table on the incoming value
 * and also returns captions rather than keys.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using View.Properties;

namespace View.Converters
{
    public class NullStringToTuttiITagliConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or empty input returns "" ahead of the comparisons. Any text outside the listed
            // keys also returns "", and matching is case-sensitive.
            if (value == null || string.IsNullOrEmpty(value.ToString())) return "";
            else
            {
                // Vero codice di output
                string sWord = value.ToString();
                // The OVVIO codes return the code itself as fixed text, while the MELVETO codes
                // read a localized resource.
                if (sWord == "NULL")                    return Resources.strTuttiITagli;

                else if (sWord == "MELVETO25")            return Resources.str03800Centrale25Zone;
                else if (sWord == "MELVETO65")            return Resources.str03801Centrale65Zone;
                else if (sWord == "MELVETO125")           return Resources.str03802Centrale125Zone;

                else if (sWord == "OVVIO025")           return "OVVIO025";
                else if (sWord == "OVVIO065")           return "OVVIO065";
                else if (sWord == "OVVIO125")           return "OVVIO125";
                else                                    return "";
            }
        }

        /// <summary>
        /// This table differs from Convert's. It accepts OVVIO030 and OVVIO060 as fixed text and
        /// has no entry for OVVIO025, OVVIO065 or OVVIO125. So ConvertBack("OVVIO025") returns ""
        /// while Convert("OVVIO025") returns "OVVIO025". MELVETO keys and "NULL" give the same
        /// captions as in Convert.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Handle the situation gracefully when ConvertBack is called.
            if (value == null || string.IsNullOrEmpty(value.ToString())) return "";
            else
            {
                // Vero codice di output
                string sWord = value.ToString();
                if (sWord == "NULL")                    return Resources.strTuttiITagli;

                else if (sWord == "MELVETO25")            return Resources.str03800Centrale25Zone;
                else if (sWord == "MELVETO65")            return Resources.str03801Centrale65Zone;
                else if (sWord == "MELVETO125")           return Resources.str03802Centrale125Zone;

                else if (sWord == "OVVIO030")           return "OVVIO030";
                else if (sWord == "OVVIO060")           return "OVVIO060";
                else                                    return "";
            }
        }
    }
}
