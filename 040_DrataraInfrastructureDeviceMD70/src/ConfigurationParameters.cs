using MifareNameLocalization = Dratara.Infrastructure.Device.RSCP.Mifare.Localization.ConfigurationParametersNameLocalization;
using Dratara.Infrastructure.Device.MD70.Localization;
using Dratara.Infrastructure.Device.RSCP.Mifare;
using System;

namespace Dratara.Infrastructure.Device.MD70
{
    /// <summary>
    /// Holds no instance state; every member is a const or static. Every code is exactly eight
    /// characters long. Card settings use zero-padded digits with the "0000" prefix, from
    /// "00000008" to "00000069". Device settings use the "0001" prefix, from "00010001" to
    /// "00010025". Object comments and function keys mix letters into the same width. Each value
    /// must be unique across the class, because GetName switches on all of them and a repeated
    /// value stops the switch from compiling. A code added here also needs a case in GetName, or
    /// its name comes back as "unknown".
    /// </summary>
    public class ConfigurationParameters
    {
        #region description of parameters concerning a card

        /// <summary>
        /// The definition of the parameter name about id types.
        /// </summary>
        public const string ADV_CARD_NUMBER_DATATYPE = "00000008"; // ID types

        /// <summary>
        /// The definition of the parameter name about csn number offbytes.
        /// </summary>
        public const string CSN_NUMBER_OFF_BYTES = "00000026";

        #region MC card

        /// <summary>
        /// The definition of the parameter name about the card reading mode for MC card.
        /// </summary>
        public const string MC_CARD_TYPE = "00000027";

        /// <summary>
        /// The definition of the parameter name about card data format for MC card.
        /// </summary>
        public const string MC_FORMAT = "00000034";

        /// <summary>
        /// The definition of the parameter name about at which byte of the logical identifier begins the LSB.
        /// </summary>
        public const string MC_LSB = "00000032";

        /// <summary>
        /// The definition of the parameter name about at which byte of the logical identifier begins the MSB.
        /// </summary>
        public const string MC_MSB = "00000033";

        /// <summary>
        /// The definition of the parameter name about sector which contains identifier for MC card.
        /// </summary>
        public const string MC_SECTOR_ID = "00000030";

        /// <summary>
        /// The definition of the parameter name about AID value for MC card.
        /// </summary>
        public const string MC_AID = "00000035";

        /// <summary>
        /// The definition of the parameter name about block that contains the identifier for MC card.
        /// </summary>
        public const string MC_BLOCK_ID = "00000031";

        /// <summary>
        /// The definition of the parameter name about key type for MC card.
        /// </summary>
        public const string MC_KEY_TYPE = "00000028";

        /// <summary>
        /// The definition of the parameter name about key value for MC card.
        /// </summary>
        public const string MC_KEY = "00000029";

        #endregion

        #region MFUL card

        /// <summary>
        /// The definition of the parameter name about the card reading mode for MFUL card.
        /// </summary>
        public const string MFUL_CARD_TYPE = "00000036";

        /// <summary>
        /// The definition of the parameter name about the number of the fist ssn page.
        /// </summary>
        public const string MFUL_PAGE_NUMBER = "00000037";

        #endregion

        #region MP card

        /// <summary>
        /// The definition of the parameter name about the card reading mode for MP card.
        /// </summary>
        public const string MP_CARD_TYPE = "00000038";

        /// <summary>
        /// The definition of the parameter name about card data format for MP card.
        /// </summary>
        public const string MP_FORMAT = "00000045";

        /// <summary>
        /// The definition of the parameter name about at which byte of the logical identifier begins the LSB for MP card.
        /// </summary>
        public const string MP_LSB = "00000043";

        /// <summary>
        /// The definition of the parameter name about at which byte of the logical identifier begins the MSB for MP card.
        /// </summary>
        public const string MP_MSB = "00000044";

        /// <summary>
        /// The definition of the parameter name about sector which contains identifier for MP card.
        /// </summary>
        public const string MP_SECTOR_ID = "00000041";

        /// <summary>
        /// The definition of the parameter name about AID value for MP card.
        /// </summary>
        public const string MP_AID = "00000046";

        /// <summary>
        /// The definition of the parameter name about block that contains the identifier for MP card.
        /// </summary>
        public const string MP_BLOCK_ID = "00000042";

        /// <summary>
        /// The definition of the parameter name about key type for MP card.
        /// </summary>
        public const string MP_KEY_TYPE = "00000039";

        /// <summary>
        /// The definition of the parameter name about key value for MP card.
        /// </summary>
        public const string MP_KEY = "00000040";

        #endregion

        #region MD card

        /// <summary>
        /// The definition of the parameter name about the card reading mode for MD card.
        /// </summary>
        public const string MD_CARD_TYPE = "00000050";

        /// <summary>
        /// The definition of the parameter name about card data format for MD card.
        /// </summary>
        public const string MD_FORMAT = "00000055";

        /// <summary>
        /// The definition of the parameter name about at which byte of the logical identifier begins the LSB for MD card.
        /// </summary>
        public const string MD_LSB = "00000053";

        /// <summary>
        /// The definition of the parameter name about at which byte of the logical identifier begins the MSB for MD card.
        /// </summary>
        public const string MD_MSB = "00000054";

        /// <summary>
        /// The definition of the parameter name about AID value for MD card.
        /// </summary>
        public const string MD_AID = "00000051";

        /// <summary>
        /// The definition of the parameter name about field id for MD card.
        /// </summary>
        public const string MD_FIELD_ID = "00000052";

        /// <summary>
        /// The definition of the parameter name about key number for MD card.
        /// </summary>
        public const string MD_KEY_NUMBER = "00000056";

        /// <summary>
        /// The definition of the parameter name about communication protection level for MD card.
        /// </summary>
        public const string MD_PROTECTION_LEVEL = "00000057";

        /// <summary>
        /// The definition of the parameter name about key number for MD card for readdress mode.
        /// </summary>
        public const string MD_KEY_NUMBER_MAIN = "00000061";

        /// <summary>
        /// The definition of the parameter name about key type for MD card.
        /// </summary>
        public const string MD_KEY_TYPE = "00000058";

        /// <summary>
        /// The definition of the parameter name about key value for MD card.
        /// </summary>
        public const string MD_KEY = "00000059";

        #endregion

        #endregion

        #region description of parameters concerning a single device

        #region Common  for all types of device parameters

        /// <summary>
        /// The definition of the parameter name about lighting cdi led ligth after valid card reading .
        /// </summary>
        public const string ADV_CDI_LED_SYSTEM = "00000069";

        #endregion

        #region General tab

        /// <summary>
        /// The definition of the parameter name about device mode.
        /// </summary>
        public const string ADV_DEVICE_MODE = "00010018";

        /// <summary>
        /// The definition of the parameter name about KBD's allowed pin with star on begin.
        /// </summary>
        public const string ADV_KBD_PIN_STAR_BEGIN = "00010021";

        /// <summary>
        /// The definition of the parameter name about device daily restart.
        /// </summary>
        public const string ADV_DAILY_REBOOT = "00010023";

        /// <summary>
        /// The definition of the parameter name about device lcd mode.
        /// </summary>
        public const string ADV_LCD6_MODE = "00010024";

        #endregion

        #region Communication tab

        /// <summary>
        /// The definition of the parameter name about QR key value.
        /// </summary>
        public const string QR_KEY = "00010008";

        /// <summary>
        /// The definition of the parameter name about communication mode value.
        /// </summary>
        public const string COMMUNICATION_MODE = "00010009";

        /// <summary>
        /// The definition of the parameter name about transmission lost timeout value.
        /// </summary>
        public const string COMMUNICATION_LOST_TIME = "00010002";

        /// <summary>
        /// The definition of the parameter name about communication id value.
        /// </summary>
        public const string COMMUNICATION_ID485 = "00010001";

        /// <summary>
        /// The definition of the parameter name about RS485 password enable value.
        /// </summary>
        public const string COMMUNICATION_485_PASS_ENABLE = "00010006";

        /// <summary>
        /// The definition of the parameter name about RS485 password value.
        /// </summary>
        public const string COMMUNICATION_485_PASS = "00010007";

        /// <summary>
        /// The definition of the parameter name about controller ip address.
        /// </summary>
        public const string COMMUNICATION_UDP_IP = "00010010";

        /// <summary>
        /// The definition of the parameter name about controller port value.
        /// </summary>
        public const string COMMUNICATION_UDP_PORT = "00010011";

        /// <summary>
        /// The definition of the parameter name about controller port broadcast value.
        /// </summary>
        public const string COMMUNICATION_UDP_PORT_BROADCAST = "00010012";

        /// <summary>
        /// The definition of the parameter name about communication password value.
        /// </summary>
        public const string COMMUNICATION_UDP_PASSWORD = "00010013";

        #endregion

        #region Card reading tab

        /// <summary>
        /// The definition of the parameter name about the cdi object timeout.
        /// </summary>
        public const string ADV_CDI_TIMER = "00010014";

        /// <summary>
        /// The definition of the parameter name about the kbd object timeout.
        /// </summary>
        public const string ADV_KBD_TIMER = "00010015";

        /// <summary>
        /// The definition of the parameter name about the single vs multi key press advanced parameter.
        /// </summary>
        public const string ADV_SINGLE_KEY = "00010003";

        /// <summary>
        /// The definition of the parameter name about the minimal byte length advanced parameter.
        /// </summary>
        public const string ADV_KBD_PIN_MIN = "00010004";

        /// <summary>
        /// The definition of the parameter name about the maximal byte length advanced parameter.
        /// </summary>
        public const string ADV_KBD_PIN_MAX = "00010005";

        #endregion

        #region VCR Comm tab

        /// <summary>
        /// The definition of the parameter name about VCR communication password value.
        /// </summary>
        public const string COMMUNICATION_VCR_PASSWORD = "00010016";

        /// <summary>
        /// The definition of the parameter name about VCR communication port value.
        /// </summary>
        public const string COMMUNICATION_VCR_PORT = "00010017";

        #endregion

        #region Objects comment tab

        /// <summary>
        /// The definition of the parameter name about SETT port value.
        /// </summary>
        public const string COMMUNICATION_SETT_PORT = "00010022";

        /// <summary>
        /// The definition of the parameter name about input object 1.
        /// </summary>
        public const string INP_OBJECT_1_COMMENT = "000in01c";

        /// <summary>
        /// The definition of the parameter name about input object 2.
        /// </summary>
        public const string INP_OBJECT_2_COMMENT = "000in02c";

        /// <summary>
        /// The definition of the parameter name about input object 3.
        /// </summary>
        public const string INP_OBJECT_3_COMMENT = "000in03c";

        /// <summary>
        /// The definition of the parameter name about input object 4.
        /// </summary>
        public const string INP_OBJECT_4_COMMENT = "000in04c";

        /// <summary>
        /// The definition of the parameter name about input object 5.
        /// </summary>
        public const string INP_OBJECT_5_COMMENT = "000in05c";

        /// <summary>
        /// The definition of the parameter name about input object 6.
        /// </summary>
        public const string INP_OBJECT_6_COMMENT = "000in06c";

        /// <summary>
        /// The definition of the parameter name about input object 7.
        /// </summary>
        public const string INP_OBJECT_7_COMMENT = "000in07c";

        /// <summary>
        /// The definition of the parameter name about input object 8.
        /// </summary>
        public const string INP_OBJECT_8_COMMENT = "000in08c";

        /// <summary>
        /// The definition of the parameter name about input object 9.
        /// </summary>
        public const string INP_OBJECT_9_COMMENT = "000in09c";

        /// <summary>
        /// The definition of the parameter name about input object 10.
        /// </summary>
        public const string INP_OBJECT_10_COMMENT = "000in10c";

        /// <summary>
        /// The definition of the parameter name about input object 11.
        /// </summary>
        public const string INP_OBJECT_11_COMMENT = "000in11c";

        /// <summary>
        /// The definition of the parameter name about input object 12.
        /// </summary>
        public const string INP_OBJECT_12_COMMENT = "000in12c";

        /// <summary>
        /// The definition of the parameter name about input object 13.
        /// </summary>
        public const string INP_OBJECT_13_COMMENT = "000in13c";

        /// <summary>
        /// The definition of the parameter name about input object 14.
        /// </summary>
        public const string INP_OBJECT_14_COMMENT = "000in14c";

        /// <summary>
        /// The definition of the parameter name about input object 15.
        /// </summary>
        public const string INP_OBJECT_15_COMMENT = "000in15c";

        /// <summary>
        /// The definition of the parameter name about input object 16.
        /// </summary>
        public const string INP_OBJECT_16_COMMENT = "000in16c";

        /// <summary>
        /// The definition of the parameter name about input object 17.
        /// </summary>
        public const string INP_OBJECT_17_COMMENT = "000in17c";

        /// <summary>
        /// The definition of the parameter name about input object 18.
        /// </summary>
        public const string INP_OBJECT_18_COMMENT = "000in18c";

        /// <summary>
        /// The definition of the parameter name about input object 19.
        /// </summary>
        public const string INP_OBJECT_19_COMMENT = "000in19c";

        /// <summary>
        /// The definition of the parameter name about input object 20.
        /// </summary>
        public const string INP_OBJECT_20_COMMENT = "000in20c";

        /// <summary>
        /// The definition of the parameter name about input object 21.
        /// </summary>
        public const string INP_OBJECT_21_COMMENT = "000in21c";

        /// <summary>
        /// The definition of the parameter name about input object 22.
        /// </summary>
        public const string INP_OBJECT_22_COMMENT = "000in22c";

        /// <summary>
        /// The definition of the parameter name about input object 23.
        /// </summary>
        public const string INP_OBJECT_23_COMMENT = "000in23c";

        /// <summary>
        /// The definition of the parameter name about input object 24.
        /// </summary>
        public const string INP_OBJECT_24_COMMENT = "000in24c";

        /// <summary>
        /// The definition of the parameter name about input object 25.
        /// </summary>
        public const string INP_OBJECT_25_COMMENT = "000in25c";

        /// <summary>
        /// The definition of the parameter name about input object 26.
        /// </summary>
        public const string INP_OBJECT_26_COMMENT = "000in26c";

        /// <summary>
        /// The definition of the parameter name about input object 27.
        /// </summary>
        public const string INP_OBJECT_27_COMMENT = "000in27c";

        /// <summary>
        /// The definition of the parameter name about input object 28.
        /// </summary>
        public const string INP_OBJECT_28_COMMENT = "000in28c";

        /// <summary>
        /// The definition of the parameter name about input object 29.
        /// </summary>
        public const string INP_OBJECT_29_COMMENT = "000in29c";

        /// <summary>
        /// The definition of the parameter name about input object 30.
        /// </summary>
        public const string INP_OBJECT_30_COMMENT = "000in30c";

        /// <summary>
        /// The definition of the parameter name about input object 31.
        /// </summary>
        public const string INP_OBJECT_31_COMMENT = "000in31c";

        /// <summary>
        /// The definition of the parameter name about input object 32.
        /// </summary>
        public const string INP_OBJECT_32_COMMENT = "000in32c";

        /// <summary>
        /// The definition of the parameter name about dev object 1.
        /// </summary>
        public const string DEV_OBJECT_1_COMMENT = "0000devc";

        /// <summary>
        /// The definition of the parameter name about kbd object 1.
        /// </summary>
        public const string KBD_OBJECT_1_COMMENT = "0000kbdc";

        /// <summary>
        /// The definition of the parameter name about cdi object 1.
        /// </summary>
        public const string CDI_OBJECT_1_COMMENT = "0000cdic";

        /// <summary>
        /// The definition of the parameter name about out object 1.
        /// </summary>
        public const string OUT_OBJECT_1_COMMENT = "00out01c";

        /// <summary>
        /// The definition of the parameter name about out object 2.
        /// </summary>
        public const string OUT_OBJECT_2_COMMENT = "00out02c";

        /// <summary>
        /// The definition of the parameter name about out object 3.
        /// </summary>
        public const string OUT_OBJECT_3_COMMENT = "00out03c";

        /// <summary>
        /// The definition of the parameter name about out object 4.
        /// </summary>
        public const string OUT_OBJECT_4_COMMENT = "00out04c";

        /// <summary>
        /// The definition of the parameter name about out object 5.
        /// </summary>
        public const string OUT_OBJECT_5_COMMENT = "00out05c";

        /// <summary>
        /// The definition of the parameter name about out object 6.
        /// </summary>
        public const string OUT_OBJECT_6_COMMENT = "00out06c";

        /// <summary>
        /// The definition of the parameter name about out object 7.
        /// </summary>
        public const string OUT_OBJECT_7_COMMENT = "00out07c";

        /// <summary>
        /// The definition of the parameter name about out object 8.
        /// </summary>
        public const string OUT_OBJECT_8_COMMENT = "00out08c";

        /// <summary>
        /// The definition of the parameter name about out object 9.
        /// </summary>
        public const string OUT_OBJECT_9_COMMENT = "00out09c";

        /// <summary>
        /// The definition of the parameter name about out object 10.
        /// </summary>
        public const string OUT_OBJECT_10_COMMENT = "00out10c";

        /// <summary>
        /// The definition of the parameter name about out object 11.
        /// </summary>
        public const string OUT_OBJECT_11_COMMENT = "00out11c";

        /// <summary>
        /// The definition of the parameter name about out object 12.
        /// </summary>
        public const string OUT_OBJECT_12_COMMENT = "00out12c";

        /// <summary>
        /// The definition of the parameter name about out object 13.
        /// </summary>
        public const string OUT_OBJECT_13_COMMENT = "00out13c";

        /// <summary>
        /// The definition of the parameter name about out object 14.
        /// </summary>
        public const string OUT_OBJECT_14_COMMENT = "00out14c";

        /// <summary>
        /// The definition of the parameter name about out object 15.
        /// </summary>
        public const string OUT_OBJECT_15_COMMENT = "00out15c";

        /// <summary>
        /// The definition of the parameter name about out object 16.
        /// </summary>
        public const string OUT_OBJECT_16_COMMENT = "00out16c";

        /// <summary>
        /// The definition of the parameter name about out object 17.
        /// </summary>
        public const string OUT_OBJECT_17_COMMENT = "00out17c";

        /// <summary>
        /// The definition of the parameter name about out object 18.
        /// </summary>
        public const string OUT_OBJECT_18_COMMENT = "00out18c";

        /// <summary>
        /// The definition of the parameter name about out object 19.
        /// </summary>
        public const string OUT_OBJECT_19_COMMENT = "00out19c";

        /// <summary>
        /// The definition of the parameter name about out object 20.
        /// </summary>
        public const string OUT_OBJECT_20_COMMENT = "00out20c";

        /// <summary>
        /// The definition of the parameter name about out object 21.
        /// </summary>
        public const string OUT_OBJECT_21_COMMENT = "00out21c";

        /// <summary>
        /// The definition of the parameter name about out object 22.
        /// </summary>
        public const string OUT_OBJECT_22_COMMENT = "00out22c";

        /// <summary>
        /// The definition of the parameter name about out object 23.
        /// </summary>
        public const string OUT_OBJECT_23_COMMENT = "00out23c";

        /// <summary>
        /// The definition of the parameter name about out object 24.
        /// </summary>
        public const string OUT_OBJECT_24_COMMENT = "00out24c";

        /// <summary>
        /// The definition of the parameter name about out object 25.
        /// </summary>
        public const string OUT_OBJECT_25_COMMENT = "00out25c";

        /// <summary>
        /// The definition of the parameter name about out object 26.
        /// </summary>
        public const string OUT_OBJECT_26_COMMENT = "00out26c";

        /// <summary>
        /// The definition of the parameter name about out object 27.
        /// </summary>
        public const string OUT_OBJECT_27_COMMENT = "00out27c";

        /// <summary>
        /// The definition of the parameter name about out object 28.
        /// </summary>
        public const string OUT_OBJECT_28_COMMENT = "00out28c";

