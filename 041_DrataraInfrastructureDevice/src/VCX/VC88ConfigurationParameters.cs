
/*
 * Holds VC88 parameter identifiers as string constants, in a block from 110 to 173 and a block
 * from 840 to 845. Because they are const, each value is copied into any assembly that reads it,
 * so changing one needs those callers rebuilt.
 */
namespace Dratara.Infrastructure.Device.VCX
{
    public class VC88ConfigurationParameters
    {
        public const string CARD_READING_SIGNALING_ON_LED_SYSTEM = "110";
        public const string KEY_PRESSING_SIGNALING_ON_LED_SYSTEM = "111";
        public const string LOUDNESS_LEVEL = "113";
        public const string CARD_READING_SIGNALING_ON_SPEAKER = "114";
        public const string KEY_PRESS_SIGNALING_ON_SPEAKER = "115";
        public const string BACKLIGHT_LEVEL = "116";
        public const string BACKLIGHT_DIM = "118";
        /// <summary>
        /// The spelling BUFFOR, like LENGHT below, is part of the name and must be used as written.
        /// </summary>
        public const string BUFFOR_CLEAR_TIMEOUT = "122";
        public const string LONG_CARD_READING_TIME = "124";
        public const string LED_SYSTEM_INDICATOR_PULSING_WHERE_CARD_IS_NEAR_READER = "125";
        public const string REL1_OUTPUT_POLARIZATION = "156";
        public const string LONG_KEY_PRESS_TIME = "160";
        public const string PIN_ALLOW_FIRST_STAR = "161";
        public const string PIN_TIME_BETWEEN_NUMBER = "162";
        public const string KEY_REPORT = "163";
        public const string PIN_REDUCTION_HASH = "164";
        public const string PIN_LENGHT_MINIMUM = "165";
        public const string PIN_LENGHT_MAXIMUM = "166";
        /// <summary>
        /// The four function-key identifiers are consecutive, so Fn maps to 168 + n, giving 169 for
        /// F1 and 172 for F4.
        /// </summary>
        public const string F1_PRESS_TYPE = "169";
        public const string F2_PRESS_TYPE = "170";
        public const string F3_PRESS_TYPE = "171";
        public const string F4_PRESS_TYPE = "172";
        public const string KEYS_ACTIVE = "173";

        /// <summary>
        /// This block starts at 840, not after 173, so stepping numerically from the first block
        /// never reaches it.
        /// </summary>
        public const string SCREEN_DEFAULT_COLOR = "840";
        public const string FONT_DEFAULT_COLOR = "841";
        public const string FONT_DEFAULT_BACKCOLOR = "842";
        public const string ALTERNATE_FONTS = "843";
        public const string SCREENSAVER = "844";
        public const string SCREENSAVER_DELAY = "845";

    }
}
