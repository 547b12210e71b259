
/*
 * Holds compile-time default values for one device's configuration: card-reading parameters for
 * four card families (prefixes MC_, MFUL_, MP_ and MD_), device-mode and advanced options,
 * communication settings for RS-485, UDP and a video link, object label strings, and on/off flags
 * with labels for function keys F1 to F255. Every member is a public const, so there is no state,
 * no method and no required order of calls; consumers read the values by name. C# copies const
 * values into each assembly that references them at compile time, so a changed value reaches other
 * assemblies only after they are rebuilt. The existing comment above most constants names the
 * configuration parameter it defaults.
 */
namespace Dratara.Infrastructure.Device.MD70
{
    /// <summary>
    /// The class has no instance members, and all its values sit in one region. In the card groups,
    /// MC_ and MP_ follow the same pattern: card type, CSN format Hex, bit positions 0 to 7,
    /// sector, application string, block, key type A and a key string. MP_ reuses
    /// MifareClassicCardType for its card type but has its own MifarePlusKeyType. MD_ instead has
    /// bit positions 0 to 15, a field number, key numbers, protection level Plain and key type
    /// Aes128, with its enum types written fully qualified under the RSCP.Mifare namespace. MFUL_
    /// has only a card type, None, and page 4. In each group the starting bit position is not above
    /// the ending one. ADV_CARD_NUMBER_DATATYPE is the only value set by casting an integer to its
    /// enum, CdiType. C# accepts that cast whether or not CdiType declares a member with that
    /// value, so the compiler does not check it against the enum's names.
    /// </summary>
    public class ConfigurationParametersDefaultValues
    {
        #region Device

        //cardSerialNumberLength
        public const int CSN_NUMBER_OFF_BYTES = 8;


        //// mifare classic

        //mifareClassicCardType
        public const MifareClassicCardType MC_CARD_TYPE =
                                 MifareClassicCardType.Non;

        //mifareClassicCSNRepresentation
        public const MifareReadFormat MC_FORMAT = MifareReadFormat.Hex;

        //mifareClassicBitStartingPosition
        public const int MC_LSB = 0;

        //mifareClassicBitEndingPosition
        public const int MC_MSB = 7;

        //mifareClassicSectorNumber
        public const int MC_SECTOR_ID = 1;

        //mifareClassicApplicationSector
        public const string MC_AID = "5156";

        //mifareClassicBlockNumber
        public const int MC_BLOCK_ID = 0;

        //mifareClassicKeyType
        public const MifareClassicKeyType MC_KEY_TYPE = MifareClassicKeyType.A;

        //mifareClassicKey
        public const string MC_KEY = "";


        //// mifare ultralight

        //mifareUltralightType
        public const MfulCodeType MFUL_CARD_TYPE = MfulCodeType.None;

        //mifareUltralightPageNumber
        public const int MFUL_PAGE_NUMBER = 4;


        //// mifare plus

        //mifarePlusCardType
        public const MifareClassicCardType MP_CARD_TYPE = MifareClassicCardType.Non;

        //mifarePlusCSNRepresentation
        public const MifareReadFormat MP_FORMAT = MifareReadFormat.Hex;

        //mifarePlusBitStartingPosition
        public const int MP_LSB = 0;

        //mifarePlusBitEndingPosition
        public const int MP_MSB = 7;

        //privateSectorNoMiFarePlus
        public const int MP_SECTOR_ID = 0;

        //privateSectorMiFarePlus
        public const string MP_AID = "5156";

        //privateBlockNoMiFarePlus
        public const int MP_BLOCK_ID = 0;

        //mifarePlusKeyType
        public const MifarePlusKeyType MP_KEY_TYPE = MifarePlusKeyType.A;

        //mifarePlusKey
        public const string MP_KEY = "";


        //// mifare desfire

        //mifareDESFireCard
        public const Dratara.Infrastructure.Device.RSCP.Mifare.MifareDesfireCardType MD_CARD_TYPE =
                    Dratara.Infrastructure.Device.RSCP.Mifare.MifareDesfireCardType.Non;

        //mifareDESFireCSNRepresentation
        public const MifareReadFormat MD_FORMAT = MifareReadFormat.Hex;

        //mifareDESFireBitStartingPosition
        public const int MD_LSB = 0;

        //mifareDESFireBitEndingPosition
        public const int MD_MSB = 15;

        //privateSectorMifareDesfire
        public const string MD_AID = "F51560";

        //dataFieldNo
        public const int MD_FIELD_ID = 0;

        //keyNumber
        public const int MD_KEY_NUMBER = 0;

        //protectionLevel
        public const Dratara.Infrastructure.Device.RSCP.Mifare.MifareDesfireCommunicationProtectionLevel MD_PROTECTION_LEVEL =
                    Dratara.Infrastructure.Device.RSCP.Mifare.MifareDesfireCommunicationProtectionLevel.Plain;

        //keyNumberMain
        public const int MD_KEY_NUMBER_MAIN = 0;

        //keyType
        public const Dratara.Infrastructure.Device.RSCP.Mifare.MifareDesfireKeyType MD_KEY_TYPE =
                    Dratara.Infrastructure.Device.RSCP.Mifare.MifareDesfireKeyType.Aes128;

        //mifareDesFireKey
        public const string MD_KEY = "";

        /////  2.2.21 [Device Mode]
        public const CdiType ADV_CARD_NUMBER_DATATYPE = (CdiType)0x400001;

        /// <summary>
        /// This flag uses the YesNo enum, while switches such as ADV_SINGLE_KEY,
        /// COMMUNICATION_485_PASS_ENABLE and the function keys use OnOff. C# does not convert
        /// between two enum types without an explicit cast, so a new flag must use the enum its
        /// consumer expects.
        /// </summary>
        public const YesNo ADV_CDI_LED_SYSTEM = YesNo.Yes;

        /// <summary>
        /// The default is set by enum member rather than by number, so renaming or removing
        /// TimeAttendance in DeviceModeType stops compilation here instead of silently changing the
        /// default.
        /// </summary>
        public const DeviceModeType ADV_DEVICE_MODE = DeviceModeType.TimeAttendance;

        /// <summary>
        /// Defaults to No. The other keyboard PIN defaults are the length bounds ADV_KBD_PIN_MIN =
        /// 4 and ADV_KBD_PIN_MAX = 16 in the advanced group below. Those two keep min below max, so
        /// changing either bound should preserve that order.
        /// </summary>
        public const YesNo ADV_KBD_PIN_STAR_BEGIN = YesNo.No;

        /// <summary>
        /// Defaults to Yes, through the same YesNo enum as ADV_CDI_LED_SYSTEM and
        /// ADV_KBD_PIN_STAR_BEGIN.
        /// </summary>
        public const YesNo ADV_DAILY_REBOOT = YesNo.Yes;

        public const string QR_KEY = "";

        /// <summary>
        /// The size for the sixth LCD is held here as LCD6Type.M1x10. Its label
        /// LCD_OBJECT_6_COMMENT is plain "LCD6", while labels LCD1 to LCD5 carry their sizes in the
        /// label text itself.
        /// </summary>
        public const LCD6Type ADV_LCD6_MODE = LCD6Type.M1x10;


        /////  3.2.1 Settings > Communication


