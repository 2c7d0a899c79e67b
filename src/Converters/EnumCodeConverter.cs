/*
 * Turns the text of a device identifier into its localized "Code" resource string for one-way
 * display. Convert compares the value's ToString text against a fixed list of identifiers. Null,
 * empty or unknown input gives an empty string, and ConvertBack always throws. The RADIO_DEV_ keys
 * and FD100S also appear in EnumDescriptionConverter, which maps each one to the resource of the
 * same name without the Code suffix.
 */
using System;
using System.Windows.Data;

namespace View.Converters
{
    /// <summary>
    /// Keeps no state, so one instance can serve any number of bindings.
    /// </summary>
    public class EnumCodeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Comparisons are exact and case-sensitive on the ToString text, so "radio_dev_key" or
            // the number an enum prints for an undefined value falls to the final else and shows
            // as "".
            if (value == null || string.IsNullOrEmpty(value.ToString())) return "";
            else
            {
                // Vero codice di output
                string sWord = value.ToString();
                 
                //Dispositivi
                if (sWord == "OVVIO_EXP_RADIO_IFHF_SUBDISP3") return View.Properties.Resources.str03832ricetrasmettitoreRFCode;
                else if (sWord == "OVVIO_NEXUS_IFHF_SUBDISP1") return View.Properties.Resources.str03810Comunic4gSchedaCode;
                else if (sWord == "OVVIO_SIREN_IFHF_SUBDISP1") return View.Properties.Resources.str03826SirenaCode;
                else if (sWord == "OVVIO_EXP_IFHF_SUBDISP1") return View.Properties.Resources.str03808_03819Espansione5terminaliCode;
                else if (sWord == "OVVIO_KEYPAD_IFHF_SUBDISP1") return View.Properties.Resources.str03817TastieraLCDCode;
                else if (sWord == "OVVIO_PROXY_IFHF_SUBDISP2") return View.Properties.Resources.str03824InseritoreDaIncassoCode;
                else if (sWord == "RADIO_DEV_REPEATER") return View.Properties.Resources.str03840RipetitoreCode;
                else if (sWord == "RADIO_DEV_KEY") return View.Properties.Resources.str03839RadiochiaveCode;
                else if (sWord == "RADIO_DEV_REED_MEMS") return View.Properties.Resources.str03834MiniContattoMagneticoRFCode;
                else if (sWord == "RADIO_DEV_INPUT_MODULE") return View.Properties.Resources.str03833ContattoMagneticoRFCode;
                else if (sWord == "FD100S") return View.Properties.Resources.str03838RivelatoreDiFumoRFCode;
                else if (sWord == "RADIO_DEV_PIR") return View.Properties.Resources.str03836RivelatoreIRRFCode;
                else if (sWord == "RADIO_DEV_PIR_MICROWAVE") return View.Properties.Resources.str03835RivelatoreVolumetricoRFCode;
                else if (sWord == "RADIO_DEV_PIR_CURTAIN") return View.Properties.Resources.str03837RivelatoreTendaRFCode;
                else if (sWord == "RADIO_DEV_NEW_OUTDOOR_SOUNDER") return View.Properties.Resources.str03830SirenaPiezoCode;
                else
                    return "";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any binding that writes back through this converter gets NotSupportedException, so
            // it fits only one-way bindings.
            throw new NotSupportedException();
        }
    }
}
