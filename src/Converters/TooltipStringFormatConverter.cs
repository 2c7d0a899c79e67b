/*
 * Builds tooltip text for the save, read and write commands from resource strings, chosen by the
 * converter parameter "SALVA", "LEGGI" or "SCRIVI". When the bound value is a DateTime other than
 * DateTime.MinValue, a second line with that timestamp in parentheses is appended. A null or
 * MinValue value yields the resource text alone. Any other parameter passes the value through
 * unchanged, and converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace View.Converters
{
    public class TooltipStringFormatConverter: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // A non-null value is cast to DateTime, so any other type throws here; MinValue
                // counts as no recorded time.
                if (((DateTime)value)!= DateTime.MinValue)
                {
                    if (parameter.ToString() == "SALVA")
                    {
                        // The timestamp comes from DateTime.ToString(), which formats with the
                        // thread's current culture rather than the culture argument.
                        return View.Properties.Resources.strSalvaImpianto + Environment.NewLine + "(ultimo salvataggio: " + ((DateTime)value).ToString()
                            + ")";
                    }
                    else if (parameter.ToString() == "LEGGI")
                    {
                        return View.Properties.Resources.strTooltipLeggi + Environment.NewLine + "(ultima lettura: " + ((DateTime)value).ToString()  
                            + ")" ;
                    }
                    else if (parameter.ToString() == "SCRIVI")
                    {
                        return View.Properties.Resources.strTooltipScrivi + Environment.NewLine + "(ultima scrittura: " + ((DateTime)value).ToString()  
                            + ")";
                    }
                    else
                        return value;
                }
                else
                {
                    if (parameter.ToString() == "SALVA")
                    {
                        return View.Properties.Resources.strSalvaImpianto ;
                    }
                    else if (parameter.ToString() == "LEGGI")
                    {
                        return View.Properties.Resources.strTooltipLeggi  ;
                    }
                    else if (parameter.ToString() == "SCRIVI")
                    {
                        return View.Properties.Resources.strTooltipScrivi  ;
                    }
                    else
                        return value;
                }
            }
            else
            {
                // A null value follows the same parameter mapping as the MinValue branch.
                if (parameter.ToString() == "SALVA")
                {
                    return View.Properties.Resources.strSalvaImpianto;
                }
                else if (parameter.ToString() == "LEGGI")
                {
                    return View.Properties.Resources.strTooltipLeggi;
                }
                else if (parameter.ToString() == "SCRIVI")
                {
                    return View.Properties.Resources.strTooltipScrivi;
                }
                else
                    return value;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