        ////    3.2.1.1 Communication mode
        public const CommunicationMode COMMUNICATION_MODE =
                    CommunicationMode.Rs485;

        //commLostTime
        public const int COMMUNICATION_LOST_TIME = 20;

        
        ////    3.2.1.2 485 Protocol
        public const int COMMUNICATION_ID485 = 100;

        /// <summary>
        /// OnOff uses Active and Non_Active, and this default is Non_Active. The matching password
        /// default is a separate constant two lines down, so changing one does not change the
        /// other.
        /// </summary>
        public const OnOff COMMUNICATION_485_PASS_ENABLE =
                    OnOff.Non_Active;

        
        public const string COMMUNICATION_485_PASS = "";


        ////    3.2.1.3 UDP Protocol

        public const string COMMUNICATION_UDP_IP = "192.168.0.1";

        /// <summary>
        /// All port defaults in the class are 20132 here, 54487 for UDP broadcast, 8080 for the
        /// video link and 13555 for settings. Each fits the 1 to 65535 range, and no two are equal;
        /// a new port default should keep them distinct.
        /// </summary>
        public const int COMMUNICATION_UDP_PORT = 20132;

        /// <summary>
        /// This broadcast port is a separate constant from COMMUNICATION_UDP_PORT. The two defaults
        /// differ, 54487 against 20132, so they can be changed independently.
        /// </summary>
        public const int COMMUNICATION_UDP_PORT_BROADCAST = 54487;

        public const string COMMUNICATION_UDP_PASSWORD = "";


        ////     3.2.1.4 Video link terminal / Monitor

        public const int COMMUNICATION_VCR_PORT = 8080;

        public const string COMMUNICATION_VCR_PASSWORD = "";


        ////  2.2.3 General advanced settings

        //cdiTimer
        public const int ADV_CDI_TIMER = 10;

        //kbdTimer
        public const int ADV_KBD_TIMER = 10;

        /// <summary>
        /// This advanced switch uses OnOff (Active) rather than YesNo, unlike the YesNo flags in
        /// the device-mode group. Nearby, ADV_CDI_TIMER and ADV_KBD_TIMER both default to 10.
        /// </summary>
        public const OnOff ADV_SINGLE_KEY = OnOff.Active;

        //minPin
        public const int ADV_KBD_PIN_MIN = 4;

        //maxPin
        public const int ADV_KBD_PIN_MAX = 16;

        //settingsPass        
        public const string ADV_SETT_PASS = "";


        /// <summary>
        /// It sits in the advanced-settings group, yet its prefix is COMMUNICATION_. Consumers
        /// reach a const by name, so its position in the class has no effect on any value.
        /// </summary>
        public const int COMMUNICATION_SETT_PORT = 13555;


        /// <summary>
        /// This device label is the first of the object label strings. The ones after it carry
        /// objectComment[...] markers: one KBD, one CDI, six LCD, 32 inputs and 32 outputs, 73
        /// labels with this one. Input labels have the form "Input INn" with no space before the
        /// number, and output labels "Output OUT n" with one. A new label should follow the format
        /// of its own group.
        /// </summary>
        public const string DEV_OBJECT_1_COMMENT = "MD70";

        //objectComment[KBD_1]
        public const string KBD_OBJECT_1_COMMENT = "KBD";

        //objectComment[CDI_1]
        public const string CDI_OBJECT_1_COMMENT = "CDI";

        //objectComment[LCD_1]
        public const string LCD_OBJECT_1_COMMENT = "LCD1 (fleeting 1x30)";

        //objectComment[LCD_2]
        public const string LCD_OBJECT_2_COMMENT = "LCD2 (fullscreen mode 4x20)";

        //objectComment[LCD_3]
        public const string LCD_OBJECT_3_COMMENT = "LCD3 (widget 4x30)";

        //objectComment[LCD_4]
        public const string LCD_OBJECT_4_COMMENT = "LCD4 (widget 6x30)";

        //objectComment[LCD_5]
        public const string LCD_OBJECT_5_COMMENT = "LCD5 (widget 1x30)";

        //objectComment[LCD_6]
        public const string LCD_OBJECT_6_COMMENT = "LCD6";

        //objectComment[INP_1]
        public const string INP_OBJECT_1_COMMENT = "Input IN1";

        //objectComment[INP_2]
        public const string INP_OBJECT_2_COMMENT = "Input IN2";

        //objectComment[INP_3]
        public const string INP_OBJECT_3_COMMENT = "Input IN3";

        //objectComment[INP_4]
        public const string INP_OBJECT_4_COMMENT = "Input IN4";

        //objectComment[INP_5]
        public const string INP_OBJECT_5_COMMENT = "Input IN5";

        //objectComment[INP_6]
        public const string INP_OBJECT_6_COMMENT = "Input IN6";

        //objectComment[INP_7]
        public const string INP_OBJECT_7_COMMENT = "Input IN7";

        //objectComment[INP_8]
        public const string INP_OBJECT_8_COMMENT = "Input IN8";

        //objectComment[INP_9]
        public const string INP_OBJECT_9_COMMENT = "Input IN9";

        //objectComment[INP_10]
        public const string INP_OBJECT_10_COMMENT = "Input IN10";

        //objectComment[INP_11]
        public const string INP_OBJECT_11_COMMENT = "Input IN11";

        //objectComment[INP_12]
        public const string INP_OBJECT_12_COMMENT = "Input IN12";

        //objectComment[INP_13]
        public const string INP_OBJECT_13_COMMENT = "Input IN13";

        //objectComment[INP_14]
        public const string INP_OBJECT_14_COMMENT = "Input IN14";

        //objectComment[INP_15]
        public const string INP_OBJECT_15_COMMENT = "Input IN15";

        //objectComment[INP_16]
        public const string INP_OBJECT_16_COMMENT = "Input IN16";

        //objectComment[INP_17]
        public const string INP_OBJECT_17_COMMENT = "Input IN17";

        //objectComment[INP_18]
        public const string INP_OBJECT_18_COMMENT = "Input IN18";

        //objectComment[INP_19]
        public const string INP_OBJECT_19_COMMENT = "Input IN19";

        //objectComment[INP_20]
        public const string INP_OBJECT_20_COMMENT = "Input IN20";

        //objectComment[INP_21]
        public const string INP_OBJECT_21_COMMENT = "Input IN21";

        //objectComment[INP_22]
        public const string INP_OBJECT_22_COMMENT = "Input IN22";

        //objectComment[INP_23]
        public const string INP_OBJECT_23_COMMENT = "Input IN23";

        //objectComment[INP_24]
        public const string INP_OBJECT_24_COMMENT = "Input IN24";

        //objectComment[INP_25]
        public const string INP_OBJECT_25_COMMENT = "Input IN25";

        //objectComment[INP_26]
        public const string INP_OBJECT_26_COMMENT = "Input IN26";

        //objectComment[INP_27]
        public const string INP_OBJECT_27_COMMENT = "Input IN27";

        //objectComment[INP_28]
        public const string INP_OBJECT_28_COMMENT = "Input IN28";

        //objectComment[INP_29]
        public const string INP_OBJECT_29_COMMENT = "Input IN29";

        //objectComment[INP_30]
        public const string INP_OBJECT_30_COMMENT = "Input IN30";

