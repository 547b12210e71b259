namespace Dratara.Infrastructure.Device.VC.Localization {
    /// <summary>
    ///   Klasa zasobu z metodą sprawdzania rodzaju powiązania itp
    /// </summary>
    // Ta klasa została wygenerowana automatycznie przez klasę StronglyTypedResourceBuilder
    // klasa za pośrednictwem narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć członka, należy edytować plik ResX, a następnie uruchomić ponownie ResGen
    // z opcją /str lub ponownie utworzyć projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ConfigurationParametersNameLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ConfigurationParametersNameLocalization() {
        }

        /// <summary>
        ///   Zwraca buforowane wystąpienie identyfikatora ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dratara.Infrastructure.Device.VC.Localization.ConfigurationParametersNameLocalizati" +
                            "on", typeof(ConfigurationParametersNameLocalization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Nadpisuje właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pomocą tej silnie typizowanej klasy zasobów.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Ekran odmowy dostępu.
        /// </summary>
        internal static string ACCESS_DENIED_SIGNALING_TIME_NAME {
            get {
                return ResourceManager.GetString("ACCESS_DENIED_SIGNALING_TIME_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Liczba błędnych prób dostępu.
        /// </summary>
        internal static string ACCESS_FAIL_LIMIT_NAME {
            get {
                return ResourceManager.GetString("ACCESS_FAIL_LIMIT_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Czas sygnalizowania ekranu w sytuacji ACCESS_FAIL_LIMIT.
        /// </summary>
        internal static string ACCESS_FAIL_LIMIT_SIGNALING_TIME_NAME {
            get {
                return ResourceManager.GetString("ACCESS_FAIL_LIMIT_SIGNALING_TIME_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Czas sygnalizowania alarmu.
        /// </summary>
        internal static string ALARM_SIGNALING_TIME_NAME {
            get {
                return ResourceManager.GetString("ALARM_SIGNALING_TIME_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Alternatywny DNS.
        /// </summary>
        internal static string ALTERNATE_DNS_NAME {
            get {
                return ResourceManager.GetString("ALTERNATE_DNS_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Zestaw alternatywnych fontów.
        /// </summary>
        internal static string ALTERNATE_FONTS_NAME {
            get {
                return ResourceManager.GetString("ALTERNATE_FONTS_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Czas sygnalizowania ekranu w sytuacji APB_VIOLATION.
        /// </summary>
        internal static string APB_VIOLATION_TIME_NAME {
            get {
                return ResourceManager.GetString("APB_VIOLATION_TIME_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wygaszanie backlight.
        /// </summary>
        internal static string BACKLIGHT_DIM_NAME {
            get {
                return ResourceManager.GetString("BACKLIGHT_DIM_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Podświetlanie.
        /// </summary>
        internal static string BACKLIGHT_LEVEL_NAME {
            get {
                return ResourceManager.GetString("BACKLIGHT_LEVEL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Czas włączenia brzęczyka.
        /// </summary>
        internal static string BELL_SIGNALING_TIME_NAME {
            get {
                return ResourceManager.GetString("BELL_SIGNALING_TIME_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do  Czas bezczynności po którym obsługiwane są zdarzenia z klawiatury.
        /// </summary>
        internal static string BUFFOR_CLEAR_TIMEOUT_NAME {
            get {
                return ResourceManager.GetString("BUFFOR_CLEAR_TIMEOUT_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wykrywanie na drzwiach.
        /// </summary>
        internal static string BURGLAR_DETECTION_NAME {
            get {
                return ResourceManager.GetString("BURGLAR_DETECTION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Czas sygnalizowania alarmu.
        /// </summary>
        internal static string BURGLAR_SIGNALING_TIME_NAME {
            get {
                return ResourceManager.GetString("BURGLAR_SIGNALING_TIME_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Sygnalizacja na wskaźnikach LED SYSTEM.
        /// </summary>
        internal static string CARD_READING_SIGNALING_ON_LED_SYSTEM_NAME {
            get {
                return ResourceManager.GetString("CARD_READING_SIGNALING_ON_LED_SYSTEM_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Sygnalizacja dźwiękowa.
        /// </summary>
        internal static string CARD_READING_SIGNALING_ON_SPEAKER_NAME {
            get {
                return ResourceManager.GetString("CARD_READING_SIGNALING_ON_SPEAKER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Klucz dostępu do interfejsu komunikacyjnego.
        /// </summary>
        internal static string COMMUNICATION_INTERFACE_ACCESS_KEY_NAME {
            get {
                return ResourceManager.GetString("COMMUNICATION_INTERFACE_ACCESS_KEY_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Czas sygnalizowania drzwi otwarte zbyt długo.
        /// </summary>
        internal static string DOOR_TOO_LONG_OPEN_SIGNALING_TIME_NAME {
            get {
                return ResourceManager.GetString("DOOR_TOO_LONG_OPEN_SIGNALING_TIME_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Drzwi otwarte zbyt długo.
        /// </summary>
        internal static string DOOR_TOO_LONG_OPEN_TIME_NAME {
            get {
                return ResourceManager.GetString("DOOR_TOO_LONG_OPEN_TIME_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Adres IP monitora zdarzeń.
        /// </summary>
        internal static string EVENT_MONITOR_IP_NAME {
            get {
                return ResourceManager.GetString("EVENT_MONITOR_IP_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Port monitora zdarzeń.
        /// </summary>
        internal static string EVENT_MONITOR_PORT_NAME {
            get {
                return ResourceManager.GetString("EVENT_MONITOR_PORT_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Sprawdzanie złączenia z ekspanderem.
        /// </summary>
        internal static string EXPANDER_OPERATION_NAME {
            get {
                return ResourceManager.GetString("EXPANDER_OPERATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Sprawdzanie złączenia z ekspanderem.
        /// </summary>
        internal static string EXPANDER_OPERATION_NAME1 {
            get {
                return ResourceManager.GetString("EXPANDER_OPERATION_NAME1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Włączenie skrótu.
        /// </summary>
        internal static string EXPANDER_OPERATION_NAME2 {
            get {
                return ResourceManager.GetString("EXPANDER_OPERATION_NAME2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Reakcja na naciśnięcie klawisza F1 powyżej 3 sekund.
        /// </summary>
        internal static string F1_PRESS_TYPE_NAME {
            get {
                return ResourceManager.GetString("F1_PRESS_TYPE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Reakcja na naciśnięcie klawisza F2 powyżej 3 sekund.
        /// </summary>
        internal static string F2_PRESS_TYPE_NAME {
            get {
                return ResourceManager.GetString("F2_PRESS_TYPE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Reakcja na naciśnięcie klawisza F3 powyżej 3 sekund.
        /// </summary>
        internal static string F3_PRESS_TYPE_NAME {
            get {
                return ResourceManager.GetString("F3_PRESS_TYPE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Reakcja na naciśnięcie klawisza F4 powyżej 3 sekund.
        /// </summary>
        internal static string F4_PRESS_TYPE_NAME {
            get {
                return ResourceManager.GetString("F4_PRESS_TYPE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Domyślny kolor tła.
        /// </summary>
        internal static string FONT_DEFAULT_BACKCOLOR_NAME {
            get {
                return ResourceManager.GetString("FONT_DEFAULT_BACKCOLOR_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Domyślny kolor czcionki.
        /// </summary>
        internal static string FONT_DEFAULT_COLOR_NAME {
            get {
                return ResourceManager.GetString("FONT_DEFAULT_COLOR_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Hasło serwera plików cyfrowych firmware.
        /// </summary>
        internal static string FTP_PASSWORD_NAME {
            get {
                return ResourceManager.GetString("FTP_PASSWORD_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Reakcja na wejściu 1.
        /// </summary>
        internal static string IN1_REACTION_TIME_NAME {
            get {
                return ResourceManager.GetString("IN1_REACTION_TIME_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Typ wejścia 1.
        /// </summary>
        internal static string IN1_TYPE_NAME {
            get {
                return ResourceManager.GetString("IN1_TYPE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Reakcja na wejściu 2.
        /// </summary>
        internal static string IN2_REACTION_TIME_NAME {
            get {
                return ResourceManager.GetString("IN2_REACTION_TIME_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Typ wejścia 2.
        /// </summary>
        internal static string IN2_TYPE_NAME {
            get {
                return ResourceManager.GetString("IN2_TYPE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Reakcja na wejściu 3.
        /// </summary>
        internal static string IN3_REACTION_TIME_NAME {
            get {
                return ResourceManager.GetString("IN3_REACTION_TIME_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Typ wejścia 3.
        /// </summary>
        internal static string IN3_TYPE_NAME {
            get {
                return ResourceManager.GetString("IN3_TYPE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Adres IP.
        /// </summary>
        internal static string IP_ADDRESS_NAME {
            get {
                return ResourceManager.GetString("IP_ADDRESS_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Adres bramy.
        /// </summary>
        internal static string IP_GATE_NAME {
            get {
                return ResourceManager.GetString("IP_GATE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Maska sieci.
        /// </summary>
        internal static string IP_MASK_NAME {
            get {
                return ResourceManager.GetString("IP_MASK_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do  Sygnalizacja klawiatury na obudowie.
        /// </summary>
        internal static string KEY_PRESS_SIGNALING_ON_SPEAKER_NAME {
            get {
                return ResourceManager.GetString("KEY_PRESS_SIGNALING_ON_SPEAKER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Sygnalizacja na wskaźnikach LED SYSTEM.
        /// </summary>
        internal static string KEY_PRESSING_SIGNALING_ON_LED_SYSTEM_NAME {
            get {
                return ResourceManager.GetString("KEY_PRESSING_SIGNALING_ON_LED_SYSTEM_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do  Raportowanie kodu wciśniętej klawiszy.
        /// </summary>
        internal static string KEY_REPORT_NAME {
            get {
                return ResourceManager.GetString("KEY_REPORT_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do  Włączenie efektów dźwiękowych na klawiaturze.
        /// </summary>
        internal static string KEYS_ACTIVE_NAME {
            get {
                return ResourceManager.GetString("KEYS_ACTIVE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Puls wskaźnika LED SYSTEM, w miejscu gdzie karta jest blisko czytnika.
        /// </summary>
        internal static string LED_SYSTEM_INDICATOR_PULSING_WHERE_CARD_IS_NEAR_READER_NAME {
            get {
                return ResourceManager.GetString("LED_SYSTEM_INDICATOR_PULSING_WHERE_CARD_IS_NEAR_READER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Czas sygnalizowania alarmu.
        /// </summary>
        internal static string LOCAL_ATTENDANCE_ZONE_ALARM_SIGNALING_TIME_NAME {
            get {
                return ResourceManager.GetString("LOCAL_ATTENDANCE_ZONE_ALARM_SIGNALING_TIME_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Długi odczyt karty.
        /// </summary>
        internal static string LONG_CARD_READING_TIME_NAME {
            get {
                return ResourceManager.GetString("LONG_CARD_READING_TIME_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Długie naciśnięcie klawisza.
        /// </summary>
        internal static string LONG_KEY_PRESS_TIME_NAME {
            get {
                return ResourceManager.GetString("LONG_KEY_PRESS_TIME_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Głośność sygnalizacji.
        /// </summary>
        internal static string LOUDNESS_LEVEL_NAME {
            get {
                return ResourceManager.GetString("LOUDNESS_LEVEL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Adres serwera NTP.
        /// </summary>
        internal static string NTP_SERVER_ADDRESS_NAME {
            get {
                return ResourceManager.GetString("NTP_SERVER_ADDRESS_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Typ wyjścia OUT1.
        /// </summary>
        internal static string OUT1_OUTPUT_TYPE_NAME {
            get {
                return ResourceManager.GetString("OUT1_OUTPUT_TYPE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Typ wyjścia OUT2.
        /// </summary>
        internal static string OUT2_OUTPUT_TYPE_NAME {
            get {
                return ResourceManager.GetString("OUT2_OUTPUT_TYPE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Kod PIN: Czy # na początku PIN-u jest wymagane.
        /// </summary>
        internal static string PIN_ALLOW_FIRST_STAR_NAME {
            get {
                return ResourceManager.GetString("PIN_ALLOW_FIRST_STAR_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Kod PIN: Maksymalna ilość wprowadzonych cyfr.
        /// </summary>
        internal static string PIN_LENGHT_MAXIMUM_NAME {
            get {
                return ResourceManager.GetString("PIN_LENGHT_MAXIMUM_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Kod PIN: Minimalna ilość wprowadzonych cyfr.
        /// </summary>
        internal static string PIN_LENGHT_MINIMUM_NAME {
            get {
                return ResourceManager.GetString("PIN_LENGHT_MINIMUM_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Kod PIN: Redukcja skrótu PIN-u.
        /// </summary>
        internal static string PIN_REDUCTION_HASH_NAME {
            get {
                return ResourceManager.GetString("PIN_REDUCTION_HASH_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Kod PIN: Maksymalny czas przerw międzycyfrowych.
        /// </summary>
        internal static string PIN_TIME_BETWEEN_NUMBER_NAME {
            get {
                return ResourceManager.GetString("PIN_TIME_BETWEEN_NUMBER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Preferowany DNS.
        /// </summary>
        internal static string PREFERRED_DNS_NAME {
            get {
                return ResourceManager.GetString("PREFERRED_DNS_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Stan wyjścia REL1.
        /// </summary>
        internal static string REL1_OUTPUT_POLARIZATION_NAME {
            get {
                return ResourceManager.GetString("REL1_OUTPUT_POLARIZATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Stan wyjścia REL2.
        /// </summary>
        internal static string REL2_OUTPUT_POLARIZATION_NAME {
            get {
                return ResourceManager.GetString("REL2_OUTPUT_POLARIZATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Włączanie wykrywania sabotażu.
        /// </summary>
        internal static string RESISTOR_TAMPER_NAME {
            get {
                return ResourceManager.GetString("RESISTOR_TAMPER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Domyślny kolor ekranu.
        /// </summary>
        internal static string SCREEN_DEFAULT_COLOR_NAME {
            get {
                return ResourceManager.GetString("SCREEN_DEFAULT_COLOR_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Czas nieaktywności zanim włączy się screensaver.
        /// </summary>
        internal static string SCREENSAVER_DELAY_NAME {
            get {
                return ResourceManager.GetString("SCREENSAVER_DELAY_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Aktywacja screensaver.
        /// </summary>
        internal static string SCREENSAVER_NAME {
            get {
                return ResourceManager.GetString("SCREENSAVER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Funkcjonowanie terminala przy braku masterów.
        /// </summary>
        internal static string TERMINAL_FUNC_KEYS_OPERATION_NAME {
            get {
                return ResourceManager.GetString("TERMINAL_FUNC_KEYS_OPERATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Sprawdzanie połączenia przez terminal do mastera.
        /// </summary>
        internal static string TERMINAL_OPERATION_NAME {
            get {
                return ResourceManager.GetString("TERMINAL_OPERATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Działanie jako Facility Limit.
        /// </summary>
        internal static string TERMINAL_OPERATION_NAME1 {
            get {
                return ResourceManager.GetString("TERMINAL_OPERATION_NAME1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Video szyfrowane.
        /// </summary>
        internal static string TERMINAL_OPERATION_NAME10 {
            get {
                return ResourceManager.GetString("TERMINAL_OPERATION_NAME10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Hasło master i slave jest jednakowe.
        /// </summary>
        internal static string TERMINAL_OPERATION_NAME11 {
            get {
                return ResourceManager.GetString("TERMINAL_OPERATION_NAME11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Działanie jako Facility Suppool.
        /// </summary>
        internal static string TERMINAL_OPERATION_NAME2 {
            get {
                return ResourceManager.GetString("TERMINAL_OPERATION_NAME2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Działanie jako facility All.
        /// </summary>
        internal static string TERMINAL_OPERATION_NAME3 {
            get {
                return ResourceManager.GetString("TERMINAL_OPERATION_NAME3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Działanie jako facility none.
        /// </summary>
        internal static string TERMINAL_OPERATION_NAME4 {
            get {
                return ResourceManager.GetString("TERMINAL_OPERATION_NAME4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Możliwość działania i reagowania z masterami VIRDI.
        /// </summary>
        internal static string TERMINAL_OPERATION_NAME5 {
            get {
                return ResourceManager.GetString("TERMINAL_OPERATION_NAME5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Możliwość działania i reagowania z masterami CLIQ.
        /// </summary>
        internal static string TERMINAL_OPERATION_NAME6 {
            get {
                return ResourceManager.GetString("TERMINAL_OPERATION_NAME6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Terminal działa jako slave.
        /// </summary>
        internal static string TERMINAL_OPERATION_NAME7 {
            get {
                return ResourceManager.GetString("TERMINAL_OPERATION_NAME7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wyświetlanie informacji z monitora do admina.
        /// </summary>
        internal static string TERMINAL_OPERATION_NAME8 {
            get {
                return ResourceManager.GetString("TERMINAL_OPERATION_NAME8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Video przez CL/MP/FL.
        /// </summary>
        internal static string TERMINAL_OPERATION_NAME9 {
            get {
                return ResourceManager.GetString("TERMINAL_OPERATION_NAME9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Symbol strefy czasu UTC: (-|+).
        /// </summary>
        internal static string UTC_SYMBOL_NAME {
            get {
                return ResourceManager.GetString("UTC_SYMBOL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Przesunięcie godzinowe strefy czasu UTC.
        /// </summary>
        internal static string UTC_TIME_ZONE_NAME {
            get {
                return ResourceManager.GetString("UTC_TIME_ZONE_NAME", resourceCulture);
            }
        }
    }
}
