/*
 * Turns a connection-type text into a localized caption, reading the text "NULL" as the
 * strTutteLeConnessioni caption. SERIAL and LAN_ON_BOARD read different resources here than in
 * EnumDescriptionConverter. ConvertBack applies the very same table to the incoming value.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using View.Properties;

namespace View.Converters
{
    public class NullStringToTutteLeConnessioniConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or empty input gives "", as does any text other than the four keys; matching is
            // exact and case-sensitive.
            if (value == null || string.IsNullOrEmpty(value.ToString())) return "";
            else
            {
                // Vero codice di output
                string sWord = value.ToString();
                if (sWord == "NULL") return Resources.strTutteLeConnessioni;

                else if (sWord == "SERIAL") return Resources.strSerialMaiusc;
                else if (sWord == "LAN_ON_BOARD") return Resources.strLanOnBoardMaiusc;
                else if (sWord == "GATEWAY") return Resources.strGatewayMaiusc;
                else return "";
            }
        }

        /// <summary>
        /// Because it repeats Convert's table, it returns a caption rather than a key:
        /// ConvertBack("SERIAL") gives strSerialMaiusc, and a caption passed in matches no key and
        /// gives "".
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Handle the situation gracefully when ConvertBack is called.
            if (value == null || string.IsNullOrEmpty(value.ToString())) return "";
            else
            {
                // Vero codice di output
                string sWord = value.ToString();
                if (sWord == "NULL") return Resources.strTutteLeConnessioni;

                else if (sWord == "SERIAL") return Resources.strSerialMaiusc;
                else if (sWord == "LAN_ON_BOARD") return Resources.strLanOnBoardMaiusc;
                else if (sWord == "GATEWAY") return Resources.strGatewayMaiusc;
                else return "";
            }
        }
    }
}