        //objectComment[INP_31]
        public const string INP_OBJECT_31_COMMENT = "Input IN31";

        //objectComment[INP_32]
        public const string INP_OBJECT_32_COMMENT = "Input IN32";

        //objectComment[OUT_1]
        public const string OUT_OBJECT_1_COMMENT = "Output OUT 1";

        //objectComment[OUT_2]
        public const string OUT_OBJECT_2_COMMENT = "Output OUT 2";

        //objectComment[OUT_3]
        public const string OUT_OBJECT_3_COMMENT = "Output OUT 3";

        //objectComment[OUT_4]
        public const string OUT_OBJECT_4_COMMENT = "Output OUT 4";

        //objectComment[OUT_5]
        public const string OUT_OBJECT_5_COMMENT = "Output OUT 5";

        //objectComment[OUT_6]
        public const string OUT_OBJECT_6_COMMENT = "Output OUT 6";

        //objectComment[OUT_7]
        public const string OUT_OBJECT_7_COMMENT = "Output OUT 7";

        //objectComment[OUT_8]
        public const string OUT_OBJECT_8_COMMENT = "Output OUT 8";

        //objectComment[OUT_9]
        public const string OUT_OBJECT_9_COMMENT = "Output OUT 9";

        //objectComment[OUT_10]
        public const string OUT_OBJECT_10_COMMENT = "Output OUT 10";

        //objectComment[OUT_11]
        public const string OUT_OBJECT_11_COMMENT = "Output OUT 11";

        //objectComment[OUT_12]
        public const string OUT_OBJECT_12_COMMENT = "Output OUT 12";

        //objectComment[OUT_13]
        public const string OUT_OBJECT_13_COMMENT = "Output OUT 13";

        //objectComment[OUT_14]
        public const string OUT_OBJECT_14_COMMENT = "Output OUT 14";

        //objectComment[OUT_15]
        public const string OUT_OBJECT_15_COMMENT = "Output OUT 15";

        //objectComment[OUT_16]
        public const string OUT_OBJECT_16_COMMENT = "Output OUT 16";

        //objectComment[OUT_17]
        public const string OUT_OBJECT_17_COMMENT = "Output OUT 17";

        //objectComment[OUT_18]
        public const string OUT_OBJECT_18_COMMENT = "Output OUT 18";

        //objectComment[OUT_19]
        public const string OUT_OBJECT_19_COMMENT = "Output OUT 19";

        //objectComment[OUT_20]
        public const string OUT_OBJECT_20_COMMENT = "Output OUT 20";

        //objectComment[OUT_21]
        public const string OUT_OBJECT_21_COMMENT = "Output OUT 21";

        //objectComment[OUT_22]
        public const string OUT_OBJECT_22_COMMENT = "Output OUT 22";

        //objectComment[OUT_23]
        public const string OUT_OBJECT_23_COMMENT = "Output OUT 23";

        //objectComment[OUT_24]
        public const string OUT_OBJECT_24_COMMENT = "Output OUT 24";

        //objectComment[OUT_25]
        public const string OUT_OBJECT_25_COMMENT = "Output OUT 25";

        //objectComment[OUT_26]
        public const string OUT_OBJECT_26_COMMENT = "Output OUT 26";

        //objectComment[OUT_27]
        public const string OUT_OBJECT_27_COMMENT = "Output OUT 27";

        //objectComment[OUT_28]
        public const string OUT_OBJECT_28_COMMENT = "Output OUT 28";

        //objectComment[OUT_29]
        public const string OUT_OBJECT_29_COMMENT = "Output OUT 29";

        //objectComment[OUT_30]
        public const string OUT_OBJECT_30_COMMENT = "Output OUT 30";

        //objectComment[OUT_31]
        public const string OUT_OBJECT_31_COMMENT = "Output OUT 31";

        //objectComment[OUT_32]
        public const string OUT_OBJECT_32_COMMENT = "Output OUT 32";


        //// Internal keyboard visibility

        public const OnOff KEY_F1 = OnOff.Active;

        /// <summary>
        /// F1 (the line above) through F16 default to Active, and F17 through F255 to Non_Active,
        /// so 16 of the 255 key switches start Active. C# does not allow a const array, so each key
        /// is its own named member. Any indexed view of the keys would have to be built from these
        /// names.
        /// </summary>
        public const OnOff KEY_F2 = OnOff.Active;

        public const OnOff KEY_F3 = OnOff.Active;

        public const OnOff KEY_F4 = OnOff.Active;

        public const OnOff KEY_F5 = OnOff.Active;

        public const OnOff KEY_F6 = OnOff.Active;

        public const OnOff KEY_F7 = OnOff.Active;

        public const OnOff KEY_F8 = OnOff.Active;

        public const OnOff KEY_F9 = OnOff.Active;

        public const OnOff KEY_F10 = OnOff.Active;

        public const OnOff KEY_F11 = OnOff.Active;

        public const OnOff KEY_F12 = OnOff.Active;

        public const OnOff KEY_F13 = OnOff.Active;

        public const OnOff KEY_F14 = OnOff.Active;

        public const OnOff KEY_F15 = OnOff.Active;

        /// <summary>
        /// F16 is the last Active key. The boundary between Active and Non_Active lies between F16
        /// and F17, and moving it means editing each affected line separately.
        /// </summary>
        public const OnOff KEY_F16 = OnOff.Active;

        /// <summary>
        /// F17 is the first Non_Active key. From here through F255 every switch is Non_Active,
        /// which is 239 members.
        /// </summary>
        public const OnOff KEY_F17 = OnOff.Non_Active;

        public const OnOff KEY_F18 = OnOff.Non_Active;

        public const OnOff KEY_F19 = OnOff.Non_Active;

        public const OnOff KEY_F20 = OnOff.Non_Active;

        public const OnOff KEY_F21 = OnOff.Non_Active;

        public const OnOff KEY_F22 = OnOff.Non_Active;

        public const OnOff KEY_F23 = OnOff.Non_Active;

        public const OnOff KEY_F24 = OnOff.Non_Active;

        public const OnOff KEY_F25 = OnOff.Non_Active;

        public const OnOff KEY_F26 = OnOff.Non_Active;

        public const OnOff KEY_F27 = OnOff.Non_Active;

        public const OnOff KEY_F28 = OnOff.Non_Active;

        public const OnOff KEY_F29 = OnOff.Non_Active;

        public const OnOff KEY_F30 = OnOff.Non_Active;

        public const OnOff KEY_F31 = OnOff.Non_Active;

        public const OnOff KEY_F32 = OnOff.Non_Active;

        public const OnOff KEY_F33 = OnOff.Non_Active;

        public const OnOff KEY_F34 = OnOff.Non_Active;

        public const OnOff KEY_F35 = OnOff.Non_Active;

        public const OnOff KEY_F36 = OnOff.Non_Active;

        public const OnOff KEY_F37 = OnOff.Non_Active;

        public const OnOff KEY_F38 = OnOff.Non_Active;

        public const OnOff KEY_F39 = OnOff.Non_Active;

        public const OnOff KEY_F40 = OnOff.Non_Active;

        public const OnOff KEY_F41 = OnOff.Non_Active;

        public const OnOff KEY_F42 = OnOff.Non_Active;

        public const OnOff KEY_F43 = OnOff.Non_Active;

