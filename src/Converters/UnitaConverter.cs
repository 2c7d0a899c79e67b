using System;
using System.Globalization;
using System.Windows.Data;
using View.Properties;

namespace View.Converters
{
    /// <summary>
    /// The unit beside a time, stored in the model as a number: the parameter lists the units' resource
    /// keys in the number's order ("strMin,strOre": 0 minutes, 1 hours). Bound two-way to the unit's Text,
    /// it stores the unit that the unit-switching handlers write there.
    /// </summary>
    public class UnitaConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string[] chiavi = parameter.ToString().Split(',');
            int i = System.Convert.ToInt32(value);
            return Resources.ResourceManager.GetString(chiavi[i >= 0 && i < chiavi.Length ? i : 0], Resources.Culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string[] chiavi = parameter.ToString().Split(',');
            return Math.Max(0, Array.FindIndex(chiavi, k => Resources.ResourceManager.GetString(k, Resources.Culture) == value as string));
        }
    }
}
