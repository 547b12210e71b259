namespace Dratara.Infrastructure.Device.VCX
{
    /// <summary>
    /// Configuration Parameters Default Values for VC88 devices
    /// </summary>
    public class VC88ConfigurationParametersDefaultValues
    {
        #region Screen

        /// <summary>
        /// Card reading signaling on LED system
        /// </summary>
        public const YesNo CARD_READING_SIGNALING_ON_LED_SYSTEM = YesNo.Yes;

        /// <summary>
        /// Key pressing signaling on LED system
        /// </summary>
        public const OnOff KEY_PRESSING_SIGNALING_ON_LED_SYSTEM = OnOff.On;

        #endregion

        #region Sounds

        /// <summary>
        /// Loudness level (where card and keys are near)
        /// </summary>
        public const uint LOUDNESS_LEVEL = 100;

        /// <summary>
        /// Card reading signaling on speaker
        /// </summary>
        public const YesNo CARD_READING_SIGNALING_ON_SPEAKER = YesNo.Yes;

        /// <summary>
        /// Key press signaling on speaker
        /// </summary>
        public const OnOff KEY_PRESS_SIGNALING_ON_SPEAKER = OnOff.On;

        #endregion

        #region Backlight

        /// <summary>
        /// Backlight level
        /// </summary>
        public const uint BACKLIGHT_LEVEL = 100;

        /// <summary>
        /// Backlight dim
        /// </summary>
        public const OnOff BACKLIGHT_DIM = OnOff.Off;

        #endregion

        #region Cards

        /// <summary>
        /// Buffer clear timeout
        /// </summary>
        public const uint BUFFOR_CLEAR_TIMEOUT = 10000;

        #endregion

        /// <summary>
        /// Long card reading time (0 - off)
        /// </summary>
        public const uint LONG_CARD_READING_TIME = 0;

        /// <summary>
        /// Led system indicator pulsing (Where card is near reader)
        /// </summary>
        public const OnOff LED_SYSTEM_INDICATOR_PULSING_WHERE_CARD_IS_NEAR_READER = OnOff.Off;

        #region Outputs

        /// <summary>
        /// Rel1Output polarization
        /// </summary>
        public const Polarization REL1_OUTPUT_POLARIZATION = Polarization.Normal;

        #endregion

        #region Keyboard

        /// <summary>
        /// Long key press time
        /// </summary>
        public const uint LONG_KEY_PRESS_TIME = 2000;
        #endregion

        #region Pin Codes

        /// <summary>
        /// Can be entering star (*) 
        /// </summary>
        public const OnOff PIN_ALLOW_FIRST_STAR = OnOff.Off;

        /// <summary>
        /// Time between number of pin code
        /// </summary>
        public const uint PIN_TIME_BETWEEN_NUMBER = 10000;

        #endregion
        #region Wiegand

        /// <summary>
        /// Key report
        /// </summary>
        public const OnOff KEY_REPORT = OnOff.On;

        #endregion

        #region Pin Codes

        /// <summary>
        /// Pin reduction hash (*,#)
        /// </summary>
        public const OnOff PIN_REDUCTION_HASH = OnOff.On;

        /// <summary>
        /// Pin minimum length
        /// </summary>
        public const uint PIN_LENGHT_MINIMUM = 4;

        /// <summary>
        /// Pin maximum length
        /// </summary>
        public const uint PIN_LENGHT_MAXIMUM = 8;

        #endregion

        #region Functional keys

        /// <summary>
        /// F1 key press type
        /// </summary>
        public const KeyboardMode F1_PRESS_TYPE = KeyboardMode.ShortPress;

        /// <summary>
        /// F2 key press type
        /// </summary>
        public const KeyboardMode F2_PRESS_TYPE = KeyboardMode.ShortPress;

        /// <summary>
        /// F3 key press type
        /// </summary>
        public const KeyboardMode F3_PRESS_TYPE = KeyboardMode.ShortPress;

        /// <summary>
        /// F4 key press type
        /// </summary>
        public const KeyboardMode F4_PRESS_TYPE = KeyboardMode.ShortPress;

        /// <summary>
        /// Activate of off keys
        /// </summary>
        public const YesNo KEYS_ACTIVE = YesNo.Yes;

        #endregion

        #region General

        /// <summary>
        /// Screen default color
        /// </summary>
        public const uint SCREEN_DEFAULT_COLOR = 0;

        #endregion

        #region Fonts1

        /// <summary>
        /// Font default color
        /// </summary>
        public const uint FONT_DEFAULT_COLOR = 65535;

        /// <summary>
        /// Font default background color
        /// </summary>
        public const uint FONT_DEFAULT_BACKCOLOR = 0;

        /// <summary>
        /// Alternative fonts
        /// </summary>
        public const string ALTERNATE_FONTS = "";

        #endregion

        #region Screensaver

        /// <summary>
        /// Screensaver Is On/Off
        /// </summary>
        public const YesNo SCREENSAVER = YesNo.Yes;

        /// <summary>
        /// Screensaver activation delay
        /// </summary>
        public const uint SCREENSAVER_DELAY = 60;

        #endregion
    }
}
