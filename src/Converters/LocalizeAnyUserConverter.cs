using System;
using System.Globalization;
using System.Windows.Data;
using View.Properties;

namespace View.Converters
{
    /// <summary>
    /// The stored name "ANY OTHER USER" (the caller-ID entry that matches every other number) shows
    /// in the current language; any other name shows as stored.
    /// </summary>
    public class LocalizeAnyUserConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && value.ToString() == "ANY OTHER USER") return Resources.strQualsiasiAltroUtente;
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