        public const OnOff KEY_F44 = OnOff.Non_Active;

        public const OnOff KEY_F45 = OnOff.Non_Active;

        public const OnOff KEY_F46 = OnOff.Non_Active;

        public const OnOff KEY_F47 = OnOff.Non_Active;

        public const OnOff KEY_F48 = OnOff.Non_Active;

        public const OnOff KEY_F49 = OnOff.Non_Active;

        public const OnOff KEY_F50 = OnOff.Non_Active;

        public const OnOff KEY_F51 = OnOff.Non_Active;

        public const OnOff KEY_F52 = OnOff.Non_Active;

        public const OnOff KEY_F53 = OnOff.Non_Active;

        public const OnOff KEY_F54 = OnOff.Non_Active;

        public const OnOff KEY_F55 = OnOff.Non_Active;

        public const OnOff KEY_F56 = OnOff.Non_Active;

        public const OnOff KEY_F57 = OnOff.Non_Active;

        public const OnOff KEY_F58 = OnOff.Non_Active;

        public const OnOff KEY_F59 = OnOff.Non_Active;

        public const OnOff KEY_F60 = OnOff.Non_Active;

        public const OnOff KEY_F61 = OnOff.Non_Active;

        public const OnOff KEY_F62 = OnOff.Non_Active;

        public const OnOff KEY_F63 = OnOff.Non_Active;

        public const OnOff KEY_F64 = OnOff.Non_Active;

        public const OnOff KEY_F65 = OnOff.Non_Active;

        public const OnOff KEY_F66 = OnOff.Non_Active;

        public const OnOff KEY_F67 = OnOff.Non_Active;

        public const OnOff KEY_F68 = OnOff.Non_Active;

        public const OnOff KEY_F69 = OnOff.Non_Active;

        public const OnOff KEY_F70 = OnOff.Non_Active;

        public const OnOff KEY_F71 = OnOff.Non_Active;

        public const OnOff KEY_F72 = OnOff.Non_Active;

        public const OnOff KEY_F73 = OnOff.Non_Active;

        public const OnOff KEY_F74 = OnOff.Non_Active;

        public const OnOff KEY_F75 = OnOff.Non_Active;

        public const OnOff KEY_F76 = OnOff.Non_Active;

        public const OnOff KEY_F77 = OnOff.Non_Active;

        public const OnOff KEY_F78 = OnOff.Non_Active;

        public const OnOff KEY_F79 = OnOff.Non_Active;

        public const OnOff KEY_F80 = OnOff.Non_Active;

        public const OnOff KEY_F81 = OnOff.Non_Active;

        public const OnOff KEY_F82 = OnOff.Non_Active;

        public const OnOff KEY_F83 = OnOff.Non_Active;

        public const OnOff KEY_F84 = OnOff.Non_Active;

        public const OnOff KEY_F85 = OnOff.Non_Active;

        public const OnOff KEY_F86 = OnOff.Non_Active;

        public const OnOff KEY_F87 = OnOff.Non_Active;

        public const OnOff KEY_F88 = OnOff.Non_Active;

        public const OnOff KEY_F89 = OnOff.Non_Active;

        public const OnOff KEY_F90 = OnOff.Non_Active;

        public const OnOff KEY_F91 = OnOff.Non_Active;

        public const OnOff KEY_F92 = OnOff.Non_Active;

        public const OnOff KEY_F93 = OnOff.Non_Active;

        public const OnOff KEY_F94 = OnOff.Non_Active;

        public const OnOff KEY_F95 = OnOff.Non_Active;

        public const OnOff KEY_F96 = OnOff.Non_Active;

        public const OnOff KEY_F97 = OnOff.Non_Active;

        public const OnOff KEY_F98 = OnOff.Non_Active;

        public const OnOff KEY_F99 = OnOff.Non_Active;

        public const OnOff KEY_F100 = OnOff.Non_Active;

        public const OnOff KEY_F101 = OnOff.Non_Active;

        public const OnOff KEY_F102 = OnOff.Non_Active;

        public const OnOff KEY_F103 = OnOff.Non_Active;

        public const OnOff KEY_F104 = OnOff.Non_Active;

        public const OnOff KEY_F105 = OnOff.Non_Active;

        public const OnOff KEY_F106 = OnOff.Non_Active;

        public const OnOff KEY_F107 = OnOff.Non_Active;

        public const OnOff KEY_F108 = OnOff.Non_Active;

        public const OnOff KEY_F109 = OnOff.Non_Active;

        public const OnOff KEY_F110 = OnOff.Non_Active;

        public const OnOff KEY_F111 = OnOff.Non_Active;

        public const OnOff KEY_F112 = OnOff.Non_Active;

        public const OnOff KEY_F113 = OnOff.Non_Active;

        public const OnOff KEY_F114 = OnOff.Non_Active;

        public const OnOff KEY_F115 = OnOff.Non_Active;

        public const OnOff KEY_F116 = OnOff.Non_Active;

        public const OnOff KEY_F117 = OnOff.Non_Active;

        public const OnOff KEY_F118 = OnOff.Non_Active;

        public const OnOff KEY_F119 = OnOff.Non_Active;

        public const OnOff KEY_F120 = OnOff.Non_Active;

        public const OnOff KEY_F121 = OnOff.Non_Active;

        public const OnOff KEY_F122 = OnOff.Non_Active;

        public const OnOff KEY_F123 = OnOff.Non_Active;

        public const OnOff KEY_F124 = OnOff.Non_Active;

        public const OnOff KEY_F125 = OnOff.Non_Active;

        public const OnOff KEY_F126 = OnOff.Non_Active;

        public const OnOff KEY_F127 = OnOff.Non_Active;

        public const OnOff KEY_F128 = OnOff.Non_Active;

        public const OnOff KEY_F129 = OnOff.Non_Active;

        public const OnOff KEY_F130 = OnOff.Non_Active;

        public const OnOff KEY_F131 = OnOff.Non_Active;

        public const OnOff KEY_F132 = OnOff.Non_Active;

        public const OnOff KEY_F133 = OnOff.Non_Active;

        public const OnOff KEY_F134 = OnOff.Non_Active;

        public const OnOff KEY_F135 = OnOff.Non_Active;

        public const OnOff KEY_F136 = OnOff.Non_Active;

        public const OnOff KEY_F137 = OnOff.Non_Active;

        public const OnOff KEY_F138 = OnOff.Non_Active;

        public const OnOff KEY_F139 = OnOff.Non_Active;

        public const OnOff KEY_F140 = OnOff.Non_Active;

        public const OnOff KEY_F141 = OnOff.Non_Active;

        public const OnOff KEY_F142 = OnOff.Non_Active;

        public const OnOff KEY_F143 = OnOff.Non_Active;

        public const OnOff KEY_F144 = OnOff.Non_Active;

        public const OnOff KEY_F145 = OnOff.Non_Active;

        public const OnOff KEY_F146 = OnOff.Non_Active;

        public const OnOff KEY_F147 = OnOff.Non_Active;

        public const OnOff KEY_F148 = OnOff.Non_Active;

        public const OnOff KEY_F149 = OnOff.Non_Active;

        public const OnOff KEY_F150 = OnOff.Non_Active;

        public const OnOff KEY_F151 = OnOff.Non_Active;