        /// <summary>
        /// The definition of the parameter name about out object 29.
        /// </summary>
        public const string OUT_OBJECT_29_COMMENT = "00out29c";

        /// <summary>
        /// The definition of the parameter name about out object 30.
        /// </summary>
        public const string OUT_OBJECT_30_COMMENT = "00out30c";

        /// <summary>
        /// The definition of the parameter name about out object 31.
        /// </summary>
        public const string OUT_OBJECT_31_COMMENT = "00out31c";

        /// <summary>
        /// The definition of the parameter name about out object 32.
        /// </summary>
        public const string OUT_OBJECT_32_COMMENT = "00out32c";

        /// <summary>
        /// The definition of the parameter name about lcd object 1.
        /// </summary>
        public const string LCD_OBJECT_1_COMMENT = "000lcd1c";

        /// <summary>
        /// The definition of the parameter name about lcd object 2.
        /// </summary>
        public const string LCD_OBJECT_2_COMMENT = "000lcd2c";

        /// <summary>
        /// The definition of the parameter name about lcd object 3.
        /// </summary>
        public const string LCD_OBJECT_3_COMMENT = "000lcd3c";

        /// <summary>
        /// The definition of the parameter name about lcd object 4.
        /// </summary>
        public const string LCD_OBJECT_4_COMMENT = "000lcd4c";

        /// <summary>
        /// The definition of the parameter name about lcd object 5.
        /// </summary>
        public const string LCD_OBJECT_5_COMMENT = "000lcd5c";

        /// <summary>
        /// The definition of the parameter name about lcd object 6.
        /// </summary>
        public const string LCD_OBJECT_6_COMMENT = "00010025";

        /// <summary>
        /// The definition of the parameter name about key F1.
        /// </summary>
        public const string KEY_F1 = "000f001e";

        /// <summary>
        /// The definition of the parameter name about key F2.
        /// </summary>
        public const string KEY_F2 = "000f002e";

        /// <summary>
        /// The definition of the parameter name about key F3.
        /// </summary>
        public const string KEY_F3 = "000f003e";

        /// <summary>
        /// The definition of the parameter name about key F4.
        /// </summary>
        public const string KEY_F4 = "000f004e";

        /// <summary>
        /// The definition of the parameter name about key F5.
        /// </summary>
        public const string KEY_F5 = "000f005e";

        /// <summary>
        /// The definition of the parameter name about key F6.
        /// </summary>
        public const string KEY_F6 = "000f006e";

        /// <summary>
        /// The definition of the parameter name about key F7.
        /// </summary>
        public const string KEY_F7 = "000f007e";

        /// <summary>
        /// The definition of the parameter name about key F8.
        /// </summary>
        public const string KEY_F8 = "000f008e";

        /// <summary>
        /// The definition of the parameter name about key F9.
        /// </summary>
        public const string KEY_F9 = "000f009e";

        /// <summary>
        /// The definition of the parameter name about key F10.
        /// </summary>
        public const string KEY_F10 = "000f010e";

        /// <summary>
        /// The definition of the parameter name about key F11.
        /// </summary>
        public const string KEY_F11 = "000f011e";

        /// <summary>
        /// The definition of the parameter name about key F12.
        /// </summary>
        public const string KEY_F12 = "000f012e";

        /// <summary>
        /// The definition of the parameter name about key F13.
        /// </summary>
        public const string KEY_F13 = "000f013e";

        /// <summary>
        /// The definition of the parameter name about key F14.
        /// </summary>
        public const string KEY_F14 = "000f014e";

        /// <summary>
        /// The definition of the parameter name about key F15.
        /// </summary>
        public const string KEY_F15 = "000f015e";

        /// <summary>
        /// The definition of the parameter name about key F16.
        /// </summary>
        public const string KEY_F16 = "000f016e";

        /// <summary>
        /// The definition of the parameter name about key F17.
        /// </summary>
        public const string KEY_F17 = "000f017e";

        /// <summary>
        /// The definition of the parameter name about key F18.
        /// </summary>
        public const string KEY_F18 = "000f018e";

        /// <summary>
        /// The definition of the parameter name about key F19.
        /// </summary>
        public const string KEY_F19 = "000f019e";

        /// <summary>
        /// The definition of the parameter name about key F20.
        /// </summary>
        public const string KEY_F20 = "000f020e";

        /// <summary>
        /// The definition of the parameter name about key F21.
        /// </summary>
        public const string KEY_F21 = "000f021e";

        /// <summary>
        /// The definition of the parameter name about key F22.
        /// </summary>
        public const string KEY_F22 = "000f022e";

        /// <summary>
        /// The definition of the parameter name about key F23.
        /// </summary>
        public const string KEY_F23 = "000f023e";

        /// <summary>
        /// The definition of the parameter name about key F24.
        /// </summary>
        public const string KEY_F24 = "000f024e";

        /// <summary>
        /// The definition of the parameter name about key F25.
        /// </summary>
        public const string KEY_F25 = "000f025e";

        /// <summary>
        /// The definition of the parameter name about key F26.
        /// </summary>
        public const string KEY_F26 = "000f026e";

        /// <summary>
        /// The definition of the parameter name about key F27.
        /// </summary>
        public const string KEY_F27 = "000f027e";

        /// <summary>
        /// The definition of the parameter name about key F28.
        /// </summary>
        public const string KEY_F28 = "000f028e";

        /// <summary>
        /// The definition of the parameter name about key F29.
        /// </summary>
        public const string KEY_F29 = "000f029e";

        /// <summary>
        /// The definition of the parameter name about key F30.
        /// </summary>
        public const string KEY_F30 = "000f030e";

        /// <summary>
        /// The definition of the parameter name about key F31.
        /// </summary>
        public const string KEY_F31 = "000f031e";

        /// <summary>
        /// The definition of the parameter name about key F32.
        /// </summary>
        public const string KEY_F32 = "000f032e";

        /// <summary>
        /// The definition of the parameter name about key F33.
        /// </summary>
        public const string KEY_F33 = "000f033e";

        /// <summary>
        /// The definition of the parameter name about key F34.
        /// </summary>
        public const string KEY_F34 = "000f034e";

        /// <summary>
        /// The definition of the parameter name about key F35.
        /// </summary>
        public const string KEY_F35 = "000f035e";

        /// <summary>
        /// The definition of the parameter name about key F36.
        /// </summary>
        public const string KEY_F36 = "000f036e";

        /// <summary>
        /// The definition of the parameter name about key F37.
        /// </summary>
        public const string KEY_F37 = "000f037e";

        /// <summary>
        /// The definition of the parameter name about key F38.
        /// </summary>
        public const string KEY_F38 = "000f038e";

        /// <summary>
        /// The definition of the parameter name about key F39.
        /// </summary>
        public const string KEY_F39 = "000f039e";

        /// <summary>
        /// The definition of the parameter name about key F40.
        /// </summary>
        public const string KEY_F40 = "000f040e";

        /// <summary>
        /// The definition of the parameter name about key F41.
        /// </summary>
        public const string KEY_F41 = "000f041e";

        /// <summary>
        /// The definition of the parameter name about key F42.
        /// </summary>
        public const string KEY_F42 = "000f042e";

        /// <summary>
        /// The definition of the parameter name about key F43.
        /// </summary>
        public const string KEY_F43 = "000f043e";

        /// <summary>
        /// The definition of the parameter name about key F44.
        /// </summary>
        public const string KEY_F44 = "000f044e";

        /// <summary>
        /// The definition of the parameter name about key F45.
        /// </summary>
        public const string KEY_F45 = "000f045e";

        /// <summary>
        /// The definition of the parameter name about key F46.
        /// </summary>
        public const string KEY_F46 = "000f046e";

        /// <summary>
        /// The definition of the parameter name about key F47.
        /// </summary>
        public const string KEY_F47 = "000f047e";

        /// <summary>
        /// The definition of the parameter name about key F48.
        /// </summary>
        public const string KEY_F48 = "000f048e";

        /// <summary>
        /// The definition of the parameter name about key F49.
        /// </summary>
        public const string KEY_F49 = "000f049e";

        /// <summary>
        /// The definition of the parameter name about key F50.
        /// </summary>
        public const string KEY_F50 = "000f050e";

        /// <summary>
        /// The definition of the parameter name about key F51.
        /// </summary>
        public const string KEY_F51 = "000f051e";

        /// <summary>
        /// The definition of the parameter name about key F52.
        /// </summary>
        public const string KEY_F52 = "000f052e";

        /// <summary>
        /// The definition of the parameter name about key F53.
        /// </summary>
        public const string KEY_F53 = "000f053e";

        /// <summary>
        /// The definition of the parameter name about key F54.
        /// </summary>
        public const string KEY_F54 = "000f054e";

        /// <summary>
        /// The definition of the parameter name about key F55.
        /// </summary>
        public const string KEY_F55 = "000f055e";

        /// <summary>
        /// The definition of the parameter name about key F56.
        /// </summary>
        public const string KEY_F56 = "000f056e";

        /// <summary>
        /// The definition of the parameter name about key F57.
        /// </summary>
        public const string KEY_F57 = "000f057e";

        /// <summary>
        /// The definition of the parameter name about key F58.
        /// </summary>
        public const string KEY_F58 = "000f058e";

        /// <summary>
        /// The definition of the parameter name about key F59.
        /// </summary>
        public const string KEY_F59 = "000f059e";

        /// <summary>
        /// The definition of the parameter name about key F60.
        /// </summary>
        public const string KEY_F60 = "000f060e";

        /// <summary>
        /// The definition of the parameter name about key F61.
        /// </summary>
        public const string KEY_F61 = "000f061e";

        /// <summary>
        /// The definition of the parameter name about key F62.
        /// </summary>
        public const string KEY_F62 = "000f062e";

        /// <summary>
        /// The definition of the parameter name about key F63.
        /// </summary>
        public const string KEY_F63 = "000f063e";

        /// <summary>
        /// The definition of the parameter name about key F64.
        /// </summary>
        public const string KEY_F64 = "000f064e";

        /// <summary>
        /// The definition of the parameter name about key F65.
        /// </summary>
        public const string KEY_F65 = "000f065e";

        /// <summary>
        /// The definition of the parameter name about key F66.
        /// </summary>
        public const string KEY_F66 = "000f066e";

        /// <summary>
        /// The definition of the parameter name about key F67.
        /// </summary>
        public const string KEY_F67 = "000f067e";

        /// <summary>
        /// The definition of the parameter name about key F68.
        /// </summary>
        public const string KEY_F68 = "000f068e";

        /// <summary>
        /// The definition of the parameter name about key F69.
        /// </summary>
        public const string KEY_F69 = "000f069e";

        /// <summary>
        /// The definition of the parameter name about key F70.
        /// </summary>
        public const string KEY_F70 = "000f070e";

        /// <summary>
        /// The definition of the parameter name about key F71.
        /// </summary>
        public const string KEY_F71 = "000f071e";

        /// <summary>
        /// The definition of the parameter name about key F72.
        /// </summary>
        public const string KEY_F72 = "000f072e";

        /// <summary>
        /// The definition of the parameter name about key F73.
        /// </summary>
        public const string KEY_F73 = "000f073e";

        /// <summary>
        /// The definition of the parameter name about key F74.
        /// </summary>
        public const string KEY_F74 = "000f074e";

        /// <summary>
        /// The definition of the parameter name about key F75.
        /// </summary>
        public const string KEY_F75 = "000f075e";

        /// <summary>
        /// The definition of the parameter name about key F76.
        /// </summary>
        public const string KEY_F76 = "000f076e";

        /// <summary>
        /// The definition of the parameter name about key F77.
        /// </summary>
        public const string KEY_F77 = "000f077e";

        /// <summary>
        /// The definition of the parameter name about key F78.
        /// </summary>
        public const string KEY_F78 = "000f078e";

        /// <summary>
        /// The definition of the parameter name about key F79.
        /// </summary>
        public const string KEY_F79 = "000f079e";

        /// <summary>
        /// The definition of the parameter name about key F80.
        /// </summary>
        public const string KEY_F80 = "000f080e";

        /// <summary>
        /// The definition of the parameter name about key F81.
        /// </summary>
        public const string KEY_F81 = "000f081e";

        /// <summary>
        /// The definition of the parameter name about key F82.
        /// </summary>
        public const string KEY_F82 = "000f082e";

        /// <summary>
        /// The definition of the parameter name about key F83.
        /// </summary>
        public const string KEY_F83 = "000f083e";

        /// <summary>
        /// The definition of the parameter name about key F84.
        /// </summary>
        public const string KEY_F84 = "000f084e";

        /// <summary>
        /// The definition of the parameter name about key F85.
        /// </summary>
        public const string KEY_F85 = "000f085e";

        /// <summary>
        /// The definition of the parameter name about key F86.
        /// </summary>
        public const string KEY_F86 = "000f086e";

        /// <summary>
        /// The definition of the parameter name about key F87.
        /// </summary>
        public const string KEY_F87 = "000f087e";

        /// <summary>
        /// The definition of the parameter name about key F88.
        /// </summary>
        public const string KEY_F88 = "000f088e";

        /// <summary>
        /// The definition of the parameter name about key F89.
        /// </summary>
        public const string KEY_F89 = "000f089e";

        /// <summary>
        /// The definition of the parameter name about key F90.
        /// </summary>
        public const string KEY_F90 = "000f090e";

        /// <summary>
        /// The definition of the parameter name about key F91.
        /// </summary>
        public const string KEY_F91 = "000f091e";

        /// <summary>
        /// The definition of the parameter name about key F92.
        /// </summary>
        public const string KEY_F92 = "000f092e";

        /// <summary>
        /// The definition of the parameter name about key F93.
        /// </summary>
        public const string KEY_F93 = "000f093e";

        /// <summary>
        /// The definition of the parameter name about key F94.
        /// </summary>
        public const string KEY_F94 = "000f094e";

        /// <summary>
        /// The definition of the parameter name about key F95.
        /// </summary>
        public const string KEY_F95 = "000f095e";

        /// <summary>
        /// The definition of the parameter name about key F96.
        /// </summary>
        public const string KEY_F96 = "000f096e";

        /// <summary>
        /// The definition of the parameter name about key F97.
        /// </summary>
        public const string KEY_F97 = "000f097e";

        /// <summary>
        /// The definition of the parameter name about key F98.
        /// </summary>
        public const string KEY_F98 = "000f098e";

        /// <summary>
        /// The definition of the parameter name about key F99.
        /// </summary>
        public const string KEY_F99 = "000f099e";

        /// <summary>
        /// The definition of the parameter name about key F100.
        /// </summary>
        public const string KEY_F100 = "000f100e";

        /// <summary>
        /// The definition of the parameter name about key F101.
        /// </summary>
        public const string KEY_F101 = "000f101e";

        /// <summary>
        /// The definition of the parameter name about key F102.
        /// </summary>
        public const string KEY_F102 = "000f102e";

        /// <summary>
        /// The definition of the parameter name about key F103.
        /// </summary>
        public const string KEY_F103 = "000f103e";

        /// <summary>
        /// The definition of the parameter name about key F104.
        /// </summary>
        public const string KEY_F104 = "000f104e";

        /// <summary>
        /// The definition of the parameter name about key F105.
        /// </summary>
        public const string KEY_F105 = "000f105e";

        /// <summary>
        /// The definition of the parameter name about key F106.
        /// </summary>
        public const string KEY_F106 = "000f106e";

        /// <summary>
        /// The definition of the parameter name about key F107.
        /// </summary>
        public const string KEY_F107 = "000f107e";

        /// <summary>
        /// The definition of the parameter name about key F108.
        /// </summary>
        public const string KEY_F108 = "000f108e";

        /// <summary>
        /// The definition of the parameter name about key F109.
        /// </summary>
        public const string KEY_F109 = "000f109e";

        /// <summary>
        /// The definition of the parameter name about key F110.
        /// </summary>
        public const string KEY_F110 = "000f110e";

        /// <summary>
        /// The definition of the parameter name about key F111.
        /// </summary>
        public const string KEY_F111 = "000f111e";

        /// <summary>
        /// The definition of the parameter name about key F112.
        /// </summary>
        public const string KEY_F112 = "000f112e";

        /// <summary>
        /// The definition of the parameter name about key F113.
        /// </summary>
        public const string KEY_F113 = "000f113e";

        /// <summary>
        /// The definition of the parameter name about key F114.
        /// </summary>
        public const string KEY_F114 = "000f114e";

        /// <summary>
        /// The definition of the parameter name about key F115.
        /// </summary>
        public const string KEY_F115 = "000f115e";

        /// <summary>
        /// The definition of the parameter name about key F116.
        /// </summary>
        public const string KEY_F116 = "000f116e";

        /// <summary>
        /// The definition of the parameter name about key F117.
        /// </summary>
        public const string KEY_F117 = "000f117e";

        /// <summary>
        /// The definition of the parameter name about key F118.
        /// </summary>
        public const string KEY_F118 = "000f118e";

        /// <summary>
        /// The definition of the parameter name about key F119.
        /// </summary>
        public const string KEY_F119 = "000f119e";

        /// <summary>
        /// The definition of the parameter name about key F120.
        /// </summary>
        public const string KEY_F120 = "000f120e";

        /// <summary>
        /// The definition of the parameter name about key F121.
        /// </summary>
        public const string KEY_F121 = "000f121e";

        /// <summary>
        /// The definition of the parameter name about key F122.
        /// </summary>
        public const string KEY_F122 = "000f122e";

        /// <summary>
        /// The definition of the parameter name about key F123.
        /// </summary>
        public const string KEY_F123 = "000f123e";

        /// <summary>
        /// The definition of the parameter name about key F124.
        /// </summary>
        public const string KEY_F124 = "000f124e";

        /// <summary>
        /// The definition of the parameter name about key F125.
        /// </summary>
        public const string KEY_F125 = "000f125e";

        /// <summary>
        /// The definition of the parameter name about key F126.
        /// </summary>
        public const string KEY_F126 = "000f126e";

        /// <summary>
        /// The definition of the parameter name about key F127.
        /// </summary>
        public const string KEY_F127 = "000f127e";

        /// <summary>
        /// The definition of the parameter name about key F128.
        /// </summary>
        public const string KEY_F128 = "000f128e";

        /// <summary>
        /// The definition of the parameter name about key F129.
        /// </summary>
        public const string KEY_F129 = "000f129e";

        /// <summary>
        /// The definition of the parameter name about key F130.
        /// </summary>
        public const string KEY_F130 = "000f130e";

        /// <summary>
        /// The definition of the parameter name about key F131.
        /// </summary>
        public const string KEY_F131 = "000f131e";

        /// <summary>
        /// The definition of the parameter name about key F132.
        /// </summary>
        public const string KEY_F132 = "000f132e";

        /// <summary>
        /// The definition of the parameter name about key F133.
        /// </summary>
        public const string KEY_F133 = "000f133e";

        /// <summary>
        /// The definition of the parameter name about key F134.
        /// </summary>
        public const string KEY_F134 = "000f134e";

        /// <summary>
        /// The definition of the parameter name about key F135.
        /// </summary>
        public const string KEY_F135 = "000f135e";

        /// <summary>
        /// The definition of the parameter name about key F136.
        /// </summary>
        public const string KEY_F136 = "000f136e";

        /// <summary>
        /// The definition of the parameter name about key F137.
        /// </summary>
        public const string KEY_F137 = "000f137e";

        /// <summary>
        /// The definition of the parameter name about key F138.
        /// </summary>
        public const string KEY_F138 = "000f138e";

        /// <summary>
        /// The definition of the parameter name about key F139.
        /// </summary>
        public const string KEY_F139 = "000f139e";

        /// <summary>
        /// The definition of the parameter name about key F140.
        /// </summary>
        public const string KEY_F140 = "000f140e";

