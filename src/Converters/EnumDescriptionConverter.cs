/*
 * Turns the ToString text of many enum and string values into localized, mostly upper-case display
 * captions, for one-way display. Convert walks one long if/else chain of exact, case-sensitive
 * string comparisons and returns at the first match. Where a text could be caught by more than one
 * test, the order of the tests decides which caption wins. Null, empty or unmatched input gives an
 * empty string. Most branches read a View.Properties.Resources string, some return fixed text, a
 * few build text from resources plus fixed parts, and ConvertBack always throws.
 */
using System;
using System.Windows.Data;

namespace View.Converters
{
    /// <summary>
    /// Keeps no state between calls, so the result depends only on the value passed in; targetType,
    /// parameter and culture are never read.
    /// </summary>
    public class EnumDescriptionConverter : IValueConverter
    {
        /// <summary>
        /// Reads the value's text into sWord and tests it in source order, returning at the first
        /// hit. Because the first match wins, placement matters. A Model.TipoTonoAcustico value
        /// whose text is "Intrusione" reaches the type-guarded test and returns strSuono2, while
        /// the same text from any other type skips those tests and returns strIntrusione. Case is
        /// significant: "INTRUSIONE" is a separate key giving strIntrusioneMaiusc, and "lento" and
        /// "Lento" hit different tests that both give strLento. A new key must go before the final
        /// else, and ahead of any test that would already catch its text.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value, or one whose text is empty, returns "" before sWord is set. The text
            // "NULL" is a separate key further down that also returns "", and so does any text
            // that no test matches. That includes the number an enum prints for an undefined value
            // and the comma-separated text of combined flags. An empty caption therefore cannot
            // tell these cases apart.
            if (value == null || string.IsNullOrEmpty(value.ToString())) return "";
            else
            {
                // Vero codice di output
                string sWord = value.ToString();
                // This test stands outside the else chain that follows, which changes nothing
                // because a match returns at once; NON_USATA gives strNonUsataMaiusc whatever the
                // value's type.
                if (sWord == "NON_USATA")                       return View.Properties.Resources.strNonUsataMaiusc;

                // Several keys share one caption: OVVIO_TERM_ZONE, GENERICA and Generica give
                // strGenericaMaiusc; NONE, none, Nessuna, no_action, NESSUN_CONSENSO and
                // OVVIO_LAW_NONE give strNessunaMaiusc. MELVETO25, PANEL2 and size25 all give
                // str03800Centrale25Zone, and RipristinoRilevatori shows the same caption as
                // STATO_INSERITO. Some branches build text instead. zeroNove returns "0,9g ("
                // followed by strMinimaSensibilita and ")". The g levels always use a comma and
                // the degree keys a fixed ° sign, whatever the culture argument.
                // SI_ATTIVA_SABOTAGGIO_JAMMING joins two resources with " + " between them.
                if (sWord == "ISTANTANEA")                      return View.Properties.Resources.strIstantaneaMaiusc;
                else if (sWord == "PERCORSO")                   return View.Properties.Resources.strPercorsoMaiusc;
                else if (sWord == "ISTANTANEA_PERCORSO")        return View.Properties.Resources.strIstantaneaPercorsoMaiusc;
                else if (sWord == "ISTANTANEA_RIAVVIA_TEMPO_USCITA") return View.Properties.Resources.strIstantaneaRiavviaTempoUscitaMaiusc;
                else if (sWord == "INGRESSO_USCITA")            return View.Properties.Resources.strIngressoUscitaMaiusc;
                else if (sWord == "ISTANTANEA_INGRESSO_USCITA") return View.Properties.Resources.strIstantaneaIngressoUscitaMaiusc;
                else if (sWord == "INGRESSO_USCITA_PERCORSO")   return View.Properties.Resources.strIngressoUscitaPercorsoMaiusc;
                else if (sWord == "GIORNO_USCITA_EMERGENZA")    return View.Properties.Resources.strGiornoUscitaEmergenzaMaiusc;
                else if (sWord == "ANTIMASCHERAMENTO")          return View.Properties.Resources.strAntimascheramentoMaiusc;
                else if (sWord == "ORE24")                      return View.Properties.Resources.strOre24Maiusc;
                else if (sWord == "MANOMISSIONE")               return View.Properties.Resources.strManomissioneMaiusc;
                else if (sWord == "PANICO")                     return View.Properties.Resources.strPanicoMaiusc;
                else if (sWord == "RAPINA")                     return View.Properties.Resources.strRapinaMaiusc;
                else if (sWord == "INCENDIO")                   return View.Properties.Resources.strIncendioMaiusc;
                else if (sWord == "ALLAGAMENTO")                return View.Properties.Resources.strAllagamentoMaiusc;
                else if (sWord == "GAS")                        return View.Properties.Resources.strGasMaiusc;
                else if (sWord == "CO")                         return View.Properties.Resources.strCOMaiusc;
                else if (sWord == "ALTA_TEMPERATURA")           return View.Properties.Resources.strAltaTemperaturaMaiusc;
                else if (sWord == "BASSA_TEMPERATURA")          return View.Properties.Resources.strBassaTemperaturaMaiusc;
                else if (sWord == "TECNICA")                    return View.Properties.Resources.strTecnicaMaiusc;
                else if (sWord == "COMANDO_IMPULSO")            return View.Properties.Resources.strComandoImpulsoMaiusc;
                else if (sWord == "COMANDO_ONOFF")              return View.Properties.Resources.strComandoOnOffMaiusc;
                else if (sWord == "COMANDO_RITARDO_IMPULSO")    return View.Properties.Resources.strComandoAutoinsRitardoMaiusc;
                else if (sWord == "COMANDO_RITARDO_ONOFF")      return View.Properties.Resources.strComandoAutoinsAnnullaProssimoMaiusc;
                else if (sWord == "GUASTO")                     return View.Properties.Resources.strGuastoMaiusc;
                else if (sWord == "GUASTO_RAPINA")              return View.Properties.Resources.strGuastoRapinaMaiusc;
                else if (sWord == "GUASTO_SEGNALATORE")         return View.Properties.Resources.strGuastoSegnalatoreMaiusc;
                else if (sWord == "NORMALMENTE_CHIUSO")         return View.Properties.Resources.strNormalmenteChiusoMaiusc;
                else if (sWord == "NORMALMENTE_APERTO")         return View.Properties.Resources.strNormalmenteApertoMaiusc;
                else if (sWord == "SINGOLO_BILANCIAMENTO")      return View.Properties.Resources.strSingoloBilanciamentoMaiusc;
                else if (sWord == "DOPPIO_BILANCIAMENTO")       return View.Properties.Resources.strDoppioBilanciamentoMaiusc;
                else if (sWord == "TRIPLO_BILANCIAMENTO")       return View.Properties.Resources.strTriploBilanciamentoMaiusc;
                else if (sWord == "DOPPIO_ALLARME")             return View.Properties.Resources.strDoppioAllarmeMaiusc;
                else if (sWord == "DOPPIO_ALLARME_CON_BILANCIAMENTO") return View.Properties.Resources.strDoppioAllarmeConBilanciamentoMaiusc;
                else if (sWord == "CUSTOM")                     return View.Properties.Resources.strCustomMaiusc;
                else if (sWord == "NON_PROGRAMMATO")            return View.Properties.Resources.strNonProgrammatoMaiusc;
                else if (sWord == "NON_PROGRAMMATO_TUTTI")      return View.Properties.Resources.strNonProgrammatoTuttiMaiusc;

                else if (sWord == "OVVIO_TERM_ZONE")            return View.Properties.Resources.strGenericaMaiusc;
                else if (sWord == "OVVIO_TERM_DZONE")           return View.Properties.Resources.strZonaDoppiaMaiusc;
                else if (sWord == "OVVIO_TERM_ZONE_MASK")       return View.Properties.Resources.strAntimaskMaiusc;
                else if (sWord == "OVVIO_TERM_TAPP")            return View.Properties.Resources.strTapparellaMaiusc;
                else if (sWord == "OVVIO_TERM_INERT")           return View.Properties.Resources.strInerzialeMaiusc;
                else if (sWord == "OVVIO_TERM_COMMAND")         return View.Properties.Resources.strComandoMaiusc;   
                else if (sWord == "OVVIO_TERM_DOMO")            return View.Properties.Resources.strTecnologicoMaiusc;
                else if (sWord == "OVVIO_TERM_FIREZONE")        return View.Properties.Resources.strZonaAntincendioMaiusc;
                else if (sWord == "OVVIO_TERM_OUT")             return View.Properties.Resources.strUscitaMaiusc;
                else if (sWord == "OVVIO_TERM_PIR")             return View.Properties.Resources.strPirMaiusc;
                else if (sWord == "OVVIO_TERM_PIR_MICROW")      return View.Properties.Resources.strPirMicrowaveMaiusc;
                else if (sWord == "OVVIO_TERM_MASK")            return View.Properties.Resources.strAntimaskMaiusc;

                else if (sWord == "KEYBOARD")                   return View.Properties.Resources.strTastiera;
                else if (sWord == "EXPANSION")                  return View.Properties.Resources.strEspansione;
                else if (sWord == "RADIO")                      return View.Properties.Resources.strRadio;
                else if (sWord == "READER")                     return View.Properties.Resources.strReader;
                else if (sWord == "PANEL")                      return View.Properties.Resources.strCentrale;
                else if (sWord == "SENSORE_RIVELATORE")         return View.Properties.Resources.strSensore;
                else if (sWord == "SERIAL")                     return View.Properties.Resources.strSerialeUSB;
                else if (sWord == "LAN_ON_BOARD")               return View.Properties.Resources.strLanMaiusc;
                else if (sWord == "GATEWAY")                    return View.Properties.Resources.strGatewayMaiusc;
                else if (sWord == "NULL")                       return "";

                else if (sWord == "OVVIO025")                   return "OVVIO025";
                else if (sWord == "OVVIO065")                   return "OVVIO065";
                else if (sWord == "OVVIO125")                   return "OVVIO125";

                else if (sWord == "MELVETO25")                    return View.Properties.Resources.str03800Centrale25Zone;
                else if (sWord == "MELVETO65")                    return View.Properties.Resources.str03801Centrale65Zone;
                else if (sWord == "MELVETO125")                   return View.Properties.Resources.str03802Centrale125Zone;
                else if (sWord == "PANEL2" || sWord == "size25") return View.Properties.Resources.str03800Centrale25Zone;
                else if (sWord == "PANEL3" || sWord == "size65") return View.Properties.Resources.str03801Centrale65Zone;
                else if (sWord == "PANEL4" || sWord == "size125") return View.Properties.Resources.str03802Centrale125Zone;

                else if (sWord == "DISINSERIMENTO_TUTTE_AREE_ASSOCIATE") return View.Properties.Resources.strDisinserimentoTutteAreeAssociate;    
                else if (sWord == "INSERIMENTO_TOTALE_TUTTE_AREE_ASSOCIATE") return View.Properties.Resources.strInserimentoTotaleTutteAreeAssociate; 
                else if (sWord == "INSERIMENTO_SINGOLA_AREA") return View.Properties.Resources.strInserimentoSingolaArea;  
                else if (sWord == "RITARDA_ATTIVAZIONE_AUTOARMING") return View.Properties.Resources.strRitardaAttivazioneAutoarming;     
                else if (sWord == "INIBISCI_ATTIVAZIONE_AUTOARMING") return View.Properties.Resources.strInibisciAttivazioneAutoarming;
                else if (sWord == "INSERIMENTO_PARZIALE_A_TUTTE_AREE_ASSOCIATE") return View.Properties.Resources.strInserimentoParzialeATutteAreeAssociate;     
                else if (sWord == "INSERIMENTO_PARZIALE_B_TUTTE_AREE_ASSOCIATE") return View.Properties.Resources.strInserimentoParzialeBTutteAreeAssociate;     
                else if (sWord == "INSERIMENTO_PARZIALE_C_TUTTE_AREE_ASSOCIATE") return View.Properties.Resources.strInserimentoParzialeCTutteAreeAssociate;     
                else if (sWord == "INSERIMENTO_PARZIALE_D_TUTTE_AREE_ASSOCIATE") return View.Properties.Resources.strInserimentoParzialeDTutteAreeAssociate;     
                else if (sWord == "TOGGLE_ARM_DISARM_TOTALE_TUTTE_AREE_ASSOCIATE") return View.Properties.Resources.strToggleArmDisarmTotaleTutteAreeAssociate;

                else if (sWord == "CANCELLA_MEMORIE")      return View.Properties.Resources.strCancellaMemorieMaiusc;    
                else if (sWord == "ESCLUDI_ZONA")           return View.Properties.Resources.strEscludiZonaMaiusc;

                else if (sWord == "GENERICA")                   return View.Properties.Resources.strGenericaMaiusc;
                else if (sWord == "Generica") return View.Properties.Resources.strGenericaMaiusc;
                else if (sWord == "OVVIO_TERM_REED")             return View.Properties.Resources.strReedMaiusc;
                else if (sWord == "OVVIO_TERM_MEMS")             return View.Properties.Resources.strMemsMaiusc;
                else if (sWord == "SIRENA_EXT")                 return View.Properties.Resources.strSirenaEsternaMaiusc;
                else if (sWord == "SIRENA_INT")                 return View.Properties.Resources.strSirenaInternaMaiusc;
                else if (sWord == "DOMOTICA")                   return View.Properties.Resources.strDomoticaMaiusc;
                else if (sWord == "NONE")                       return View.Properties.Resources.strNessunaMaiusc;
                else if (sWord == "NESSUNO")                    return View.Properties.Resources.strNessunoMaiusc;
                else if (sWord == "Nessuna" || sWord == "no_action" || sWord == "NESSUN_CONSENSO" || sWord == "none") return View.Properties.Resources.strNessunaMaiusc;

                //Chiavi
                else if (sWord == "AES_128")                    return View.Properties.Resources.strAes128Maiusc;
                else if (sWord == "AES_192")                    return View.Properties.Resources.strAes192Maiusc;
                else if (sWord == "AES_256")                    return View.Properties.Resources.strAes256Maiusc;
                else if (sWord == "INSERIMENTI")                return View.Properties.Resources.strInserimentiMaiusc;
                else if (sWord == "STRAORDINARIO")              return View.Properties.Resources.strStraordinarioMaiusc;
                else if (sWord == "ANNULLA")                    return View.Properties.Resources.strAnnullaAutoinsMaiusc;
                else if (sWord == "STOP_SIRENE")                return View.Properties.Resources.strFermaSireneMaiusc;
                else if (sWord == "STOP_CHIAMATE")              return View.Properties.Resources.strFermaChiamateMaiusc;
                // Tipi Uscita
                else if (sWord == "LINEA")                      return View.Properties.Resources.strLineaMaiusc;
                else if (sWord == "SCENARIO")                   return View.Properties.Resources.strScenarioMaiusc;
                else if (sWord == "USCITA")                     return View.Properties.Resources.strUscitaMaiusc;
                else if (sWord == "VARCO")                      return View.Properties.Resources.strVarcoMaiusc;
                else if (sWord == "ILLUMINAZIONE")              return View.Properties.Resources.strIlluminazioneMaiusc;
                else if (sWord == "AVVOLGIBILE")                return View.Properties.Resources.strAvvolgibileMaiusc;
                else if (sWord == "IRRIGAZIONE")                return View.Properties.Resources.strIrrigazioneMaiusc;
                else if (sWord == "CLIMA")                      return View.Properties.Resources.strClimaMaiusc;
                else if (sWord == "ELETTRODOMESTICO")           return View.Properties.Resources.strElettrodomesticoMaiusc;
                else if (sWord == "SEGNALATORE")                return View.Properties.Resources.strSegnalatoreMaiusc;
                else if (sWord == "INTRUSIONE")                 return View.Properties.Resources.strIntrusioneMaiusc;
                //ABSTRACT_RADIO_DEVICE
                else if (sWord == "Lettore_da_Frutto")         return View.Properties.Resources.str03824InseritoreDaIncasso;
                else if (sWord == "nByX")                      return View.Properties.Resources.strnByX;
                else if (sWord == "nByK")                      return View.Properties.Resources.strnByK;
                //Nexus
                else if (sWord == "Comunicatore_mobile")       return View.Properties.Resources.str03810Comunic4gScheda;
                else if (sWord == "Comunicatore_mobile_bat")   return View.Properties.Resources.str03820Comunic4gBatterie;
                else if (sWord == "Nexus4G")                   return "Nexus4G";
                else if (sWord == "Nexus4GBAT")                return "Nexus4GBAT";
                //Tastiere
                else if (sWord == "TASTIERA_BASE")             return View.Properties.Resources.str03817TastieraLCD;
                else if (sWord == "TASTIERA_COMPLETA")         return View.Properties.Resources.str03818TastieraLCDConInseritore;
                //Flex
                else if (sWord == "ELEMENT_BASE")              return "ELEMENT BASE";
                else if (sWord == "ELEMENT_COMPLETA")          return "ELEMENT COMPLETA";
                else if (sWord == "PREDATOR")                  return "PREDATOR";
                //Espansioni
                else if (sWord == "Espansione5")               return View.Properties.Resources.str03808_03819Espansione5terminali;
                else if (sWord == "Flex5S")                    return "Flex5/S";
                else if (sWord == "Flex5R")                    return "Flex5/R";
                //Sirene
                else if (sWord == "SirenaPiezo")               return "SIRENA PIEZO";
                else if (sWord == "OVVIO_SIREN_TYPE1")         return View.Properties.Resources.str03826Sirena;
                //ABSTRACT_RADIO_GATEWAY
                else if (sWord == "HotSpotRadio")                   return View.Properties.Resources.str03832ricetrasmettitoreRF;
                else if (sWord == "InWave")                         return "InWave";
                //ABSTRACT_RADIO_DEVICE
                else if (sWord == "RADIO_DEV_REPEATER")             return View.Properties.Resources.str03840Ripetitore;
                else if (sWord == "RADIO_DEV_KEY")                  return View.Properties.Resources.str03839Radiochiave;
                else if (sWord == "RADIO_DEV_REED_MEMS")            return View.Properties.Resources.str03834MiniContattoMagneticoRF;
                else if (sWord == "RADIO_DEV_INPUT_MODULE")         return View.Properties.Resources.str03833ContattoMagneticoRF;
                else if (sWord == "FD100S")                         return View.Properties.Resources.str03838RivelatoreDiFumoRF;
                else if (sWord == "RADIO_DEV_PIR")                  return View.Properties.Resources.str03836RivelatoreIRRF;
                else if (sWord == "RADIO_DEV_PIR_MICROWAVE")        return View.Properties.Resources.str03835RivelatoreVolumetricoRF;
                else if (sWord == "RADIO_DEV_PIR_CURTAIN")          return View.Properties.Resources.str03837RivelatoreTendaRF;
                else if (sWord == "RADIO_DEV_NEW_OUTDOOR_SOUNDER")  return View.Properties.Resources.str03830SirenaPiezo;
                else if (sWord == "Ripetitore")                     return "Ripetitore";
                else if (sWord == "RipetitoreMelveto")                return View.Properties.Resources.str03840Ripetitore;
                else if (sWord == "Radiochiave")                    return View.Properties.Resources.str03839Radiochiave;
                else if (sWord == "STATO_INSERITO")                 return View.Properties.Resources.strStatoInseritoMaiusc;
                else if (sWord == "STATO_INSERITO_TOTALE")         return View.Properties.Resources.strStatoInseritoTotaleMaiusc;
                else if (sWord == "STATO_INSERITO_PARZIALE")       return View.Properties.Resources.strStatoInseritoParzialeMaiusc;
                else if (sWord == "STATO_DISINSERITO")              return View.Properties.Resources.strStatoDisinseritoMaiusc;
                else if (sWord == "FASE_DIS_INSERIMENTO")           return View.Properties.Resources.strFaseDisinserimentoMaiusc;
                else if (sWord == "STATO_PRONTA_INSERIMENTO")       return View.Properties.Resources.strStatoProntaInserimentoMaiusc;
                else if (sWord == "STATO_NON_PRONTA_INSERIMENTO")   return View.Properties.Resources.strStatoNonProntaInserimentoMaiusc;
                else if (sWord == "PRESENZA_ZONE_ESCLUSE")          return View.Properties.Resources.strPrensenzaZoneEscluseMaiusc;
                else if (sWord == "PRESENZA_MEMORIE_ALLARME")       return View.Properties.Resources.strPresenzaMemorieAllarmeMaiusc;
                else if (sWord == "APERTURA_USCITA_EMERGENZA")      return View.Properties.Resources.strAperturaUscitaEmergenzaMaiusc;
                else if (sWord == "MANCANZA_ATTIVITA_AREA")         return View.Properties.Resources.strMancanzaAttivitaAreaMaiusc;
                else if (sWord == "INSERIMENTO_FALLITO")            return View.Properties.Resources.strInserimentoFallitoMaiusc;
                else if (sWord == "IN_SERVIZIO")                    return View.Properties.Resources.strInServizioMaiusc;
                else if (sWord == "IN_PROGRAMMAZIONE")              return View.Properties.Resources.strInProgrammazioneMaiusc;
                else if (sWord == "PERDITA_DATA_ORA")               return View.Properties.Resources.strPerditaDataOraMaiusc;
                else if (sWord == "PIN_CHIAVE_RICONOSCIUTA")        return View.Properties.Resources.strPinChiaveRiconosciuta;
                else if (sWord == "CODICE_CHIAVE_ERRATA")           return View.Properties.Resources.strCodiceChiaveErrataMaiusc;
                else if (sWord == "ALLARME_ZONA")                   return View.Properties.Resources.strAllarmeZonaMaiusc;
                else if (sWord == "SABOTAGGIO_ZONA")                return View.Properties.Resources.strSabotaggioZonaMaiusc;
                else if (sWord == "TEMPO_REALE_ZONA")               return View.Properties.Resources.strTempoRealeZonaMaiusc;
                else if (sWord == "TEMPO_REALE_USCITA")             return View.Properties.Resources.strTempoRealeUscitaMaiusc;
                // Categoria2/3/4 members by bit, in the order of the captions above (0x1 the first).
                else if (sWord == "RipristinoRilevatori") return View.Properties.Resources.strStatoInseritoMaiusc;
                else if (sWord == "RipristinoUscite") return View.Properties.Resources.strStatoInseritoTotaleMaiusc;
                else if (sWord == "RipristinoSensoreRadio") return View.Properties.Resources.strStatoInseritoParzialeMaiusc;
                else if (sWord == "RecuperoStazioneMonitoraggio") return View.Properties.Resources.strStatoDisinseritoMaiusc;
                else if (sWord == "SegnalazioneUscite") return View.Properties.Resources.strStatoProntaInserimentoMaiusc;
                else if (sWord == "SegnalazioneStazioneMonitoraggio") return View.Properties.Resources.strStatoNonProntaInserimentoMaiusc;
                else if (sWord == "Manomissione") return View.Properties.Resources.strInServizioMaiusc;
                else if (sWord == "Perifericheallarme") return View.Properties.Resources.strInProgrammazioneMaiusc;
                else if (sWord == "EspulsioneDispositiviSicurezza") return View.Properties.Resources.strPinChiaveRiconosciuta;
                else if (sWord == "ControlloAttivazioneSirene") return View.Properties.Resources.strCodiceChiaveErrataMaiusc;
                else if (sWord == "Telecomando" || sWord == "zone") return View.Properties.Resources.strAllarmeZonaMaiusc;
                else if (sWord == "ChiamataSoccorso" || sWord == "device") return View.Properties.Resources.strSabotaggioZonaMaiusc;
                else if (sWord == "TestPeriodico" || sWord == "radio") return View.Properties.Resources.strTempoRealeZonaMaiusc;
                else if (sWord == "ChiamataUdito" || sWord == "outputt") return View.Properties.Resources.strTempoRealeUscitaMaiusc;



                //Aggiunte
                else if (sWord == "Disabilitato")               return View.Properties.Resources.strDisabilitato;      

                else if (sWord == "zeroNove")                   return "0,9g (" + View.Properties.Resources.strMinimaSensibilita + ")";
                else if (sWord == "zeroOtto")                   return "0,8g";
                else if (sWord == "zeroSette")                  return "0,7g";
                else if (sWord == "zeroSei")                    return "0,6g";
                else if (sWord == "zeroCinque")                 return "0,5g (" + View.Properties.Resources.strMediaSensibilita + ")";
                else if (sWord == "zeroQuattro")                return "0,4g";
                else if (sWord == "zeroTre")                    return "0,3g";
                else if (sWord == "zeroDue")                    return "0,2g";
                else if (sWord == "zeroUno")                    return "0,1g";
                else if (sWord == "zeroZeroCinque")             return "0,05g ("+ View.Properties.Resources.strMassimaSensibilita + ")";


                else if (sWord == "gradi4")                     return "4°";
                else if (sWord == "gradi6")                     return "6°";
                else if (sWord == "gradi10")                    return "10°";
                else if (sWord == "gradi15")                    return "15°";
                else if (sWord == "gradi20")                    return "20°";
                else if (sWord == "gradi30")                    return "30°";
                else if (sWord == "gradi40")                    return "40°";
                else if (sWord == "gradi50")                    return "50°";
                else if (sWord == "gradi60")                    return "60°";
                else if (sWord == "gradi70")                    return "70°";


                else if (sWord == "OVVIO_LAW_NONE")             return View.Properties.Resources.strNessunaMaiusc;
                else if (sWord == "OVVIO_LAW_CEI_EN_50131_GRADE2")  return View.Properties.Resources.strCEIEN50131GRADO2;
                else if (sWord == "OVVIO_LAW_CEI_EN_50131_GRADE3")  return View.Properties.Resources.strCEIEN50131GRADO3;

                else if (sWord == "NESSUNA_MODIFICA_SELEZIONE") return View.Properties.Resources.strNessunaModificaSelezione;
                else if (sWord == "AGGIUNGERE_CIFRE_MOBILE")   return View.Properties.Resources.strAggiungereCifreMobile;



                // Stati
                else if (sWord == "Disinserito")                return View.Properties.Resources.strDisinserito;
                else if (sWord == "Inserito")                   return View.Properties.Resources.strInserito;

                else if (sWord == "Manutenzione")               return View.Properties.Resources.strManutenzione;
                else if (sWord == "Programmazione")             return View.Properties.Resources.strProgrammazione;

                else if (sWord == "Allarme")                    return View.Properties.Resources.strAllarme;
                else if (value is Model.TipoTonoAcustico && (sWord == "fisso" || sWord == "Sirena")) return View.Properties.Resources.strSuono1;
                else if (value is Model.TipoTonoAcustico && (sWord == "emergenza" || sWord == "Intrusione")) return View.Properties.Resources.strSuono2;
                else if (value is Model.TipoTonoAcustico && (sWord == "fischio" || sWord == "Incendio")) return View.Properties.Resources.strSuono3;
                else if (value is Model.TipoTonoAcustico && (sWord == "cinguettio" || sWord == "Fuga")) return View.Properties.Resources.strSuono4;
                else if (value is Model.TipoTonoAcustico && sWord == "SOS") return View.Properties.Resources.strSuono5;
                else if (value.ToString() == "Intrusione")      return View.Properties.Resources.strIntrusione;
                else if (value.ToString() == "Incendio")        return View.Properties.Resources.strIncendio;
                else if (value.ToString() == "Ambientale")      return View.Properties.Resources.strAmbientale;
                else if (value.ToString() == "Segnalazione")    return View.Properties.Resources.strSegnalazione;

                else if (value.ToString() == "lento")           return View.Properties.Resources.strLento;
                else if (value.ToString() == "veloce")          return View.Properties.Resources.strVeloce;
                else if (sWord == "sincrono" || sWord == "Lento") return View.Properties.Resources.strLento;
                else if (sWord == "asincrono" || sWord == "Veloce") return View.Properties.Resources.strVeloce;

                else if (value.ToString() == "SI_ATTIVA")       return View.Properties.Resources.strSiAttiva;
                else if (value.ToString() == "SI_ATTIVA_SABOTAGGIO")    return View.Properties.Resources.strSiAttivaSabotaggio;
                else if (value.ToString() == "SI_ATTIVA_SABOTAGGIO_JAMMING") return View.Properties.Resources.strSiAttivaSabotaggio + " + " + View.Properties.Resources.strOscuramentoRadio;
                else if (value.ToString() == "NON_SI_ATTIVA")   return View.Properties.Resources.strNonSiAttiva;

                else if (value.ToString() == "Suono1")          return View.Properties.Resources.strSuono1;
                else if (value.ToString() == "Suono2")          return View.Properties.Resources.strSuono2;
                else if (value.ToString() == "Suono3")          return View.Properties.Resources.strSuono3;
                else if (value.ToString() == "Suono4")          return View.Properties.Resources.strSuono4;
                else if (value.ToString() == "Suono5")          return View.Properties.Resources.strSuono5;

                else if (value.ToString() == "DIGITALE")        return View.Properties.Resources.strDigitalMaiusc;
                else if (value.ToString() == "ANALOGICO")       return View.Properties.Resources.strAnalogicoMaiusc;
                else if (value.ToString() == "FLOAT")           return View.Properties.Resources.strFloatMaiusc;
                else if (value.ToString() == "DIMMER")          return View.Properties.Resources.strDimmerMaiusc;
                else if (value.ToString() == "12V")             return View.Properties.Resources.str12vMaiusc;

                else if (value.ToString() == "NC")              return View.Properties.Resources.strNCMaiusc;
                else if (value.ToString() == "NO")              return View.Properties.Resources.strNoMaiusc;
                else if (value.ToString() == "COM=NO")          return View.Properties.Resources.strComNoMaiusc;
                else if (value.ToString() == "COM=NC")          return View.Properties.Resources.strComNcMaiusc;
                else if (value.ToString() == "GND")             return View.Properties.Resources.strGNDMaiusc;

                else if (value.ToString() == "Bassa")           return View.Properties.Resources.strBassaMaiusc;
                else if (value.ToString() == "Media")           return View.Properties.Resources.strMediaMaiusc;
                else if (value.ToString() == "Alta")            return View.Properties.Resources.strAltaMaiusc;
                else return "";
            }
        }

        /// <summary>
        /// Any binding that writes back through this converter gets NotSupportedException, so it
        /// belongs only in one-way bindings.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
