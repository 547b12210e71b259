/*
 * Declares a set of device settings as attributed properties, builds a fully populated default
 * settings object, and converts whole settings objects between text, UTF-8 bytes, encrypted bytes
 * and Base64 text. Each setting carries strings for LocalizedCategory, LocalizedName and
 * LocalizedDescription, a DefaultValue and a Tag string, and each int setting also carries a
 * NumericBox edit control and RangeControlSettings. Every conversion runs through one pair,
 * ToString and FromString. The outgoing methods serialize, encode to UTF-8, optionally encrypt
 * with SymmetricEncriptionService and optionally Base64 encode. The incoming methods undo those
 * layers in reverse order before parsing, and CloneConfig reuses the same text round trip to copy
 * an object.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Web;
using Dratara.Infrastructure.Cryptography;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device.RSCP.Mifare;

namespace Dratara.Infrastructure.Device.MD70
{
    public partial class MD70Configuration: IConfiguration, IValidableObject
    {

        #region System Tab

        /// <summary>
        /// The DefaultValue attribute from System.ComponentModel only records a value for tools
        /// that look for it; it never assigns the property. The Default property below sets
        /// DailyReboot to YesNo.Yes explicitly, so the attribute and that initializer line must be
        /// changed together or they drift apart. This setting sits under a System Tab region but
        /// uses the AdvancedCategoryDisplayText category string. #region lines have no effect on
        /// compiled code, so only the attribute strings carry grouping into the property metadata,
        /// and the split System Tab regions make no difference at run time.
        /// </summary>
        [LocalizedCategory("AdvancedCategoryDisplayText")]
        [LocalizedName("DailyRebootParameterName")]
        [LocalizedDescription("DailyRebootParameterDescription")]
        [DefaultValue(YesNo.Yes)]
        [Tag("00010023")]
        public YesNo DailyReboot { get; set; }

        #endregion

        #region Reader Tab

        /// <summary>
        /// The default joins two CdiType members with a bitwise OR, so this property holds a set of
        /// card kinds rather than one choice. With the default value, a test such as (IDTypes &amp;
        /// CdiType.ISOMFPlus2K) != 0 is true, and the same test with CdiType.ISOMF1_4B is also
        /// true. An equality test against either member alone is false, because the stored value
        /// has both members' bits set. To enable a third kind by default, OR it into this attribute
        /// and into the matching IDTypes line in Default, which repeats the same two-member
        /// expression.
        /// </summary>
        [LocalizedCategory("AdvancedCategoryDisplayText")]
        [LocalizedName("IdTypesParameterName")]
        [LocalizedDescription("IdTypesParameterDescription")]
        [DefaultValue(CdiType.ISOMF1_4B | CdiType.ISOMFPlus2K)]
        [Tag("00000008")]
        public CdiType IDTypes{ get; set; }

        /// <summary>
        /// YesNo switch defaulting to Yes. It sits in the Reader Tab region but uses the same
        /// advanced category string as the System Tab settings. Attribute values such as the Tag
        /// string are fixed literals in metadata and can only be read back through reflection.
        /// Renaming the property therefore leaves its Tag, category and localized name strings
        /// unchanged, while code that names the property directly, such as the Default initializer,
        /// must be renamed with it.
        /// </summary>
        [LocalizedCategory("AdvancedCategoryDisplayText")]
        [LocalizedName("CardReadingSignalingOnLEDSystemParameterName")]
        [LocalizedDescription("CardReadingSignalingOnLEDSystemParameterDescription")]
        [DefaultValue(YesNo.Yes)]
        [Tag("00000069")]
        public YesNo CardReadingSignalingOnLEDSystem { get; set; }

        #endregion

        #region System Tab

        /// <summary>
        /// Integer setting defaulting to 10, edited in a numeric box. DefaultValue(10) boxes an
        /// int, and object.Equals treats a boxed int and a boxed double as different even when both
        /// are 10. The literal must therefore stay an int to compare equal with this int property;
        /// DefaultValue(10d) would never match it. The RangeControlSettings arguments here begin
        /// 0d, 64d, while TimeBetweenKeys, which is otherwise configured alike, begins 1d, 64d. The
        /// Default property assigns the same value 10 again.
        /// </summary>
        [LocalizedCategory("AdvancedCategoryDisplayText")]
        [LocalizedName("BufforClearTimeoutParameterName")]
        [LocalizedDescription("BufforClearTimeoutParameterDescription")]
        [DefaultValue(10)]
        [EditControl(EditControls.NumericBox)]
        [RangeControlSettings(0d, 64d, false, 1d, "", false, 0, false, "")]
        [Tag("00010014")]
        public int BufforClearTimeout { get; set; }

        /// <summary>
        /// Enum setting defaulting to LCD6Type.M1x10. The Default property assigns the same member
        /// and sets Lcd6Comment to the plain text "LCD6", while Lcd1Comment through Lcd5Comment
        /// each carry a size in parentheses. As with the other enum settings, the attribute's
        /// argument must be a member of the property's own enum type. If it were a member of
        /// another enum, the boxed attribute value and the property value would not be equal.
        /// </summary>
        [LocalizedCategory("AdvancedCategoryDisplayText")]
        [LocalizedName("LCD6ModeParameterName")]
        [LocalizedDescription("LCD6ModeParameterDescription")]
        [DefaultValue(LCD6Type.M1x10)]
        [Tag("00010024")]
        public LCD6Type Lcd6Mode { get; set; }

        #endregion

        #region Keyboard Tab

        /// <summary>
        /// Starts the keyboard group, whose settings all use the KeyboardCategoryDisplayText
        /// category string instead of the advanced one. Defaults to 10 and is edited in a numeric
        /// box. Its RangeControlSettings begin 1d, 64d rather than the 0d, 64d on
        /// BufforClearTimeout; the remaining arguments are identical. The Default property sets
        /// TimeBetweenKeys to 10, matching the attribute.
        /// </summary>
        [LocalizedCategory("KeyboardCategoryDisplayText")]
        [LocalizedName("TimeBetweenKeysParameterName")]
        [LocalizedDescription("TimeBetweenKeysParameterDescription")]
        [DefaultValue(10)]
        [EditControl(EditControls.NumericBox)]
        [RangeControlSettings(1d, 64d, false, 1d, "", false, 0, false, "")]
        [Tag("00010015")]
        public int TimeBetweenKeys{ get; set; }

        /// <summary>
        /// Switch typed as OnOff rather than YesNo, defaulting to OnOff.On. The settings here use
        /// two separate two-valued enums, and C# allows no implicit conversion between enum types,
        /// so a YesNo value cannot be assigned here without a cast. When editing, keep the
        /// DefaultValue argument in the property's own enum. A value from the other enum would
        /// compile inside the attribute but would never equal the property's value.
        /// </summary>
        [LocalizedCategory("KeyboardCategoryDisplayText")]
        [LocalizedName("SingleKeyPressParameterName")]
        [LocalizedDescription("SingleKeyPressParameterDescription")]
        [DefaultValue(OnOff.On)]
        [Tag("00010003")]
        public OnOff SingleKeyPress  { get; set; }

        /// <summary>
        /// Integer setting defaulting to 4, edited in a numeric box. Its RangeControlSettings
        /// arguments are exactly those of PinMaxLength, 0d and 16d leading. Both the attributes and
        /// the Default initializer give 4 for this setting and 16 for PinMaxLength, so in the
        /// default configuration the minimum lies below the maximum. Changing either default means
        /// editing the attribute and the initializer line together.
        /// </summary>
        [LocalizedCategory("KeyboardCategoryDisplayText")]
        [LocalizedName("PinMinLengthParameterName")]
        [LocalizedDescription("PinMinLengthParameterDescription")]
        [DefaultValue(4)]
        [EditControl(EditControls.NumericBox)]
        [RangeControlSettings(0d, 16d, false, 1d, "", false, 0, false, "")]
        [Tag("00010004")]
        public int PinMinLength { get; set; }

        /// <summary>
        /// Integer setting defaulting to 16, the same number as the second RangeControlSettings
        /// argument on both PIN length settings. The Default property repeats 16, so a new default
        /// has to be written both here and in that initializer to keep the metadata and the
        /// constructed defaults in agreement.
        /// </summary>
        [LocalizedCategory("KeyboardCategoryDisplayText")]
        [LocalizedName("PinMaxLengthParameterName")]
        [LocalizedDescription("PinMaxLengthParameterDescription")]
        [DefaultValue(16)]
        [EditControl(EditControls.NumericBox)]
        [RangeControlSettings(0d, 16d, false, 1d, "", false, 0, false, "")]
        [Tag("00010005")]
        public int PinMaxLength { get; set; }

        /// <summary>
        /// YesNo switch defaulting to No. It is the only enum setting declared here whose default
        /// is the negative member: DailyReboot and CardReadingSignalingOnLEDSystem default to Yes
        /// and SingleKeyPress to On. The Default property assigns YesNo.No as its last initializer
        /// entry.
        /// </summary>
        [LocalizedCategory("KeyboardCategoryDisplayText")]
        [LocalizedName("PINStartAsteriskAllowedParameterName")]
        [LocalizedDescription("PINStartAsteriskAllowedParameterDescription")]
        [DefaultValue(YesNo.No)]
        [Tag("00010021")]
        public YesNo PinStartAsteriskAllowed { get; set; }

        #endregion

        /// <summary>
        /// Builds a new MD70Configuration whose properties are set one by one in an object
        /// initializer. The groups are communication values, card-reading values, comment texts for
        /// the device, keyboard, reader and six LCD entries, 32 inputs, 32 outputs, 255 function
        /// keys, and finally DeviceMode and the ten settings declared in this file. The getter
        /// never reads this instance's own state, so the result is the same whichever instance it
        /// is called on, even a freshly constructed one. The value comes back typed as
        /// IConfiguration, so callers need a cast to reach the concrete properties.
        /// </summary>
        public IConfiguration Default
        {
            // Nothing is cached. Every read allocates a new object and runs the whole initializer,
            // which is more than five hundred assignments counting the function keys alone. A
            // caller may freely modify the returned object without affecting later reads of
            // Default. A caller needing the defaults repeatedly should keep one result rather than
            // reading this property inside a loop.
            get
            {
                // Properties not named in this initializer keep whatever state the constructor
                // leaves them in. The function keys follow a fixed pattern: KeyF1 through KeyF16
                // are On and KeyF17 through KeyF255 are Off, so 16 of the 255 keys are enabled,
                // and each key's comment is its own label, for example "Function key F17". The
                // input and output comments run from 1 to 32 in the same way. The MD card group
                // uses an MSB of 15, while the MC and MP groups use 7. The final ten assignments
                // repeat, value for value, the DefaultValue attributes above, for example
                // BufforClearTimeout = 10 and PinMaxLength = 16.
                return  new MD70Configuration{
                                                CommunicationMode = CommunicationMode.Rs485,
                                                CommunicationLostTimeout= 20, 
                                                RSAddress = 100,    
                                                Communication485PasswordEnable = OnOff.Off,
                                                CommunicationUdpIP = "192.168.0.1",
                                                CommunicationUdpPort = 20132,
                                                CommunicationUdpPortBroadcast = 54487,
                                                CommunicationVcrPort= 8080,
                                                CommunicationRvdmPort = 13555,

                                                CSNNumberOffBytes = 8,
                                                MCCardType = MifareClassicCardType.Non,
                                                MCFormat = MifareReadFormat.Hex,
                                                MCLSB = 0,
                                                MCMSB = 7,
                                                MCSectorID = 1,
                                                MCAID = "5156",
                                                MCBlockID = 0,
                                                MCKeyType = MifareClassicKeyType.A,
                                                MfulCardType = MfulCodeType.None,
                                                MfulPageNumber = 4,
                                                MPCardType = MifareClassicCardType.Non,
                                                MPFormat = MifareReadFormat.Hex,
                                                MPLSB = 0,
                                                MPMSB = 7,
                                                MPSectorID = 0,
                                                MPAID = "5156",
                                                MPBlockID = 0,
                                                MPKeyType = MifarePlusKeyType.A,
                                                MDCardType = MifareDesfireCardType.Non,
                                                MDFormat = MifareReadFormat.Hex,
                                                MDLSB = 0,
                                                MDMSB = 15,
                                                MDAID = "F51560",
                                                MDFieldID = 0,
                                                MDKeyNumber = 0,
                                                MDCommunicationProtectionLevel = MifareDesfireCommunicationProtectionLevel.NotCipheredCommunication,
                                                MDKeyNumberMain = 0,
                                                MDKeyType = MifareDesfireKeyType.KeyA,
                                                QRKey = "",

                                                DevObject1Comment = "MD70",

                                                KbdObject1Comment = "KBD",
                                                CdiObject1Comment = "CDI",

                                                Lcd1Comment = "LCD1 (fleeting 1x30)",
                                                Lcd2Comment = "LCD2 (fullscreen mode 4x20)",
                                                Lcd3Comment = "LCD3 (widget 4x30)",
                                                Lcd4Comment = "LCD4 (widget 6x30)",
                                                Lcd5Comment = "LCD5 (widget 1x30)",
                                                Lcd6Comment = "LCD6",

                                                InpObject1Comment = "Input IN1",
                                                InpObject2Comment = "Input IN2",
                                                InpObject3Comment = "Input IN3",
                                                InpObject4Comment = "Input IN4",
                                                InpObject5Comment = "Input IN5",
                                                InpObject6Comment = "Input IN6",
                                                InpObject7Comment = "Input IN7",
                                                InpObject8Comment = "Input IN8",
                                                InpObject9Comment = "Input IN9",
                                                InpObject10Comment = "Input IN10",
                                                InpObject11Comment = "Input IN11",
                                                InpObject12Comment = "Input IN12",
                                                InpObject13Comment = "Input IN13",
                                                InpObject14Comment = "Input IN14",
                                                InpObject15Comment = "Input IN15",
                                                InpObject16Comment = "Input IN16",
                                                InpObject17Comment = "Input IN17",
                                                InpObject18Comment = "Input IN18",
                                                InpObject19Comment = "Input IN19",
                                                InpObject20Comment = "Input IN20",
                                                InpObject21Comment = "Input IN21",
                                                InpObject22Comment = "Input IN22",
                                                InpObject23Comment = "Input IN23",
                                                InpObject24Comment = "Input IN24",
                                                InpObject25Comment = "Input IN25",
                                                InpObject26Comment = "Input IN26",
                                                InpObject27Comment = "Input IN27",
                                                InpObject28Comment = "Input IN28",
                                                InpObject29Comment = "Input IN29",
                                                InpObject30Comment = "Input IN30",
                                                InpObject31Comment = "Input IN31",
                                                InpObject32Comment = "Input IN32",
                                                            
                                                OutObject1Comment = "Output OUT 1",
                                                OutObject2Comment = "Output OUT 2",
                                                OutObject3Comment = "Output OUT 3",
                                                OutObject4Comment = "Output OUT 4",
                                                OutObject5Comment = "Output OUT 5",
                                                OutObject6Comment = "Output OUT 6",
                                                OutObject7Comment = "Output OUT 7",
                                                OutObject8Comment = "Output OUT 8",
                                                OutObject9Comment = "Output OUT 9",
                                                OutObject10Comment = "Output OUT 10",
                                                OutObject11Comment = "Output OUT 11",
                                                OutObject12Comment = "Output OUT 12",
                                                OutObject13Comment = "Output OUT 13",
                                                OutObject14Comment = "Output OUT 14",
                                                OutObject15Comment = "Output OUT 15",
                                                OutObject16Comment = "Output OUT 16",
                                                OutObject17Comment = "Output OUT 17",
                                                OutObject18Comment = "Output OUT 18",
                                                OutObject19Comment = "Output OUT 19",
                                                OutObject20Comment = "Output OUT 20",
                                                OutObject21Comment = "Output OUT 21",
                                                OutObject22Comment = "Output OUT 22",
                                                OutObject23Comment = "Output OUT 23",
                                                OutObject24Comment = "Output OUT 24",
                                                OutObject25Comment = "Output OUT 25",
                                                OutObject26Comment = "Output OUT 26",
                                                OutObject27Comment = "Output OUT 27",
                                                OutObject28Comment = "Output OUT 28",
                                                OutObject29Comment = "Output OUT 29",
                                                OutObject30Comment = "Output OUT 30",
                                                OutObject31Comment = "Output OUT 31",
                                                OutObject32Comment = "Output OUT 32",

                                                KeyF1 = OnOff.On,
                                                KeyF1Comment = "Function key F1",
                                                KeyF2 = OnOff.On,
                                                KeyF2Comment = "Function key F2",
                                                KeyF3 = OnOff.On,
                                                KeyF3Comment = "Function key F3",
                                                KeyF4 = OnOff.On,
                                                KeyF4Comment = "Function key F4",
                                                KeyF5 = OnOff.On,
                                                KeyF5Comment = "Function key F5",
                                                KeyF6 = OnOff.On,
                                                KeyF6Comment = "Function key F6",
                                                KeyF7 = OnOff.On,
                                                KeyF7Comment = "Function key F7",
                                                KeyF8 = OnOff.On,
                                                KeyF8Comment = "Function key F8",
                                                KeyF9 = OnOff.On,
                                                KeyF9Comment = "Function key F9",
                                                KeyF10 = OnOff.On,
                                                KeyF10Comment = "Function key F10",
                                                KeyF11 = OnOff.On,
                                                KeyF11Comment = "Function key F11",
                                                KeyF12 = OnOff.On,
                                                KeyF12Comment = "Function key F12",
                                                KeyF13 = OnOff.On,
                                                KeyF13Comment = "Function key F13",
                                                KeyF14 = OnOff.On,
                                                KeyF14Comment = "Function key F14",
                                                KeyF15 = OnOff.On,
                                                KeyF15Comment = "Function key F15",
                                                KeyF16 = OnOff.On,
                                                KeyF16Comment = "Function key F16",
                                                KeyF17 = OnOff.Off,
                                                KeyF17Comment = "Function key F17",
                                                KeyF18 = OnOff.Off,
                                                KeyF18Comment = "Function key F18",
                                                KeyF19 = OnOff.Off,
                                                KeyF19Comment = "Function key F19",
                                                KeyF20 = OnOff.Off,
                                                KeyF20Comment = "Function key F20",
                                                KeyF21 = OnOff.Off,
                                                KeyF21Comment = "Function key F21",
                                                KeyF22 = OnOff.Off,
                                                KeyF22Comment = "Function key F22",
                                                KeyF23 = OnOff.Off,
                                                KeyF23Comment = "Function key F23",
                                                KeyF24 = OnOff.Off,
                                                KeyF24Comment = "Function key F24",
                                                KeyF25 = OnOff.Off,
                                                KeyF25Comment = "Function key F25",
                                                KeyF26 = OnOff.Off,
                                                KeyF26Comment = "Function key F26",
                                                KeyF27 = OnOff.Off,
                                                KeyF27Comment = "Function key F27",
                                                KeyF28 = OnOff.Off,
                                                KeyF28Comment = "Function key F28",
                                                KeyF29 = OnOff.Off,
                                                KeyF29Comment = "Function key F29",
                                                KeyF30 = OnOff.Off,
                                                KeyF30Comment = "Function key F30",
                                                KeyF31 = OnOff.Off,
                                                KeyF31Comment = "Function key F31",
                                                KeyF32 = OnOff.Off,
                                                KeyF32Comment = "Function key F32",
                                                KeyF33 = OnOff.Off,
                                                KeyF33Comment = "Function key F33",
                                                KeyF34 = OnOff.Off,
                                                KeyF34Comment = "Function key F34",
                                                KeyF35 = OnOff.Off,
                                                KeyF35Comment = "Function key F35",
                                                KeyF36 = OnOff.Off,
                                                KeyF36Comment = "Function key F36",
                                                KeyF37 = OnOff.Off,
                                                KeyF37Comment = "Function key F37",
                                                KeyF38 = OnOff.Off,
                                                KeyF38Comment = "Function key F38",
                                                KeyF39 = OnOff.Off,
                                                KeyF39Comment = "Function key F39",
                                                KeyF40 = OnOff.Off,
                                                KeyF40Comment = "Function key F40",
                                                KeyF41 = OnOff.Off,
                                                KeyF41Comment = "Function key F41",
                                                KeyF42 = OnOff.Off,
                                                KeyF42Comment = "Function key F42",
                                                KeyF43 = OnOff.Off,
                                                KeyF43Comment = "Function key F43",
                                                KeyF44 = OnOff.Off,
                                                KeyF44Comment = "Function key F44",
                                                KeyF45 = OnOff.Off,
                                                KeyF45Comment = "Function key F45",
                                                KeyF46 = OnOff.Off,
                                                KeyF46Comment = "Function key F46",
                                                KeyF47 = OnOff.Off,
                                                KeyF47Comment = "Function key F47",
                                                KeyF48 = OnOff.Off,
                                                KeyF48Comment = "Function key F48",
                                                KeyF49 = OnOff.Off,
                                                KeyF49Comment = "Function key F49",
                                                KeyF50 = OnOff.Off,
                                                KeyF50Comment = "Function key F50",
                                                KeyF51 = OnOff.Off,
                                                KeyF51Comment = "Function key F51",
                                                KeyF52 = OnOff.Off,
                                                KeyF52Comment = "Function key F52",
                                                KeyF53 = OnOff.Off,
                                                KeyF53Comment = "Function key F53",
                                                KeyF54 = OnOff.Off,
                                                KeyF54Comment = "Function key F54",
                                                KeyF55 = OnOff.Off,
                                                KeyF55Comment = "Function key F55",
                                                KeyF56 = OnOff.Off,
                                                KeyF56Comment = "Function key F56",
                                                KeyF57 = OnOff.Off,
                                                KeyF57Comment = "Function key F57",
                                                KeyF58 = OnOff.Off,
                                                KeyF58Comment = "Function key F58",
                                                KeyF59 = OnOff.Off,
                                                KeyF59Comment = "Function key F59",
                                                KeyF60 = OnOff.Off,
                                                KeyF60Comment = "Function key F60",
                                                KeyF61 = OnOff.Off,
                                                KeyF61Comment = "Function key F61",
                                                KeyF62 = OnOff.Off,
                                                KeyF62Comment = "Function key F62",
                                                KeyF63 = OnOff.Off,
                                                KeyF63Comment = "Function key F63",
                                                KeyF64 = OnOff.Off,
                                                KeyF64Comment = "Function key F64",
                                                KeyF65 = OnOff.Off,
                                                KeyF65Comment = "Function key F65",
                                                KeyF66 = OnOff.Off,
                                                KeyF66Comment = "Function key F66",
                                                KeyF67 = OnOff.Off,
                                                KeyF67Comment = "Function key F67",
                                                KeyF68 = OnOff.Off,
                                                KeyF68Comment = "Function key F68",
                                                KeyF69 = OnOff.Off,
                                                KeyF69Comment = "Function key F69",
                                                KeyF70 = OnOff.Off,
                                                KeyF70Comment = "Function key F70",
                                                KeyF71 = OnOff.Off,
                                                KeyF71Comment = "Function key F71",
                                                KeyF72 = OnOff.Off,
                                                KeyF72Comment = "Function key F72",
                                                KeyF73 = OnOff.Off,
                                                KeyF73Comment = "Function key F73",
                                                KeyF74 = OnOff.Off,
                                                KeyF74Comment = "Function key F74",
                                                KeyF75 = OnOff.Off,
                                                KeyF75Comment = "Function key F75",
                                                KeyF76 = OnOff.Off,
                                                KeyF76Comment = "Function key F76",
                                                KeyF77 = OnOff.Off,
                                                KeyF77Comment = "Function key F77",
                                                KeyF78 = OnOff.Off,
                                                KeyF78Comment = "Function key F78",
                                                KeyF79 = OnOff.Off,
                                                KeyF79Comment = "Function key F79",
                                                KeyF80 = OnOff.Off,
                                                KeyF80Comment = "Function key F80",
                                                KeyF81 = OnOff.Off,
                                                KeyF81Comment = "Function key F81",
                                                KeyF82 = OnOff.Off,
                                                KeyF82Comment = "Function key F82",
                                                KeyF83 = OnOff.Off,
                                                KeyF83Comment = "Function key F83",
                                                KeyF84 = OnOff.Off,
                                                KeyF84Comment = "Function key F84",
                                                KeyF85 = OnOff.Off,
                                                KeyF85Comment = "Function key F85",
                                                KeyF86 = OnOff.Off,
                                                KeyF86Comment = "Function key F86",
                                                KeyF87 = OnOff.Off,
                                                KeyF87Comment = "Function key F87",
                                                KeyF88 = OnOff.Off,
                                                KeyF88Comment = "Function key F88",
                                                KeyF89 = OnOff.Off,
                                                KeyF89Comment = "Function key F89",
                                                KeyF90 = OnOff.Off,
                                                KeyF90Comment = "Function key F90",
                                                KeyF91 = OnOff.Off,
                                                KeyF91Comment = "Function key F91",
                                                KeyF92 = OnOff.Off,
                                                KeyF92Comment = "Function key F92",
                                                KeyF93 = OnOff.Off,
                                                KeyF93Comment = "Function key F93",
                                                KeyF94 = OnOff.Off,
                                                KeyF94Comment = "Function key F94",
                                                KeyF95 = OnOff.Off,
                                                KeyF95Comment = "Function key F95",
                                                KeyF96 = OnOff.Off,
                                                KeyF96Comment = "Function key F96",
                                                KeyF97 = OnOff.Off,
                                                KeyF97Comment = "Function key F97",
                                                KeyF98 = OnOff.Off,
                                                KeyF98Comment = "Function key F98",
                                                KeyF99 = OnOff.Off,
                                                KeyF99Comment = "Function key F99",
                                                KeyF100 = OnOff.Off,
                                                KeyF100Comment = "Function key F100",
                                                KeyF101 = OnOff.Off,
                                                KeyF101Comment = "Function key F101",
                                                KeyF102 = OnOff.Off,
                                                KeyF102Comment = "Function key F102",
                                                KeyF103 = OnOff.Off,
                                                KeyF103Comment = "Function key F103",
                                                KeyF104 = OnOff.Off,
                                                KeyF104Comment = "Function key F104",
                                                KeyF105 = OnOff.Off,
                                                KeyF105Comment = "Function key F105",
                                                KeyF106 = OnOff.Off,
                                                KeyF106Comment = "Function key F106",
                                                KeyF107 = OnOff.Off,
                                                KeyF107Comment = "Function key F107",
                                                KeyF108 = OnOff.Off,
                                                KeyF108Comment = "Function key F108",
                                                KeyF109 = OnOff.Off,
                                                KeyF109Comment = "Function key F109",
                                                KeyF110 = OnOff.Off,
                                                KeyF110Comment = "Function key F110",
                                                KeyF111 = OnOff.Off,
                                                KeyF111Comment = "Function key F111",
                                                KeyF112 = OnOff.Off,
                                                KeyF112Comment = "Function key F112",
                                                KeyF113 = OnOff.Off,
                                                KeyF113Comment = "Function key F113",
                                                KeyF114 = OnOff.Off,
                                                KeyF114Comment = "Function key F114",
                                                KeyF115 = OnOff.Off,
                                                KeyF115Comment = "Function key F115",
                                                KeyF116 = OnOff.Off,
                                                KeyF116Comment = "Function key F116",
                                                KeyF117 = OnOff.Off,
                                                KeyF117Comment = "Function key F117",
                                                KeyF118 = OnOff.Off,
                                                KeyF118Comment = "Function key F118",
                                                KeyF119 = OnOff.Off,
                                                KeyF119Comment = "Function key F119",
                                                KeyF120 = OnOff.Off,
                                                KeyF120Comment = "Function key F120",
                                                KeyF121 = OnOff.Off,
                                                KeyF121Comment = "Function key F121",
                                                KeyF122 = OnOff.Off,
                                                KeyF122Comment = "Function key F122",
                                                KeyF123 = OnOff.Off,
                                                KeyF123Comment = "Function key F123",
                                                KeyF124 = OnOff.Off,
                                                KeyF124Comment = "Function key F124",
                                                KeyF125 = OnOff.Off,
                                                KeyF125Comment = "Function key F125",
                                                KeyF126 = OnOff.Off,
                                                KeyF126Comment = "Function key F126",
                                                KeyF127 = OnOff.Off,
                                                KeyF127Comment = "Function key F127",
                                                KeyF128 = OnOff.Off,
                                                KeyF128Comment = "Function key F128",
                                                KeyF129 = OnOff.Off,
                                                KeyF129Comment = "Function key F129",
                                                KeyF130 = OnOff.Off,
                                                KeyF130Comment = "Function key F130",
                                                KeyF131 = OnOff.Off,
                                                KeyF131Comment = "Function key F131",
                                                KeyF132 = OnOff.Off,
                                                KeyF132Comment = "Function key F132",
                                                KeyF133 = OnOff.Off,
                                                KeyF133Comment = "Function key F133",
                                                KeyF134 = OnOff.Off,
                                                KeyF134Comment = "Function key F134",
                                                KeyF135 = OnOff.Off,
                                                KeyF135Comment = "Function key F135",
                                                KeyF136 = OnOff.Off,
                                                KeyF136Comment = "Function key F136",
                                                KeyF137 = OnOff.Off,
                                                KeyF137Comment = "Function key F137",
                                                KeyF138 = OnOff.Off,
                                                KeyF138Comment = "Function key F138",
                                                KeyF139 = OnOff.Off,
                                                KeyF139Comment = "Function key F139",
                                                KeyF140 = OnOff.Off,
                                                KeyF140Comment = "Function key F140",
                                                KeyF141 = OnOff.Off,
                                                KeyF141Comment = "Function key F141",
                                                KeyF142 = OnOff.Off,
                                                KeyF142Comment = "Function key F142",
                                                KeyF143 = OnOff.Off,
                                                KeyF143Comment = "Function key F143",
                                                KeyF144 = OnOff.Off,
                                                KeyF144Comment = "Function key F144",
                                                KeyF145 = OnOff.Off,
                                                KeyF145Comment = "Function key F145",
                                                KeyF146 = OnOff.Off,
                                                KeyF146Comment = "Function key F146",
                                                KeyF147 = OnOff.Off,
                                                KeyF147Comment = "Function key F147",
                                                KeyF148 = OnOff.Off,
                                                KeyF148Comment = "Function key F148",
                                                KeyF149 = OnOff.Off,
                                                KeyF149Comment = "Function key F149",
                                                KeyF150 = OnOff.Off,
                                                KeyF150Comment = "Function key F150",
                                                KeyF151 = OnOff.Off,
                                                KeyF151Comment = "Function key F151",
                                                KeyF152 = OnOff.Off,
                                                KeyF152Comment = "Function key F152",
                                                KeyF153 = OnOff.Off,
                                                KeyF153Comment = "Function key F153",
                                                KeyF154 = OnOff.Off,
                                                KeyF154Comment = "Function key F154",
                                                KeyF155 = OnOff.Off,
                                                KeyF155Comment = "Function key F155",
                                                KeyF156 = OnOff.Off,
                                                KeyF156Comment = "Function key F156",
                                                KeyF157 = OnOff.Off,
                                                KeyF157Comment = "Function key F157",
                                                KeyF158 = OnOff.Off,
                                                KeyF158Comment = "Function key F158",
                                                KeyF159 = OnOff.Off,
                                                KeyF159Comment = "Function key F159",
                                                KeyF160 = OnOff.Off,
                                                KeyF160Comment = "Function key F160",
                                                KeyF161 = OnOff.Off,
                                                KeyF161Comment = "Function key F161",
                                                KeyF162 = OnOff.Off,
                                                KeyF162Comment = "Function key F162",
                                                KeyF163 = OnOff.Off,
                                                KeyF163Comment = "Function key F163",
                                                KeyF164 = OnOff.Off,
                                                KeyF164Comment = "Function key F164",
                                                KeyF165 = OnOff.Off,
                                                KeyF165Comment = "Function key F165",
                                                KeyF166 = OnOff.Off,
                                                KeyF166Comment = "Function key F166",
                                                KeyF167 = OnOff.Off,
                                                KeyF167Comment = "Function key F167",
                                                KeyF168 = OnOff.Off,
                                                KeyF168Comment = "Function key F168",
                                                KeyF169 = OnOff.Off,
                                                KeyF169Comment = "Function key F169",
                                                KeyF170 = OnOff.Off,
                                                KeyF170Comment = "Function key F170",
                                                KeyF171 = OnOff.Off,
                                                KeyF171Comment = "Function key F171",
                                                KeyF172 = OnOff.Off,
                                                KeyF172Comment = "Function key F172",
                                                KeyF173 = OnOff.Off,
                                                KeyF173Comment = "Function key F173",
                                                KeyF174 = OnOff.Off,
                                                KeyF174Comment = "Function key F174",
                                                KeyF175 = OnOff.Off,
                                                KeyF175Comment = "Function key F175",
                                                KeyF176 = OnOff.Off,
                                                KeyF176Comment = "Function key F176",
                                                KeyF177 = OnOff.Off,
                                                KeyF177Comment = "Function key F177",
                                                KeyF178 = OnOff.Off,
                                                KeyF178Comment = "Function key F178",
                                                KeyF179 = OnOff.Off,
                                                KeyF179Comment = "Function key F179",
                                                KeyF180 = OnOff.Off,
                                                KeyF180Comment = "Function key F180",
                                                KeyF181 = OnOff.Off,
                                                KeyF181Comment = "Function key F181",
                                                KeyF182 = OnOff.Off,
                                                KeyF182Comment = "Function key F182",
                                                KeyF183 = OnOff.Off,
                                                KeyF183Comment = "Function key F183",
                                                KeyF184 = OnOff.Off,
                                                KeyF184Comment = "Function key F184",
                                                KeyF185 = OnOff.Off,
                                                KeyF185Comment = "Function key F185",
                                                KeyF186 = OnOff.Off,
                                                KeyF186Comment = "Function key F186",
                                                KeyF187 = OnOff.Off,
                                                KeyF187Comment = "Function key F187",
                                                KeyF188 = OnOff.Off,
                                                KeyF188Comment = "Function key F188",
                                                KeyF189 = OnOff.Off,
                                                KeyF189Comment = "Function key F189",
                                                KeyF190 = OnOff.Off,
                                                KeyF190Comment = "Function key F190",
                                                KeyF191 = OnOff.Off,
                                                KeyF191Comment = "Function key F191",
                                                KeyF192 = OnOff.Off,
                                                KeyF192Comment = "Function key F192",
                                                KeyF193 = OnOff.Off,
                                                KeyF193Comment = "Function key F193",
                                                KeyF194 = OnOff.Off,
                                                KeyF194Comment = "Function key F194",
                                                KeyF195 = OnOff.Off,
                                                KeyF195Comment = "Function key F195",
                                                KeyF196 = OnOff.Off,
                                                KeyF196Comment = "Function key F196",
                                                KeyF197 = OnOff.Off,
                                                KeyF197Comment = "Function key F197",
                                                KeyF198 = OnOff.Off,
                                                KeyF198Comment = "Function key F198",
                                                KeyF199 = OnOff.Off,
                                                KeyF199Comment = "Function key F199",
                                                KeyF200 = OnOff.Off,
                                                KeyF200Comment = "Function key F200",
                                                KeyF201 = OnOff.Off,
                                                KeyF201Comment = "Function key F201",
                                                KeyF202 = OnOff.Off,
                                                KeyF202Comment = "Function key F202",
                                                KeyF203 = OnOff.Off,
                                                KeyF203Comment = "Function key F203",
                                                KeyF204 = OnOff.Off,
                                                KeyF204Comment = "Function key F204",
                                                KeyF205 = OnOff.Off,
                                                KeyF205Comment = "Function key F205",
                                                KeyF206 = OnOff.Off,
                                                KeyF206Comment = "Function key F206",
                                                KeyF207 = OnOff.Off,
                                                KeyF207Comment = "Function key F207",
                                                KeyF208 = OnOff.Off,
                                                KeyF208Comment = "Function key F208",
                                                KeyF209 = OnOff.Off,
                                                KeyF209Comment = "Function key F209",
                                                KeyF210 = OnOff.Off,
                                                KeyF210Comment = "Function key F210",
                                                KeyF211 = OnOff.Off,
                                                KeyF211Comment = "Function key F211",
                                                KeyF212 = OnOff.Off,
                                                KeyF212Comment = "Function key F212",
                                                KeyF213 = OnOff.Off,
                                                KeyF213Comment = "Function key F213",
                                                KeyF214 = OnOff.Off,
                                                KeyF214Comment = "Function key F214",
                                                KeyF215 = OnOff.Off,
                                                KeyF215Comment = "Function key F215",
                                                KeyF216 = OnOff.Off,
                                                KeyF216Comment = "Function key F216",
                                                KeyF217 = OnOff.Off,
                                                KeyF217Comment = "Function key F217",
                                                KeyF218 = OnOff.Off,
                                                KeyF218Comment = "Function key F218",
                                                KeyF219 = OnOff.Off,
                                                KeyF219Comment = "Function key F219",
                                                KeyF220 = OnOff.Off,
                                                KeyF220Comment = "Function key F220",
                                                KeyF221 = OnOff.Off,
                                                KeyF221Comment = "Function key F221",
                                                KeyF222 = OnOff.Off,
                                                KeyF222Comment = "Function key F222",
                                                KeyF223 = OnOff.Off,
                                                KeyF223Comment = "Function key F223",
                                                KeyF224 = OnOff.Off,
                                                KeyF224Comment = "Function key F224",
                                                KeyF225 = OnOff.Off,
                                                KeyF225Comment = "Function key F225",
                                                KeyF226 = OnOff.Off,
                                                KeyF226Comment = "Function key F226",
                                                KeyF227 = OnOff.Off,
                                                KeyF227Comment = "Function key F227",
                                                KeyF228 = OnOff.Off,
                                                KeyF228Comment = "Function key F228",
                                                KeyF229 = OnOff.Off,
                                                KeyF229Comment = "Function key F229",
                                                KeyF230 = OnOff.Off,
                                                KeyF230Comment = "Function key F230",
                                                KeyF231 = OnOff.Off,
                                                KeyF231Comment = "Function key F231",
                                                KeyF232 = OnOff.Off,
                                                KeyF232Comment = "Function key F232",
                                                KeyF233 = OnOff.Off,
                                                KeyF233Comment = "Function key F233",
                                                KeyF234 = OnOff.Off,
                                                KeyF234Comment = "Function key F234",
                                                KeyF235 = OnOff.Off,
                                                KeyF235Comment = "Function key F235",
                                                KeyF236 = OnOff.Off,
                                                KeyF236Comment = "Function key F236",
                                                KeyF237 = OnOff.Off,
                                                KeyF237Comment = "Function key F237",
                                                KeyF238 = OnOff.Off,
                                                KeyF238Comment = "Function key F238",
                                                KeyF239 = OnOff.Off,
                                                KeyF239Comment = "Function key F239",
                                                KeyF240 = OnOff.Off,
                                                KeyF240Comment = "Function key F240",
                                                KeyF241 = OnOff.Off,
                                                KeyF241Comment = "Function key F241",
                                                KeyF242 = OnOff.Off,
                                                KeyF242Comment = "Function key F242",
                                                KeyF243 = OnOff.Off,
                                                KeyF243Comment = "Function key F243",
                                                KeyF244 = OnOff.Off,
                                                KeyF244Comment = "Function key F244",
                                                KeyF245 = OnOff.Off,
                                                KeyF245Comment = "Function key F245",
                                                KeyF246 = OnOff.Off,
                                                KeyF246Comment = "Function key F246",
                                                KeyF247 = OnOff.Off,
                                                KeyF247Comment = "Function key F247",
                                                KeyF248 = OnOff.Off,
                                                KeyF248Comment = "Function key F248",
                                                KeyF249 = OnOff.Off,
                                                KeyF249Comment = "Function key F249",
                                                KeyF250 = OnOff.Off,
                                                KeyF250Comment = "Function key F250",
                                                KeyF251 = OnOff.Off,
                                                KeyF251Comment = "Function key F251",
                                                KeyF252 = OnOff.Off,
                                                KeyF252Comment = "Function key F252",
                                                KeyF253 = OnOff.Off,
                                                KeyF253Comment = "Function key F253",
                                                KeyF254 = OnOff.Off,
                                                KeyF254Comment = "Function key F254",
                                                KeyF255 = OnOff.Off,
                                                KeyF255Comment = "Function key F255",

                                                DeviceMode = DeviceModeType.TimeAttendance,
                                                DailyReboot = YesNo.Yes,
                                                IDTypes = CdiType.ISOMF1_4B | CdiType.ISOMFPlus2K,
                                                CardReadingSignalingOnLEDSystem = YesNo.Yes,
                                                BufforClearTimeout = 10,
                                                Lcd6Mode = LCD6Type.M1x10,
                                                TimeBetweenKeys = 10,
                                                SingleKeyPress  = OnOff.On,
                                                PinMinLength = 4,
                                                PinMaxLength = 16,
                                                PinStartAsteriskAllowed = YesNo.No
                                                };
            }
        }


        #region IConfiguration Members

        /// <summary>
        /// Copies this object by passing it through text. The new object's state is exactly what
        /// FromString rebuilds from this object's ToString output. A setting that ToString does not
        /// write, or that FromString does not read, keeps the new instance's initial value instead
        /// of being copied. A new property must therefore be handled by both halves of the
        /// serializer for clones to carry it. The same requirement already applies to saving and
        /// loading, since every byte and string conversion uses the same pair.
        /// </summary>
        public IConfiguration CloneConfig()
        {
            // The copy is created before any parsing, so FromString starts from the plain
            // constructor state, not from the values in Default. Anything FromString leaves alone
            // therefore keeps the constructor's value, not the source object's value.
            var newCfg = new MD70Configuration();
            // ToString on the source is the same serializer used by ToBytesArray and
            // ToEncryptedString. A clone therefore holds what would be saved or sent for this
            // object, which makes cloning a quick way to check that a change to the serializer
            // still round-trips every setting.
            newCfg.FromString(ToString());
            // Returned as IConfiguration to match the interface member; callers that need the
            // concrete settings must cast the result back to MD70Configuration.
            return newCfg;
        }

        /// <summary>
        /// Inverse of ToBytesArray: decodes the bytes as UTF-8 and hands the text to FromString on
        /// this same object rather than building a new one. Bytes still encrypted by
        /// ToEncryptedBytesArray would decode to meaningless text here. Encrypted input must
        /// therefore go through FromEncryptedBytesArray, which decrypts first and then calls this
        /// method.
        /// </summary>
        public void FromBytesArray(byte[] bytes)
        {
            // Encoding.UTF8.GetString throws ArgumentNullException for a null array and returns an
            // empty string for an empty one. Byte sequences that are not valid UTF-8 are replaced
            // with U+FFFD instead of causing an exception, so corrupt input reaches FromString as
            // altered text rather than failing here. A leading byte-order mark is not skipped by
            // GetString; it becomes the character U+FEFF at the start of the text.
            string serializedConfig = Encoding.UTF8.GetString(bytes);
            // Parsing starts only after the whole array is decoded, so the outcome for any given
            // bytes rests entirely on how FromString treats the resulting text.
            FromString(serializedConfig);
        }

        /// <summary>
        /// Applies the layers in this order: ToString, UTF-8 encoding through ToBytesArray, then
        /// SymmetricEncriptionService.Encrypt with the given key. FromEncryptedBytesArray removes
        /// them in reverse order. The same key string must be passed to both methods for the round
        /// trip to recover the settings.
        /// </summary>
        public byte[] ToEncryptedBytesArray(string encryptionKey)
        {
            // Reusing ToBytesArray keeps the plaintext byte layout identical to the unencrypted
            // form. Bytes coming out of Decrypt can therefore go straight into FromBytesArray,
            // which is exactly what FromEncryptedBytesArray does.
            return SymmetricEncriptionService.Encrypt(ToBytesArray(), encryptionKey);
        }

        /// <summary>
        /// Reverse of ToEncryptedBytesArray: decrypts with the key, then decodes and parses through
        /// FromBytesArray. If Decrypt throws, FromBytesArray is never reached, so this method
        /// leaves the object's settings as they were. Any result Decrypt returns, right or wrong,
        /// goes straight on to UTF-8 decoding and parsing.
        /// </summary>
        public void FromEncryptedBytesArray(byte[] bytes, string encryptionKey)
        {
            // Decrypt takes the raw encrypted bytes, not Base64 text. A string produced by
            // ToEncryptedString has to go through FromEncryptedString, which removes the Base64
            // layer first.
            var decrypted = SymmetricEncriptionService.Decrypt(bytes, encryptionKey);
            // The decrypted plaintext is the UTF-8 serialized text exactly as ToBytesArray
            // produced it before encryption, so the unencrypted loading path can handle it
            // unchanged.
            FromBytesArray(decrypted);
        }

        /// <summary>
        /// Serializes with ToString and encodes the text as UTF-8. ASCII characters take one byte
        /// each and other characters take two to four. A comment text containing a non-ASCII letter
        /// therefore makes the array longer than the string: a 10-character value with one two-byte
        /// letter becomes 11 bytes. FromBytesArray reverses this with the same encoding.
        /// </summary>
        public byte[] ToBytesArray()
        {
            // ToString is the single serializer behind every outgoing method. Changing its format
            // changes these bytes, both encrypted forms and the result of CloneConfig at once, and
            // FromString must be updated to match.
            string serialized = ToString();
            // Encoding.UTF8.GetBytes writes no byte-order mark, so the array starts with the first
            // serialized character. FromBytesArray decodes it back without gaining an extra
            // leading U+FEFF character.
            return Encoding.UTF8.GetBytes(serialized);
        }

        /// <summary>
        /// Reverse of ToEncryptedString: Base64 decode, decrypt, UTF-8 decode, then parse. These
        /// steps repeat inline what FromEncryptedBytesArray and FromBytesArray do together, so the
        /// result matches calling FromEncryptedBytesArray on the Base64-decoded bytes. A change to
        /// byte decoding has to be made in both places to keep the two loading paths consistent.
        /// </summary>
        public void FromEncryptedString(string str, string encryptionKey)
        {
            // Convert.FromBase64String throws ArgumentNullException for null. It throws
            // FormatException for text that is not valid Base64, such as a length that is not a
            // multiple of four once whitespace is ignored. Either exception stops the method
            // before decryption or parsing, leaving the settings untouched.
            var decrypted = SymmetricEncriptionService.Decrypt(Convert.FromBase64String(str), encryptionKey);
            // The decrypted bytes are the UTF-8 text that ToEncryptedString encoded, so they are
            // decoded with the same encoding. Any invalid sequences become U+FFFD instead of
            // raising an exception.
            string serializedConfig = Encoding.UTF8.GetString(decrypted);
            // FromString is reached only after Base64 decoding, decryption and UTF-8 decoding have
            // all finished without throwing.
            FromString(serializedConfig);
        }

        /// <summary>
        /// Produces text by serializing, encoding as UTF-8, encrypting, and then Base64 encoding so
        /// the encrypted bytes can be stored or sent where only text is accepted. It performs the
        /// same steps as ToEncryptedBytesArray followed by Convert.ToBase64String.
        /// FromEncryptedString must be called with the same key string to read the text back.
        /// </summary>
        public string ToEncryptedString(string encryptionKey)
        {
            // Serialization happens once, and the whole text is passed to Encrypt as a single byte
            // array rather than in pieces.
            string serialized = ToString();
            // Base64 output uses four characters for every three input bytes, padded with '='. For
            // example, 32 encrypted bytes form ten full groups plus two leftover bytes, giving 44
            // characters that end in one '='. The output contains only letters, digits, '+', '/'
            // and '=', all of which Convert.FromBase64String in FromEncryptedString accepts.
            return Convert.ToBase64String(SymmetricEncriptionService.Encrypt(Encoding.UTF8.GetBytes(serialized), encryptionKey));
        }

        #endregion
    }
}