        public const OnOff KEY_F152 = OnOff.Non_Active;

        public const OnOff KEY_F153 = OnOff.Non_Active;

        public const OnOff KEY_F154 = OnOff.Non_Active;

        public const OnOff KEY_F155 = OnOff.Non_Active;

        public const OnOff KEY_F156 = OnOff.Non_Active;

        public const OnOff KEY_F157 = OnOff.Non_Active;

        public const OnOff KEY_F158 = OnOff.Non_Active;

        public const OnOff KEY_F159 = OnOff.Non_Active;

        public const OnOff KEY_F160 = OnOff.Non_Active;

        public const OnOff KEY_F161 = OnOff.Non_Active;

        public const OnOff KEY_F162 = OnOff.Non_Active;

        public const OnOff KEY_F163 = OnOff.Non_Active;

        public const OnOff KEY_F164 = OnOff.Non_Active;

        public const OnOff KEY_F165 = OnOff.Non_Active;

        public const OnOff KEY_F166 = OnOff.Non_Active;

        public const OnOff KEY_F167 = OnOff.Non_Active;

        public const OnOff KEY_F168 = OnOff.Non_Active;

        public const OnOff KEY_F169 = OnOff.Non_Active;

        public const OnOff KEY_F170 = OnOff.Non_Active;

        public const OnOff KEY_F171 = OnOff.Non_Active;

        public const OnOff KEY_F172 = OnOff.Non_Active;

        public const OnOff KEY_F173 = OnOff.Non_Active;

        public const OnOff KEY_F174 = OnOff.Non_Active;

        public const OnOff KEY_F175 = OnOff.Non_Active;

        public const OnOff KEY_F176 = OnOff.Non_Active;

        public const OnOff KEY_F177 = OnOff.Non_Active;

        public const OnOff KEY_F178 = OnOff.Non_Active;

        public const OnOff KEY_F179 = OnOff.Non_Active;

        public const OnOff KEY_F180 = OnOff.Non_Active;

        public const OnOff KEY_F181 = OnOff.Non_Active;

        public const OnOff KEY_F182 = OnOff.Non_Active;

        public const OnOff KEY_F183 = OnOff.Non_Active;

        public const OnOff KEY_F184 = OnOff.Non_Active;

        public const OnOff KEY_F185 = OnOff.Non_Active;

        public const OnOff KEY_F186 = OnOff.Non_Active;

        public const OnOff KEY_F187 = OnOff.Non_Active;

        public const OnOff KEY_F188 = OnOff.Non_Active;

        public const OnOff KEY_F189 = OnOff.Non_Active;

        public const OnOff KEY_F190 = OnOff.Non_Active;

        public const OnOff KEY_F191 = OnOff.Non_Active;

        public const OnOff KEY_F192 = OnOff.Non_Active;

        public const OnOff KEY_F193 = OnOff.Non_Active;

        public const OnOff KEY_F194 = OnOff.Non_Active;

        public const OnOff KEY_F195 = OnOff.Non_Active;

        public const OnOff KEY_F196 = OnOff.Non_Active;

        public const OnOff KEY_F197 = OnOff.Non_Active;

        public const OnOff KEY_F198 = OnOff.Non_Active;

        public const OnOff KEY_F199 = OnOff.Non_Active;

        public const OnOff KEY_F200 = OnOff.Non_Active;

        public const OnOff KEY_F201 = OnOff.Non_Active;

        public const OnOff KEY_F202 = OnOff.Non_Active;

        public const OnOff KEY_F203 = OnOff.Non_Active;

        public const OnOff KEY_F204 = OnOff.Non_Active;

        public const OnOff KEY_F205 = OnOff.Non_Active;

        public const OnOff KEY_F206 = OnOff.Non_Active;

        public const OnOff KEY_F207 = OnOff.Non_Active;

        public const OnOff KEY_F208 = OnOff.Non_Active;

        public const OnOff KEY_F209 = OnOff.Non_Active;

        public const OnOff KEY_F210 = OnOff.Non_Active;

        public const OnOff KEY_F211 = OnOff.Non_Active;

        public const OnOff KEY_F212 = OnOff.Non_Active;

        public const OnOff KEY_F213 = OnOff.Non_Active;

        public const OnOff KEY_F214 = OnOff.Non_Active;

        public const OnOff KEY_F215 = OnOff.Non_Active;

        public const OnOff KEY_F216 = OnOff.Non_Active;

        public const OnOff KEY_F217 = OnOff.Non_Active;

        public const OnOff KEY_F218 = OnOff.Non_Active;

        public const OnOff KEY_F219 = OnOff.Non_Active;

        public const OnOff KEY_F220 = OnOff.Non_Active;

        public const OnOff KEY_F221 = OnOff.Non_Active;

        public const OnOff KEY_F222 = OnOff.Non_Active;

        public const OnOff KEY_F223 = OnOff.Non_Active;

        public const OnOff KEY_F224 = OnOff.Non_Active;

        public const OnOff KEY_F225 = OnOff.Non_Active;

        public const OnOff KEY_F226 = OnOff.Non_Active;

        public const OnOff KEY_F227 = OnOff.Non_Active;

        public const OnOff KEY_F228 = OnOff.Non_Active;

        public const OnOff KEY_F229 = OnOff.Non_Active;

        public const OnOff KEY_F230 = OnOff.Non_Active;

        public const OnOff KEY_F231 = OnOff.Non_Active;

        public const OnOff KEY_F232 = OnOff.Non_Active;

        public const OnOff KEY_F233 = OnOff.Non_Active;

        public const OnOff KEY_F234 = OnOff.Non_Active;

        public const OnOff KEY_F235 = OnOff.Non_Active;

        public const OnOff KEY_F236 = OnOff.Non_Active;

        public const OnOff KEY_F237 = OnOff.Non_Active;

        public const OnOff KEY_F238 = OnOff.Non_Active;

        public const OnOff KEY_F239 = OnOff.Non_Active;

        public const OnOff KEY_F240 = OnOff.Non_Active;

        public const OnOff KEY_F241 = OnOff.Non_Active;

        public const OnOff KEY_F242 = OnOff.Non_Active;

        public const OnOff KEY_F243 = OnOff.Non_Active;

        public const OnOff KEY_F244 = OnOff.Non_Active;

        public const OnOff KEY_F245 = OnOff.Non_Active;

        public const OnOff KEY_F246 = OnOff.Non_Active;

        public const OnOff KEY_F247 = OnOff.Non_Active;

        public const OnOff KEY_F248 = OnOff.Non_Active;

        public const OnOff KEY_F249 = OnOff.Non_Active;

        public const OnOff KEY_F250 = OnOff.Non_Active;

        public const OnOff KEY_F251 = OnOff.Non_Active;

        public const OnOff KEY_F252 = OnOff.Non_Active;

        public const OnOff KEY_F253 = OnOff.Non_Active;

        public const OnOff KEY_F254 = OnOff.Non_Active;

        /// <summary>
        /// F255 is the last key switch, matching the last of the 255 label strings that follow.
        /// Those labels carry comment[n] markers with n one less than the key number:
        /// KEY_F1_COMMENT is comment[0], KEY_F17_COMMENT is comment[16] and KEY_F255_COMMENT is
        /// comment[254]. Each label's text is "Function key F" followed by the key number. Adding
        /// or removing a key therefore means changing both the switch and its label to keep the
        /// one-to-one pairing.
        /// </summary>
        public const OnOff KEY_F255 = OnOff.Non_Active;


