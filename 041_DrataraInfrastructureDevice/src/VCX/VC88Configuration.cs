/*
 * Holds the settings of one device model on top of the shared VCXConfiguration: LED and speaker
 * signaling, keypad and PIN entry, relay polarization and screen parameters. Each parameter is an
 * auto-property whose attributes drive a localized property editor, and whose Tag gives the
 * numeric INI key it is stored under. ToString lets the base class write its INI text, loads that
 * into an IniDocument and adds these keys to the unnamed section. LoadFromString removes
 * semicolons, lets the base parse the same text, then reads each key back with a fixed fallback.
 * Default builds a new populated instance, and LoadDefault resets the current one to the same
 * literal values.
 */
using System;
using System.ComponentModel;

using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Infrastructure.Device.VCX
{
    /// <summary>
    /// Each parameter's Tag equals the key that LoadFromString reads and ToString writes, and its
    /// DefaultValue attribute equals both the LoadFromString fallback and the values set in Default
    /// and LoadDefault. A changed or added parameter has to be edited in all five places to stay
    /// consistent.
    /// </summary>
    public class VC88Configuration : VCXConfiguration
    {
        /// <summary>
        /// DefaultValue attributes do not assign anything at runtime, so after this constructor the
        /// parameters hold CLR defaults (zero, the enum's zero value, null) until Default,
        /// LoadDefault or LoadFromString sets them.
        /// </summary>
        public VC88Configuration() : base()
        {
            // Reads the current device from the shared connection instance, so every construction
            // touches CurrentConnection.Instance, including the one made inside the Default
            // getter.
            var device = CurrentConnection.Instance.CurrentDevice;
        }

        #region UserParameters

        /// <summary>
        /// Key 110. ToString writes the enum's numeric value, and LoadFromString accepts either
        /// that number or the member name, falling back to Yes.
        /// </summary>
        [LocalizedCategory("SignalingCategoryText")]
        [LocalizedName("CARD_READING_SIGNALING_ON_LED_SYSTEM_NAME")]
        [LocalizedDescription("CARD_READING_SIGNALING_ON_LED_SYSTEM_DESCRIPTION")]
        [DefaultValue(YesNo.Yes)]
        [Tag("110")]
        public YesNo CardReadingSignalingOnLed { get; set; }

        /// <summary>
        /// Key 111 uses OnOff rather than YesNo, so stored text must be an OnOff name or number; a
        /// YesNo name such as "Yes" fails to parse and gives On.
        /// </summary>
        [LocalizedCategory("SignalingCategoryText")]
        [LocalizedName("KEY_PRESSING_SIGNALING_ON_LED_SYSTEM_NAME")]
        [LocalizedDescription("KEY_PRESSING_SIGNALING_ON_LED_SYSTEM_DESCRIPTION")]
        [DefaultValue(OnOff.On)]
        [Tag("111")]
        public OnOff KeyPressingSignalingOnLedSystem { get; set; }

        /// <summary>
        /// The range settings begin with 0 and 100, and the default is 100. LoadFromString does not
        /// clamp, so a stored 150 is loaded as 150 and written back unchanged.
        /// </summary>
        [LocalizedCategory("SignalingCategoryText")]
        [LocalizedName("LOUDNESS_LEVEL_NAME")]
        [LocalizedDescription("LOUDNESS_LEVEL_DESCRIPTION")]
        [EditControl(EditControls.IntegerUpDown)]
        [RangeControlSettings(0, 100, false, 1, "", false, 0, false, "")]
        [DefaultValue(100L)]
        [Tag("113")]
        public UInt32 LoudnessLevel { get; set; }

        /// <summary>
        /// Key 114, the speaker counterpart of key 110, with the same YesNo type and the same Yes
        /// fallback.
        /// </summary>
        [LocalizedCategory("SignalingCategoryText")]
        [LocalizedName("CARD_READING_SIGNALING_ON_SPEAKER_NAME")]
        [LocalizedDescription("CARD_READING_SIGNALING_ON_SPEAKER_DESCRIPTION")]
        [DefaultValue(YesNo.Yes)]
        [Tag("114")]
        public YesNo CardReadingSignalingOnSpeaker { get; set; }

        [LocalizedCategory("SignalingCategoryText")]
        [LocalizedName("KEY_PRESS_SIGNALING_ON_SPEAKER_NAME")]
        [LocalizedDescription("KEY_PRESS_SIGNALING_ON_SPEAKER_DESCRIPTION")]
        [DefaultValue(OnOff.On)]
        [Tag("115")]
        public OnOff KeyPressSignalingOnSpeaker { get; set; }

        /// <summary>
        /// Follows the same 0 and 100 pattern as LoudnessLevel. The fallback is 100 when key 116 is
        /// empty or is not a non-negative integer.
        /// </summary>
        [LocalizedCategory("SignalingCategoryText")]
        [LocalizedName("BACKLIGHT_LEVEL_NAME")]
        [LocalizedDescription("BACKLIGHT_LEVEL_DESCRIPTION")]
        [EditControl(EditControls.IntegerUpDown)]
        [RangeControlSettings(0, 100, false, 1, "", false, 0, false, "")]
        [DefaultValue(100L)]
        [Tag("116")]
        public UInt32 BacklightLevel { get; set; }

        /// <summary>
        /// Key 118, default and fallback Off.
        /// </summary>
        [LocalizedCategory("SignalingCategoryText")]
        [LocalizedName("BACKLIGHT_DIM_NAME")]
        [LocalizedDescription("BACKLIGHT_DIM_DESCRIPTION")]
        [DefaultValue(OnOff.Off)]
        [Tag("118")]
        public OnOff BacklightDim { get; set; }

        /// <summary>
        /// Key 125 is the highest signaling key. It is read and written right after key 124, not
        /// next to the other LED settings.
        /// </summary>
        [LocalizedCategory("SignalingCategoryText")]
        [LocalizedName("LED_SYSTEM_INDICATOR_PULSING_WHERE_CARD_IS_NEAR_READER_NAME")]
        [LocalizedDescription("LED_SYSTEM_INDICATOR_PULSING_WHERE_CARD_IS_NEAR_READER_DESCRIPTION")]
        [DefaultValue(OnOff.Off)]
        [Tag("125")]
        public OnOff LedSystemCardNear { get; set; }

        /// <summary>
        /// The range settings start at 1 and 64000, and the default of 10000 lies inside them.
        /// UInt32.TryParse rejects a negative such as "-5", so that falls back to 10000 instead of
        /// wrapping around.
        /// </summary>
        [LocalizedCategory("KeysCategoryText")]
        [LocalizedName("BUFFOR_CLEAR_TIMEOUT_NAME")]
        [LocalizedDescription("BUFFOR_CLEAR_TIMEOUT_DESCRIPTION")]
        [EditControl(EditControls.IntegerUpDown)]
        [RangeControlSettings(1, 64000, false, 1, "", false, 0, false, "")]
        [DefaultValue(10000L)]
        [Tag("122")]
        public UInt32 BufforTimeout { get; set; }

        /// <summary>
        /// Key 124. Both the default and the parse fallback are 0.
        /// </summary>
        [LocalizedCategory("KeysCategoryText")]
        [LocalizedName("LONG_CARD_READING_TIME_NAME")]
        [LocalizedDescription("LONG_CARD_READING_TIME_DESCRIPTION")]
        [EditControl(EditControls.IntegerUpDown)]
        [RangeControlSettings(1, 64, false, 1, "", false, 0, false, "")]
        [DefaultValue(0L)]
        [Tag("124")]
        public UInt32 LongCardReadingTime { get; set; }

        /// <summary>
        /// Key 160, default and fallback 2000, with the same 1 to 64000 range settings as
        /// BufforTimeout.
        /// </summary>
        [LocalizedCategory("KeysCategoryText")]
        [LocalizedName("LONG_KEY_PRESS_TIME_NAME")]
        [LocalizedDescription("LONG_KEY_PRESS_TIME_DESCRIPTION")]
        [EditControl(EditControls.IntegerUpDown)]
        [RangeControlSettings(1, 64000, false, 1, "", false, 0, false, "")]
        [DefaultValue(2000L)]
        [Tag("160")]
        public UInt32 LongKeyPressTime { get; set; }

        /// <summary>
        /// Key 161, default and fallback Off.
        /// </summary>
        [LocalizedCategory("KeysCategoryText")]
        [LocalizedName("PIN_ALLOW_FIRST_STAR_NAME")]
        [LocalizedDescription("PIN_ALLOW_FIRST_STAR_DESCRIPTION")]
        [DefaultValue(OnOff.Off)]
        [Tag("161")]
        public OnOff PinAllowStar { get; set; }

        /// <summary>
        /// Key 162. It shares BufforTimeout's range settings and its 10000 default.
        /// </summary>
        [LocalizedCategory("KeysCategoryText")]
        [LocalizedName("PIN_TIME_BETWEEN_NUMBER_NAME")]
        [LocalizedDescription("PIN_TIME_BETWEEN_NUMBER_DESCRIPTION")]
        [EditControl(EditControls.IntegerUpDown)]
        [RangeControlSettings(1, 64000, false, 1, "", false, 0, false, "")]
        [DefaultValue(10000L)]
        [Tag("162")]
        public UInt32 PinTimeBetweenNumber { get; set; }

        /// <summary>
        /// Key 163, default and fallback On.
        /// </summary>
        [LocalizedCategory("KeysCategoryText")]
        [LocalizedName("KEY_REPORT_NAME")]
        [LocalizedDescription("KEY_REPORT_DESCRIPTION")]
        [DefaultValue(OnOff.On)]
        [Tag("163")]
        public OnOff KeyReport { get; set; }

        [LocalizedCategory("KeysCategoryText")]
        [LocalizedName("PIN_REDUCTION_HASH_NAME")]
        [LocalizedDescription("PIN_REDUCTION_HASH_DESCRIPTION")]
        [DefaultValue(OnOff.On)]
        [Tag("164")]
        public OnOff PinReductionHash { get; set; }

        /// <summary>
        /// Minimum (key 165) and maximum (key 166) are parsed and written independently, and
        /// nothing in this class compares them. A loaded pair of 6 and 4 is therefore kept as
        /// given.
        /// </summary>
        [LocalizedCategory("KeysCategoryText")]
        [LocalizedName("PIN_LENGHT_MINIMUM_NAME")]
        [LocalizedDescription("PIN_LENGHT_MINIMUM_DESCRIPTION")]
        [EditControl(EditControls.IntegerUpDown)]
        [RangeControlSettings(0, 8, false, 1, "", false, 0, false, "")]
        [DefaultValue(4L)]
        [Tag("165")]
        public UInt32 PinLenghtMinimum { get; set; }

        /// <summary>
        /// The default of 8 is the top of its 0 to 8 range settings.
        /// </summary>
        [LocalizedCategory("KeysCategoryText")]
        [LocalizedName("PIN_LENGHT_MAXIMUM_NAME")]
        [LocalizedDescription("PIN_LENGHT_MAXIMUM_DESCRIPTION")]
        [EditControl(EditControls.IntegerUpDown)]
        [RangeControlSettings(0, 8, false, 1, "", false, 0, false, "")]
        [DefaultValue(8L)]
        [Tag("166")]
        public UInt32 PinLenghtMaximum { get; set; }

        /// <summary>
        /// F1 to F4 use consecutive keys 169 to 172, all of type KeyboardMode, and every one
        /// defaults to ShortPress.
        /// </summary>
        [LocalizedCategory("KeysCategoryText")]
        [LocalizedName("F1_PRESS_TYPE_NAME")]
        [LocalizedDescription("F1_PRESS_TYPE_DESCRIPTION")]
        [DefaultValue(KeyboardMode.ShortPress)]
        [Tag("169")]
        public KeyboardMode F1PressType { get; set; }

        [LocalizedCategory("KeysCategoryText")]
        [LocalizedName("F2_PRESS_TYPE_NAME")]
        [LocalizedDescription("F2_PRESS_TYPE_DESCRIPTION")]
        [DefaultValue(KeyboardMode.ShortPress)]
        [Tag("170")]
        public KeyboardMode F2PressType { get; set; }

        [LocalizedCategory("KeysCategoryText")]
        [LocalizedName("F3_PRESS_TYPE_NAME")]
        [LocalizedDescription("F3_PRESS_TYPE_DESCRIPTION")]
        [DefaultValue(KeyboardMode.ShortPress)]
        [Tag("171")]
        public KeyboardMode F3PressType { get; set; }

        [LocalizedCategory("KeysCategoryText")]
        [LocalizedName("F4_PRESS_TYPE_NAME")]
        [LocalizedDescription("F4_PRESS_TYPE_DESCRIPTION")]
        [DefaultValue(KeyboardMode.ShortPress)]
        [Tag("172")]
        public KeyboardMode F4PressType { get; set; }

        /// <summary>
        /// Key 173. LoadFromString parses it through a local named parsedKeysAcvited before
        /// assigning KeysActive.
        /// </summary>
        [LocalizedCategory("KeysCategoryText")]
        [LocalizedName("KEYS_ACTIVE_NAME")]
        [LocalizedDescription("KEYS_ACTIVE_DESCRIPTION")]
        [DefaultValue(YesNo.Yes)]
        [Tag("173")]
        public YesNo KeysActive { get; set; }

        /// <summary>
        /// Key 156 is numerically between the signaling and key parameters, and both LoadFromString
        /// and ToString handle it in key order, after 125 and before 160.
        /// </summary>
        [LocalizedCategory("OutParametersCategoryText")]
        [LocalizedName("REL1_OUTPUT_POLARIZATION_NAME")]
        [LocalizedDescription("REL1_OUTPUT_POLARIZATION_DESCRIPTION")]
        [DefaultValue(Polarization.Normal)]
        [Tag("156")]
        public Polarization Rel1Type { get; set; }

        /// <summary>
        /// The range settings stop at 65535, but the property is UInt32. UInt32.TryParse accepts
        /// anything up to 4294967295, so larger stored values survive loading.
        /// </summary>
        [LocalizedCategory("ScreenCategoryText")]
        [LocalizedName("SCREEN_DEFAULT_COLOR_NAME")]
        [LocalizedDescription("SCREEN_DEFAULT_COLOR_DESCRIPTION")]
        [EditControl(EditControls.IntegerUpDown)]
        [RangeControlSettings(0, 65535, false, 1, "", false, 0, false, "")]
        [DefaultValue(0L)]
        [Tag("840")]
        public UInt32 ScreenDefaultColor { get; set; }

        /// <summary>
        /// The default of 65535 is the top of the range settings, and LoadFromString uses the same
        /// value as its fallback.
        /// </summary>
        [LocalizedCategory("ScreenCategoryText")]
        [LocalizedName("FONT_DEFAULT_COLOR_NAME")]
        [LocalizedDescription("FONT_DEFAULT_COLOR_DESCRIPTION")]
        [EditControl(EditControls.IntegerUpDown)]
        [RangeControlSettings(0, 65535, false, 1, "", false, 0, false, "")]
        [DefaultValue(65535L)]
        [Tag("841")]
        public UInt32 FontDefaultColor { get; set; }

        [LocalizedCategory("ScreenCategoryText")]
        [LocalizedName("FONT_DEFAULT_BACKCOLOR_NAME")]
        [LocalizedDescription("FONT_DEFAULT_BACKCOLOR_DESCRIPTION")]
        [EditControl(EditControls.IntegerUpDown)]
        [RangeControlSettings(0, 65535, false, 1, "", false, 0, false, "")]
        [DefaultValue(0L)]
        [Tag("842")]
        public UInt32 FontDefaultBackcolor { get; set; }

        /// <summary>
        /// This is the only string parameter. ToString writes it wrapped in double quotes, and
        /// LoadFromString stores whatever IniDocument returns for key 843 without removing quotes
        /// itself.
        /// </summary>
        [LocalizedCategory("ScreenCategoryText")]
        [LocalizedName("ALTERNATE_FONTS_NAME")]
        [LocalizedDescription("ALTERNATE_FONTS_DESCRIPTION")]
        [DefaultValue("")]
        [EditControl(EditControls.StringWithLabel)]
        [Tag("843")]
        public string AlternateFonts { get; set; }

        [LocalizedCategory("ScreenCategoryText")]
        [LocalizedName("SCREENSAVER_NAME")]
        [LocalizedDescription("SCREENSAVER_DESCRIPTION")]
        [DefaultValue(YesNo.Yes)]
        [Tag("844")]
        public YesNo ScreenSaver { get; set; }

        /// <summary>
        /// Key 845. The range settings run from 0 to 3600, and the default and fallback are 60.
        /// </summary>
        [LocalizedCategory("ScreenCategoryText")]
        [LocalizedName("SCREENSAVER_DELAY_NAME")]
        [LocalizedDescription("SCREENSAVER_DELAY_DESCRIPTION")]
        [EditControl(EditControls.IntegerUpDown)]
        [RangeControlSettings(0, 3600, false, 1, "", false, 0, false, "")]
        [DefaultValue(60L)]
        [Tag("845")]
        public UInt32 ScreenSaverDelay { get; set; }

        #endregion

        /// <summary>
        /// Returns a newly built instance on every read, so a caller can change the result without
        /// affecting this object or later reads.
        /// </summary>
        public override IConfiguration Default
        {
            get
            {
                // If base.Default is not a VCXConfiguration, the as cast yields null, and the
                // first tempDefault read in the initializer below throws NullReferenceException.
                VCXConfiguration tempDefault = base.Default as VCXConfiguration;
                // The initializer runs after the constructor. The values for this class are
                // literals matching the attributes, while base values are copied from tempDefault
                // one by one. Any base property left out of this list keeps what the constructor
                // gave it, not the base default.
                IConfiguration defau = new VC88Configuration()
                {
                    CardReadingSignalingOnLed = YesNo.Yes,
                    KeyPressingSignalingOnLedSystem = OnOff.On,
                    LoudnessLevel = 100,
                    CardReadingSignalingOnSpeaker = YesNo.Yes,
                    KeyPressSignalingOnSpeaker = OnOff.On,
                    BacklightLevel = 100,
                    BacklightDim = OnOff.Off,
                    BufforTimeout = 10000,
                    LongCardReadingTime = 0,
                    LedSystemCardNear = OnOff.Off,
                    Rel1Type = Polarization.Normal,
                    LongKeyPressTime = 2000,
                    PinAllowStar = OnOff.Off,
                    PinTimeBetweenNumber = 10000,
                    KeyReport = OnOff.On,
                    PinReductionHash = OnOff.On,
                    PinLenghtMinimum = 4,
                    PinLenghtMaximum = 8,
                    F1PressType = KeyboardMode.ShortPress,
                    F2PressType = KeyboardMode.ShortPress,
                    F3PressType = KeyboardMode.ShortPress,
                    F4PressType = KeyboardMode.ShortPress,
                    KeysActive = YesNo.Yes,
                    ScreenDefaultColor = 0,
                    FontDefaultColor = 65535,
                    FontDefaultBackcolor = 0,
                    AlternateFonts = "",
                    ScreenSaver = YesNo.Yes,
                    ScreenSaverDelay = 60,
                    Out1Type = tempDefault.Out1Type,
                    Out2Type = tempDefault.Out2Type,
                    TamperResistor = tempDefault.TamperResistor,
                    Input1Type = tempDefault.Input1Type,
                    Input2Type = tempDefault.Input2Type,
                    Input3Type = tempDefault.Input3Type,
                    In1ReactionTime = tempDefault.In1ReactionTime,
                    In2ReactionTime = tempDefault.In2ReactionTime,
                    In3ReactionTime = tempDefault.In3ReactionTime,
                    CommunicationInterfaceAccessKey = tempDefault.CommunicationInterfaceAccessKey,
                    FtpPassword = tempDefault.FtpPassword,
                    BellSignalingTime = tempDefault.BellSignalingTime,
                    BurglarDetection = tempDefault.BurglarDetection,
                    DoorTooLongOpenTime = tempDefault.DoorTooLongOpenTime,
                    AccessFailLimit = tempDefault.AccessFailLimit,
                    BurglarSingalingTime = tempDefault.BurglarSingalingTime,
                    DoorTooLongOpenSignalingTime = tempDefault.DoorTooLongOpenSignalingTime,
                    AccessFailSignalingTime = tempDefault.AccessFailSignalingTime,
                    APBViolationTime = tempDefault.APBViolationTime,
                    AccessDeniedSignalingTime = tempDefault.AccessDeniedSignalingTime,
                    AlarmSignalingTime = tempDefault.AlarmSignalingTime,
                    TerminalOperation = tempDefault.TerminalOperation,
                    ExpanderOperation = tempDefault.ExpanderOperation,
                    AttendanceZoneAlarmSignalingTime = tempDefault.AttendanceZoneAlarmSignalingTime,
                    IPAddress = tempDefault.IPAddress,
                    IPMask = tempDefault.IPMask,
                    IPGate = tempDefault.IPGate,
                    PreferredDns = tempDefault.PreferredDns,
                    AlternateDns = tempDefault.AlternateDns,
                    NtpAddress = tempDefault.NtpAddress,
                    TimeZone = tempDefault.TimeZone,
                    UtcSymbol = tempDefault.UtcSymbol,
                    IPEventMonitor = tempDefault.IPEventMonitor,
                    EventMonitorPort = tempDefault.EventMonitorPort
                };
                // The declared type is IConfiguration, so callers need a cast to reach the
                // properties specific to this class.
                return defau;
            }
        }

        /// <summary>
        /// Resets this object in place, unlike Default, which builds a separate instance.
        /// </summary>
        public override void LoadDefault()
        {
            // Base parameters are reset first, and then the parameters declared here are assigned.
            base.LoadDefault();
            // Each value must match Default and the attributes. For example, LoudnessLevel is 100
            // here, 100L on its attribute and 100 in the Default initializer.
            CardReadingSignalingOnLed = YesNo.Yes;
            KeyPressingSignalingOnLedSystem = OnOff.On;
            LoudnessLevel = 100;
            CardReadingSignalingOnSpeaker = YesNo.Yes;
            KeyPressSignalingOnSpeaker = OnOff.On;
            BacklightLevel = 100;
            BacklightDim = OnOff.Off;
            BufforTimeout = 10000;
            LongCardReadingTime = 0;
            LedSystemCardNear = OnOff.Off;
            Rel1Type = Polarization.Normal;
            LongKeyPressTime = 2000;
            PinAllowStar = OnOff.Off;
            PinTimeBetweenNumber = 10000;
            KeyReport = OnOff.On;
            PinReductionHash = OnOff.On;
            // 4 and 8 keep the minimum below the maximum only because both are set together here.
            PinLenghtMinimum = 4;
            PinLenghtMaximum = 8;
            F1PressType = KeyboardMode.ShortPress;
            F2PressType = KeyboardMode.ShortPress;
            F3PressType = KeyboardMode.ShortPress;
            F4PressType = KeyboardMode.ShortPress;
            KeysActive = YesNo.Yes;
            ScreenDefaultColor = 0;
            FontDefaultColor = 65535;
            FontDefaultBackcolor = 0;
            // An empty string rather than null, so ToString then writes a pair of quotes with
            // nothing between them for key 843.
            AlternateFonts = "";
            ScreenSaver = YesNo.Yes;
            ScreenSaverDelay = 60;
        }

        /// <summary>
        /// Each VC88 key is read in ascending key order. Every property ends up assigned, either
        /// from a parsed value or from the fixed fallback, so no earlier value survives a load.
        /// </summary>
        protected override void LoadFromString(string str)
        {
            // Semicolons are removed before any parsing, and both the base parser and IniDocument
            // receive only the cleaned text.
            str = str.RemoveCharacters(new[] { ";" }, "");
            // The base reads its own keys from the same cleaned text before this method reads the
            // VC88 keys.
            base.LoadFromString(str);
            // The text is parsed once, and every lookup below goes to the unnamed section selected
            // by string.Empty.
            IniDocument doc = IniDocument.Load(str);
            YesNo parsedCardReadingSignalingOnLed;
            // Enum.TryParse accepts a member name (case-sensitive) or a number. Numeric text that
            // matches no member still succeeds: "7" becomes (YesNo)7, which is stored and later
            // written back as 7. Only text that is neither a name nor a number falls back to Yes.
            if (Enum.TryParse(doc.Section(string.Empty).Key("110").Value, out parsedCardReadingSignalingOnLed))
                CardReadingSignalingOnLed = parsedCardReadingSignalingOnLed;
            else
                CardReadingSignalingOnLed = YesNo.Yes;
            OnOff parsedKeyPressingSignalingOnLedSystem;
            if (Enum.TryParse(doc.Section(string.Empty).Key("111").Value, out parsedKeyPressingSignalingOnLedSystem))
                KeyPressingSignalingOnLedSystem = parsedKeyPressingSignalingOnLedSystem;
            else
                KeyPressingSignalingOnLedSystem = OnOff.On;
            UInt32 parsedLoudnessLevel;
            // UInt32.TryParse fails on empty, non-numeric, negative or too-large text, and then
            // the fallback of 100 is used. Values above the editor range, such as 250, still pass.
            if (UInt32.TryParse(doc.Section(string.Empty).Key("113").Value, out parsedLoudnessLevel))
                LoudnessLevel = parsedLoudnessLevel;
            else
                LoudnessLevel = 100;
            YesNo parsedCardReadingSignalingOnSpeaker;
            if (Enum.TryParse(doc.Section(string.Empty).Key("114").Value, out parsedCardReadingSignalingOnSpeaker))
                CardReadingSignalingOnSpeaker = parsedCardReadingSignalingOnSpeaker;
            else
                CardReadingSignalingOnSpeaker = YesNo.Yes;
            OnOff parsedKeyPressSignalingOnSpeaker;
            if (Enum.TryParse(doc.Section(string.Empty).Key("115").Value, out parsedKeyPressSignalingOnSpeaker))
                KeyPressSignalingOnSpeaker = parsedKeyPressSignalingOnSpeaker;
            else
                KeyPressSignalingOnSpeaker = OnOff.On;
            UInt32 parsedBacklightLevel;
            if (UInt32.TryParse(doc.Section(string.Empty).Key("116").Value, out parsedBacklightLevel))
                BacklightLevel = parsedBacklightLevel;
            else
                BacklightLevel = 100;
            OnOff parsedBacklightDim;
            if (Enum.TryParse(doc.Section(string.Empty).Key("118").Value, out parsedBacklightDim))
                BacklightDim = parsedBacklightDim;
            else
                BacklightDim = OnOff.Off;
            UInt32 parsedBufforTimeout;
            // An unparsable key 122 gives 10000, the same as the attribute default.
            if (UInt32.TryParse(doc.Section(string.Empty).Key("122").Value, out parsedBufforTimeout))
                BufforTimeout = parsedBufforTimeout;
            else
                BufforTimeout = 10000;
            UInt32 parsedLongCardReadingTime;
            // Here the fallback is 0, so a missing key 124 and a stored "0" give the same result.
            if (UInt32.TryParse(doc.Section(string.Empty).Key("124").Value, out parsedLongCardReadingTime))
                LongCardReadingTime = parsedLongCardReadingTime;
            else
                LongCardReadingTime = 0;
            OnOff parsedLedSystemCardNear;
            if (Enum.TryParse(doc.Section(string.Empty).Key("125").Value, out parsedLedSystemCardNear))
                LedSystemCardNear = parsedLedSystemCardNear;
            else
                LedSystemCardNear = OnOff.Off;
            Polarization parsedRel1Type;
            // Polarization text is parsed the same way as the YesNo and OnOff keys, falling back
            // to Normal.
            if (Enum.TryParse(doc.Section(string.Empty).Key("156").Value, out parsedRel1Type))
                Rel1Type = parsedRel1Type;
            else
                Rel1Type = Polarization.Normal;
            UInt32 parsedLongKeyPressTime;
            if (UInt32.TryParse(doc.Section(string.Empty).Key("160").Value, out parsedLongKeyPressTime))
                LongKeyPressTime = parsedLongKeyPressTime;
            else
                LongKeyPressTime = 2000;
            OnOff parsedPinAllowStar;
            if (Enum.TryParse(doc.Section(string.Empty).Key("161").Value, out parsedPinAllowStar))
                PinAllowStar = parsedPinAllowStar;
            else
                PinAllowStar = OnOff.Off;
            UInt32 parsedPinTimeBetweenNumber;
            if (UInt32.TryParse(doc.Section(string.Empty).Key("162").Value, out parsedPinTimeBetweenNumber))
                PinTimeBetweenNumber = parsedPinTimeBetweenNumber;
            else
                PinTimeBetweenNumber = 10000;
            OnOff parsedKeyReport;
            if (Enum.TryParse(doc.Section(string.Empty).Key("163").Value, out parsedKeyReport))
                KeyReport = parsedKeyReport;
            else
                KeyReport = OnOff.On;
            OnOff parsedPinReductionHash;
            if (Enum.TryParse(doc.Section(string.Empty).Key("164").Value, out parsedPinReductionHash))
                PinReductionHash = parsedPinReductionHash;
            else
                PinReductionHash = OnOff.On;
            UInt32 parsedPinLenghtMinimum;
            // Reads the minimum without checking it against the maximum read next, so a stored 9
            // above the 0 to 8 range is kept as 9.
            if (UInt32.TryParse(doc.Section(string.Empty).Key("165").Value, out parsedPinLenghtMinimum))
                PinLenghtMinimum = parsedPinLenghtMinimum;
            else
                PinLenghtMinimum = 4;
            UInt32 parsedPinLenghtMaximum;
            if (UInt32.TryParse(doc.Section(string.Empty).Key("166").Value, out parsedPinLenghtMaximum))
                PinLenghtMaximum = parsedPinLenghtMaximum;
            else
                PinLenghtMaximum = 8;
            KeyboardMode parsedF1PressType;
            if (Enum.TryParse(doc.Section(string.Empty).Key("169").Value, out parsedF1PressType))
                F1PressType = parsedF1PressType;
            else
                F1PressType = KeyboardMode.ShortPress;
            KeyboardMode parsedF2PressType;
            if (Enum.TryParse(doc.Section(string.Empty).Key("170").Value, out parsedF2PressType))
                F2PressType = parsedF2PressType;
            else
                F2PressType = KeyboardMode.ShortPress;
            KeyboardMode parsedF3PressType;
            if (Enum.TryParse(doc.Section(string.Empty).Key("171").Value, out parsedF3PressType))
                F3PressType = parsedF3PressType;
            else
                F3PressType = KeyboardMode.ShortPress;
            KeyboardMode parsedF4PressType;
            if (Enum.TryParse(doc.Section(string.Empty).Key("172").Value, out parsedF4PressType))
                F4PressType = parsedF4PressType;
            else
                F4PressType = KeyboardMode.ShortPress;
            YesNo parsedKeysAcvited;
            // The local name parsedKeysAcvited differs from the property name, but the value goes
            // to KeysActive.
            if (Enum.TryParse(doc.Section(string.Empty).Key("173").Value, out parsedKeysAcvited))
                KeysActive = parsedKeysAcvited;
            else
                KeysActive = YesNo.Yes;
            UInt32 parsedScreenDefaultColor;
            // Colour values are stored as plain numbers, with no conversion in either direction.
            if (UInt32.TryParse(doc.Section(string.Empty).Key("840").Value, out parsedScreenDefaultColor))
                ScreenDefaultColor = parsedScreenDefaultColor;
            else
                ScreenDefaultColor = 0;
            UInt32 parsedFontDefaultColor;
            if (UInt32.TryParse(doc.Section(string.Empty).Key("841").Value, out parsedFontDefaultColor))
                FontDefaultColor = parsedFontDefaultColor;
            else
                FontDefaultColor = 65535;
            UInt32 parsedFontDefaultBackcolor;
            if (UInt32.TryParse(doc.Section(string.Empty).Key("842").Value, out parsedFontDefaultBackcolor))
                FontDefaultBackcolor = parsedFontDefaultBackcolor;
            else
                FontDefaultBackcolor = 0;
            // The font list is copied as raw text instead of being parsed. When the extension
            // reports the value as null or empty, the property becomes an empty string.
            if (!doc.Section(string.Empty).Key("843").Value.IsNullOrEmpty())
                AlternateFonts = doc.Section(string.Empty).Key("843").Value;
            else
                AlternateFonts = "";
            YesNo parsedScreenSaver;
            if (Enum.TryParse(doc.Section(string.Empty).Key("844").Value, out parsedScreenSaver))
                ScreenSaver = parsedScreenSaver;
            else
                ScreenSaver = YesNo.Yes;
            UInt32 parsedScreenSaverDelay;
            // Last key read. A failed parse gives 60, matching the attribute, Default and
            // LoadDefault.
            if (UInt32.TryParse(doc.Section(string.Empty).Key("845").Value, out parsedScreenSaverDelay))
                ScreenSaverDelay = parsedScreenSaverDelay;
            else
                ScreenSaverDelay = 60;

        }

        /// <summary>
        /// Produces INI text that LoadFromString can read back. Base keys come from the base
        /// serialization, and this class only adds or overwrites its own keys.
        /// </summary>
        public override string ToString()
        {
            // Starting from the base output keeps every base key. The assignments below then set
            // the VC88 keys in the unnamed section.
            IniDocument doc = IniDocument.Load(base.ToString());
            // The cast writes the member's numeric value instead of its name, and LoadFromString
            // parses that back through Enum.TryParse.
            doc.Section(string.Empty).Key("110").Value = ((int)CardReadingSignalingOnLed).ToString();
            doc.Section(string.Empty).Key("111").Value = ((int)KeyPressingSignalingOnLedSystem).ToString();
            // An unsigned integer prints as plain digits, which UInt32.TryParse reads back
            // unchanged.
            doc.Section(string.Empty).Key("113").Value = LoudnessLevel.ToString();
            doc.Section(string.Empty).Key("114").Value = ((int)CardReadingSignalingOnSpeaker).ToString();
            doc.Section(string.Empty).Key("115").Value = ((int)KeyPressSignalingOnSpeaker).ToString();
            doc.Section(string.Empty).Key("116").Value = BacklightLevel.ToString();
            doc.Section(string.Empty).Key("118").Value = ((int)BacklightDim).ToString();
            doc.Section(string.Empty).Key("122").Value = BufforTimeout.ToString();
            doc.Section(string.Empty).Key("124").Value = LongCardReadingTime.ToString();
            doc.Section(string.Empty).Key("125").Value = ((int)LedSystemCardNear).ToString();
            doc.Section(string.Empty).Key("156").Value = ((int)Rel1Type).ToString();
            doc.Section(string.Empty).Key("160").Value = LongKeyPressTime.ToString();
            doc.Section(string.Empty).Key("161").Value = ((int)PinAllowStar).ToString();
            doc.Section(string.Empty).Key("162").Value = PinTimeBetweenNumber.ToString();
            doc.Section(string.Empty).Key("163").Value = ((int)KeyReport).ToString();
            doc.Section(string.Empty).Key("164").Value = ((int)PinReductionHash).ToString();
            doc.Section(string.Empty).Key("165").Value = PinLenghtMinimum.ToString();
            doc.Section(string.Empty).Key("166").Value = PinLenghtMaximum.ToString();
            doc.Section(string.Empty).Key("169").Value = ((int)F1PressType).ToString();
            doc.Section(string.Empty).Key("170").Value = ((int)F2PressType).ToString();
            doc.Section(string.Empty).Key("171").Value = ((int)F3PressType).ToString();
            doc.Section(string.Empty).Key("172").Value = ((int)F4PressType).ToString();
            doc.Section(string.Empty).Key("173").Value = ((int)KeysActive).ToString();
            doc.Section(string.Empty).Key("840").Value = ScreenDefaultColor.ToString();
            doc.Section(string.Empty).Key("841").Value = FontDefaultColor.ToString();
            doc.Section(string.Empty).Key("842").Value = FontDefaultBackcolor.ToString();
            // Wraps the font list in double quotes. For example, a value of Arial is written as
            // "Arial" with the quotes included, and an empty value as two quote characters.
            doc.Section(string.Empty).Key("843").Value = "\"" + AlternateFonts + "\"";
            doc.Section(string.Empty).Key("844").Value = ((int)ScreenSaver).ToString();
            doc.Section(string.Empty).Key("845").Value = ScreenSaverDelay.ToString();
            // The returned text holds the base keys plus every key from 110 to 845 handled above.
            return doc.ToString();
        }
    }
}