        /// <summary>
        /// The definition of the parameter name about key F141.
        /// </summary>
        public const string KEY_F141 = "000f141e";

        /// <summary>
        /// The definition of the parameter name about key F142.
        /// </summary>
        public const string KEY_F142 = "000f142e";

        /// <summary>
        /// The definition of the parameter name about key F143.
        /// </summary>
        public const string KEY_F143 = "000f143e";

        /// <summary>
        /// The definition of the parameter name about key F144.
        /// </summary>
        public const string KEY_F144 = "000f144e";

        /// <summary>
        /// The definition of the parameter name about key F145.
        /// </summary>
        public const string KEY_F145 = "000f145e";

        /// <summary>
        /// The definition of the parameter name about key F146.
        /// </summary>
        public const string KEY_F146 = "000f146e";

        /// <summary>
        /// The definition of the parameter name about key F147.
        /// </summary>
        public const string KEY_F147 = "000f147e";

        /// <summary>
        /// The definition of the parameter name about key F148.
        /// </summary>
        public const string KEY_F148 = "000f148e";

        /// <summary>
        /// The definition of the parameter name about key F149.
        /// </summary>
        public const string KEY_F149 = "000f149e";

        /// <summary>
        /// The definition of the parameter name about key F150.
        /// </summary>
        public const string KEY_F150 = "000f150e";

        /// <summary>
        /// The definition of the parameter name about key F151.
        /// </summary>
        public const string KEY_F151 = "000f151e";

        /// <summary>
        /// The definition of the parameter name about key F152.
        /// </summary>
        public const string KEY_F152 = "000f152e";

        /// <summary>
        /// The definition of the parameter name about key F153.
        /// </summary>
        public const string KEY_F153 = "000f153e";

        /// <summary>
        /// The definition of the parameter name about key F154.
        /// </summary>
        public const string KEY_F154 = "000f154e";

        /// <summary>
        /// The definition of the parameter name about key F155.
        /// </summary>
        public const string KEY_F155 = "000f155e";

        /// <summary>
        /// The definition of the parameter name about key F156.
        /// </summary>
        public const string KEY_F156 = "000f156e";

        /// <summary>
        /// The definition of the parameter name about key F157.
        /// </summary>
        public const string KEY_F157 = "000f157e";

        /// <summary>
        /// The definition of the parameter name about key F158.
        /// </summary>
        public const string KEY_F158 = "000f158e";

        /// <summary>
        /// The definition of the parameter name about key F159.
        /// </summary>
        public const string KEY_F159 = "000f159e";

        /// <summary>
        /// The definition of the parameter name about key F160.
        /// </summary>
        public const string KEY_F160 = "000f160e";

        /// <summary>
        /// The definition of the parameter name about key F161.
        /// </summary>
        public const string KEY_F161 = "000f161e";

        /// <summary>
        /// The definition of the parameter name about key F162.
        /// </summary>
        public const string KEY_F162 = "000f162e";

        /// <summary>
        /// The definition of the parameter name about key F163.
        /// </summary>
        public const string KEY_F163 = "000f163e";

        /// <summary>
        /// The definition of the parameter name about key F164.
        /// </summary>
        public const string KEY_F164 = "000f164e";

        /// <summary>
        /// The definition of the parameter name about key F165.
        /// </summary>
        public const string KEY_F165 = "000f165e";

        /// <summary>
        /// The definition of the parameter name about key F166.
        /// </summary>
        public const string KEY_F166 = "000f166e";

        /// <summary>
        /// The definition of the parameter name about key F167.
        /// </summary>
        public const string KEY_F167 = "000f167e";

        /// <summary>
        /// The definition of the parameter name about key F168.
        /// </summary>
        public const string KEY_F168 = "000f168e";

        /// <summary>
        /// The definition of the parameter name about key F169.
        /// </summary>
        public const string KEY_F169 = "000f169e";

        /// <summary>
        /// The definition of the parameter name about key F170.
        /// </summary>
        public const string KEY_F170 = "000f170e";

        /// <summary>
        /// The definition of the parameter name about key F171.
        /// </summary>
        public const string KEY_F171 = "000f171e";

        /// <summary>
        /// The definition of the parameter name about key F172.
        /// </summary>
        public const string KEY_F172 = "000f172e";

        /// <summary>
        /// The definition of the parameter name about key F173.
        /// </summary>
        public const string KEY_F173 = "000f173e";

        /// <summary>
        /// The definition of the parameter name about key F174.
        /// </summary>
        public const string KEY_F174 = "000f174e";

        /// <summary>
        /// The definition of the parameter name about key F175.
        /// </summary>
        public const string KEY_F175 = "000f175e";

        /// <summary>
        /// The definition of the parameter name about key F176.
        /// </summary>
        public const string KEY_F176 = "000f176e";

        /// <summary>
        /// The definition of the parameter name about key F177.
        /// </summary>
        public const string KEY_F177 = "000f177e";

        /// <summary>
        /// The definition of the parameter name about key F178.
        /// </summary>
        public const string KEY_F178 = "000f178e";

        /// <summary>
        /// The definition of the parameter name about key F179.
        /// </summary>
        public const string KEY_F179 = "000f179e";

        /// <summary>
        /// The definition of the parameter name about key F180.
        /// </summary>
        public const string KEY_F180 = "000f180e";

        /// <summary>
        /// The definition of the parameter name about key F181.
        /// </summary>
        public const string KEY_F181 = "000f181e";

        /// <summary>
        /// The definition of the parameter name about key F182.
        /// </summary>
        public const string KEY_F182 = "000f182e";

        /// <summary>
        /// The definition of the parameter name about key F183.
        /// </summary>
        public const string KEY_F183 = "000f183e";

        /// <summary>
        /// The definition of the parameter name about key F184.
        /// </summary>
        public const string KEY_F184 = "000f184e";

        /// <summary>
        /// The definition of the parameter name about key F185.
        /// </summary>
        public const string KEY_F185 = "000f185e";

        /// <summary>
        /// The definition of the parameter name about key F186.
        /// </summary>
        public const string KEY_F186 = "000f186e";

        /// <summary>
        /// The definition of the parameter name about key F187.
        /// </summary>
        public const string KEY_F187 = "000f187e";

        /// <summary>
        /// The definition of the parameter name about key F188.
        /// </summary>
        public const string KEY_F188 = "000f188e";

        /// <summary>
        /// The definition of the parameter name about key F189.
        /// </summary>
        public const string KEY_F189 = "000f189e";

        /// <summary>
        /// The definition of the parameter name about key F190.
        /// </summary>
        public const string KEY_F190 = "000f190e";

        /// <summary>
        /// The definition of the parameter name about key F191.
        /// </summary>
        public const string KEY_F191 = "000f191e";

        /// <summary>
        /// The definition of the parameter name about key F192.
        /// </summary>
        public const string KEY_F192 = "000f192e";

        /// <summary>
        /// The definition of the parameter name about key F193.
        /// </summary>
        public const string KEY_F193 = "000f193e";

        /// <summary>
        /// The definition of the parameter name about key F194.
        /// </summary>
        public const string KEY_F194 = "000f194e";

        /// <summary>
        /// The definition of the parameter name about key F195.
        /// </summary>
        public const string KEY_F195 = "000f195e";

        /// <summary>
        /// The definition of the parameter name about key F196.
        /// </summary>
        public const string KEY_F196 = "000f196e";

        /// <summary>
        /// The definition of the parameter name about key F197.
        /// </summary>
        public const string KEY_F197 = "000f197e";

        /// <summary>
        /// The definition of the parameter name about key F198.
        /// </summary>
        public const string KEY_F198 = "000f198e";

        /// <summary>
        /// The definition of the parameter name about key F199.
        /// </summary>
        public const string KEY_F199 = "000f199e";

        /// <summary>
        /// The definition of the parameter name about key F200.
        /// </summary>
        public const string KEY_F200 = "000f200e";

        /// <summary>
        /// The definition of the parameter name about key F201.
        /// </summary>
        public const string KEY_F201 = "000f201e";

        /// <summary>
        /// The definition of the parameter name about key F202.
        /// </summary>
        public const string KEY_F202 = "000f202e";

        /// <summary>
        /// The definition of the parameter name about key F203.
        /// </summary>
        public const string KEY_F203 = "000f203e";

        /// <summary>
        /// The definition of the parameter name about key F204.
        /// </summary>
        public const string KEY_F204 = "000f204e";

        /// <summary>
        /// The definition of the parameter name about key F205.
        /// </summary>
        public const string KEY_F205 = "000f205e";

        /// <summary>
        /// The definition of the parameter name about key F206.
        /// </summary>
        public const string KEY_F206 = "000f206e";

        /// <summary>
        /// The definition of the parameter name about key F207.
        /// </summary>
        public const string KEY_F207 = "000f207e";

        /// <summary>
        /// The definition of the parameter name about key F208.
        /// </summary>
        public const string KEY_F208 = "000f208e";

        /// <summary>
        /// The definition of the parameter name about key F209.
        /// </summary>
        public const string KEY_F209 = "000f209e";

        /// <summary>
        /// The definition of the parameter name about key F210.
        /// </summary>
        public const string KEY_F210 = "000f210e";

        /// <summary>
        /// The definition of the parameter name about key F211.
        /// </summary>
        public const string KEY_F211 = "000f211e";

        /// <summary>
        /// The definition of the parameter name about key F212.
        /// </summary>
        public const string KEY_F212 = "000f212e";

        /// <summary>
        /// The definition of the parameter name about key F213.
        /// </summary>
        public const string KEY_F213 = "000f213e";

        /// <summary>
        /// The definition of the parameter name about key F214.
        /// </summary>
        public const string KEY_F214 = "000f214e";

        /// <summary>
        /// The definition of the parameter name about key F215.
        /// </summary>
        public const string KEY_F215 = "000f215e";

        /// <summary>
        /// The definition of the parameter name about key F216.
        /// </summary>
        public const string KEY_F216 = "000f216e";

        /// <summary>
        /// The definition of the parameter name about key F217.
        /// </summary>
        public const string KEY_F217 = "000f217e";

        /// <summary>
        /// The definition of the parameter name about key F218.
        /// </summary>
        public const string KEY_F218 = "000f218e";

        /// <summary>
        /// The definition of the parameter name about key F219.
        /// </summary>
        public const string KEY_F219 = "000f219e";

        /// <summary>
        /// The definition of the parameter name about key F220.
        /// </summary>
        public const string KEY_F220 = "000f220e";

        /// <summary>
        /// The definition of the parameter name about key F221.
        /// </summary>
        public const string KEY_F221 = "000f221e";

        /// <summary>
        /// The definition of the parameter name about key F222.
        /// </summary>
        public const string KEY_F222 = "000f222e";

        /// <summary>
        /// The definition of the parameter name about key F223.
        /// </summary>
        public const string KEY_F223 = "000f223e";

        /// <summary>
        /// The definition of the parameter name about key F224.
        /// </summary>
        public const string KEY_F224 = "000f224e";

        /// <summary>
        /// The definition of the parameter name about key F225.
        /// </summary>
        public const string KEY_F225 = "000f225e";

        /// <summary>
        /// The definition of the parameter name about key F226.
        /// </summary>
        public const string KEY_F226 = "000f226e";

        /// <summary>
        /// The definition of the parameter name about key F227.
        /// </summary>
        public const string KEY_F227 = "000f227e";

        /// <summary>
        /// The definition of the parameter name about key F228.
        /// </summary>
        public const string KEY_F228 = "000f228e";

        /// <summary>
        /// The definition of the parameter name about key F229.
        /// </summary>
        public const string KEY_F229 = "000f229e";

        /// <summary>
        /// The definition of the parameter name about key F230.
        /// </summary>
        public const string KEY_F230 = "000f230e";

        /// <summary>
        /// The definition of the parameter name about key F231.
        /// </summary>
        public const string KEY_F231 = "000f231e";

        /// <summary>
        /// The definition of the parameter name about key F232.
        /// </summary>
        public const string KEY_F232 = "000f232e";

        /// <summary>
        /// The definition of the parameter name about key F233.
        /// </summary>
        public const string KEY_F233 = "000f233e";

        /// <summary>
        /// The definition of the parameter name about key F234.
        /// </summary>
        public const string KEY_F234 = "000f234e";

        /// <summary>
        /// The definition of the parameter name about key F235.
        /// </summary>
        public const string KEY_F235 = "000f235e";

        /// <summary>
        /// The definition of the parameter name about key F236.
        /// </summary>
        public const string KEY_F236 = "000f236e";

        /// <summary>
        /// The definition of the parameter name about key F237.
        /// </summary>
        public const string KEY_F237 = "000f237e";

        /// <summary>
        /// The definition of the parameter name about key F238.
        /// </summary>
        public const string KEY_F238 = "000f238e";

        /// <summary>
        /// The definition of the parameter name about key F239.
        /// </summary>
        public const string KEY_F239 = "000f239e";

        /// <summary>
        /// The definition of the parameter name about key F240.
        /// </summary>
        public const string KEY_F240 = "000f240e";

        /// <summary>
        /// The definition of the parameter name about key F241.
        /// </summary>
        public const string KEY_F241 = "000f241e";

        /// <summary>
        /// The definition of the parameter name about key F242.
        /// </summary>
        public const string KEY_F242 = "000f242e";

        /// <summary>
        /// The definition of the parameter name about key F243.
        /// </summary>
        public const string KEY_F243 = "000f243e";

        /// <summary>
        /// The definition of the parameter name about key F244.
        /// </summary>
        public const string KEY_F244 = "000f244e";

        /// <summary>
        /// The definition of the parameter name about key F245.
        /// </summary>
        public const string KEY_F245 = "000f245e";

        /// <summary>
        /// The definition of the parameter name about key F246.
        /// </summary>
        public const string KEY_F246 = "000f246e";

        /// <summary>
        /// The definition of the parameter name about key F247.
        /// </summary>
        public const string KEY_F247 = "000f247e";

        /// <summary>
        /// The definition of the parameter name about key F248.
        /// </summary>
        public const string KEY_F248 = "000f248e";

        /// <summary>
        /// The definition of the parameter name about key F249.
        /// </summary>
        public const string KEY_F249 = "000f249e";

        /// <summary>
        /// The definition of the parameter name about key F250.
        /// </summary>
        public const string KEY_F250 = "000f250e";

        /// <summary>
        /// The definition of the parameter name about key F251.
        /// </summary>
        public const string KEY_F251 = "000f251e";

        /// <summary>
        /// The definition of the parameter name about key F252.
        /// </summary>
        public const string KEY_F252 = "000f252e";

        /// <summary>
        /// The definition of the parameter name about key F253.
        /// </summary>
        public const string KEY_F253 = "000f253e";

        /// <summary>
        /// The definition of the parameter name about key F254.
        /// </summary>
        public const string KEY_F254 = "000f254e";

        /// <summary>
        /// The definition of the parameter name about key F255.
        /// </summary>
        public const string KEY_F255 = "000f255e";

        /// <summary>
        /// The definition of the parameter name about key F1 comment.
        /// </summary>
        public const string KEY_F1_COMMENT = "000f001d";

        /// <summary>
        /// The definition of the parameter name about key F2 comment.
        /// </summary>
        public const string KEY_F2_COMMENT = "000f002d";

        /// <summary>
        /// The definition of the parameter name about key F3 comment.
        /// </summary>
        public const string KEY_F3_COMMENT = "000f003d";

        /// <summary>
        /// The definition of the parameter name about key F4 comment.
        /// </summary>
        public const string KEY_F4_COMMENT = "000f004d";

        /// <summary>
        /// The definition of the parameter name about key F5 comment.
        /// </summary>
        public const string KEY_F5_COMMENT = "000f005d";

        /// <summary>
        /// The definition of the parameter name about key F6 comment.
        /// </summary>
        public const string KEY_F6_COMMENT = "000f006d";

        /// <summary>
        /// The definition of the parameter name about key F7 comment.
        /// </summary>
        public const string KEY_F7_COMMENT = "000f007d";

        /// <summary>
        /// The definition of the parameter name about key F8 comment.
        /// </summary>
        public const string KEY_F8_COMMENT = "000f008d";

        /// <summary>
        /// The definition of the parameter name about key F9 comment.
        /// </summary>
        public const string KEY_F9_COMMENT = "000f009d";

        /// <summary>
        /// The definition of the parameter name about key F10 comment.
        /// </summary>
        public const string KEY_F10_COMMENT = "000f010d";

        /// <summary>
        /// The definition of the parameter name about key F11 comment.
        /// </summary>
        public const string KEY_F11_COMMENT = "000f011d";

        /// <summary>
        /// The definition of the parameter name about key F12 comment.
        /// </summary>
        public const string KEY_F12_COMMENT = "000f012d";

        /// <summary>
        /// The definition of the parameter name about key F13 comment.
        /// </summary>
        public const string KEY_F13_COMMENT = "000f013d";

        /// <summary>
        /// The definition of the parameter name about key F14 comment.
        /// </summary>
        public const string KEY_F14_COMMENT = "000f014d";

        /// <summary>
        /// The definition of the parameter name about key F15 comment.
        /// </summary>
        public const string KEY_F15_COMMENT = "000f015d";

        /// <summary>
        /// The definition of the parameter name about key F16 comment.
        /// </summary>
        public const string KEY_F16_COMMENT = "000f016d";

        /// <summary>
        /// The definition of the parameter name about key F17 comment.
        /// </summary>
        public const string KEY_F17_COMMENT = "000f017d";

        /// <summary>
        /// The definition of the parameter name about key F18 comment.
        /// </summary>
        public const string KEY_F18_COMMENT = "000f018d";

        /// <summary>
        /// The definition of the parameter name about key F19 comment.
        /// </summary>
        public const string KEY_F19_COMMENT = "000f019d";

        /// <summary>
        /// The definition of the parameter name about key F20 comment.
        /// </summary>
        public const string KEY_F20_COMMENT = "000f020d";

        /// <summary>
        /// The definition of the parameter name about key F21 comment.
        /// </summary>
        public const string KEY_F21_COMMENT = "000f021d";

        /// <summary>
        /// The definition of the parameter name about key F22 comment.
        /// </summary>
        public const string KEY_F22_COMMENT = "000f022d";

        /// <summary>
        /// The definition of the parameter name about key F23 comment.
        /// </summary>
        public const string KEY_F23_COMMENT = "000f023d";

        /// <summary>
        /// The definition of the parameter name about key F24 comment.
        /// </summary>
        public const string KEY_F24_COMMENT = "000f024d";

        /// <summary>
        /// The definition of the parameter name about key F25 comment.
        /// </summary>
        public const string KEY_F25_COMMENT = "000f025d";

        /// <summary>
        /// The definition of the parameter name about key F26 comment.
        /// </summary>
        public const string KEY_F26_COMMENT = "000f026d";

        /// <summary>
        /// The definition of the parameter name about key F27 comment.
        /// </summary>
        public const string KEY_F27_COMMENT = "000f027d";

        /// <summary>
        /// The definition of the parameter name about key F28 comment.
        /// </summary>
        public const string KEY_F28_COMMENT = "000f028d";

        /// <summary>
        /// The definition of the parameter name about key F29 comment.
        /// </summary>
        public const string KEY_F29_COMMENT = "000f029d";

        /// <summary>
        /// The definition of the parameter name about key F30 comment.
        /// </summary>
        public const string KEY_F30_COMMENT = "000f030d";

        /// <summary>
        /// The definition of the parameter name about key F31 comment.
        /// </summary>
        public const string KEY_F31_COMMENT = "000f031d";

        /// <summary>
        /// The definition of the parameter name about key F32 comment.
        /// </summary>
        public const string KEY_F32_COMMENT = "000f032d";

        /// <summary>
        /// The definition of the parameter name about key F33 comment.
        /// </summary>
        public const string KEY_F33_COMMENT = "000f033d";