        //comment[0] 
        public const string KEY_F1_COMMENT = "Function key F1";

        //comment[1] 
        public const string KEY_F2_COMMENT = "Function key F2";

        //comment[2] 
        public const string KEY_F3_COMMENT = "Function key F3";

        //comment[3] 
        public const string KEY_F4_COMMENT = "Function key F4";

        //comment[4] 
        public const string KEY_F5_COMMENT = "Function key F5";

        //comment[5] 
        public const string KEY_F6_COMMENT = "Function key F6";

        //comment[6] 
        public const string KEY_F7_COMMENT = "Function key F7";

        //comment[7] 
        public const string KEY_F8_COMMENT = "Function key F8";

        //comment[8] 
        public const string KEY_F9_COMMENT = "Function key F9";

        //comment[9] 
        public const string KEY_F10_COMMENT = "Function key F10";

        //comment[10] 
        public const string KEY_F11_COMMENT = "Function key F11";

        //comment[11] 
        public const string KEY_F12_COMMENT = "Function key F12";

        //comment[12] 
        public const string KEY_F13_COMMENT = "Function key F13";

        //comment[13] 
        public const string KEY_F14_COMMENT = "Function key F14";

        //comment[14] 
        public const string KEY_F15_COMMENT = "Function key F15";

        //comment[15] 
        public const string KEY_F16_COMMENT = "Function key F16";

        //comment[16] 
        public const string KEY_F17_COMMENT = "Function key F17";

        //comment[17] 
        public const string KEY_F18_COMMENT = "Function key F18";

        //comment[18] 
        public const string KEY_F19_COMMENT = "Function key F19";

        //comment[19] 
        public const string KEY_F20_COMMENT = "Function key F20";

        //comment[20] 
        public const string KEY_F21_COMMENT = "Function key F21";

        //comment[21] 
        public const string KEY_F22_COMMENT = "Function key F22";

        //comment[22] 
        public const string KEY_F23_COMMENT = "Function key F23";

        //comment[23] 
        public const string KEY_F24_COMMENT = "Function key F24";

        //comment[24] 
        public const string KEY_F25_COMMENT = "Function key F25";

        //comment[25] 
        public const string KEY_F26_COMMENT = "Function key F26";

        //comment[26] 
        public const string KEY_F27_COMMENT = "Function key F27";

        //comment[27] 
        public const string KEY_F28_COMMENT = "Function key F28";

        //comment[28] 
        public const string KEY_F29_COMMENT = "Function key F29";

        //comment[29] 
        public const string KEY_F30_COMMENT = "Function key F30";

        //comment[30] 
        public const string KEY_F31_COMMENT = "Function key F31";

        //comment[31] 
        public const string KEY_F32_COMMENT = "Function key F32";

        //comment[32] 
        public const string KEY_F33_COMMENT = "Function key F33";

        //comment[33] 
        public const string KEY_F34_COMMENT = "Function key F34";

        //comment[34] 
        public const string KEY_F35_COMMENT = "Function key F35";

        //comment[35] 
        public const string KEY_F36_COMMENT = "Function key F36";

        //comment[36] 
        public const string KEY_F37_COMMENT = "Function key F37";

        //comment[37] 
        public const string KEY_F38_COMMENT = "Function key F38";

        //comment[38] 
        public const string KEY_F39_COMMENT = "Function key F39";

        //comment[39] 
        public const string KEY_F40_COMMENT = "Function key F40";

        //comment[40] 
        public const string KEY_F41_COMMENT = "Function key F41";

        //comment[41] 
        public const string KEY_F42_COMMENT = "Function key F42";

        //comment[42] 
        public const string KEY_F43_COMMENT = "Function key F43";

        //comment[43] 
        public const string KEY_F44_COMMENT = "Function key F44";

        //comment[44] 
        public const string KEY_F45_COMMENT = "Function key F45";

        //comment[45] 
        public const string KEY_F46_COMMENT = "Function key F46";

        //comment[46] 
        public const string KEY_F47_COMMENT = "Function key F47";

        //comment[47] 
        public const string KEY_F48_COMMENT = "Function key F48";

        //comment[48] 
        public const string KEY_F49_COMMENT = "Function key F49";

        //comment[49] 
        public const string KEY_F50_COMMENT = "Function key F50";

        //comment[50] 
        public const string KEY_F51_COMMENT = "Function key F51";

        //comment[51] 
        public const string KEY_F52_COMMENT = "Function key F52";

        //comment[52] 
        public const string KEY_F53_COMMENT = "Function key F53";

        //comment[53] 
        public const string KEY_F54_COMMENT = "Function key F54";

        //comment[54] 
        public const string KEY_F55_COMMENT = "Function key F55";

        //comment[55] 
        public const string KEY_F56_COMMENT = "Function key F56";

        //comment[56] 
        public const string KEY_F57_COMMENT = "Function key F57";

        //comment[57] 
        public const string KEY_F58_COMMENT = "Function key F58";

        //comment[58] 
        public const string KEY_F59_COMMENT = "Function key F59";

        //comment[59] 
        public const string KEY_F60_COMMENT = "Function key F60";

        //comment[60] 
        public const string KEY_F61_COMMENT = "Function key F61";

        //comment[61] 
        public const string KEY_F62_COMMENT = "Function key F62";

        //comment[62] 
        public const string KEY_F63_COMMENT = "Function key F63";

        //comment[63] 
        public const string KEY_F64_COMMENT = "Function key F64";

        //comment[64] 
        public const string KEY_F65_COMMENT = "Function key F65";

        //comment[65] 
        public const string KEY_F66_COMMENT = "Function key F66";

        //comment[66] 
        public const string KEY_F67_COMMENT = "Function key F67";

        //comment[67] 
        public const string KEY_F68_COMMENT = "Function key F68";

        //comment[68] 
        public const string KEY_F69_COMMENT = "Function key F69";

        //comment[69] 
        public const string KEY_F70_COMMENT = "Function key F70";

        //comment[70] 
        public const string KEY_F71_COMMENT = "Function key F71";

        //comment[71] 
        public const string KEY_F72_COMMENT = "Function key F72";

        //comment[72] 
        public const string KEY_F73_COMMENT = "Function key F73";

        //comment[73] 
        public const string KEY_F74_COMMENT = "Function key F74";

        //comment[74] 
        public const string KEY_F75_COMMENT = "Function key F75";

        //comment[75] 
        public const string KEY_F76_COMMENT = "Function key F76";

        //comment[76] 
        public const string KEY_F77_COMMENT = "Function key F77";

        //comment[77] 
        public const string KEY_F78_COMMENT = "Function key F78";

        //comment[78] 
        public const string KEY_F79_COMMENT = "Function key F79";

        //comment[79] 
        public const string KEY_F80_COMMENT = "Function key F80";

        //comment[80] 
        public const string KEY_F81_COMMENT = "Function key F81";

        //comment[81] 
        public const string KEY_F82_COMMENT = "Function key F82";

        //comment[82] 
        public const string KEY_F83_COMMENT = "Function key F83";

        //comment[83] 
        public const string KEY_F84_COMMENT = "Function key F84";

