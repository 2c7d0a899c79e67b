/*
 * Maps a text label to something a WPF view can show as its icon: a one-character string, a Canvas
 * looked up by key in the svgIcons.xaml resource dictionary, or a BitmapImage loaded from a pack
 * URI. Convert picks one of three lookup tables by the binding's ConverterParameter: "Orange"
 * gives the highlighted variants, "Violet" covers only two labels, and any other parameter,
 * including none, uses the plain table. Within each table the labels are tested top to bottom as
 * exact, case-sensitive string matches, and the first match returns at once. Nothing is cached
 * between calls, and ConvertBack refuses to run, so the converter works in one direction only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace View.Converters
{
	/// <summary>
	/// Implements IValueConverter so XAML bindings can use it; it holds no fields, so one instance
	/// can serve any number of bindings at once.
	/// </summary>
	public class StringToIconConverter : IValueConverter
	{
		/// <summary>
		/// Returns object because the three result kinds share no useful base type. targetType and
		/// culture are never read, so the bound target property must accept a string, a Canvas and
		/// an ImageSource alike. Example: value "Zone" gives the Canvas under SVGZoneHighLight with
		/// parameter "Orange", the Canvas under SVGZoneModified with "Violet", and the string
		/// "\xE95A" with no parameter.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A null value returns null before parameter is looked at, so an unset source shows no
			// icon rather than the error icon that unknown labels get.
			if (value == null)
				return null;

			// Only the BitmapImage branches touch this Image. They return the value of the
			// assignment expression, which is the BitmapImage itself, not the Image.
			Image image = new Image();
			// parameter is compared through ToString, so the string "Orange", or any object whose
			// ToString gives exactly that text, selects the highlight table. The null check keeps
			// ToString from being called on a missing parameter.
			if (parameter != null && parameter.ToString() == "Orange")
			{
				// Most labels here also appear in the plain table further down. Each table must be
				// edited on its own, because neither one defers to the other for a label it lacks.
				if (value.ToString() == "Parametri di Centrale")
				{
					// Glyph branches return a bare one-character string; how it is drawn is left
					// to the view that binds it.
					return "\xE90E";
				}
				else if (value.ToString() == "Sistema")
				{
					// Each canvas branch builds a new ResourceDictionary, and setting Source loads
					// and parses svgIcons.xaml on every call that reaches it. A failure while
					// loading surfaces as an exception from Convert.
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					// The as cast yields null when the key is absent or holds something other than
					// a Canvas, so a misspelled key shows up as an empty icon rather than an
					// exception.
					return resources["SVGSistemaHighlight"] as Canvas;
				}

				else if (value.ToString() == "Periferiche su Bus")
				{
					// This URI has no ;component segment, so the pack scheme resolves it against
					// the application's own assembly, whereas the Recenti and Tutti branches name
					// the View assembly explicitly.
					return image.Source = new BitmapImage(new Uri("pack://application:,,,/Resources/Icons/E965.png"));
				}
				else if (value.ToString() == "Monitoraggio")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGMonitorHighLight"] as Canvas;
				}
				else if (value.ToString() == "Aree")
				{
					// Aree, Autoinserimenti and Eccezioni temporali, like Parametri di Centrale,
					// return the same string here as in the plain table, so highlighting leaves
					// them unchanged.
					return "\xE906";
				}
				else if (value.ToString() == "Autoinserimenti")
				{
					return "\xE907";
				}
				else if (value.ToString() == "Eccezioni temporali")
				{
					return "\xE91A";
				}
				else if (value.ToString() == "Zone")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					// For Zone the result type depends on the parameter: a highlight Canvas here,
					// a different Canvas in the Violet table, and a glyph string in the plain
					// table.
					return resources["SVGZoneHighLight"] as Canvas;
				}
				else if (value.ToString() == "Uscite")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGUsciteHighLight"] as Canvas;
				}
				else if (value.ToString() == "Progettazione")
				{
					// This string differs from the one the plain table returns for Progettazione,
					// so with Orange this label changes glyph but stays a string.
					return "\xF22C";
				}
				else if (value.ToString() == "Profili")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGProfilesHighLight"] as Canvas;
				}
				else if (value.ToString() == "Utenti")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGUsersHighLight"] as Canvas;
				}
				else if (value.ToString() == "Espansioni")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGEspansioniHighLight"] as Canvas;
				}
				else if (value.ToString() == "Ricevitori radio")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGRadioHighLight"] as Canvas;
				}
				else if (value.ToString() == "Tastiere")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGKeyboardsHighLight"] as Canvas;
				}
				else if (value.ToString() == "Lettori")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGReadersHighLight"] as Canvas;
				}
				else if (value.ToString() == "Nexus")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGNexusHighLight"] as Canvas;
				}
				else if (value.ToString() == "Sirene")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGSireneHighLight"] as Canvas;
				}
				else if (value.ToString() == "Sirene Radio")
				{
					// Sirene and Sirene Radio share SVGSireneHighLight, so both labels draw the
					// same highlighted canvas.
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGSireneHighLight"] as Canvas;
				}
				else if (value.ToString() == "Ripetitori")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGRipetitoriHighLight"] as Canvas;
				}
				else if (value.ToString() == "Rivelatori")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					// Rivelatori returns the same key as the unmatched-label fallback at the end
					// of this table, so on screen it looks the same as an unknown label.
					return resources["SVGErrorHighLight"] as Canvas;
				}
				else if (value.ToString() == "Radio chiavi")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGRadioChiaviHighLight"] as Canvas;
				}
				else if (value.ToString() == "Sensori e rivelatori")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGSensoriHighLight"] as Canvas;
				}
				else if (value.ToString() == "Sensori")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGSensoriHighLight"] as Canvas;
				}

				else if (value.ToString() == "Automatismi")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGTimersHighLight"] as Canvas;
				}
				else if (value.ToString() == "Eccezioni temporali")
				{
					return "\xE91A";
				}

				else if (value.ToString() == "Link di uscite")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGErrorHighLight"] as Canvas;
				}


				else if (value.ToString() == "Recenti")
				{
					// Recenti and Tutti build a new BitmapImage on each call from a PNG packed in
					// the View assembly, and return the same images whatever the parameter.
					return image.Source = new BitmapImage(new Uri("pack://application:,,,/View;component/Resources/Icons/e823.png"));
				}

				else if (value.ToString() == "Tutti")
				{
					return image.Source = new BitmapImage(new Uri("pack://application:,,,/View;component/Resources/Icons/e703.png"));
				}

				else if (value.ToString() == "Stazioni Vigilanza")
				{
					// These five labels, Stazioni Vigilanza through Scenari di Attivazione, return
					// the same strings as in the plain table, so Orange does not change them.
					return "\xE95B";
				}
				else if (value.ToString() == "Linee di Attivazione")
				{
					return "\xE929";
				}
				else if (value.ToString() == "Notifiche utenza")
				{
					return "\xE930";
				}
				else if (value.ToString() == "Notifiche vigilanza")
				{
					return "\xE902";
				}
				else if (value.ToString() == "Scenari di Attivazione")
				{
					return "\xE93C";
				}



				else if (value.ToString() == "Allarme")
				{
					// From Allarme onward the keys end in ON instead of HighLight. The plain table
					// uses the same names without that suffix: Allarme gives SVGAllarmeON here and
					// SVGAllarme there.
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGAllarmeON"] as Canvas;
				}
				else if (value.ToString() == "Disinserito")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGDisinseritoON"] as Canvas;
				}
				else if (value.ToString() == "Inserito")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGInseritoON"] as Canvas;
				}
				else if (value.ToString() == "Manutenzione")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGManutenzioneON"] as Canvas;
				}
				else if (value.ToString() == "Programmazione")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGInProgrammazioneON"] as Canvas;
				}


				else if (value.ToString() == "Guasto")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGGuastoON"] as Canvas;
				}
				else if (value.ToString() == "Problema di alimentazione")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					// The six labels from Problema di alimentazione through Problema agli AUX
					// share the plural key SVGGuastiON, which is a different key from the
					// SVGGuastoON returned for Guasto itself.
					return resources["SVGGuastiON"] as Canvas;
				}
				else if (value.ToString() == "Problema di comunicazione")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGGuastiON"] as Canvas;
				}
				else if (value.ToString() == "Batteria al via radio")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGGuastiON"] as Canvas;
				}
				else if (value.ToString() == "Segnale via radio")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGGuastiON"] as Canvas;
				}
				else if (value.ToString() == "Problema su iBus")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGGuastiON"] as Canvas;
				}
				else if (value.ToString() == "Problema agli AUX")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGGuastiON"] as Canvas;
				}
				else if (value.ToString() == "Sabotaggio")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGSabotaggioON"] as Canvas;
				}
				else if (value.ToString() == "Scomparsa")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGScomparsaON"] as Canvas;
				}
				else if (value.ToString() == "Batteria bassa")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGBatteriaBassaON"] as Canvas;
				}
				else if (value.ToString() == "Segnale basso")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGSegnaleBassoON"] as Canvas;
				}
				else if (value.ToString() == "Test")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGTestON"] as Canvas;
				}
				else if (value.ToString() == "Bypass")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGBypassON"] as Canvas;
				}
				else
				{
					// Any label not matched above falls back to SVGErrorHighLight, so an
					// unrecognised label shows an icon instead of nothing.
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGErrorHighLight"] as Canvas;
				}
			}
			else if (parameter != null && parameter.ToString() == "Violet")
			{
				// The Violet table knows only Aree and Zone. Every other label returns null here,
				// not an error icon, so the bound element shows nothing.
				if (value.ToString() == "Aree")
				{
					return "\xE906";
				}
				else if (value.ToString() == "Zone")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					// SVGZoneModified is the only key this table reads from svgIcons.xaml.
					return resources["SVGZoneModified"] as Canvas;
				}
				else
				{
					return null;
				}

			}

			else if (value.ToString() == "Parametri di Centrale")
				{
					// Reached when parameter is null or is neither "Orange" nor "Violet". This
					// plain table mixes glyph strings, unhighlighted canvases and bitmaps, and
					// uses glyph strings for many labels that get a Canvas with Orange.
					return "\xE90E";
				}
				else if (value.ToString() == "Sistema")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGSistema"] as Canvas;

				}
				else if (value.ToString() == "Periferiche su Bus")
				{
					// The ;component segment ties the lookup to the assembly named View, whichever
					// assembly is the application's entry point.
					return image.Source = new BitmapImage(new Uri("pack://application:,,,/View;component/Resources/Icons/E965.png"));
				}

				else if (value.ToString() == "Monitoraggio")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGMonitor"] as Canvas;
			}
			else if (value.ToString() == "Aree")
				{
					return "\xE906";
				}
				else if (value.ToString() == "Autoinserimenti")
				{
					return "\xE907";
				}
				else if (value.ToString() == "Eccezioni temporali")
				{
					return "\xE91A";
				}
				else if (value.ToString() == "Zone")
				{
					// Zone, Uscite, Profili, Utenti and similar labels return glyph strings in
					// this table, while the Orange table returns Canvas objects for them. A view
					// that switches parameter therefore receives a different result type for the
					// same label.
					return "\xE95A";
				}
				else if (value.ToString() == "Uscite")
				{
					return "\xE957";
				}
				else if (value.ToString() == "Progettazione")
				{
					return "\xE934";
				}
				else if (value.ToString() == "Profili")
				{
					return "\xE933";
				}
				else if (value.ToString() == "Utenti")
				{
					return "\xE958";
				}
				else if (value.ToString() == "Espansioni")
				{
					return "\xE91D";
				}
				else if (value.ToString() == "Sirene")
				{
				    // Sirene and Sirene Radio return the same glyph string in this table.
				    return "\xE961";
				}
				else if (value.ToString() == "Sirene Radio")
				{
				    return "\xE961";
				}
				else if (value.ToString() == "Ricevitori radio")
				{
					return "\xE937";
				}
				else if (value.ToString() == "Tastiere")
				{
					return "\xE955";
				}
				else if (value.ToString() == "Lettori")
				{
					return "\xE927";
				}
				else if (value.ToString() == "Nexus")
				{
					return "\xE92F";
				}
				else if (value.ToString() == "Sirene")
				{
				ResourceDictionary resources = new ResourceDictionary();
				resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
				return resources["SVGSirene"] as Canvas;
			}
			else if (value.ToString() == "Sirene Radio")
				{
				ResourceDictionary resources = new ResourceDictionary();
				resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
				return resources["SVGSirene"] as Canvas;
				}
				else if (value.ToString() == "Ripetitori")
				{
					return "\xE938";
				}
				else if (value.ToString() == "Rivelatori")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					// Rivelatori and Link di uscite both return SVGError, the same key as the
					// final fallback of this table.
					return resources["SVGError"] as Canvas;
				}
				else if (value.ToString() == "Sensori e rivelatori")
				{
					return "\xE950";
				}

				else if (value.ToString() == "Radio chiavi")
				{
					return "\xE936";
				}
				else if (value.ToString() == "Tastiere Radio")
				{
					// Tastiere Radio appears only in this table. With parameter "Orange" the same
					// label falls through to SVGErrorHighLight, and with "Violet" it gives null.
					return "\xE955";
				}
				else if (value.ToString() == "Sensori")
				{
					return "\xE950";
				}
				else if (value.ToString() == "Automatismi")
				{
					return "\xE908";
				}
				else if (value.ToString() == "Eccezioni temporali")
				{
					return "\xE91A";
				}
				else if (value.ToString() == "Link di uscite")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGError"] as Canvas;
				}
				
				
				
				else if(value.ToString() == "Recenti")
				{
					return image.Source = new BitmapImage(new Uri("pack://application:,,,/View;component/Resources/Icons/e823.png"));
				}

				else if (value.ToString() == "Tutti")
				{
					return image.Source = new BitmapImage(new Uri("pack://application:,,,/View;component/Resources/Icons/e703.png"));
				}

				else if (value.ToString() == "Stazioni Vigilanza")
				{
					return "\xE95B";
				}
				else if (value.ToString() == "Linee di Attivazione")
				{
					return "\xE929";
				}
				else if (value.ToString() == "Notifiche utenza")
				{
					return "\xE930";
				}
				else if (value.ToString() == "Notifiche vigilanza")
				{
					return "\xE902";
				}
				else if (value.ToString() == "Scenari di Attivazione")
				{
					return "\xE93C";
				}



				else if (value.ToString() == "Allarme")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					// State labels here return the canvas keys without the ON suffix that the
					// Orange table adds.
					return resources["SVGAllarme"] as Canvas;
				}
				else if (value.ToString() == "Disinserito")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGDisinserito"] as Canvas;
				}
				else if (value.ToString() == "Inserito")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGInserito"] as Canvas;
				}
				else if (value.ToString() == "Manutenzione")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGManutenzione"] as Canvas;
				}
				else if (value.ToString() == "Programmazione")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGInProgrammazione"] as Canvas;
				}


				else if (value.ToString() == "Guasto")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGGuasto"] as Canvas;
				}
				else if (value.ToString() == "Problema di alimentazione")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					// As in the Orange table, six problem labels share the plural SVGGuasti key,
					// while Guasto alone gets SVGGuasto.
					return resources["SVGGuasti"] as Canvas;
				}
				else if (value.ToString() == "Problema di comunicazione")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGGuasti"] as Canvas;
				}
				else if (value.ToString() == "Batteria al via radio")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGGuasti"] as Canvas;
				}
				else if (value.ToString() == "Segnale via radio")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGGuasti"] as Canvas;
				}
				else if (value.ToString() == "Problema su iBus")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGGuasti"] as Canvas;
				}
				else if (value.ToString() == "Problema agli AUX")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGGuasti"] as Canvas;
				}
				else if (value.ToString() == "Sabotaggio")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGSabotaggio"] as Canvas;
				}
				else if (value.ToString() == "Scomparsa")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGScomparsa"] as Canvas;
				}
				else if (value.ToString() == "Batteria bassa")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGBatteriaBassa"] as Canvas;
				}
				else if (value.ToString() == "Segnale basso")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGSegnaleBasso"] as Canvas;
				}
				else if (value.ToString() == "Test")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGTest"] as Canvas;
				}
				else if (value.ToString() == "Bypass")
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGBypass"] as Canvas;
				}

				else if (value.ToString() == "PROVA")
				{
				// PROVA is handled only in this table. The catch rethrows with a bare throw, which
				// keeps the original stack trace, so callers see the same exception they would
				// from the other canvas branches.
				try
				{
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGPROVA"] as Canvas;
				}
				catch (Exception)
				{
					throw;
				}
					
			}

			else
			{
					// Unmatched labels in the plain table get SVGError. The same label gets
					// SVGErrorHighLight with parameter "Orange" and null with "Violet".
					ResourceDictionary resources = new ResourceDictionary();
					resources.Source = new Uri("pack://application:,,,/Views/Styles/svgIcons.xaml", UriKind.RelativeOrAbsolute);
					return resources["SVGError"] as Canvas;
				}
		}

		/// <summary>
		/// Throws NotSupportedException on every call, so only source-to-target conversion is
		/// supported. A binding that pushes values back from the target would reach this throw.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