        /// <summary>
        /// The definition of the parameter name about key F34 comment.
        /// </summary>
        public const string KEY_F34_COMMENT = "000f034d";

        /// <summary>
        /// The definition of the parameter name about key F35 comment.
        /// </summary>
        public const string KEY_F35_COMMENT = "000f035d";

        /// <summary>
        /// The definition of the parameter name about key F36 comment.
        /// </summary>
        public const string KEY_F36_COMMENT = "000f036d";

        /// <summary>
        /// The definition of the parameter name about key F37 comment.
        /// </summary>
        public const string KEY_F37_COMMENT = "000f037d";

        /// <summary>
        /// The definition of the parameter name about key F38 comment.
        /// </summary>
        public const string KEY_F38_COMMENT = "000f038d";

        /// <summary>
        /// The definition of the parameter name about key F39 comment.
        /// </summary>
        public const string KEY_F39_COMMENT = "000f039d";

        /// <summary>
        /// The definition of the parameter name about key F40 comment.
        /// </summary>
        public const string KEY_F40_COMMENT = "000f040d";

        /// <summary>
        /// The definition of the parameter name about key F41 comment.
        /// </summary>
        public const string KEY_F41_COMMENT = "000f041d";

        /// <summary>
        /// The definition of the parameter name about key F42 comment.
        /// </summary>
        public const string KEY_F42_COMMENT = "000f042d";

        /// <summary>
        /// The definition of the parameter name about key F43 comment.
        /// </summary>
        public const string KEY_F43_COMMENT = "000f043d";

        /// <summary>
        /// The definition of the parameter name about key F44 comment.
        /// </summary>
        public const string KEY_F44_COMMENT = "000f044d";

        /// <summary>
        /// The definition of the parameter name about key F45 comment.
        /// </summary>
        public const string KEY_F45_COMMENT = "000f045d";

        /// <summary>
        /// The definition of the parameter name about key F46 comment.
        /// </summary>
        public const string KEY_F46_COMMENT = "000f046d";

        /// <summary>
        /// The definition of the parameter name about key F47 comment.
        /// </summary>
        public const string KEY_F47_COMMENT = "000f047d";

        /// <summary>
        /// The definition of the parameter name about key F48 comment.
        /// </summary>
        public const string KEY_F48_COMMENT = "000f048d";

        /// <summary>
        /// The definition of the parameter name about key F49 comment.
        /// </summary>
        public const string KEY_F49_COMMENT = "000f049d";

        /// <summary>
        /// The definition of the parameter name about key F50 comment.
        /// </summary>
        public const string KEY_F50_COMMENT = "000f050d";

        /// <summary>
        /// The definition of the parameter name about key F51 comment.
        /// </summary>
        public const string KEY_F51_COMMENT = "000f051d";

        /// <summary>
        /// The definition of the parameter name about key F52 comment.
        /// </summary>
        public const string KEY_F52_COMMENT = "000f052d";

        /// <summary>
        /// The definition of the parameter name about key F53 comment.
        /// </summary>
        public const string KEY_F53_COMMENT = "000f053d";

        /// <summary>
        /// The definition of the parameter name about key F54 comment.
        /// </summary>
        public const string KEY_F54_COMMENT = "000f054d";

        /// <summary>
        /// The definition of the parameter name about key F55 comment.
        /// </summary>
        public const string KEY_F55_COMMENT = "000f055d";

        /// <summary>
        /// The definition of the parameter name about key F56 comment.
        /// </summary>
        public const string KEY_F56_COMMENT = "000f056d";

        /// <summary>
        /// The definition of the parameter name about key F57 comment.
        /// </summary>
        public const string KEY_F57_COMMENT = "000f057d";

        /// <summary>
        /// The definition of the parameter name about key F58 comment.
        /// </summary>
        public const string KEY_F58_COMMENT = "000f058d";

        /// <summary>
        /// The definition of the parameter name about key F59 comment.
        /// </summary>
        public const string KEY_F59_COMMENT = "000f059d";

        /// <summary>
        /// The definition of the parameter name about key F60 comment.
        /// </summary>
        public const string KEY_F60_COMMENT = "000f060d";

        /// <summary>
        /// The definition of the parameter name about key F61 comment.
        /// </summary>
        public const string KEY_F61_COMMENT = "000f061d";

        /// <summary>
        /// The definition of the parameter name about key F62 comment.
        /// </summary>
        public const string KEY_F62_COMMENT = "000f062d";

        /// <summary>
        /// The definition of the parameter name about key F63 comment.
        /// </summary>
        public const string KEY_F63_COMMENT = "000f063d";

        /// <summary>
        /// The definition of the parameter name about key F64 comment.
        /// </summary>
        public const string KEY_F64_COMMENT = "000f064d";

        /// <summary>
        /// The definition of the parameter name about key F65 comment.
        /// </summary>
        public const string KEY_F65_COMMENT = "000f065d";

        /// <summary>
        /// The definition of the parameter name about key F66 comment.
        /// </summary>
        public const string KEY_F66_COMMENT = "000f066d";

        /// <summary>
        /// The definition of the parameter name about key F67 comment.
        /// </summary>
        public const string KEY_F67_COMMENT = "000f067d";

        /// <summary>
        /// The definition of the parameter name about key F68 comment.
        /// </summary>
        public const string KEY_F68_COMMENT = "000f068d";

        /// <summary>
        /// The definition of the parameter name about key F69 comment.
        /// </summary>
        public const string KEY_F69_COMMENT = "000f069d";

        /// <summary>
        /// The definition of the parameter name about key F70 comment.
        /// </summary>
        public const string KEY_F70_COMMENT = "000f070d";

        /// <summary>
        /// The definition of the parameter name about key F71 comment.
        /// </summary>
        public const string KEY_F71_COMMENT = "000f071d";

        /// <summary>
        /// The definition of the parameter name about key F72 comment.
        /// </summary>
        public const string KEY_F72_COMMENT = "000f072d";

        /// <summary>
        /// The definition of the parameter name about key F73 comment.
        /// </summary>
        public const string KEY_F73_COMMENT = "000f073d";

        /// <summary>
        /// The definition of the parameter name about key F74 comment.
        /// </summary>
        public const string KEY_F74_COMMENT = "000f074d";

        /// <summary>
        /// The definition of the parameter name about key F75 comment.
        /// </summary>
        public const string KEY_F75_COMMENT = "000f075d";

        /// <summary>
        /// The definition of the parameter name about key F76 comment.
        /// </summary>
        public const string KEY_F76_COMMENT = "000f076d";

        /// <summary>
        /// The definition of the parameter name about key F77 comment.
        /// </summary>
        public const string KEY_F77_COMMENT = "000f077d";

        /// <summary>
        /// The definition of the parameter name about key F78 comment.
        /// </summary>
        public const string KEY_F78_COMMENT = "000f078d";

        /// <summary>
        /// The definition of the parameter name about key F79 comment.
        /// </summary>
        public const string KEY_F79_COMMENT = "000f079d";

        /// <summary>
        /// The definition of the parameter name about key F80 comment.
        /// </summary>
        public const string KEY_F80_COMMENT = "000f080d";

        /// <summary>
        /// The definition of the parameter name about key F81 comment.
        /// </summary>
        public const string KEY_F81_COMMENT = "000f081d";

        /// <summary>
        /// The definition of the parameter name about key F82 comment.
        /// </summary>
        public const string KEY_F82_COMMENT = "000f082d";

        /// <summary>
        /// The definition of the parameter name about key F83 comment.
        /// </summary>
        public const string KEY_F83_COMMENT = "000f083d";

        /// <summary>
        /// The definition of the parameter name about key F84 comment.
        /// </summary>
        public const string KEY_F84_COMMENT = "000f084d";

        /// <summary>
        /// The definition of the parameter name about key F85 comment.
        /// </summary>
        public const string KEY_F85_COMMENT = "000f085d";

        /// <summary>
        /// The definition of the parameter name about key F86 comment.
        /// </summary>
        public const string KEY_F86_COMMENT = "000f086d";

        /// <summary>
        /// The definition of the parameter name about key F87 comment.
        /// </summary>
        public const string KEY_F87_COMMENT = "000f087d";

        /// <summary>
        /// The definition of the parameter name about key F88 comment.
        /// </summary>
        public const string KEY_F88_COMMENT = "000f088d";

        /// <summary>
        /// The definition of the parameter name about key F89 comment.
        /// </summary>
        public const string KEY_F89_COMMENT = "000f089d";

        /// <summary>
        /// The definition of the parameter name about key F90 comment.
        /// </summary>
        public const string KEY_F90_COMMENT = "000f090d";

        /// <summary>
        /// The definition of the parameter name about key F91 comment.
        /// </summary>
        public const string KEY_F91_COMMENT = "000f091d";

        /// <summary>
        /// The definition of the parameter name about key F92 comment.
        /// </summary>
        public const string KEY_F92_COMMENT = "000f092d";

        /// <summary>
        /// The definition of the parameter name about key F93 comment.
        /// </summary>
        public const string KEY_F93_COMMENT = "000f093d";

        /// <summary>
        /// The definition of the parameter name about key F94 comment.
        /// </summary>
        public const string KEY_F94_COMMENT = "000f094d";

        /// <summary>
        /// The definition of the parameter name about key F95 comment.
        /// </summary>
        public const string KEY_F95_COMMENT = "000f095d";

        /// <summary>
        /// The definition of the parameter name about key F96 comment.
        /// </summary>
        public const string KEY_F96_COMMENT = "000f096d";

        /// <summary>
        /// The definition of the parameter name about key F97 comment.
        /// </summary>
        public const string KEY_F97_COMMENT = "000f097d";

        /// <summary>
        /// The definition of the parameter name about key F98 comment.
        /// </summary>
        public const string KEY_F98_COMMENT = "000f098d";

        /// <summary>
        /// The definition of the parameter name about key F99 comment.
        /// </summary>
        public const string KEY_F99_COMMENT = "000f099d";

        /// <summary>
        /// The definition of the parameter name about key F100 comment.
        /// </summary>
        public const string KEY_F100_COMMENT = "000f100d";

        /// <summary>
        /// The definition of the parameter name about key F101 comment.
        /// </summary>
        public const string KEY_F101_COMMENT = "000f101d";

        /// <summary>
        /// The definition of the parameter name about key F102 comment.
        /// </summary>
        public const string KEY_F102_COMMENT = "000f102d";

        /// <summary>
        /// The definition of the parameter name about key F103 comment.
        /// </summary>
        public const string KEY_F103_COMMENT = "000f103d";

        /// <summary>
        /// The definition of the parameter name about key F104 comment.
        /// </summary>
        public const string KEY_F104_COMMENT = "000f104d";

        /// <summary>
        /// The definition of the parameter name about key F105 comment.
        /// </summary>
        public const string KEY_F105_COMMENT = "000f105d";

        /// <summary>
        /// The definition of the parameter name about key F106 comment.
        /// </summary>
        public const string KEY_F106_COMMENT = "000f106d";

        /// <summary>
        /// The definition of the parameter name about key F107 comment.
        /// </summary>
        public const string KEY_F107_COMMENT = "000f107d";

        /// <summary>
        /// The definition of the parameter name about key F108 comment.
        /// </summary>
        public const string KEY_F108_COMMENT = "000f108d";

        /// <summary>
        /// The definition of the parameter name about key F109 comment.
        /// </summary>
        public const string KEY_F109_COMMENT = "000f109d";

        /// <summary>
        /// The definition of the parameter name about key F110 comment.
        /// </summary>
        public const string KEY_F110_COMMENT = "000f110d";

        /// <summary>
        /// The definition of the parameter name about key F111 comment.
        /// </summary>
        public const string KEY_F111_COMMENT = "000f111d";

        /// <summary>
        /// The definition of the parameter name about key F112 comment.
        /// </summary>
        public const string KEY_F112_COMMENT = "000f112d";

        /// <summary>
        /// The definition of the parameter name about key F113 comment.
        /// </summary>
        public const string KEY_F113_COMMENT = "000f113d";

        /// <summary>
        /// The definition of the parameter name about key F114 comment.
        /// </summary>
        public const string KEY_F114_COMMENT = "000f114d";

        /// <summary>
        /// The definition of the parameter name about key F115 comment.
        /// </summary>
        public const string KEY_F115_COMMENT = "000f115d";

        /// <summary>
        /// The definition of the parameter name about key F116 comment.
        /// </summary>
        public const string KEY_F116_COMMENT = "000f116d";

        /// <summary>
        /// The definition of the parameter name about key F117 comment.
        /// </summary>
        public const string KEY_F117_COMMENT = "000f117d";

        /// <summary>
        /// The definition of the parameter name about key F118 comment.
        /// </summary>
        public const string KEY_F118_COMMENT = "000f118d";

        /// <summary>
        /// The definition of the parameter name about key F119 comment.
        /// </summary>
        public const string KEY_F119_COMMENT = "000f119d";

        /// <summary>
        /// The definition of the parameter name about key F120 comment.
        /// </summary>
        public const string KEY_F120_COMMENT = "000f120d";

        /// <summary>
        /// The definition of the parameter name about key F121 comment.
        /// </summary>
        public const string KEY_F121_COMMENT = "000f121d";

        /// <summary>
        /// The definition of the parameter name about key F122 comment.
        /// </summary>
        public const string KEY_F122_COMMENT = "000f122d";

        /// <summary>
        /// The definition of the parameter name about key F123 comment.
        /// </summary>
        public const string KEY_F123_COMMENT = "000f123d";

        /// <summary>
        /// The definition of the parameter name about key F124 comment.
        /// </summary>
        public const string KEY_F124_COMMENT = "000f124d";

        /// <summary>
        /// The definition of the parameter name about key F125 comment.
        /// </summary>
        public const string KEY_F125_COMMENT = "000f125d";

        /// <summary>
        /// The definition of the parameter name about key F126 comment.
        /// </summary>
        public const string KEY_F126_COMMENT = "000f126d";

        /// <summary>
        /// The definition of the parameter name about key F127 comment.
        /// </summary>
        public const string KEY_F127_COMMENT = "000f127d";

        /// <summary>
        /// The definition of the parameter name about key F128 comment.
        /// </summary>
        public const string KEY_F128_COMMENT = "000f128d";

        /// <summary>
        /// The definition of the parameter name about key F129 comment.
        /// </summary>
        public const string KEY_F129_COMMENT = "000f129d";

        /// <summary>
        /// The definition of the parameter name about key F130 comment.
        /// </summary>
        public const string KEY_F130_COMMENT = "000f130d";

        /// <summary>
        /// The definition of the parameter name about key F131 comment.
        /// </summary>
        public const string KEY_F131_COMMENT = "000f131d";

        /// <summary>
        /// The definition of the parameter name about key F132 comment.
        /// </summary>
        public const string KEY_F132_COMMENT = "000f132d";

        /// <summary>
        /// The definition of the parameter name about key F133 comment.
        /// </summary>
        public const string KEY_F133_COMMENT = "000f133d";

        /// <summary>
        /// The definition of the parameter name about key F134 comment.
        /// </summary>
        public const string KEY_F134_COMMENT = "000f134d";

        /// <summary>
        /// The definition of the parameter name about key F135 comment.
        /// </summary>
        public const string KEY_F135_COMMENT = "000f135d";

        /// <summary>
        /// The definition of the parameter name about key F136 comment.
        /// </summary>
        public const string KEY_F136_COMMENT = "000f136d";

        /// <summary>
        /// The definition of the parameter name about key F137 comment.
        /// </summary>
        public const string KEY_F137_COMMENT = "000f137d";

        /// <summary>
        /// The definition of the parameter name about key F138 comment.
        /// </summary>
        public const string KEY_F138_COMMENT = "000f138d";

        /// <summary>
        /// The definition of the parameter name about key F139 comment.
        /// </summary>
        public const string KEY_F139_COMMENT = "000f139d";

        /// <summary>
        /// The definition of the parameter name about key F140 comment.
        /// </summary>
        public const string KEY_F140_COMMENT = "000f140d";

        /// <summary>
        /// The definition of the parameter name about key F141 comment.
        /// </summary>
        public const string KEY_F141_COMMENT = "000f141d";

        /// <summary>
        /// The definition of the parameter name about key F142 comment.
        /// </summary>
        public const string KEY_F142_COMMENT = "000f142d";

        /// <summary>
        /// The definition of the parameter name about key F143 comment.
        /// </summary>
        public const string KEY_F143_COMMENT = "000f143d";

        /// <summary>
        /// The definition of the parameter name about key F144 comment.
        /// </summary>
        public const string KEY_F144_COMMENT = "000f144d";

        /// <summary>
        /// The definition of the parameter name about key F145 comment.
        /// </summary>
        public const string KEY_F145_COMMENT = "000f145d";

        /// <summary>
        /// The definition of the parameter name about key F146 comment.
        /// </summary>
        public const string KEY_F146_COMMENT = "000f146d";

        /// <summary>
        /// The definition of the parameter name about key F147 comment.
        /// </summary>
        public const string KEY_F147_COMMENT = "000f147d";

        /// <summary>
        /// The definition of the parameter name about key F148 comment.
        /// </summary>
        public const string KEY_F148_COMMENT = "000f148d";

        /// <summary>
        /// The definition of the parameter name about key F149 comment.
        /// </summary>
        public const string KEY_F149_COMMENT = "000f149d";

        /// <summary>
        /// The definition of the parameter name about key F150 comment.
        /// </summary>
        public const string KEY_F150_COMMENT = "000f150d";

        /// <summary>
        /// The definition of the parameter name about key F151 comment.
        /// </summary>
        public const string KEY_F151_COMMENT = "000f151d";

        /// <summary>
        /// The definition of the parameter name about key F152 comment.
        /// </summary>
        public const string KEY_F152_COMMENT = "000f152d";

        /// <summary>
        /// The definition of the parameter name about key F153 comment.
        /// </summary>
        public const string KEY_F153_COMMENT = "000f153d";

        /// <summary>
        /// The definition of the parameter name about key F154 comment.
        /// </summary>
        public const string KEY_F154_COMMENT = "000f154d";

        /// <summary>
        /// The definition of the parameter name about key F155 comment.
        /// </summary>
        public const string KEY_F155_COMMENT = "000f155d";

        /// <summary>
        /// The definition of the parameter name about key F156 comment.
        /// </summary>
        public const string KEY_F156_COMMENT = "000f156d";

        /// <summary>
        /// The definition of the parameter name about key F157 comment.
        /// </summary>
        public const string KEY_F157_COMMENT = "000f157d";

        /// <summary>
        /// The definition of the parameter name about key F158 comment.
        /// </summary>
        public const string KEY_F158_COMMENT = "000f158d";

        /// <summary>
        /// The definition of the parameter name about key F159 comment.
        /// </summary>
        public const string KEY_F159_COMMENT = "000f159d";

        /// <summary>
        /// The definition of the parameter name about key F160 comment.
        /// </summary>
        public const string KEY_F160_COMMENT = "000f160d";

        /// <summary>
        /// The definition of the parameter name about key F161 comment.
        /// </summary>
        public const string KEY_F161_COMMENT = "000f161d";

        /// <summary>
        /// The definition of the parameter name about key F162 comment.
        /// </summary>
        public const string KEY_F162_COMMENT = "000f162d";

        /// <summary>
        /// The definition of the parameter name about key F163 comment.
        /// </summary>
        public const string KEY_F163_COMMENT = "000f163d";

        /// <summary>
        /// The definition of the parameter name about key F164 comment.
        /// </summary>
        public const string KEY_F164_COMMENT = "000f164d";

        /// <summary>
        /// The definition of the parameter name about key F165 comment.
        /// </summary>
        public const string KEY_F165_COMMENT = "000f165d";

        /// <summary>
        /// The definition of the parameter name about key F166 comment.
        /// </summary>
        public const string KEY_F166_COMMENT = "000f166d";