        //comment[84] 
        public const string KEY_F85_COMMENT = "Function key F85";

        //comment[85] 
        public const string KEY_F86_COMMENT = "Function key F86";

        //comment[86] 
        public const string KEY_F87_COMMENT = "Function key F87";

        //comment[87] 
        public const string KEY_F88_COMMENT = "Function key F88";

        //comment[88] 
        public const string KEY_F89_COMMENT = "Function key F89";

        //comment[89] 
        public const string KEY_F90_COMMENT = "Function key F90";

        //comment[90] 
        public const string KEY_F91_COMMENT = "Function key F91";

        //comment[91] 
        public const string KEY_F92_COMMENT = "Function key F92";

        //comment[92] 
        public const string KEY_F93_COMMENT = "Function key F93";

        //comment[93] 
        public const string KEY_F94_COMMENT = "Function key F94";

        //comment[94] 
        public const string KEY_F95_COMMENT = "Function key F95";

        //comment[95] 
        public const string KEY_F96_COMMENT = "Function key F96";

        //comment[96] 
        public const string KEY_F97_COMMENT = "Function key F97";

        //comment[97] 
        public const string KEY_F98_COMMENT = "Function key F98";

        //comment[98] 
        public const string KEY_F99_COMMENT = "Function key F99";

        //comment[99] 
        public const string KEY_F100_COMMENT = "Function key F100";

        //comment[100] 
        public const string KEY_F101_COMMENT = "Function key F101";

        //comment[101] 
        public const string KEY_F102_COMMENT = "Function key F102";

        //comment[102] 
        public const string KEY_F103_COMMENT = "Function key F103";

        //comment[103] 
        public const string KEY_F104_COMMENT = "Function key F104";

        //comment[104] 
        public const string KEY_F105_COMMENT = "Function key F105";

        //comment[105] 
        public const string KEY_F106_COMMENT = "Function key F106";

        //comment[106] 
        public const string KEY_F107_COMMENT = "Function key F107";

        //comment[107] 
        public const string KEY_F108_COMMENT = "Function key F108";

        //comment[108] 
        public const string KEY_F109_COMMENT = "Function key F109";

        //comment[109] 
        public const string KEY_F110_COMMENT = "Function key F110";

        //comment[110] 
        public const string KEY_F111_COMMENT = "Function key F111";

        //comment[111] 
        public const string KEY_F112_COMMENT = "Function key F112";

        //comment[112] 
        public const string KEY_F113_COMMENT = "Function key F113";

        //comment[113] 
        public const string KEY_F114_COMMENT = "Function key F114";

        //comment[114] 
        public const string KEY_F115_COMMENT = "Function key F115";

        //comment[115] 
        public const string KEY_F116_COMMENT = "Function key F116";

        //comment[116] 
        public const string KEY_F117_COMMENT = "Function key F117";

        //comment[117] 
        public const string KEY_F118_COMMENT = "Function key F118";

        //comment[118] 
        public const string KEY_F119_COMMENT = "Function key F119";

        //comment[119] 
        public const string KEY_F120_COMMENT = "Function key F120";

        //comment[120] 
        public const string KEY_F121_COMMENT = "Function key F121";

        //comment[121] 
        public const string KEY_F122_COMMENT = "Function key F122";

        //comment[122] 
        public const string KEY_F123_COMMENT = "Function key F123";

        //comment[123] 
        public const string KEY_F124_COMMENT = "Function key F124";

        //comment[124] 
        public const string KEY_F125_COMMENT = "Function key F125";

        //comment[125] 
        public const string KEY_F126_COMMENT = "Function key F126";

        //comment[126] 
        public const string KEY_F127_COMMENT = "Function key F127";

        //comment[127] 
        public const string KEY_F128_COMMENT = "Function key F128";

        //comment[128] 
        public const string KEY_F129_COMMENT = "Function key F129";

        //comment[129] 
        public const string KEY_F130_COMMENT = "Function key F130";

        //comment[130] 
        public const string KEY_F131_COMMENT = "Function key F131";

        //comment[131] 
        public const string KEY_F132_COMMENT = "Function key F132";

        //comment[132] 
        public const string KEY_F133_COMMENT = "Function key F133";

        //comment[133] 
        public const string KEY_F134_COMMENT = "Function key F134";

        //comment[134] 
        public const string KEY_F135_COMMENT = "Function key F135";

        //comment[135] 
        public const string KEY_F136_COMMENT = "Function key F136";

        //comment[136] 
        public const string KEY_F137_COMMENT = "Function key F137";

        //comment[137] 
        public const string KEY_F138_COMMENT = "Function key F138";

        //comment[138] 
        public const string KEY_F139_COMMENT = "Function key F139";

        //comment[139] 
        public const string KEY_F140_COMMENT = "Function key F140";

        //comment[140] 
        public const string KEY_F141_COMMENT = "Function key F141";

        //comment[141] 
        public const string KEY_F142_COMMENT = "Function key F142";

        //comment[142] 
        public const string KEY_F143_COMMENT = "Function key F143";

        //comment[143] 
        public const string KEY_F144_COMMENT = "Function key F144";

        //comment[144] 
        public const string KEY_F145_COMMENT = "Function key F145";

        //comment[145] 
        public const string KEY_F146_COMMENT = "Function key F146";

        //comment[146] 
        public const string KEY_F147_COMMENT = "Function key F147";

        //comment[147] 
        public const string KEY_F148_COMMENT = "Function key F148";

        //comment[148] 
        public const string KEY_F149_COMMENT = "Function key F149";

        //comment[149] 
        public const string KEY_F150_COMMENT = "Function key F150";

        //comment[150] 
        public const string KEY_F151_COMMENT = "Function key F151";

        //comment[151] 
        public const string KEY_F152_COMMENT = "Function key F152";

        //comment[152] 
        public const string KEY_F153_COMMENT = "Function key F153";

        //comment[153] 
        public const string KEY_F154_COMMENT = "Function key F154";

        //comment[154] 
        public const string KEY_F155_COMMENT = "Function key F155";

        //comment[155] 
        public const string KEY_F156_COMMENT = "Function key F156";

        //comment[156] 
        public const string KEY_F157_COMMENT = "Function key F157";

        //comment[157] 
        public const string KEY_F158_COMMENT = "Function key F158";

        //comment[158] 
        public const string KEY_F159_COMMENT = "Function key F159";

        //comment[159] 
        public const string KEY_F160_COMMENT = "Function key F160";

        //comment[160] 
        public const string KEY_F161_COMMENT = "Function key F161";

        //comment[161] 
        public const string KEY_F162_COMMENT = "Function key F162";

        //comment[162] 
        public const string KEY_F163_COMMENT = "Function key F163";

        //comment[163] 
        public const string KEY_F164_COMMENT = "Function key F164";

        //comment[164] 
        public const string KEY_F165_COMMENT = "Function key F165";

        //comment[165] 
        public const string KEY_F166_COMMENT = "Function key F166";

        //comment[166] 
        public const string KEY_F167_COMMENT = "Function key F167";

        //comment[167] 
        public const string KEY_F168_COMMENT = "Function key F168";

        //comment[168] 
        public const string KEY_F169_COMMENT = "Function key F169";