        /// <summary>
        /// The definition of the parameter name about key F167 comment.
        /// </summary>
        public const string KEY_F167_COMMENT = "000f167d";

        /// <summary>
        /// The definition of the parameter name about key F168 comment.
        /// </summary>
        public const string KEY_F168_COMMENT = "000f168d";

        /// <summary>
        /// The definition of the parameter name about key F169 comment.
        /// </summary>
        public const string KEY_F169_COMMENT = "000f169d";

        /// <summary>
        /// The definition of the parameter name about key F170 comment.
        /// </summary>
        public const string KEY_F170_COMMENT = "000f170d";

        /// <summary>
        /// The definition of the parameter name about key F171 comment.
        /// </summary>
        public const string KEY_F171_COMMENT = "000f171d";

        /// <summary>
        /// The definition of the parameter name about key F172 comment.
        /// </summary>
        public const string KEY_F172_COMMENT = "000f172d";

        /// <summary>
        /// The definition of the parameter name about key F173 comment.
        /// </summary>
        public const string KEY_F173_COMMENT = "000f173d";

        /// <summary>
        /// The definition of the parameter name about key F174 comment.
        /// </summary>
        public const string KEY_F174_COMMENT = "000f174d";

        /// <summary>
        /// The definition of the parameter name about key F175 comment.
        /// </summary>
        public const string KEY_F175_COMMENT = "000f175d";

        /// <summary>
        /// The definition of the parameter name about key F176 comment.
        /// </summary>
        public const string KEY_F176_COMMENT = "000f176d";

        /// <summary>
        /// The definition of the parameter name about key F177 comment.
        /// </summary>
        public const string KEY_F177_COMMENT = "000f177d";

        /// <summary>
        /// The definition of the parameter name about key F178 comment.
        /// </summary>
        public const string KEY_F178_COMMENT = "000f178d";

        /// <summary>
        /// The definition of the parameter name about key F179 comment.
        /// </summary>
        public const string KEY_F179_COMMENT = "000f179d";

        /// <summary>
        /// The definition of the parameter name about key F180 comment.
        /// </summary>
        public const string KEY_F180_COMMENT = "000f180d";

        /// <summary>
        /// The definition of the parameter name about key F181 comment.
        /// </summary>
        public const string KEY_F181_COMMENT = "000f181d";

        /// <summary>
        /// The definition of the parameter name about key F182 comment.
        /// </summary>
        public const string KEY_F182_COMMENT = "000f182d";

        /// <summary>
        /// The definition of the parameter name about key F183 comment.
        /// </summary>
        public const string KEY_F183_COMMENT = "000f183d";

        /// <summary>
        /// The definition of the parameter name about key F184 comment.
        /// </summary>
        public const string KEY_F184_COMMENT = "000f184d";

        /// <summary>
        /// The definition of the parameter name about key F185 comment.
        /// </summary>
        public const string KEY_F185_COMMENT = "000f185d";

        /// <summary>
        /// The definition of the parameter name about key F186 comment.
        /// </summary>
        public const string KEY_F186_COMMENT = "000f186d";

        /// <summary>
        /// The definition of the parameter name about key F187 comment.
        /// </summary>
        public const string KEY_F187_COMMENT = "000f187d";

        /// <summary>
        /// The definition of the parameter name about key F188 comment.
        /// </summary>
        public const string KEY_F188_COMMENT = "000f188d";

        /// <summary>
        /// The definition of the parameter name about key F189 comment.
        /// </summary>
        public const string KEY_F189_COMMENT = "000f189d";

        /// <summary>
        /// The definition of the parameter name about key F190 comment.
        /// </summary>
        public const string KEY_F190_COMMENT = "000f190d";

        /// <summary>
        /// The definition of the parameter name about key F191 comment.
        /// </summary>
        public const string KEY_F191_COMMENT = "000f191d";

        /// <summary>
        /// The definition of the parameter name about key F192 comment.
        /// </summary>
        public const string KEY_F192_COMMENT = "000f192d";

        /// <summary>
        /// The definition of the parameter name about key F193 comment.
        /// </summary>
        public const string KEY_F193_COMMENT = "000f193d";

        /// <summary>
        /// The definition of the parameter name about key F194 comment.
        /// </summary>
        public const string KEY_F194_COMMENT = "000f194d";

        /// <summary>
        /// The definition of the parameter name about key F195 comment.
        /// </summary>
        public const string KEY_F195_COMMENT = "000f195d";

        /// <summary>
        /// The definition of the parameter name about key F196 comment.
        /// </summary>
        public const string KEY_F196_COMMENT = "000f196d";

        /// <summary>
        /// The definition of the parameter name about key F197 comment.
        /// </summary>
        public const string KEY_F197_COMMENT = "000f197d";

        /// <summary>
        /// The definition of the parameter name about key F198 comment.
        /// </summary>
        public const string KEY_F198_COMMENT = "000f198d";

        /// <summary>
        /// The definition of the parameter name about key F199 comment.
        /// </summary>
        public const string KEY_F199_COMMENT = "000f199d";

        /// <summary>
        /// The definition of the parameter name about key F200 comment.
        /// </summary>
        public const string KEY_F200_COMMENT = "000f200d";

        /// <summary>
        /// The definition of the parameter name about key F201 comment.
        /// </summary>
        public const string KEY_F201_COMMENT = "000f201d";

        /// <summary>
        /// The definition of the parameter name about key F202 comment.
        /// </summary>
        public const string KEY_F202_COMMENT = "000f202d";

        /// <summary>
        /// The definition of the parameter name about key F203 comment.
        /// </summary>
        public const string KEY_F203_COMMENT = "000f203d";

        /// <summary>
        /// The definition of the parameter name about key F204 comment.
        /// </summary>
        public const string KEY_F204_COMMENT = "000f204d";

        /// <summary>
        /// The definition of the parameter name about key F205 comment.
        /// </summary>
        public const string KEY_F205_COMMENT = "000f205d";

        /// <summary>
        /// The definition of the parameter name about key F206 comment.
        /// </summary>
        public const string KEY_F206_COMMENT = "000f206d";

        /// <summary>
        /// The definition of the parameter name about key F207 comment.
        /// </summary>
        public const string KEY_F207_COMMENT = "000f207d";

        /// <summary>
        /// The definition of the parameter name about key F208 comment.
        /// </summary>
        public const string KEY_F208_COMMENT = "000f208d";

        /// <summary>
        /// The definition of the parameter name about key F209 comment.
        /// </summary>
        public const string KEY_F209_COMMENT = "000f209d";

        /// <summary>
        /// The definition of the parameter name about key F210 comment.
        /// </summary>
        public const string KEY_F210_COMMENT = "000f210d";

        /// <summary>
        /// The definition of the parameter name about key F211 comment.
        /// </summary>
        public const string KEY_F211_COMMENT = "000f211d";

        /// <summary>
        /// The definition of the parameter name about key F212 comment.
        /// </summary>
        public const string KEY_F212_COMMENT = "000f212d";

        /// <summary>
        /// The definition of the parameter name about key F213 comment.
        /// </summary>
        public const string KEY_F213_COMMENT = "000f213d";

        /// <summary>
        /// The definition of the parameter name about key F214 comment.
        /// </summary>
        public const string KEY_F214_COMMENT = "000f214d";

        /// <summary>
        /// The definition of the parameter name about key F215 comment.
        /// </summary>
        public const string KEY_F215_COMMENT = "000f215d";

        /// <summary>
        /// The definition of the parameter name about key F216 comment.
        /// </summary>
        public const string KEY_F216_COMMENT = "000f216d";

        /// <summary>
        /// The definition of the parameter name about key F217 comment.
        /// </summary>
        public const string KEY_F217_COMMENT = "000f217d";

        /// <summary>
        /// The definition of the parameter name about key F218 comment.
        /// </summary>
        public const string KEY_F218_COMMENT = "000f218d";

        /// <summary>
        /// The definition of the parameter name about key F219 comment.
        /// </summary>
        public const string KEY_F219_COMMENT = "000f219d";

        /// <summary>
        /// The definition of the parameter name about key F220 comment.
        /// </summary>
        public const string KEY_F220_COMMENT = "000f220d";

        /// <summary>
        /// The definition of the parameter name about key F221 comment.
        /// </summary>
        public const string KEY_F221_COMMENT = "000f221d";

        /// <summary>
        /// The definition of the parameter name about key F222 comment.
        /// </summary>
        public const string KEY_F222_COMMENT = "000f222d";

        /// <summary>
        /// The definition of the parameter name about key F223 comment.
        /// </summary>
        public const string KEY_F223_COMMENT = "000f223d";

        /// <summary>
        /// The definition of the parameter name about key F224 comment.
        /// </summary>
        public const string KEY_F224_COMMENT = "000f224d";

        /// <summary>
        /// The definition of the parameter name about key F225 comment.
        /// </summary>
        public const string KEY_F225_COMMENT = "000f225d";

        /// <summary>
        /// The definition of the parameter name about key F226 comment.
        /// </summary>
        public const string KEY_F226_COMMENT = "000f226d";

        /// <summary>
        /// The definition of the parameter name about key F227 comment.
        /// </summary>
        public const string KEY_F227_COMMENT = "000f227d";

        /// <summary>
        /// The definition of the parameter name about key F228 comment.
        /// </summary>
        public const string KEY_F228_COMMENT = "000f228d";

        /// <summary>
        /// The definition of the parameter name about key F229 comment.
        /// </summary>
        public const string KEY_F229_COMMENT = "000f229d";

        /// <summary>
        /// The definition of the parameter name about key F230 comment.
        /// </summary>
        public const string KEY_F230_COMMENT = "000f230d";

        /// <summary>
        /// The definition of the parameter name about key F231 comment.
        /// </summary>
        public const string KEY_F231_COMMENT = "000f231d";

        /// <summary>
        /// The definition of the parameter name about key F232 comment.
        /// </summary>
        public const string KEY_F232_COMMENT = "000f232d";

        /// <summary>
        /// The definition of the parameter name about key F233 comment.
        /// </summary>
        public const string KEY_F233_COMMENT = "000f233d";

        /// <summary>
        /// The definition of the parameter name about key F234 comment.
        /// </summary>
        public const string KEY_F234_COMMENT = "000f234d";

        /// <summary>
        /// The definition of the parameter name about key F235 comment.
        /// </summary>
        public const string KEY_F235_COMMENT = "000f235d";

        /// <summary>
        /// The definition of the parameter name about key F236 comment.
        /// </summary>
        public const string KEY_F236_COMMENT = "000f236d";

        /// <summary>
        /// The definition of the parameter name about key F237 comment.
        /// </summary>
        public const string KEY_F237_COMMENT = "000f237d";

        /// <summary>
        /// The definition of the parameter name about key F238 comment.
        /// </summary>
        public const string KEY_F238_COMMENT = "000f238d";

        /// <summary>
        /// The definition of the parameter name about key F239 comment.
        /// </summary>
        public const string KEY_F239_COMMENT = "000f239d";

        /// <summary>
        /// The definition of the parameter name about key F240 comment.
        /// </summary>
        public const string KEY_F240_COMMENT = "000f240d";

        /// <summary>
        /// The definition of the parameter name about key F241 comment.
        /// </summary>
        public const string KEY_F241_COMMENT = "000f241d";

        /// <summary>
        /// The definition of the parameter name about key F242 comment.
        /// </summary>
        public const string KEY_F242_COMMENT = "000f242d";

        /// <summary>
        /// The definition of the parameter name about key F243 comment.
        /// </summary>
        public const string KEY_F243_COMMENT = "000f243d";

        /// <summary>
        /// The definition of the parameter name about key F244 comment.
        /// </summary>
        public const string KEY_F244_COMMENT = "000f244d";

        /// <summary>
        /// The definition of the parameter name about key F245 comment.
        /// </summary>
        public const string KEY_F245_COMMENT = "000f245d";

        /// <summary>
        /// The definition of the parameter name about key F246 comment.
        /// </summary>
        public const string KEY_F246_COMMENT = "000f246d";

        /// <summary>
        /// The definition of the parameter name about key F247 comment.
        /// </summary>
        public const string KEY_F247_COMMENT = "000f247d";

        /// <summary>
        /// The definition of the parameter name about key F248 comment.
        /// </summary>
        public const string KEY_F248_COMMENT = "000f248d";

        /// <summary>
        /// The definition of the parameter name about key F249 comment.
        /// </summary>
        public const string KEY_F249_COMMENT = "000f249d";

        /// <summary>
        /// The definition of the parameter name about key F250 comment.
        /// </summary>
        public const string KEY_F250_COMMENT = "000f250d";

        /// <summary>
        /// The definition of the parameter name about key F251 comment.
        /// </summary>
        public const string KEY_F251_COMMENT = "000f251d";

        /// <summary>
        /// The definition of the parameter name about key F252 comment.
        /// </summary>
        public const string KEY_F252_COMMENT = "000f252d";

        /// <summary>
        /// The definition of the parameter name about key F253 comment.
        /// </summary>
        public const string KEY_F253_COMMENT = "000f253d";

        /// <summary>
        /// The definition of the parameter name about key F254 comment.
        /// </summary>
        public const string KEY_F254_COMMENT = "000f254d";

        /// <summary>
        /// The definition of the parameter name about key F255 comment.
        /// </summary>
        public const string KEY_F255_COMMENT = "000f255d";


        #endregion

        #endregion

        #region Helper methods