        //comment[169] 
        public const string KEY_F170_COMMENT = "Function key F170";

        //comment[170] 
        public const string KEY_F171_COMMENT = "Function key F171";

        //comment[171] 
        public const string KEY_F172_COMMENT = "Function key F172";

        //comment[172] 
        public const string KEY_F173_COMMENT = "Function key F173";

        //comment[173] 
        public const string KEY_F174_COMMENT = "Function key F174";

        //comment[174] 
        public const string KEY_F175_COMMENT = "Function key F175";

        //comment[175] 
        public const string KEY_F176_COMMENT = "Function key F176";

        //comment[176] 
        public const string KEY_F177_COMMENT = "Function key F177";

        //comment[177] 
        public const string KEY_F178_COMMENT = "Function key F178";

        //comment[178] 
        public const string KEY_F179_COMMENT = "Function key F179";

        //comment[179] 
        public const string KEY_F180_COMMENT = "Function key F180";

        //comment[180] 
        public const string KEY_F181_COMMENT = "Function key F181";

        //comment[181] 
        public const string KEY_F182_COMMENT = "Function key F182";

        //comment[182] 
        public const string KEY_F183_COMMENT = "Function key F183";

        //comment[183] 
        public const string KEY_F184_COMMENT = "Function key F184";

        //comment[184] 
        public const string KEY_F185_COMMENT = "Function key F185";

        //comment[185] 
        public const string KEY_F186_COMMENT = "Function key F186";

        //comment[186] 
        public const string KEY_F187_COMMENT = "Function key F187";

        //comment[187] 
        public const string KEY_F188_COMMENT = "Function key F188";

        //comment[188] 
        public const string KEY_F189_COMMENT = "Function key F189";

        //comment[189] 
        public const string KEY_F190_COMMENT = "Function key F190";

        //comment[190] 
        public const string KEY_F191_COMMENT = "Function key F191";

        //comment[191] 
        public const string KEY_F192_COMMENT = "Function key F192";

        //comment[192] 
        public const string KEY_F193_COMMENT = "Function key F193";

        //comment[193] 
        public const string KEY_F194_COMMENT = "Function key F194";

        //comment[194] 
        public const string KEY_F195_COMMENT = "Function key F195";

        //comment[195] 
        public const string KEY_F196_COMMENT = "Function key F196";

        //comment[196] 
        public const string KEY_F197_COMMENT = "Function key F197";

        //comment[197] 
        public const string KEY_F198_COMMENT = "Function key F198";

        //comment[198] 
        public const string KEY_F199_COMMENT = "Function key F199";

        //comment[199] 
        public const string KEY_F200_COMMENT = "Function key F200";

        //comment[200] 
        public const string KEY_F201_COMMENT = "Function key F201";

        //comment[201] 
        public const string KEY_F202_COMMENT = "Function key F202";

        //comment[202] 
        public const string KEY_F203_COMMENT = "Function key F203";

        //comment[203] 
        public const string KEY_F204_COMMENT = "Function key F204";

        //comment[204] 
        public const string KEY_F205_COMMENT = "Function key F205";

        //comment[205] 
        public const string KEY_F206_COMMENT = "Function key F206";

        //comment[206] 
        public const string KEY_F207_COMMENT = "Function key F207";

        //comment[207] 
        public const string KEY_F208_COMMENT = "Function key F208";

        //comment[208] 
        public const string KEY_F209_COMMENT = "Function key F209";

        //comment[209] 
        public const string KEY_F210_COMMENT = "Function key F210";

        //comment[210] 
        public const string KEY_F211_COMMENT = "Function key F211";

        //comment[211] 
        public const string KEY_F212_COMMENT = "Function key F212";

        //comment[212] 
        public const string KEY_F213_COMMENT = "Function key F213";

        //comment[213] 
        public const string KEY_F214_COMMENT = "Function key F214";

        //comment[214] 
        public const string KEY_F215_COMMENT = "Function key F215";

        //comment[215] 
        public const string KEY_F216_COMMENT = "Function key F216";

        //comment[216] 
        public const string KEY_F217_COMMENT = "Function key F217";

        //comment[217] 
        public const string KEY_F218_COMMENT = "Function key F218";

        //comment[218] 
        public const string KEY_F219_COMMENT = "Function key F219";

        //comment[219] 
        public const string KEY_F220_COMMENT = "Function key F220";

        //comment[220] 
        public const string KEY_F221_COMMENT = "Function key F221";

        //comment[221] 
        public const string KEY_F222_COMMENT = "Function key F222";

        //comment[222] 
        public const string KEY_F223_COMMENT = "Function key F223";

        //comment[223] 
        public const string KEY_F224_COMMENT = "Function key F224";

        //comment[224] 
        public const string KEY_F225_COMMENT = "Function key F225";

        //comment[225] 
        public const string KEY_F226_COMMENT = "Function key F226";

        //comment[226] 
        public const string KEY_F227_COMMENT = "Function key F227";

        //comment[227] 
        public const string KEY_F228_COMMENT = "Function key F228";

        //comment[228] 
        public const string KEY_F229_COMMENT = "Function key F229";

        //comment[229] 
        public const string KEY_F230_COMMENT = "Function key F230";

        //comment[230] 
        public const string KEY_F231_COMMENT = "Function key F231";

        //comment[231] 
        public const string KEY_F232_COMMENT = "Function key F232";

        //comment[232] 
        public const string KEY_F233_COMMENT = "Function key F233";

        //comment[233] 
        public const string KEY_F234_COMMENT = "Function key F234";

        //comment[234] 
        public const string KEY_F235_COMMENT = "Function key F235";

        //comment[235] 
        public const string KEY_F236_COMMENT = "Function key F236";

        //comment[236] 
        public const string KEY_F237_COMMENT = "Function key F237";

        //comment[237] 
        public const string KEY_F238_COMMENT = "Function key F238";

        //comment[238] 
        public const string KEY_F239_COMMENT = "Function key F239";

        //comment[239] 
        public const string KEY_F240_COMMENT = "Function key F240";

        //comment[240] 
        public const string KEY_F241_COMMENT = "Function key F241";

        //comment[241] 
        public const string KEY_F242_COMMENT = "Function key F242";

        //comment[242] 
        public const string KEY_F243_COMMENT = "Function key F243";

        //comment[243] 
        public const string KEY_F244_COMMENT = "Function key F244";

        //comment[244] 
        public const string KEY_F245_COMMENT = "Function key F245";

        //comment[245] 
        public const string KEY_F246_COMMENT = "Function key F246";

        //comment[246] 
        public const string KEY_F247_COMMENT = "Function key F247";

        //comment[247] 
        public const string KEY_F248_COMMENT = "Function key F248";

        //comment[248] 
        public const string KEY_F249_COMMENT = "Function key F249";

        //comment[249] 
        public const string KEY_F250_COMMENT = "Function key F250";

        //comment[250] 
        public const string KEY_F251_COMMENT = "Function key F251";

        //comment[251] 
        public const string KEY_F252_COMMENT = "Function key F252";

        //comment[252] 
        public const string KEY_F253_COMMENT = "Function key F253";

        //comment[253] 
        public const string KEY_F254_COMMENT = "Function key F254";

        //comment[254] 
        public const string KEY_F255_COMMENT = "Function key F255";

        #endregion
    }
}