        /// <summary>
        /// Gets the name of the parameter.
        /// </summary>
        /// <param name="parameterCode">The requested parameter code.</param>
        /// <returns>The parameter name according do the parameter code.</returns>
        public static String GetName(string parameterCode)
        {
            // Matching is the ordinal, case-sensitive string equality of a C# switch. So
            // "00000027" matches, but "27", "0x27" and "00000027 " do not, and "000F001E" is
            // unknown because of its letter case. A null or empty code matches no case and goes to
            // default instead of throwing. The order of the cases carries no meaning, since every
            // label is a distinct constant.
            switch (parameterCode)
            {
                // The CSN offset and ID type codes sit among the card settings but take their
                // names from the MD70 resource class, not the Mifare one.
                case ConfigurationParameters.CSN_NUMBER_OFF_BYTES:
                    return ConfigurationParametersNameLocalization.CSNNumberOffBytesParameterName;

                case ConfigurationParameters.ADV_CARD_NUMBER_DATATYPE:
                    return ConfigurationParametersNameLocalization.IdTypesParameterName;

                // 0x27
                case ConfigurationParameters.MC_CARD_TYPE:
                    // MifareNameLocalization is an alias for the Mifare-side class, which shares
                    // the simple name ConfigurationParametersNameLocalization with the MD70 class.
                    // The alias keeps the two apart, so each case states which class supplies its
                    // text.
                    return MifareNameLocalization.MCCardTypeParameterName;
                // 0x34
                case ConfigurationParameters.MC_FORMAT:
                    return MifareNameLocalization.MCFormatParameterName;
                // 0x32
                case ConfigurationParameters.MC_LSB:
                    return MifareNameLocalization.MCLSBParameterName;
                // 0x33
                case ConfigurationParameters.MC_MSB:
                    return MifareNameLocalization.MCMSBParameterName;
                // 0x30
                case ConfigurationParameters.MC_SECTOR_ID:
                    return MifareNameLocalization.MCSectorIDParameterName;
                // 0x35
                case ConfigurationParameters.MC_AID:
                    return MifareNameLocalization.MCAIDParameterName;
                // 0x31
                case ConfigurationParameters.MC_BLOCK_ID:
                    return MifareNameLocalization.MCBlockIDParameterName;
                // 0x28
                case ConfigurationParameters.MC_KEY_TYPE:
                    return MifareNameLocalization.MCKeyTypeParameterName;
                // 0x29
                case ConfigurationParameters.MC_KEY:
                    return MifareNameLocalization.MCKeyParameterName;

                // 0x36
                case ConfigurationParameters.MFUL_CARD_TYPE:
                    // The resource member is MfulCodeTypeParameterName, not a "CardType" name like
                    // the MC, MP and MD entries, so a search on the card-type pattern misses it.
                    return MifareNameLocalization.MfulCodeTypeParameterName;
                // 0x37
                case ConfigurationParameters.MFUL_PAGE_NUMBER:
                    return MifareNameLocalization.MfulSsnFirstPageNumberParameterName;

                // 0x38
                case ConfigurationParameters.MP_CARD_TYPE:
                    return MifareNameLocalization.MPCardTypeParameterName;
                // 0x45
                case ConfigurationParameters.MP_FORMAT:
                    return MifareNameLocalization.MPFormatParameterName;
                // 0x43
                case ConfigurationParameters.MP_LSB:
                    return MifareNameLocalization.MPLSBParameterName;
                // 0x44
                case ConfigurationParameters.MP_MSB:
                    return MifareNameLocalization.MPMSBParameterName;
                // 0x41
                case ConfigurationParameters.MP_SECTOR_ID:
                    return MifareNameLocalization.MPSectorIDParameterName;
                // 0x46
                case ConfigurationParameters.MP_AID:
                    return MifareNameLocalization.MPAIDParameterName;
                // 0x42
                case ConfigurationParameters.MP_BLOCK_ID:
                    return MifareNameLocalization.MPBlockIDParameterName;
                // 0x39
                case ConfigurationParameters.MP_KEY_TYPE:
                    return MifareNameLocalization.MPKeyTypeParameterName;
                // 0x40
                case ConfigurationParameters.MP_KEY:
                    return MifareNameLocalization.MPKeyParameterName;

                // 0x50
                case ConfigurationParameters.MD_CARD_TYPE:
                    return MifareNameLocalization.MDCardTypeParameterName;
                // 0x55
                case ConfigurationParameters.MD_FORMAT:
                    return MifareNameLocalization.MDFormatParameterName;
                // 0x53
                case ConfigurationParameters.MD_LSB:
                    return MifareNameLocalization.MDLSBParameterName;
                // 0x54
                case ConfigurationParameters.MD_MSB:
                    return MifareNameLocalization.MDMSBParameterName;
                // 0x51
                case ConfigurationParameters.MD_AID:
                    return MifareNameLocalization.MDAIDParameterName;
                // 0x52
                case ConfigurationParameters.MD_FIELD_ID:
                    return MifareNameLocalization.MDFieldIDParameterName;
                // 0x56
                case ConfigurationParameters.MD_KEY_NUMBER:
                    return MifareNameLocalization.MDKeyNumberParameterName;
                // 0x57
                case ConfigurationParameters.MD_PROTECTION_LEVEL:
                    return MifareNameLocalization.MDCommunicationProtectionLevelParameterName;
                // 0x61
                case ConfigurationParameters.MD_KEY_NUMBER_MAIN:
                    // The main MD key number takes its name from the MD70 resource class. The
                    // other MD settings around it take theirs from the Mifare class behind the
                    // alias.
                    return ConfigurationParametersNameLocalization.MDKeyNumberMainParameterName;
                // 0x58
                case ConfigurationParameters.MD_KEY_TYPE:
                    return MifareNameLocalization.MDKeyTypeParameterName;
                // 0x59
                case ConfigurationParameters.MD_KEY:
                    return MifareNameLocalization.MDKeyParameterName;

                // 0x69
                case ConfigurationParameters.ADV_CDI_LED_SYSTEM:
                    // This code carries the "0000" card prefix, though it is declared with the
                    // single-device settings. Its name comes from the MD70 class.
                    return ConfigurationParametersNameLocalization.CardReadingSignalingOnLEDSystemParameterName;

                case ConfigurationParameters.ADV_DEVICE_MODE:
                    return ConfigurationParametersNameLocalization.DeviceModeParameterName;

                case ConfigurationParameters.ADV_KBD_PIN_STAR_BEGIN:
                    return ConfigurationParametersNameLocalization.PINStartAsteriskAllowedParameterName;

                case ConfigurationParameters.ADV_DAILY_REBOOT:
                    return ConfigurationParametersNameLocalization.DailyRebootParameterName;

                case ConfigurationParameters.ADV_LCD6_MODE:
                    // LCD6 mode ("00010024") and the LCD 6 comment ("00010025") are separate codes
                    // with separate names, though both refer to LCD 6.
                    return ConfigurationParametersNameLocalization.LCD6ModeParameterName;

                case ConfigurationParameters.QR_KEY:
                    return ConfigurationParametersNameLocalization.QRKeyParameterName;

                case ConfigurationParameters.COMMUNICATION_MODE:
                    return ConfigurationParametersNameLocalization.CommunicationModeParameterName;

                case ConfigurationParameters.COMMUNICATION_LOST_TIME:
                    return ConfigurationParametersNameLocalization.TransmissionLostTimeoutParameterName;

                case ConfigurationParameters.COMMUNICATION_ID485:
                    // Resource names in this block do not follow the constant names.
                    // COMMUNICATION_ID485 reads RSAddressParameterName, so search by the property
                    // when renaming either side.
                    return ConfigurationParametersNameLocalization.RSAddressParameterName;

                case ConfigurationParameters.COMMUNICATION_485_PASS_ENABLE:
                    return ConfigurationParametersNameLocalization.Communication485PasswordEnableParameterName;

                case ConfigurationParameters.COMMUNICATION_485_PASS:
                    return ConfigurationParametersNameLocalization.Communication485PasswordParameterName;

                case ConfigurationParameters.COMMUNICATION_UDP_IP:
                    return ConfigurationParametersNameLocalization.HostIPAddressParameterName;

                case ConfigurationParameters.COMMUNICATION_UDP_PORT:
                    return ConfigurationParametersNameLocalization.PortUDPParameterName;

                case ConfigurationParameters.COMMUNICATION_UDP_PORT_BROADCAST:
                    return ConfigurationParametersNameLocalization.PortBroadcastUDPParameterName;

                case ConfigurationParameters.COMMUNICATION_UDP_PASSWORD:
                    // The UDP password constant maps to CommunicationKeyParameterName, not to a
                    // "Password" resource.
                    return ConfigurationParametersNameLocalization.CommunicationKeyParameterName;

                case ConfigurationParameters.ADV_CDI_TIMER:
                    // The CDI timer maps to BufforClearTimeoutParameterName, and the KBD timer
                    // below it maps to TimeBetweenKeysParameterName.
                    return ConfigurationParametersNameLocalization.BufforClearTimeoutParameterName;

                case ConfigurationParameters.ADV_KBD_TIMER:
                    return ConfigurationParametersNameLocalization.TimeBetweenKeysParameterName;

                case ConfigurationParameters.ADV_SINGLE_KEY:
                    return ConfigurationParametersNameLocalization.SingleKeyPressParameterName;

                case ConfigurationParameters.ADV_KBD_PIN_MIN:
                    return ConfigurationParametersNameLocalization.PinMinLengthParameterName;

                case ConfigurationParameters.ADV_KBD_PIN_MAX:
                    return ConfigurationParametersNameLocalization.PinMaxLengthParameterName;

                case ConfigurationParameters.COMMUNICATION_VCR_PASSWORD:
                    return ConfigurationParametersNameLocalization.CommunicationVCRPasswordParameterName;

                case ConfigurationParameters.COMMUNICATION_VCR_PORT:
                    return ConfigurationParametersNameLocalization.CommunicationVCRPortParameterName;

                case ConfigurationParameters.COMMUNICATION_SETT_PORT:
                    // COMMUNICATION_SETT_PORT is declared in the object comment region but keeps
                    // the "0001" device form. It maps to CommunicationWithRVDMPortParameterName.
                    return ConfigurationParametersNameLocalization.CommunicationWithRVDMPortParameterName;

                // Input comment codes are "000in" + a two-digit index + "c", for indexes 1 to 32;
                // input 5 is "000in05c". An index written with one digit, such as "000in5c", is
                // only seven characters and is unknown.
                case ConfigurationParameters.INP_OBJECT_1_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject1CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_2_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject2CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_3_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject3CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_4_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject4CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_5_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject5CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_6_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject6CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_7_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject7CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_8_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject8CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_9_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject9CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_10_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject10CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_11_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject11CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_12_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject12CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_13_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject13CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_14_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject14CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_15_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject15CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_16_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject16CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_17_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject17CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_18_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject18CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_19_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject19CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_20_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject20CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_21_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject21CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_22_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject22CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_23_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject23CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_24_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject24CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_25_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject25CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_26_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject26CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_27_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject27CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_28_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject28CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_29_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject29CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_30_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject30CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_31_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject31CommentParameterName;

                case ConfigurationParameters.INP_OBJECT_32_COMMENT:
                    return ConfigurationParametersNameLocalization.InpObject32CommentParameterName;

                // The single DEV, KBD and CDI objects use "0000" + three letters + "c", with no
                // index.
                case ConfigurationParameters.DEV_OBJECT_1_COMMENT:
                    return ConfigurationParametersNameLocalization.DevObject1CommentParameterName;

                case ConfigurationParameters.KBD_OBJECT_1_COMMENT:
                    return ConfigurationParametersNameLocalization.KbdObject1CommentParameterName;

                case ConfigurationParameters.CDI_OBJECT_1_COMMENT:
                    return ConfigurationParametersNameLocalization.CdiObject1CommentParameterName;

                // Output comment codes are "00out" + a two-digit index + "c", for indexes 1 to 32;
                // output 12 is "00out12c".
                case ConfigurationParameters.OUT_OBJECT_1_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject1CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_2_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject2CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_3_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject3CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_4_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject4CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_5_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject5CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_6_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject6CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_7_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject7CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_8_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject8CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_9_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject9CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_10_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject10CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_11_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject11CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_12_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject12CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_13_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject13CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_14_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject14CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_15_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject15CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_16_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject16CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_17_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject17CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_18_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject18CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_19_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject19CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_20_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject20CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_21_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject21CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_22_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject22CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_23_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject23CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_24_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject24CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_25_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject25CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_26_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject26CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_27_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject27CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_28_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject28CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_29_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject29CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_30_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject30CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_31_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject31CommentParameterName;

                case ConfigurationParameters.OUT_OBJECT_32_COMMENT:
                    return ConfigurationParametersNameLocalization.OutObject32CommentParameterName;

                // LCD comment codes 1 to 5 are "000lcd" + one digit + "c"; LCD 3 is "000lcd3c".
                case ConfigurationParameters.LCD_OBJECT_1_COMMENT:
                    return ConfigurationParametersNameLocalization.Lcd1CommentParameterName;

                case ConfigurationParameters.LCD_OBJECT_2_COMMENT:
                    return ConfigurationParametersNameLocalization.Lcd2CommentParameterName;

                case ConfigurationParameters.LCD_OBJECT_3_COMMENT:
                    return ConfigurationParametersNameLocalization.Lcd3CommentParameterName;

                case ConfigurationParameters.LCD_OBJECT_4_COMMENT:
                    return ConfigurationParametersNameLocalization.Lcd4CommentParameterName;

                case ConfigurationParameters.LCD_OBJECT_5_COMMENT:
                    return ConfigurationParametersNameLocalization.Lcd5CommentParameterName;

                // The sixth LCD comment has the numeric code "00010025", not the "000lcd6c" that
                // the pattern of LCD 1 to 5 would give. A code built from that pattern for index 6
                // is therefore answered with "unknown".
                case ConfigurationParameters.LCD_OBJECT_6_COMMENT:
                    return ConfigurationParametersNameLocalization.Lcd6CommentParameterName;

                // Key codes are "000f" + the key number as three decimal digits + "e", for F1 to
                // F255. F7 is "000f007e" and F120 is "000f120e". There is no F0 and nothing above
                // F255.
                case ConfigurationParameters.KEY_F1:
                    return ConfigurationParametersNameLocalization.KeyF1ParameterName;

                case ConfigurationParameters.KEY_F2:
                    return ConfigurationParametersNameLocalization.KeyF2ParameterName;

                case ConfigurationParameters.KEY_F3:
                    return ConfigurationParametersNameLocalization.KeyF3ParameterName;

                case ConfigurationParameters.KEY_F4:
                    return ConfigurationParametersNameLocalization.KeyF4ParameterName;

                case ConfigurationParameters.KEY_F5:
                    return ConfigurationParametersNameLocalization.KeyF5ParameterName;

                case ConfigurationParameters.KEY_F6:
                    return ConfigurationParametersNameLocalization.KeyF6ParameterName;

                case ConfigurationParameters.KEY_F7:
                    return ConfigurationParametersNameLocalization.KeyF7ParameterName;

                case ConfigurationParameters.KEY_F8:
                    return ConfigurationParametersNameLocalization.KeyF8ParameterName;

                case ConfigurationParameters.KEY_F9:
                    return ConfigurationParametersNameLocalization.KeyF9ParameterName;

                case ConfigurationParameters.KEY_F10:
                    return ConfigurationParametersNameLocalization.KeyF10ParameterName;

                case ConfigurationParameters.KEY_F11:
                    return ConfigurationParametersNameLocalization.KeyF11ParameterName;

                case ConfigurationParameters.KEY_F12:
                    return ConfigurationParametersNameLocalization.KeyF12ParameterName;

                case ConfigurationParameters.KEY_F13:
                    return ConfigurationParametersNameLocalization.KeyF13ParameterName;

                case ConfigurationParameters.KEY_F14:
                    return ConfigurationParametersNameLocalization.KeyF14ParameterName;

                case ConfigurationParameters.KEY_F15:
                    return ConfigurationParametersNameLocalization.KeyF15ParameterName;

                case ConfigurationParameters.KEY_F16:
                    return ConfigurationParametersNameLocalization.KeyF16ParameterName;

                case ConfigurationParameters.KEY_F17:
                    return ConfigurationParametersNameLocalization.KeyF17ParameterName;

                case ConfigurationParameters.KEY_F18:
                    return ConfigurationParametersNameLocalization.KeyF18ParameterName;

                case ConfigurationParameters.KEY_F19:
                    return ConfigurationParametersNameLocalization.KeyF19ParameterName;

                case ConfigurationParameters.KEY_F20:
                    return ConfigurationParametersNameLocalization.KeyF20ParameterName;

                case ConfigurationParameters.KEY_F21:
                    return ConfigurationParametersNameLocalization.KeyF21ParameterName;

                case ConfigurationParameters.KEY_F22:
                    return ConfigurationParametersNameLocalization.KeyF22ParameterName;

                case ConfigurationParameters.KEY_F23:
                    return ConfigurationParametersNameLocalization.KeyF23ParameterName;

                case ConfigurationParameters.KEY_F24:
                    return ConfigurationParametersNameLocalization.KeyF24ParameterName;

                case ConfigurationParameters.KEY_F25:
                    return ConfigurationParametersNameLocalization.KeyF25ParameterName;

                case ConfigurationParameters.KEY_F26:
                    return ConfigurationParametersNameLocalization.KeyF26ParameterName;

                case ConfigurationParameters.KEY_F27:
                    return ConfigurationParametersNameLocalization.KeyF27ParameterName;

                case ConfigurationParameters.KEY_F28:
                    return ConfigurationParametersNameLocalization.KeyF28ParameterName;

                case ConfigurationParameters.KEY_F29:
                    return ConfigurationParametersNameLocalization.KeyF29ParameterName;

                case ConfigurationParameters.KEY_F30:
                    return ConfigurationParametersNameLocalization.KeyF30ParameterName;

                case ConfigurationParameters.KEY_F31:
                    return ConfigurationParametersNameLocalization.KeyF31ParameterName;

                case ConfigurationParameters.KEY_F32:
                    return ConfigurationParametersNameLocalization.KeyF32ParameterName;

                case ConfigurationParameters.KEY_F33:
                    return ConfigurationParametersNameLocalization.KeyF33ParameterName;

                case ConfigurationParameters.KEY_F34:
                    return ConfigurationParametersNameLocalization.KeyF34ParameterName;

                case ConfigurationParameters.KEY_F35:
                    return ConfigurationParametersNameLocalization.KeyF35ParameterName;

                case ConfigurationParameters.KEY_F36:
                    return ConfigurationParametersNameLocalization.KeyF36ParameterName;

                case ConfigurationParameters.KEY_F37:
                    return ConfigurationParametersNameLocalization.KeyF37ParameterName;

                case ConfigurationParameters.KEY_F38:
                    return ConfigurationParametersNameLocalization.KeyF38ParameterName;

                case ConfigurationParameters.KEY_F39:
                    return ConfigurationParametersNameLocalization.KeyF39ParameterName;

                case ConfigurationParameters.KEY_F40:
                    return ConfigurationParametersNameLocalization.KeyF40ParameterName;

                case ConfigurationParameters.KEY_F41:
                    return ConfigurationParametersNameLocalization.KeyF41ParameterName;

                case ConfigurationParameters.KEY_F42:
                    return ConfigurationParametersNameLocalization.KeyF42ParameterName;

                case ConfigurationParameters.KEY_F43:
                    return ConfigurationParametersNameLocalization.KeyF43ParameterName;

                case ConfigurationParameters.KEY_F44:
                    return ConfigurationParametersNameLocalization.KeyF44ParameterName;

                case ConfigurationParameters.KEY_F45:
                    return ConfigurationParametersNameLocalization.KeyF45ParameterName;

                case ConfigurationParameters.KEY_F46:
                    return ConfigurationParametersNameLocalization.KeyF46ParameterName;

                case ConfigurationParameters.KEY_F47:
                    return ConfigurationParametersNameLocalization.KeyF47ParameterName;

                case ConfigurationParameters.KEY_F48:
                    return ConfigurationParametersNameLocalization.KeyF48ParameterName;

                case ConfigurationParameters.KEY_F49:
                    return ConfigurationParametersNameLocalization.KeyF49ParameterName;

                case ConfigurationParameters.KEY_F50:
                    return ConfigurationParametersNameLocalization.KeyF50ParameterName;

                case ConfigurationParameters.KEY_F51:
                    return ConfigurationParametersNameLocalization.KeyF51ParameterName;

                case ConfigurationParameters.KEY_F52:
                    return ConfigurationParametersNameLocalization.KeyF52ParameterName;

                case ConfigurationParameters.KEY_F53:
                    return ConfigurationParametersNameLocalization.KeyF53ParameterName;

                case ConfigurationParameters.KEY_F54:
                    return ConfigurationParametersNameLocalization.KeyF54ParameterName;

                case ConfigurationParameters.KEY_F55:
                    return ConfigurationParametersNameLocalization.KeyF55ParameterName;

                case ConfigurationParameters.KEY_F56:
                    return ConfigurationParametersNameLocalization.KeyF56ParameterName;

                case ConfigurationParameters.KEY_F57:
                    return ConfigurationParametersNameLocalization.KeyF57ParameterName;

                case ConfigurationParameters.KEY_F58:
                    return ConfigurationParametersNameLocalization.KeyF58ParameterName;

                case ConfigurationParameters.KEY_F59:
                    return ConfigurationParametersNameLocalization.KeyF59ParameterName;

                case ConfigurationParameters.KEY_F60:
                    return ConfigurationParametersNameLocalization.KeyF60ParameterName;

                case ConfigurationParameters.KEY_F61:
                    return ConfigurationParametersNameLocalization.KeyF61ParameterName;

                case ConfigurationParameters.KEY_F62:
                    return ConfigurationParametersNameLocalization.KeyF62ParameterName;

                case ConfigurationParameters.KEY_F63:
                    return ConfigurationParametersNameLocalization.KeyF63ParameterName;

                case ConfigurationParameters.KEY_F64:
                    return ConfigurationParametersNameLocalization.KeyF64ParameterName;

                case ConfigurationParameters.KEY_F65:
                    return ConfigurationParametersNameLocalization.KeyF65ParameterName;

                case ConfigurationParameters.KEY_F66:
                    return ConfigurationParametersNameLocalization.KeyF66ParameterName;

                case ConfigurationParameters.KEY_F67:
                    return ConfigurationParametersNameLocalization.KeyF67ParameterName;

                case ConfigurationParameters.KEY_F68:
                    return ConfigurationParametersNameLocalization.KeyF68ParameterName;

                case ConfigurationParameters.KEY_F69:
                    return ConfigurationParametersNameLocalization.KeyF69ParameterName;

                case ConfigurationParameters.KEY_F70:
                    return ConfigurationParametersNameLocalization.KeyF70ParameterName;

                case ConfigurationParameters.KEY_F71:
                    return ConfigurationParametersNameLocalization.KeyF71ParameterName;

                case ConfigurationParameters.KEY_F72:
                    return ConfigurationParametersNameLocalization.KeyF72ParameterName;

                case ConfigurationParameters.KEY_F73:
                    return ConfigurationParametersNameLocalization.KeyF73ParameterName;

                case ConfigurationParameters.KEY_F74:
                    return ConfigurationParametersNameLocalization.KeyF74ParameterName;

                case ConfigurationParameters.KEY_F75:
                    return ConfigurationParametersNameLocalization.KeyF75ParameterName;

                case ConfigurationParameters.KEY_F76:
                    return ConfigurationParametersNameLocalization.KeyF76ParameterName;

                case ConfigurationParameters.KEY_F77:
                    return ConfigurationParametersNameLocalization.KeyF77ParameterName;

                case ConfigurationParameters.KEY_F78:
                    return ConfigurationParametersNameLocalization.KeyF78ParameterName;

                case ConfigurationParameters.KEY_F79:
                    return ConfigurationParametersNameLocalization.KeyF79ParameterName;

                case ConfigurationParameters.KEY_F80:
                    return ConfigurationParametersNameLocalization.KeyF80ParameterName;

                case ConfigurationParameters.KEY_F81:
                    return ConfigurationParametersNameLocalization.KeyF81ParameterName;

                case ConfigurationParameters.KEY_F82:
                    return ConfigurationParametersNameLocalization.KeyF82ParameterName;

                case ConfigurationParameters.KEY_F83:
                    return ConfigurationParametersNameLocalization.KeyF83ParameterName;

                case ConfigurationParameters.KEY_F84:
                    return ConfigurationParametersNameLocalization.KeyF84ParameterName;

                case ConfigurationParameters.KEY_F85:
                    return ConfigurationParametersNameLocalization.KeyF85ParameterName;

                case ConfigurationParameters.KEY_F86:
                    return ConfigurationParametersNameLocalization.KeyF86ParameterName;

                case ConfigurationParameters.KEY_F87:
                    return ConfigurationParametersNameLocalization.KeyF87ParameterName;

                case ConfigurationParameters.KEY_F88:
                    return ConfigurationParametersNameLocalization.KeyF88ParameterName;

                case ConfigurationParameters.KEY_F89:
                    return ConfigurationParametersNameLocalization.KeyF89ParameterName;

                case ConfigurationParameters.KEY_F90:
                    return ConfigurationParametersNameLocalization.KeyF90ParameterName;

                case ConfigurationParameters.KEY_F91:
                    return ConfigurationParametersNameLocalization.KeyF91ParameterName;

                case ConfigurationParameters.KEY_F92:
                    return ConfigurationParametersNameLocalization.KeyF92ParameterName;

                case ConfigurationParameters.KEY_F93:
                    return ConfigurationParametersNameLocalization.KeyF93ParameterName;

                case ConfigurationParameters.KEY_F94:
                    return ConfigurationParametersNameLocalization.KeyF94ParameterName;

                case ConfigurationParameters.KEY_F95:
                    return ConfigurationParametersNameLocalization.KeyF95ParameterName;

                case ConfigurationParameters.KEY_F96:
                    return ConfigurationParametersNameLocalization.KeyF96ParameterName;

                case ConfigurationParameters.KEY_F97:
                    return ConfigurationParametersNameLocalization.KeyF97ParameterName;

                case ConfigurationParameters.KEY_F98:
                    return ConfigurationParametersNameLocalization.KeyF98ParameterName;

                case ConfigurationParameters.KEY_F99:
                    return ConfigurationParametersNameLocalization.KeyF99ParameterName;

                case ConfigurationParameters.KEY_F100:
                    return ConfigurationParametersNameLocalization.KeyF100ParameterName;

                case ConfigurationParameters.KEY_F101:
                    return ConfigurationParametersNameLocalization.KeyF101ParameterName;

                case ConfigurationParameters.KEY_F102:
                    return ConfigurationParametersNameLocalization.KeyF102ParameterName;

                case ConfigurationParameters.KEY_F103:
                    return ConfigurationParametersNameLocalization.KeyF103ParameterName;

                case ConfigurationParameters.KEY_F104:
                    return ConfigurationParametersNameLocalization.KeyF104ParameterName;

                case ConfigurationParameters.KEY_F105:
                    return ConfigurationParametersNameLocalization.KeyF105ParameterName;

                case ConfigurationParameters.KEY_F106:
                    return ConfigurationParametersNameLocalization.KeyF106ParameterName;

                case ConfigurationParameters.KEY_F107:
                    return ConfigurationParametersNameLocalization.KeyF107ParameterName;

                case ConfigurationParameters.KEY_F108:
                    return ConfigurationParametersNameLocalization.KeyF108ParameterName;

                case ConfigurationParameters.KEY_F109:
                    return ConfigurationParametersNameLocalization.KeyF109ParameterName;

                case ConfigurationParameters.KEY_F110:
                    return ConfigurationParametersNameLocalization.KeyF110ParameterName;

                case ConfigurationParameters.KEY_F111:
                    return ConfigurationParametersNameLocalization.KeyF111ParameterName;

                case ConfigurationParameters.KEY_F112:
                    return ConfigurationParametersNameLocalization.KeyF112ParameterName;

                case ConfigurationParameters.KEY_F113:
                    return ConfigurationParametersNameLocalization.KeyF113ParameterName;

                case ConfigurationParameters.KEY_F114:
                    return ConfigurationParametersNameLocalization.KeyF114ParameterName;

                case ConfigurationParameters.KEY_F115:
                    return ConfigurationParametersNameLocalization.KeyF115ParameterName;

                case ConfigurationParameters.KEY_F116:
                    return ConfigurationParametersNameLocalization.KeyF116ParameterName;

                case ConfigurationParameters.KEY_F117:
                    return ConfigurationParametersNameLocalization.KeyF117ParameterName;

                case ConfigurationParameters.KEY_F118:
                    return ConfigurationParametersNameLocalization.KeyF118ParameterName;

                case ConfigurationParameters.KEY_F119:
                    return ConfigurationParametersNameLocalization.KeyF119ParameterName;

                case ConfigurationParameters.KEY_F120:
                    return ConfigurationParametersNameLocalization.KeyF120ParameterName;

                case ConfigurationParameters.KEY_F121:
                    return ConfigurationParametersNameLocalization.KeyF121ParameterName;

                case ConfigurationParameters.KEY_F122:
                    return ConfigurationParametersNameLocalization.KeyF122ParameterName;

                case ConfigurationParameters.KEY_F123:
                    return ConfigurationParametersNameLocalization.KeyF123ParameterName;

                case ConfigurationParameters.KEY_F124:
                    return ConfigurationParametersNameLocalization.KeyF124ParameterName;

                case ConfigurationParameters.KEY_F125:
                    return ConfigurationParametersNameLocalization.KeyF125ParameterName;

                case ConfigurationParameters.KEY_F126:
                    return ConfigurationParametersNameLocalization.KeyF126ParameterName;

                case ConfigurationParameters.KEY_F127:
                    return ConfigurationParametersNameLocalization.KeyF127ParameterName;

                case ConfigurationParameters.KEY_F128:
                    return ConfigurationParametersNameLocalization.KeyF128ParameterName;

                case ConfigurationParameters.KEY_F129:
                    return ConfigurationParametersNameLocalization.KeyF129ParameterName;

                case ConfigurationParameters.KEY_F130:
                    return ConfigurationParametersNameLocalization.KeyF130ParameterName;

                case ConfigurationParameters.KEY_F131:
                    return ConfigurationParametersNameLocalization.KeyF131ParameterName;

                case ConfigurationParameters.KEY_F132:
                    return ConfigurationParametersNameLocalization.KeyF132ParameterName;

                case ConfigurationParameters.KEY_F133:
                    return ConfigurationParametersNameLocalization.KeyF133ParameterName;

                case ConfigurationParameters.KEY_F134:
                    return ConfigurationParametersNameLocalization.KeyF134ParameterName;

                case ConfigurationParameters.KEY_F135:
                    return ConfigurationParametersNameLocalization.KeyF135ParameterName;

                case ConfigurationParameters.KEY_F136:
                    return ConfigurationParametersNameLocalization.KeyF136ParameterName;

                case ConfigurationParameters.KEY_F137:
                    return ConfigurationParametersNameLocalization.KeyF137ParameterName;

                case ConfigurationParameters.KEY_F138:
                    return ConfigurationParametersNameLocalization.KeyF138ParameterName;

                case ConfigurationParameters.KEY_F139:
                    return ConfigurationParametersNameLocalization.KeyF139ParameterName;

                case ConfigurationParameters.KEY_F140:
                    return ConfigurationParametersNameLocalization.KeyF140ParameterName;

                case ConfigurationParameters.KEY_F141:
                    return ConfigurationParametersNameLocalization.KeyF141ParameterName;

                case ConfigurationParameters.KEY_F142:
                    return ConfigurationParametersNameLocalization.KeyF142ParameterName;

                case ConfigurationParameters.KEY_F143:
                    return ConfigurationParametersNameLocalization.KeyF143ParameterName;

                case ConfigurationParameters.KEY_F144:
                    return ConfigurationParametersNameLocalization.KeyF144ParameterName;

                case ConfigurationParameters.KEY_F145:
                    return ConfigurationParametersNameLocalization.KeyF145ParameterName;

                case ConfigurationParameters.KEY_F146:
                    return ConfigurationParametersNameLocalization.KeyF146ParameterName;

                case ConfigurationParameters.KEY_F147:
                    return ConfigurationParametersNameLocalization.KeyF147ParameterName;

                case ConfigurationParameters.KEY_F148:
                    return ConfigurationParametersNameLocalization.KeyF148ParameterName;

                case ConfigurationParameters.KEY_F149:
                    return ConfigurationParametersNameLocalization.KeyF149ParameterName;

                case ConfigurationParameters.KEY_F150:
                    return ConfigurationParametersNameLocalization.KeyF150ParameterName;

                case ConfigurationParameters.KEY_F151:
                    return ConfigurationParametersNameLocalization.KeyF151ParameterName;

                case ConfigurationParameters.KEY_F152:
                    return ConfigurationParametersNameLocalization.KeyF152ParameterName;

                case ConfigurationParameters.KEY_F153:
                    return ConfigurationParametersNameLocalization.KeyF153ParameterName;

                case ConfigurationParameters.KEY_F154:
                    return ConfigurationParametersNameLocalization.KeyF154ParameterName;

                case ConfigurationParameters.KEY_F155:
                    return ConfigurationParametersNameLocalization.KeyF155ParameterName;

                case ConfigurationParameters.KEY_F156:
                    return ConfigurationParametersNameLocalization.KeyF156ParameterName;

                case ConfigurationParameters.KEY_F157:
                    return ConfigurationParametersNameLocalization.KeyF157ParameterName;

                case ConfigurationParameters.KEY_F158:
                    return ConfigurationParametersNameLocalization.KeyF158ParameterName;

                case ConfigurationParameters.KEY_F159:
                    return ConfigurationParametersNameLocalization.KeyF159ParameterName;

                case ConfigurationParameters.KEY_F160:
                    return ConfigurationParametersNameLocalization.KeyF160ParameterName;

                case ConfigurationParameters.KEY_F161:
                    return ConfigurationParametersNameLocalization.KeyF161ParameterName;

                case ConfigurationParameters.KEY_F162:
                    return ConfigurationParametersNameLocalization.KeyF162ParameterName;

                case ConfigurationParameters.KEY_F163:
                    return ConfigurationParametersNameLocalization.KeyF163ParameterName;

                case ConfigurationParameters.KEY_F164:
                    return ConfigurationParametersNameLocalization.KeyF164ParameterName;

                case ConfigurationParameters.KEY_F165:
                    return ConfigurationParametersNameLocalization.KeyF165ParameterName;

                case ConfigurationParameters.KEY_F166:
                    return ConfigurationParametersNameLocalization.KeyF166ParameterName;

                case ConfigurationParameters.KEY_F167:
                    return ConfigurationParametersNameLocalization.KeyF167ParameterName;

                case ConfigurationParameters.KEY_F168:
                    return ConfigurationParametersNameLocalization.KeyF168ParameterName;

                case ConfigurationParameters.KEY_F169:
                    return ConfigurationParametersNameLocalization.KeyF169ParameterName;

                case ConfigurationParameters.KEY_F170:
                    return ConfigurationParametersNameLocalization.KeyF170ParameterName;

                case ConfigurationParameters.KEY_F171:
                    return ConfigurationParametersNameLocalization.KeyF171ParameterName;

                case ConfigurationParameters.KEY_F172:
                    return ConfigurationParametersNameLocalization.KeyF172ParameterName;

                case ConfigurationParameters.KEY_F173:
                    return ConfigurationParametersNameLocalization.KeyF173ParameterName;

                case ConfigurationParameters.KEY_F174:
                    return ConfigurationParametersNameLocalization.KeyF174ParameterName;

                case ConfigurationParameters.KEY_F175:
                    return ConfigurationParametersNameLocalization.KeyF175ParameterName;

                case ConfigurationParameters.KEY_F176:
                    return ConfigurationParametersNameLocalization.KeyF176ParameterName;

                case ConfigurationParameters.KEY_F177:
                    return ConfigurationParametersNameLocalization.KeyF177ParameterName;

                case ConfigurationParameters.KEY_F178:
                    return ConfigurationParametersNameLocalization.KeyF178ParameterName;

                case ConfigurationParameters.KEY_F179:
                    return ConfigurationParametersNameLocalization.KeyF179ParameterName;

                case ConfigurationParameters.KEY_F180:
                    return ConfigurationParametersNameLocalization.KeyF180ParameterName;

                case ConfigurationParameters.KEY_F181:
                    return ConfigurationParametersNameLocalization.KeyF181ParameterName;

                case ConfigurationParameters.KEY_F182:
                    return ConfigurationParametersNameLocalization.KeyF182ParameterName;

                case ConfigurationParameters.KEY_F183:
                    return ConfigurationParametersNameLocalization.KeyF183ParameterName;

                case ConfigurationParameters.KEY_F184:
                    return ConfigurationParametersNameLocalization.KeyF184ParameterName;

                case ConfigurationParameters.KEY_F185:
                    return ConfigurationParametersNameLocalization.KeyF185ParameterName;

                case ConfigurationParameters.KEY_F186:
                    return ConfigurationParametersNameLocalization.KeyF186ParameterName;

                case ConfigurationParameters.KEY_F187:
                    return ConfigurationParametersNameLocalization.KeyF187ParameterName;

                case ConfigurationParameters.KEY_F188:
                    return ConfigurationParametersNameLocalization.KeyF188ParameterName;

                case ConfigurationParameters.KEY_F189:
                    return ConfigurationParametersNameLocalization.KeyF189ParameterName;

                case ConfigurationParameters.KEY_F190:
                    return ConfigurationParametersNameLocalization.KeyF190ParameterName;

                case ConfigurationParameters.KEY_F191:
                    return ConfigurationParametersNameLocalization.KeyF191ParameterName;

                case ConfigurationParameters.KEY_F192:
                    return ConfigurationParametersNameLocalization.KeyF192ParameterName;

                case ConfigurationParameters.KEY_F193:
                    return ConfigurationParametersNameLocalization.KeyF193ParameterName;

                case ConfigurationParameters.KEY_F194:
                    return ConfigurationParametersNameLocalization.KeyF194ParameterName;

                case ConfigurationParameters.KEY_F195:
                    return ConfigurationParametersNameLocalization.KeyF195ParameterName;

                case ConfigurationParameters.KEY_F196:
                    return ConfigurationParametersNameLocalization.KeyF196ParameterName;

                case ConfigurationParameters.KEY_F197:
                    return ConfigurationParametersNameLocalization.KeyF197ParameterName;

                case ConfigurationParameters.KEY_F198:
                    return ConfigurationParametersNameLocalization.KeyF198ParameterName;

                case ConfigurationParameters.KEY_F199:
                    return ConfigurationParametersNameLocalization.KeyF199ParameterName;

                case ConfigurationParameters.KEY_F200:
                    return ConfigurationParametersNameLocalization.KeyF200ParameterName;

                case ConfigurationParameters.KEY_F201:
                    return ConfigurationParametersNameLocalization.KeyF201ParameterName;

                case ConfigurationParameters.KEY_F202:
                    return ConfigurationParametersNameLocalization.KeyF202ParameterName;

                case ConfigurationParameters.KEY_F203:
                    return ConfigurationParametersNameLocalization.KeyF203ParameterName;

                case ConfigurationParameters.KEY_F204:
                    return ConfigurationParametersNameLocalization.KeyF204ParameterName;

                case ConfigurationParameters.KEY_F205:
                    return ConfigurationParametersNameLocalization.KeyF205ParameterName;

                case ConfigurationParameters.KEY_F206:
                    return ConfigurationParametersNameLocalization.KeyF206ParameterName;

                case ConfigurationParameters.KEY_F207:
                    return ConfigurationParametersNameLocalization.KeyF207ParameterName;

                case ConfigurationParameters.KEY_F208:
                    return ConfigurationParametersNameLocalization.KeyF208ParameterName;

                case ConfigurationParameters.KEY_F209:
                    return ConfigurationParametersNameLocalization.KeyF209ParameterName;

                case ConfigurationParameters.KEY_F210:
                    return ConfigurationParametersNameLocalization.KeyF210ParameterName;

                case ConfigurationParameters.KEY_F211:
                    return ConfigurationParametersNameLocalization.KeyF211ParameterName;

                case ConfigurationParameters.KEY_F212:
                    return ConfigurationParametersNameLocalization.KeyF212ParameterName;

                case ConfigurationParameters.KEY_F213:
                    return ConfigurationParametersNameLocalization.KeyF213ParameterName;

                case ConfigurationParameters.KEY_F214:
                    return ConfigurationParametersNameLocalization.KeyF214ParameterName;

                case ConfigurationParameters.KEY_F215:
                    return ConfigurationParametersNameLocalization.KeyF215ParameterName;

                case ConfigurationParameters.KEY_F216:
                    return ConfigurationParametersNameLocalization.KeyF216ParameterName;

                case ConfigurationParameters.KEY_F217:
                    return ConfigurationParametersNameLocalization.KeyF217ParameterName;

                case ConfigurationParameters.KEY_F218:
                    return ConfigurationParametersNameLocalization.KeyF218ParameterName;

                case ConfigurationParameters.KEY_F219:
                    return ConfigurationParametersNameLocalization.KeyF219ParameterName;

                case ConfigurationParameters.KEY_F220:
                    return ConfigurationParametersNameLocalization.KeyF220ParameterName;

                case ConfigurationParameters.KEY_F221:
                    return ConfigurationParametersNameLocalization.KeyF221ParameterName;

                case ConfigurationParameters.KEY_F222:
                    return ConfigurationParametersNameLocalization.KeyF222ParameterName;

                case ConfigurationParameters.KEY_F223:
                    return ConfigurationParametersNameLocalization.KeyF223ParameterName;

                case ConfigurationParameters.KEY_F224:
                    return ConfigurationParametersNameLocalization.KeyF224ParameterName;

                case ConfigurationParameters.KEY_F225:
                    return ConfigurationParametersNameLocalization.KeyF225ParameterName;

                case ConfigurationParameters.KEY_F226:
                    return ConfigurationParametersNameLocalization.KeyF226ParameterName;

                case ConfigurationParameters.KEY_F227:
                    return ConfigurationParametersNameLocalization.KeyF227ParameterName;

                case ConfigurationParameters.KEY_F228:
                    return ConfigurationParametersNameLocalization.KeyF228ParameterName;

                case ConfigurationParameters.KEY_F229:
                    return ConfigurationParametersNameLocalization.KeyF229ParameterName;

                case ConfigurationParameters.KEY_F230:
                    return ConfigurationParametersNameLocalization.KeyF230ParameterName;

                case ConfigurationParameters.KEY_F231:
                    return ConfigurationParametersNameLocalization.KeyF231ParameterName;

                case ConfigurationParameters.KEY_F232:
                    return ConfigurationParametersNameLocalization.KeyF232ParameterName;

                case ConfigurationParameters.KEY_F233:
                    return ConfigurationParametersNameLocalization.KeyF233ParameterName;

                case ConfigurationParameters.KEY_F234:
                    return ConfigurationParametersNameLocalization.KeyF234ParameterName;

                case ConfigurationParameters.KEY_F235:
                    return ConfigurationParametersNameLocalization.KeyF235ParameterName;

                case ConfigurationParameters.KEY_F236:
                    return ConfigurationParametersNameLocalization.KeyF236ParameterName;

                case ConfigurationParameters.KEY_F237:
                    return ConfigurationParametersNameLocalization.KeyF237ParameterName;

                case ConfigurationParameters.KEY_F238:
                    return ConfigurationParametersNameLocalization.KeyF238ParameterName;

                case ConfigurationParameters.KEY_F239:
                    return ConfigurationParametersNameLocalization.KeyF239ParameterName;

                case ConfigurationParameters.KEY_F240:
                    return ConfigurationParametersNameLocalization.KeyF240ParameterName;

                case ConfigurationParameters.KEY_F241:
                    return ConfigurationParametersNameLocalization.KeyF241ParameterName;

                case ConfigurationParameters.KEY_F242:
                    return ConfigurationParametersNameLocalization.KeyF242ParameterName;

                case ConfigurationParameters.KEY_F243:
                    return ConfigurationParametersNameLocalization.KeyF243ParameterName;

                case ConfigurationParameters.KEY_F244:
                    return ConfigurationParametersNameLocalization.KeyF244ParameterName;

                case ConfigurationParameters.KEY_F245:
                    return ConfigurationParametersNameLocalization.KeyF245ParameterName;

                case ConfigurationParameters.KEY_F246:
                    return ConfigurationParametersNameLocalization.KeyF246ParameterName;

                case ConfigurationParameters.KEY_F247:
                    return ConfigurationParametersNameLocalization.KeyF247ParameterName;

                case ConfigurationParameters.KEY_F248:
                    return ConfigurationParametersNameLocalization.KeyF248ParameterName;

                case ConfigurationParameters.KEY_F249:
                    return ConfigurationParametersNameLocalization.KeyF249ParameterName;

                case ConfigurationParameters.KEY_F250:
                    return ConfigurationParametersNameLocalization.KeyF250ParameterName;

                case ConfigurationParameters.KEY_F251:
                    return ConfigurationParametersNameLocalization.KeyF251ParameterName;

                case ConfigurationParameters.KEY_F252:
                    return ConfigurationParametersNameLocalization.KeyF252ParameterName;

                case ConfigurationParameters.KEY_F253:
                    return ConfigurationParametersNameLocalization.KeyF253ParameterName;

                case ConfigurationParameters.KEY_F254:
                    return ConfigurationParametersNameLocalization.KeyF254ParameterName;

                case ConfigurationParameters.KEY_F255:
                    return ConfigurationParametersNameLocalization.KeyF255ParameterName;

                // Key comment codes reuse the key's digits with "d" in place of the final "e", so
                // F7's comment is "000f007d". The two forms differ only in the last letter, so a
                // code compared without it cannot tell a key from its comment.
                case ConfigurationParameters.KEY_F1_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF1CommentParameterName;

                case ConfigurationParameters.KEY_F2_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF2CommentParameterName;

                case ConfigurationParameters.KEY_F3_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF3CommentParameterName;

                case ConfigurationParameters.KEY_F4_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF4CommentParameterName;

                case ConfigurationParameters.KEY_F5_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF5CommentParameterName;

                case ConfigurationParameters.KEY_F6_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF6CommentParameterName;

                case ConfigurationParameters.KEY_F7_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF7CommentParameterName;

                case ConfigurationParameters.KEY_F8_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF8CommentParameterName;

                case ConfigurationParameters.KEY_F9_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF9CommentParameterName;

                case ConfigurationParameters.KEY_F10_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF10CommentParameterName;

                case ConfigurationParameters.KEY_F11_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF11CommentParameterName;

                case ConfigurationParameters.KEY_F12_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF12CommentParameterName;

                case ConfigurationParameters.KEY_F13_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF13CommentParameterName;

                case ConfigurationParameters.KEY_F14_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF14CommentParameterName;

                case ConfigurationParameters.KEY_F15_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF15CommentParameterName;

                case ConfigurationParameters.KEY_F16_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF16CommentParameterName;

                case ConfigurationParameters.KEY_F17_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF17CommentParameterName;

                case ConfigurationParameters.KEY_F18_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF18CommentParameterName;

                case ConfigurationParameters.KEY_F19_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF19CommentParameterName;

                case ConfigurationParameters.KEY_F20_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF20CommentParameterName;

                case ConfigurationParameters.KEY_F21_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF21CommentParameterName;

                case ConfigurationParameters.KEY_F22_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF22CommentParameterName;

                case ConfigurationParameters.KEY_F23_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF23CommentParameterName;

                case ConfigurationParameters.KEY_F24_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF24CommentParameterName;

                case ConfigurationParameters.KEY_F25_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF25CommentParameterName;

                case ConfigurationParameters.KEY_F26_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF26CommentParameterName;

                case ConfigurationParameters.KEY_F27_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF27CommentParameterName;

                case ConfigurationParameters.KEY_F28_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF28CommentParameterName;

                case ConfigurationParameters.KEY_F29_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF29CommentParameterName;

                case ConfigurationParameters.KEY_F30_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF30CommentParameterName;

                case ConfigurationParameters.KEY_F31_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF31CommentParameterName;

                case ConfigurationParameters.KEY_F32_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF32CommentParameterName;

                case ConfigurationParameters.KEY_F33_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF33CommentParameterName;

                case ConfigurationParameters.KEY_F34_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF34CommentParameterName;

                case ConfigurationParameters.KEY_F35_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF35CommentParameterName;

                case ConfigurationParameters.KEY_F36_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF36CommentParameterName;

                case ConfigurationParameters.KEY_F37_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF37CommentParameterName;

                case ConfigurationParameters.KEY_F38_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF38CommentParameterName;

                case ConfigurationParameters.KEY_F39_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF39CommentParameterName;

                case ConfigurationParameters.KEY_F40_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF40CommentParameterName;

                case ConfigurationParameters.KEY_F41_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF41CommentParameterName;

                case ConfigurationParameters.KEY_F42_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF42CommentParameterName;

                case ConfigurationParameters.KEY_F43_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF43CommentParameterName;

                case ConfigurationParameters.KEY_F44_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF44CommentParameterName;

                case ConfigurationParameters.KEY_F45_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF45CommentParameterName;

                case ConfigurationParameters.KEY_F46_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF46CommentParameterName;

                case ConfigurationParameters.KEY_F47_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF47CommentParameterName;

                case ConfigurationParameters.KEY_F48_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF48CommentParameterName;

                case ConfigurationParameters.KEY_F49_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF49CommentParameterName;

                case ConfigurationParameters.KEY_F50_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF50CommentParameterName;

                case ConfigurationParameters.KEY_F51_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF51CommentParameterName;

                case ConfigurationParameters.KEY_F52_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF52CommentParameterName;

                case ConfigurationParameters.KEY_F53_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF53CommentParameterName;

                case ConfigurationParameters.KEY_F54_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF54CommentParameterName;

                case ConfigurationParameters.KEY_F55_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF55CommentParameterName;

                case ConfigurationParameters.KEY_F56_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF56CommentParameterName;

                case ConfigurationParameters.KEY_F57_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF57CommentParameterName;

                case ConfigurationParameters.KEY_F58_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF58CommentParameterName;

                case ConfigurationParameters.KEY_F59_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF59CommentParameterName;

                case ConfigurationParameters.KEY_F60_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF60CommentParameterName;

                case ConfigurationParameters.KEY_F61_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF61CommentParameterName;

                case ConfigurationParameters.KEY_F62_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF62CommentParameterName;

                case ConfigurationParameters.KEY_F63_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF63CommentParameterName;

                case ConfigurationParameters.KEY_F64_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF64CommentParameterName;

                case ConfigurationParameters.KEY_F65_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF65CommentParameterName;

                case ConfigurationParameters.KEY_F66_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF66CommentParameterName;

                case ConfigurationParameters.KEY_F67_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF67CommentParameterName;

                case ConfigurationParameters.KEY_F68_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF68CommentParameterName;

                case ConfigurationParameters.KEY_F69_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF69CommentParameterName;

                case ConfigurationParameters.KEY_F70_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF70CommentParameterName;

                case ConfigurationParameters.KEY_F71_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF71CommentParameterName;

                case ConfigurationParameters.KEY_F72_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF72CommentParameterName;

                case ConfigurationParameters.KEY_F73_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF73CommentParameterName;

                case ConfigurationParameters.KEY_F74_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF74CommentParameterName;

                case ConfigurationParameters.KEY_F75_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF75CommentParameterName;

                case ConfigurationParameters.KEY_F76_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF76CommentParameterName;

                case ConfigurationParameters.KEY_F77_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF77CommentParameterName;

                case ConfigurationParameters.KEY_F78_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF78CommentParameterName;

                case ConfigurationParameters.KEY_F79_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF79CommentParameterName;

                case ConfigurationParameters.KEY_F80_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF80CommentParameterName;

                case ConfigurationParameters.KEY_F81_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF81CommentParameterName;

                case ConfigurationParameters.KEY_F82_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF82CommentParameterName;

                case ConfigurationParameters.KEY_F83_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF83CommentParameterName;

                case ConfigurationParameters.KEY_F84_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF84CommentParameterName;

                case ConfigurationParameters.KEY_F85_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF85CommentParameterName;

                case ConfigurationParameters.KEY_F86_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF86CommentParameterName;

                case ConfigurationParameters.KEY_F87_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF87CommentParameterName;

                case ConfigurationParameters.KEY_F88_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF88CommentParameterName;

                case ConfigurationParameters.KEY_F89_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF89CommentParameterName;

                case ConfigurationParameters.KEY_F90_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF90CommentParameterName;

                case ConfigurationParameters.KEY_F91_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF91CommentParameterName;

                case ConfigurationParameters.KEY_F92_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF92CommentParameterName;

                case ConfigurationParameters.KEY_F93_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF93CommentParameterName;

                case ConfigurationParameters.KEY_F94_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF94CommentParameterName;

                case ConfigurationParameters.KEY_F95_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF95CommentParameterName;

                case ConfigurationParameters.KEY_F96_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF96CommentParameterName;

                case ConfigurationParameters.KEY_F97_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF97CommentParameterName;

                case ConfigurationParameters.KEY_F98_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF98CommentParameterName;

                case ConfigurationParameters.KEY_F99_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF99CommentParameterName;

                case ConfigurationParameters.KEY_F100_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF100CommentParameterName;

                case ConfigurationParameters.KEY_F101_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF101CommentParameterName;

                case ConfigurationParameters.KEY_F102_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF102CommentParameterName;

                case ConfigurationParameters.KEY_F103_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF103CommentParameterName;

                case ConfigurationParameters.KEY_F104_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF104CommentParameterName;

                case ConfigurationParameters.KEY_F105_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF105CommentParameterName;

                case ConfigurationParameters.KEY_F106_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF106CommentParameterName;

                case ConfigurationParameters.KEY_F107_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF107CommentParameterName;

                case ConfigurationParameters.KEY_F108_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF108CommentParameterName;

                case ConfigurationParameters.KEY_F109_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF109CommentParameterName;

                case ConfigurationParameters.KEY_F110_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF110CommentParameterName;

                case ConfigurationParameters.KEY_F111_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF111CommentParameterName;

                case ConfigurationParameters.KEY_F112_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF112CommentParameterName;

                case ConfigurationParameters.KEY_F113_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF113CommentParameterName;

                case ConfigurationParameters.KEY_F114_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF114CommentParameterName;

                case ConfigurationParameters.KEY_F115_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF115CommentParameterName;

                case ConfigurationParameters.KEY_F116_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF116CommentParameterName;

                case ConfigurationParameters.KEY_F117_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF117CommentParameterName;

                case ConfigurationParameters.KEY_F118_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF118CommentParameterName;

                case ConfigurationParameters.KEY_F119_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF119CommentParameterName;

                case ConfigurationParameters.KEY_F120_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF120CommentParameterName;

                case ConfigurationParameters.KEY_F121_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF121CommentParameterName;

                case ConfigurationParameters.KEY_F122_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF122CommentParameterName;

                case ConfigurationParameters.KEY_F123_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF123CommentParameterName;

                case ConfigurationParameters.KEY_F124_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF124CommentParameterName;

                case ConfigurationParameters.KEY_F125_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF125CommentParameterName;

                case ConfigurationParameters.KEY_F126_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF126CommentParameterName;

                case ConfigurationParameters.KEY_F127_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF127CommentParameterName;

                case ConfigurationParameters.KEY_F128_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF128CommentParameterName;

                case ConfigurationParameters.KEY_F129_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF129CommentParameterName;

                case ConfigurationParameters.KEY_F130_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF130CommentParameterName;

                case ConfigurationParameters.KEY_F131_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF131CommentParameterName;

                case ConfigurationParameters.KEY_F132_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF132CommentParameterName;

                case ConfigurationParameters.KEY_F133_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF133CommentParameterName;

                case ConfigurationParameters.KEY_F134_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF134CommentParameterName;

                case ConfigurationParameters.KEY_F135_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF135CommentParameterName;

                case ConfigurationParameters.KEY_F136_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF136CommentParameterName;

                case ConfigurationParameters.KEY_F137_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF137CommentParameterName;

                case ConfigurationParameters.KEY_F138_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF138CommentParameterName;

                case ConfigurationParameters.KEY_F139_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF139CommentParameterName;

                case ConfigurationParameters.KEY_F140_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF140CommentParameterName;

                case ConfigurationParameters.KEY_F141_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF141CommentParameterName;

                case ConfigurationParameters.KEY_F142_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF142CommentParameterName;

                case ConfigurationParameters.KEY_F143_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF143CommentParameterName;

                case ConfigurationParameters.KEY_F144_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF144CommentParameterName;

                case ConfigurationParameters.KEY_F145_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF145CommentParameterName;

                case ConfigurationParameters.KEY_F146_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF146CommentParameterName;

                case ConfigurationParameters.KEY_F147_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF147CommentParameterName;

                case ConfigurationParameters.KEY_F148_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF148CommentParameterName;

                case ConfigurationParameters.KEY_F149_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF149CommentParameterName;

                case ConfigurationParameters.KEY_F150_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF150CommentParameterName;

                case ConfigurationParameters.KEY_F151_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF151CommentParameterName;

                case ConfigurationParameters.KEY_F152_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF152CommentParameterName;

                case ConfigurationParameters.KEY_F153_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF153CommentParameterName;

                case ConfigurationParameters.KEY_F154_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF154CommentParameterName;

                case ConfigurationParameters.KEY_F155_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF155CommentParameterName;

                case ConfigurationParameters.KEY_F156_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF156CommentParameterName;

                case ConfigurationParameters.KEY_F157_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF157CommentParameterName;

                case ConfigurationParameters.KEY_F158_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF158CommentParameterName;

                case ConfigurationParameters.KEY_F159_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF159CommentParameterName;

                case ConfigurationParameters.KEY_F160_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF160CommentParameterName;

                case ConfigurationParameters.KEY_F161_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF161CommentParameterName;

                case ConfigurationParameters.KEY_F162_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF162CommentParameterName;

                case ConfigurationParameters.KEY_F163_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF163CommentParameterName;

                case ConfigurationParameters.KEY_F164_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF164CommentParameterName;

                case ConfigurationParameters.KEY_F165_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF165CommentParameterName;

                case ConfigurationParameters.KEY_F166_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF166CommentParameterName;

                case ConfigurationParameters.KEY_F167_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF167CommentParameterName;

                case ConfigurationParameters.KEY_F168_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF168CommentParameterName;

                case ConfigurationParameters.KEY_F169_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF169CommentParameterName;

                case ConfigurationParameters.KEY_F170_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF170CommentParameterName;

                case ConfigurationParameters.KEY_F171_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF171CommentParameterName;

                case ConfigurationParameters.KEY_F172_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF172CommentParameterName;

                case ConfigurationParameters.KEY_F173_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF173CommentParameterName;

                case ConfigurationParameters.KEY_F174_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF174CommentParameterName;

                case ConfigurationParameters.KEY_F175_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF175CommentParameterName;

                case ConfigurationParameters.KEY_F176_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF176CommentParameterName;

                case ConfigurationParameters.KEY_F177_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF177CommentParameterName;

                case ConfigurationParameters.KEY_F178_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF178CommentParameterName;

                case ConfigurationParameters.KEY_F179_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF179CommentParameterName;

                case ConfigurationParameters.KEY_F180_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF180CommentParameterName;

                case ConfigurationParameters.KEY_F181_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF181CommentParameterName;

                case ConfigurationParameters.KEY_F182_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF182CommentParameterName;

                case ConfigurationParameters.KEY_F183_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF183CommentParameterName;

                case ConfigurationParameters.KEY_F184_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF184CommentParameterName;

                case ConfigurationParameters.KEY_F185_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF185CommentParameterName;

                case ConfigurationParameters.KEY_F186_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF186CommentParameterName;

                case ConfigurationParameters.KEY_F187_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF187CommentParameterName;

                case ConfigurationParameters.KEY_F188_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF188CommentParameterName;

                case ConfigurationParameters.KEY_F189_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF189CommentParameterName;

                case ConfigurationParameters.KEY_F190_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF190CommentParameterName;

                case ConfigurationParameters.KEY_F191_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF191CommentParameterName;

                case ConfigurationParameters.KEY_F192_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF192CommentParameterName;

                case ConfigurationParameters.KEY_F193_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF193CommentParameterName;

                case ConfigurationParameters.KEY_F194_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF194CommentParameterName;

                case ConfigurationParameters.KEY_F195_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF195CommentParameterName;

                case ConfigurationParameters.KEY_F196_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF196CommentParameterName;

                case ConfigurationParameters.KEY_F197_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF197CommentParameterName;

                case ConfigurationParameters.KEY_F198_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF198CommentParameterName;

                case ConfigurationParameters.KEY_F199_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF199CommentParameterName;

                case ConfigurationParameters.KEY_F200_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF200CommentParameterName;

                case ConfigurationParameters.KEY_F201_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF201CommentParameterName;

                case ConfigurationParameters.KEY_F202_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF202CommentParameterName;

                case ConfigurationParameters.KEY_F203_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF203CommentParameterName;

                case ConfigurationParameters.KEY_F204_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF204CommentParameterName;

                case ConfigurationParameters.KEY_F205_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF205CommentParameterName;

                case ConfigurationParameters.KEY_F206_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF206CommentParameterName;

                case ConfigurationParameters.KEY_F207_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF207CommentParameterName;

                case ConfigurationParameters.KEY_F208_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF208CommentParameterName;

                case ConfigurationParameters.KEY_F209_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF209CommentParameterName;

                case ConfigurationParameters.KEY_F210_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF210CommentParameterName;

                case ConfigurationParameters.KEY_F211_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF211CommentParameterName;

                case ConfigurationParameters.KEY_F212_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF212CommentParameterName;

                case ConfigurationParameters.KEY_F213_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF213CommentParameterName;

                case ConfigurationParameters.KEY_F214_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF214CommentParameterName;

                case ConfigurationParameters.KEY_F215_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF215CommentParameterName;

                case ConfigurationParameters.KEY_F216_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF216CommentParameterName;

                case ConfigurationParameters.KEY_F217_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF217CommentParameterName;

                case ConfigurationParameters.KEY_F218_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF218CommentParameterName;

                case ConfigurationParameters.KEY_F219_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF219CommentParameterName;

                case ConfigurationParameters.KEY_F220_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF220CommentParameterName;

                case ConfigurationParameters.KEY_F221_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF221CommentParameterName;

                case ConfigurationParameters.KEY_F222_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF222CommentParameterName;

                case ConfigurationParameters.KEY_F223_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF223CommentParameterName;

                case ConfigurationParameters.KEY_F224_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF224CommentParameterName;

                case ConfigurationParameters.KEY_F225_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF225CommentParameterName;

                case ConfigurationParameters.KEY_F226_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF226CommentParameterName;

                case ConfigurationParameters.KEY_F227_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF227CommentParameterName;

                case ConfigurationParameters.KEY_F228_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF228CommentParameterName;

                case ConfigurationParameters.KEY_F229_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF229CommentParameterName;

                case ConfigurationParameters.KEY_F230_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF230CommentParameterName;

                case ConfigurationParameters.KEY_F231_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF231CommentParameterName;

                case ConfigurationParameters.KEY_F232_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF232CommentParameterName;

                case ConfigurationParameters.KEY_F233_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF233CommentParameterName;

                case ConfigurationParameters.KEY_F234_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF234CommentParameterName;

                case ConfigurationParameters.KEY_F235_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF235CommentParameterName;

                case ConfigurationParameters.KEY_F236_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF236CommentParameterName;

                case ConfigurationParameters.KEY_F237_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF237CommentParameterName;

                case ConfigurationParameters.KEY_F238_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF238CommentParameterName;

                case ConfigurationParameters.KEY_F239_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF239CommentParameterName;

                case ConfigurationParameters.KEY_F240_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF240CommentParameterName;

                case ConfigurationParameters.KEY_F241_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF241CommentParameterName;

                case ConfigurationParameters.KEY_F242_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF242CommentParameterName;

                case ConfigurationParameters.KEY_F243_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF243CommentParameterName;

                case ConfigurationParameters.KEY_F244_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF244CommentParameterName;

                case ConfigurationParameters.KEY_F245_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF245CommentParameterName;

                case ConfigurationParameters.KEY_F246_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF246CommentParameterName;

                case ConfigurationParameters.KEY_F247_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF247CommentParameterName;

                case ConfigurationParameters.KEY_F248_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF248CommentParameterName;

                case ConfigurationParameters.KEY_F249_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF249CommentParameterName;

                case ConfigurationParameters.KEY_F250_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF250CommentParameterName;

                case ConfigurationParameters.KEY_F251_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF251CommentParameterName;

                case ConfigurationParameters.KEY_F252_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF252CommentParameterName;

                case ConfigurationParameters.KEY_F253_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF253CommentParameterName;

                case ConfigurationParameters.KEY_F254_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF254CommentParameterName;

                case ConfigurationParameters.KEY_F255_COMMENT:
                    return ConfigurationParametersNameLocalization.KeyF255CommentParameterName;

                // The fallback is a fixed literal, not a localized resource, so it reads the same
                // in every UI culture. Callers that test for an unrecognized code must compare
                // against this exact string.
                default:
                    return "unknown";
            }
        }

        #endregion
    }
}
