/*
 * Holds the editable settings of one device configuration as typed properties, each tied to a
 * numeric key through its Tag attribute, and converts them to and from INI-style text in which
 * every key sits in the unnamed section. The attributes on each property feed a property-grid
 * editor: the nested Localized* attributes look their captions up in resource tables, while
 * EditControl, RangeControlSettings and TextControlSettings describe the editing widget. ToString
 * writes every tagged property, and FromString either resets to defaults on empty input or hands
 * the text to LoadFromString. LoadFromString parses each key and falls back to the same values
 * that Default and LoadDefault use. The encrypted-string pair and CloneConfig are built on that
 * text form, while the byte-array members throw NotSupportedException.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Device.VC.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Cryptography;


namespace Dratara.Infrastructure.Device.VCX
{
    /// <summary>
    /// [Serializable] marks the auto-property backing fields for runtime serialization; the INI
    /// text built by ToString and read by LoadFromString is a separate, hand-built format.
    /// </summary>
    [Serializable]
    public class VCXConfiguration : IConfiguration, IValidableObject
    {
        #region Конфигурационные параметры (описание)

        #region Signaling security mode

        /// <summary>
        /// The Tag value is the INI key under which ToString writes this property and
        /// LoadFromString reads it back. RangeControlSettings and DefaultValue only describe the
        /// editor, because nothing in this class checks a loaded or assigned value against the
        /// range.
        /// </summary>
        [LocalizedCategory("SignalingCategoryText")]
        [LocalizedName("BELL_SIGNALING_TIME_NAME")]
        [LocalizedDescription("BELL_SIGNALING_TIME_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(0, 255, false, 1, "")]
        [DefaultValue((byte)6)]
        [Tag("481")]
        public byte BellSignalingTime { get; set; }

        /// <summary>
        /// Stored under key 757 and read back with short.TryParse, so text that is not a valid
        /// short, such as "abc" or "", reloads as 180.
        /// </summary>
        [LocalizedCategory("SignalingCategoryText")]
        [LocalizedName("ACCESS_DENIED_SIGNALING_TIME_NAME")]
        [LocalizedDescription("ACCESS_DENIED_SIGNALING_TIME_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(1, 65535, false, 1, "")]
        [DefaultValue((short)180)]
        [Tag("757")]
        public short AccessDeniedSignalingTime { get; set; }
        #endregion

        #region OUT configuration section

        /// <summary>
        /// Written as the enum's integer value, so the stored text holds a number rather than a
        /// member name. Enum.TryParse on load accepts that number even when no member of
        /// Polarization carries it.
        /// </summary>
        [LocalizedCategory("OutParametersCategoryText")]
        [LocalizedName("OUT1_OUTPUT_TYPE_NAME")]
        [LocalizedDescription("OUT1_OUTPUT_TYPE_DESCRIPTION")]
        [DefaultValue(Polarization.Normal)]
        [Tag("150")]
        public Polarization Out1Type { get; set; }

        [LocalizedCategory("OutParametersCategoryText")]
        [LocalizedName("OUT2_OUTPUT_TYPE_NAME")]
        [LocalizedDescription("OUT2_OUTPUT_TYPE_DESCRIPTION")]
        [DefaultValue(Polarization.Normal)]
        [Tag("151")]
        public Polarization Out2Type { get; set; }
        #endregion

        #region IN configuration section

        /// <summary>
        /// Uses the same number-as-text round trip as the output types. Enum.TryParse matches
        /// member names case-sensitively here, so hand-edited text must use a number or the exact
        /// member spelling, or it reloads as NO.
        /// </summary>
        [LocalizedCategory("InParametersCategoryText")]
        [LocalizedName("IN1_TYPE_NAME")]
        [LocalizedDescription("IN1_TYPE_DESCRIPTION")]
        [DefaultValue(InputType.NO)]
        [Tag("203")]
        public InputType Input1Type { get; set; }

        [LocalizedCategory("InParametersCategoryText")]
        [LocalizedName("IN2_TYPE_NAME")]
        [LocalizedDescription("IN2_TYPE_DESCRIPTION")]
        [DefaultValue(InputType.NO)]
        [Tag("204")]
        public InputType Input2Type { get; set; }

        [LocalizedCategory("InParametersCategoryText")]
        [LocalizedName("IN3_TYPE_NAME")]
        [LocalizedDescription("IN3_TYPE_DESCRIPTION")]
        [DefaultValue(InputType.NO)]
        [Tag("205")]
        public InputType Input3Type { get; set; }

        /// <summary>
        /// Reaction times are uint, so uint.TryParse rejects a leading minus and "-5" reloads as
        /// 50. "6000" loads unchanged even though the slider stops at 5000.
        /// </summary>
        [LocalizedCategory("InParametersCategoryText")]
        [LocalizedName("IN1_REACTION_TIME_NAME")]
        [LocalizedDescription("IN1_REACTION_TIME_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(50, 5000, false, 1, "")]
        [DefaultValue(50L)]
        [Tag("211")]
        public uint In1ReactionTime { get; set; }

        [LocalizedCategory("InParametersCategoryText")]
        [LocalizedName("IN2_REACTION_TIME_NAME")]
        [LocalizedDescription("IN2_REACTION_TIME_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(50, 5000, false, 1, "")]
        [DefaultValue(50L)]
        [Tag("212")]
        public uint In2ReactionTime { get; set; }

        [LocalizedCategory("InParametersCategoryText")]
        [LocalizedName("IN3_REACTION_TIME_NAME")]
        [LocalizedDescription("IN3_REACTION_TIME_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(50, 5000, false, 1, "")]
        [DefaultValue(50L)]
        [Tag("213")]
        public uint In3ReactionTime { get; set; }

        /// <summary>
        /// Read last in LoadFromString but written third in ToString. LoadFromString looks each key
        /// up by its tag, so the key's position in the text plays no part in this class.
        /// </summary>
        [LocalizedCategory("InParametersCategoryText")]
        [LocalizedName("RESISTOR_TAMPER_NAME")]
        [LocalizedDescription("RESISTOR_TAMPER_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(1, 65535, false, 1, "")]
        [DefaultValue(1000L)]
        [Tag("200")]
        public uint TamperResistor { get; set; }

        #endregion

        #region Communications parameters

        /// <summary>
        /// Empty by default. On load, an empty stored value and the default give the same result,
        /// an empty key.
        /// </summary>
        [LocalizedCategory("CommunicationCategoryText")]
        [LocalizedName("COMMUNICATION_INTERFACE_ACCESS_KEY_NAME")]
        [LocalizedDescription("COMMUNICATION_INTERFACE_ACCESS_KEY_DESCRIPTION")]
        [DefaultValue("")]
        [EditControl(EditControls.TextBoxControl)]
        [Tag("219")]
        public string CommunicationInterfaceAccessKey { get; set; }

        /// <summary>
        /// Unlike every other string, ToString wraps this value in double quotes before storing it.
        /// LoadFromString copies the value exactly as IniDocument returns it, so whether the quotes
        /// survive a round trip depends on IniDocument. An empty value read back falls back to the
        /// default text.
        /// </summary>
        [LocalizedCategory("CommunicationCategoryText")]
        [LocalizedName("FTP_PASSWORD_NAME")]
        [LocalizedDescription("FTP_PASSWORD_DESCRIPTION")]
        [DefaultValue("admin")]
        [EditControl(EditControls.TextBoxControl)]
        [Tag("228")]
        public string FtpPassword { get; set; }

        /// <summary>
        /// The TextControlSettings pattern is used only by the editor; LoadFromString accepts any
        /// non-empty text for this key without matching it. Each octet alternative covers 0..255:
        /// 250 matches 25[0-5], 199 matches [01]?[0-9][0-9]?, and 7 matches the bare [0-9].
        /// </summary>
        [LocalizedCategory("CommunicationCategoryText")]
        [LocalizedName("IP_ADDRESS_NAME")]
        [LocalizedDescription("IP_ADDRESS_DESCRIPTION")]
        [DefaultValue("192.168.88.128")]
        [EditControl(EditControls.TextBoxControl)]
        [TextControlSettings("\"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\"", false, false, "")]
        [Tag("801")]
        public string IPAddress { get; set; }

        [LocalizedCategory("CommunicationCategoryText")]
        [LocalizedName("IP_MASK_NAME")]
        [LocalizedDescription("IP_MASK_DESCRIPTION")]
        [DefaultValue("255.255.255.0")]
        [EditControl(EditControls.TextBoxControl)]
        [TextControlSettings("\"(((255\\.){3}(255|254|252|248|240|224|192|128|0|00|000))|((255\\.){2}(255|254|252|248|240|224|192|128|0|00|000)\\.0)|((255\\.)(255|254|252|248|240|224|192|128|0|00|000)(\\.0|\\.00|\\.000){2})|((255|254|252|248|240|224|192|128|0|00|000)(\\.0|\\.00|\\.000){3}))\"", false, false, "")]
        [Tag("802")]
        public string IPMask { get; set; }

        /// <summary>
        /// Uses the same octet pattern and the same default text as IPAddress; an empty stored
        /// value reloads as that default.
        /// </summary>
        [LocalizedCategory("CommunicationCategoryText")]
        [LocalizedName("IP_GATE_NAME")]
        [LocalizedDescription("IP_GATE_DESCRIPTION")]
        [DefaultValue("192.168.88.128")]
        [EditControl(EditControls.TextBoxControl)]
        [TextControlSettings("\"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\"", false, false, "")]
        [Tag("803")]
        public string IPGate { get; set; }

        /// <summary>
        /// An empty stored value reloads as the default DNS text, not as empty, so a blank entry
        /// cannot be kept through a save and load.
        /// </summary>
        [LocalizedCategory("CommunicationCategoryText")]
        [LocalizedName("PREFERRED_DNS_NAME")]
        [LocalizedDescription("PREFERRED_DNS_DESCRIPTION")]
        [DefaultValue("8.8.8.8")]
        [EditControl(EditControls.TextBoxControl)]
        [TextControlSettings("\"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\"", false, false, "")]
        [Tag("805")]
        public string PreferredDns { get; set; }

        [LocalizedCategory("CommunicationCategoryText")]
        [LocalizedName("ALTERNATE_DNS_NAME")]
        [LocalizedDescription("ALTERNATE_DNS_DESCRIPTION")]
        [DefaultValue("8.8.4.4")]
        [EditControl(EditControls.TextBoxControl)]
        [TextControlSettings("\"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\"", false, false, "")]
        [Tag("806")]
        public string AlternateDns { get; set; }


        #endregion

        #region Alarm parameters

        /// <summary>
        /// Stored as the OnOff integer value; unparsable text reloads as Off, so detection stays
        /// disabled when the key is unreadable.
        /// </summary>
        [LocalizedCategory("AlarmCategoryText")]
        [LocalizedName("BURGLAR_DETECTION_NAME")]
        [LocalizedDescription("BURGLAR_DETECTION_DESCRIPTION")]
        [DefaultValue(OnOff.Off)]
        [Tag("482")]
        public OnOff BurglarDetection { get; set; }

        /// <summary>
        /// Parsed with short.TryParse, which accepts -32768..32767; anything else reloads as 0.
        /// </summary>
        [LocalizedCategory("AlarmCategoryText")]
        [LocalizedName("DOOR_TOO_LONG_OPEN_TIME_NAME")]
        [LocalizedDescription("DOOR_TOO_LONG_OPEN_TIME_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(0, 65535, false, 1, "")]
        [DefaultValue((short)0)]
        [Tag("483")]
        public short DoorTooLongOpenTime { get; set; }

        /// <summary>
        /// Declared short but read with byte.TryParse, which matches the 0..255 slider range: "256"
        /// or "-1" reloads as 0.
        /// </summary>
        [LocalizedCategory("AlarmCategoryText")]
        [LocalizedName("ACCESS_FAIL_LIMIT_NAME")]
        [LocalizedDescription("ACCESS_FAIL_LIMIT_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(0, 255, false, 1, "")]
        [DefaultValue((byte)0)]
        [Tag("484")]
        public short AccessFailLimit { get; set; }

        /// <summary>
        /// Like the other signaling times in this group, it is written as a decimal short and
        /// reloads as 180 when the text does not parse.
        /// </summary>
        [LocalizedCategory("AlarmCategoryText")]
        [LocalizedName("BURGLAR_SIGNALING_TIME_NAME")]
        [LocalizedDescription("BURGLAR_SIGNALING_TIME_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(0, 65535, false, 1, "")]
        [DefaultValue((short)180)]
        [Tag("485")]
        public short BurglarSingalingTime { get; set; }

        [LocalizedCategory("AlarmCategoryText")]
        [LocalizedName("DOOR_TOO_LONG_OPEN_SIGNALING_TIME_NAME")]
        [LocalizedDescription("DOOR_TOO_LONG_OPEN_SIGNALING_TIME_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(0, 65535, false, 1, "")]
        [DefaultValue((short)180)]
        [Tag("486")]
        public short DoorTooLongOpenSignalingTime { get; set; }

        [LocalizedCategory("AlarmCategoryText")]
        [LocalizedName("ACCESS_FAIL_LIMIT_SIGNALING_TIME_NAME")]
        [LocalizedDescription("ACCESS_FAIL_LIMIT_SIGNALING_TIME_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(0, 65535, false, 1, "")]
        [DefaultValue((short)180)]
        [Tag("487")]
        public short AccessFailSignalingTime { get; set; }

        /// <summary>
        /// Written under key 756. It is grouped with the alarm times here but comes after the 48x
        /// keys in both ToString and LoadFromString.
        /// </summary>
        [LocalizedCategory("AlarmCategoryText")]
        [LocalizedName("APB_VIOLATION_TIME_NAME")]
        [LocalizedDescription("APB_VIOLATION_TIME_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(1, 65535, false, 1, "")]
        [DefaultValue((short)180)]
        [Tag("756")]
        public short APBViolationTime { get; set; }

        [LocalizedCategory("AlarmCategoryText")]
        [LocalizedName("ALARM_SIGNALING_TIME_NAME")]
        [LocalizedDescription("ALARM_SIGNALING_TIME_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(1, 65535, false, 1, "")]
        [DefaultValue((short)180)]
        [Tag("758")]
        public short AlarmSignalingTime { get; set; }

        [LocalizedCategory("AlarmCategoryText")]
        [LocalizedName("LOCAL_ATTENDANCE_ZONE_ALARM_SIGNALING_TIME_NAME")]
        [LocalizedDescription("LOCAL_ATTENDANCE_ZONE_ALARM_SIGNALING_TIME_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(1, 65535, false, 1, "")]
        [DefaultValue((short)180)]
        [Tag("776")]
        public short AttendanceZoneAlarmSignalingTime { get; set; }
        #endregion

        #region Peripherials parameters

        /// <summary>
        /// Both peripheral switches default to On, so an unreadable or missing value enables them
        /// after a load.
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("TERMINAL_OPERATION_NAME")]
        [LocalizedDescription("TERMINAL_OPERATION_DESCRIPTION")]
        [DefaultValue(OnOff.On)]
        [Tag("760")]
        public OnOff TerminalOperation { get; set; }

        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("EXPANDER_OPERATION_NAME")]
        [LocalizedDescription("EXPANDER_OPERATION_DESCRIPTION")]
        [DefaultValue(OnOff.On)]
        [Tag("773")]
        public OnOff ExpanderOperation { get; set; }
        #endregion

        #region Clock parameters

        /// <summary>
        /// Stored and reloaded as free text like the other addresses; only the editor applies the
        /// octet pattern.
        /// </summary>
        [LocalizedCategory("ClockCategoryText")]
        [LocalizedName("NTP_SERVER_ADDRESS_NAME")]
        [LocalizedDescription("NTP_SERVER_ADDRESS_DESCRIPTION")]
        [DefaultValue("194.146.251.100")]
        [EditControl(EditControls.TextBoxControl)]
        [TextControlSettings("\"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\"", false, false, "")]
        [Tag("807")]
        public string NtpAddress { get; set; }

        /// <summary>
        /// Read with byte.TryParse, so negative text such as "-3" reloads as 0, and values 15..255
        /// load even though the slider stops at 14.
        /// </summary>
        [LocalizedCategory("ClockCategoryText")]
        [LocalizedName("UTC_TIME_ZONE_NAME")]
        [LocalizedDescription("UTC_TIME_ZONE_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(0, 14, false, 1, "")]
        [DefaultValue((byte)0)]
        [Tag("808")]
        public short TimeZone { get; set; }

        /// <summary>
        /// Byte-parsed like TimeZone. The value 43 is restored by Default, by LoadDefault and by
        /// the parse fallback alike.
        /// </summary>
        [LocalizedCategory("ClockCategoryText")]
        [LocalizedName("UTC_SYMBOL_NAME")]
        [LocalizedDescription("UTC_SYMBOL_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(0, 255, false, 1, "")]
        [DefaultValue((byte)43)]
        [Tag("809")]
        public short UtcSymbol { get; set; }
        #endregion

        #region Debug parameters

        /// <summary>
        /// A non-empty value is taken verbatim on load; an empty one reloads as the default address
        /// text.
        /// </summary>
        [LocalizedCategory("DebugCategoryText")]
        [LocalizedName("EVENT_MONITOR_IP_NAME")]
        [LocalizedDescription("EVENT_MONITOR_IP_DESCRIPTION")]
        [DefaultValue("192.168.77.101")]
        [EditControl(EditControls.TextBoxControl)]
        [TextControlSettings("\"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\"", false, false, "")]
        [Tag("811")]
        public string IPEventMonitor { get; set; }

        /// <summary>
        /// Read back with short.TryParse, so only text within -32768..32767 is accepted; any other
        /// text reloads as 13540.
        /// </summary>
        [LocalizedCategory("DebugCategoryText")]
        [LocalizedName("EVENT_MONITOR_PORT_NAME")]
        [LocalizedDescription("EVENT_MONITOR_PORT_DESCRIPTION")]
        [EditControl(EditControls.SliderControl)]
        [RangeControlSettings(0, 65535, false, 1, "")]
        [DefaultValue((short)13540)]
        [Tag("812")]
        public short EventMonitorPort { get; set; }

        #endregion

        #endregion //Конфигурационные параметры (описание)

        #region Конфигурационные параметры (собственно реализация)

        /// <summary>
        /// A new instance leaves every property at its CLR default (null strings, zero numbers, the
        /// zero enum value), because DefaultValue attributes never assign values. Call LoadDefault
        /// or FromString to fill it.
        /// </summary>
        public VCXConfiguration()
        {
            var device = CurrentConnection.Instance.CurrentDevice;
        }

        /// <summary>
        ///Возвращает объект со стандартными параметрами конфигурации
        /// </summary>
        public virtual IConfiguration Default
        {
            get
            {
                // Each read builds a fresh object, so changing the result never affects this
                // instance. Unless Default is overridden, the result is a VCXConfiguration even
                // when the current object is a derived type.
                return new VCXConfiguration
                {
                    Out1Type = Polarization.Normal,
                    Out2Type = Polarization.Normal,

                    TamperResistor = 1000,
                    
                    Input1Type = InputType.NO,
                    Input2Type = InputType.NO,
                    Input3Type = InputType.NO,
                    
                    In1ReactionTime = 50,
                    In2ReactionTime = 50,
                    In3ReactionTime = 50,
                    
                    CommunicationInterfaceAccessKey = "",
                    FtpPassword = "admin",
                    
                    BellSignalingTime = 6,
                    
                    BurglarDetection = OnOff.Off,
                    
                    DoorTooLongOpenTime = 0,
                    
                    AccessFailLimit = 0,
                    
                    BurglarSingalingTime = 180,
                    
                    DoorTooLongOpenSignalingTime = 180,
                    
                    AccessFailSignalingTime = 180,
                    
                    APBViolationTime = 180,
                    
                    AccessDeniedSignalingTime = 180,
                    
                    AlarmSignalingTime = 180,
                    
                    TerminalOperation = OnOff.On,
                    
                    ExpanderOperation = OnOff.On,
                    
                    AttendanceZoneAlarmSignalingTime = 180,
                    
                    IPAddress = "192.168.88.128",
                    IPMask = "255.255.255.0",
                    IPGate = "192.168.88.128",
                    
                    PreferredDns = "8.8.8.8",
                    AlternateDns = "8.8.4.4",
                    
                    NtpAddress = "194.146.251.100",
                    
                    TimeZone = 0,
                    UtcSymbol = 43,
                    
                    IPEventMonitor = "192.168.77.101",
                    
                    EventMonitorPort = 13540
                };
            }
        }

        /// <summary>
        /// Задает параметры конфигурации по-умолчанию
        /// </summary>
        public virtual void LoadDefault()
        {
            // Assigns the same values as Default and as the fallbacks in LoadFromString. A changed
            // default has to be updated in all three places and in the matching DefaultValue
            // attribute, or the editor's reset and a failed parse will disagree.
            Out1Type = Polarization.Normal;
            Out2Type = Polarization.Normal;

            TamperResistor = 1000;
            
            Input1Type = InputType.NO;
            Input2Type = InputType.NO;
            Input3Type = InputType.NO;
            In1ReactionTime = 50;
            
            In2ReactionTime = 50;
            In3ReactionTime = 50;

            CommunicationInterfaceAccessKey = "";
            FtpPassword = "admin";
            
            BellSignalingTime = 6;
            BurglarDetection = OnOff.Off;
            DoorTooLongOpenTime = 0;
            AccessFailLimit = 0;
            BurglarSingalingTime = 180;
            
            DoorTooLongOpenSignalingTime = 180;
            AccessFailSignalingTime = 180;
            APBViolationTime = 180;
            AccessDeniedSignalingTime = 180;
            AlarmSignalingTime = 180;
            
            TerminalOperation = OnOff.On;
            ExpanderOperation = OnOff.On;
            
            AttendanceZoneAlarmSignalingTime = 180;
            IPAddress = "192.168.88.128";
            IPMask = "255.255.255.0";
            IPGate = "192.168.88.128";
            
            PreferredDns = "8.8.8.8";
            AlternateDns = "8.8.4.4";
            
            NtpAddress = "194.146.251.100";
            
            TimeZone = 0;
            UtcSymbol = 43;
            
            IPEventMonitor = "192.168.77.101";
            EventMonitorPort = 13540;
        }

        public virtual void Validate()
        {
        }

 

        /// <summary>
        /// Only the string forms are supported. All four byte-array members throw
        /// NotSupportedException, so callers must use ToString/FromString or the encrypted-string
        /// pair.
        /// </summary>
        public byte[] ToBytesArray()
        {
            throw new NotSupportedException();
        }

        public void FromBytesArray(byte[] bytes)
        {
            throw new NotSupportedException();
        }

        public byte[] ToEncryptedBytesArray(string encryptionKey)
        {
            throw new NotSupportedException();
        }

        public void FromEncryptedBytesArray(byte[] bytes, string encryptionKey)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Entry point for text produced by ToString. FromEncryptedString and CloneConfig both go
        /// through it, so the empty-input rule also applies to them.
        /// </summary>
        public void FromString(string str)
        {
            // IsNullOrEmpty is an extension call, so a null str reaches it without a null
            // dereference at the call site; on this branch every property takes its default.
            if (str.IsNullOrEmpty())
            {
                LoadDefault();
            }
            else
            {
                // LoadFromString is virtual, so a derived configuration's override also parses its
                // own extra keys.
                this.LoadFromString(str);
            }
        }

        /// <summary>
        /// Pairs with FromEncryptedString: the plain INI text is UTF-8 encoded, encrypted with the
        /// key, and returned as Base64, so the output is safe to store as a string.
        /// </summary>
        public string ToEncryptedString(string encryptionKey)
        {
            var str = this.ToString();
            // The same encryptionKey must later be passed to FromEncryptedString; the Base64 step
            // only makes the ciphertext printable.
            return Convert.ToBase64String(SymmetricEncriptionService.Encrypt(Encoding.UTF8.GetBytes(str), encryptionKey));
        }

        public void FromEncryptedString(string str, string encryptionKey)
        {
            // Reverses ToEncryptedString step by step. Convert.FromBase64String throws
            // FormatException on text that is not Base64, and that exception propagates before any
            // property is touched.
            var decryptedBytes = SymmetricEncriptionService.Decrypt(Convert.FromBase64String(str), encryptionKey);
            var decryptedString = Encoding.UTF8.GetString(decryptedBytes);
            // If decryption yields an empty string, FromString resets every property to its
            // default instead of parsing.
            FromString(decryptedString);
        }


        /// <summary>
        /// The copy, of this object's own model, is made through the text form, so it carries only
        /// what ToString writes and LoadFromString reads, and the parse fallbacks above apply to the
        /// copy too.
        /// </summary>
        public IConfiguration CloneConfig()
        {
            // Uses the runtime type so a derived configuration clones as itself. That type needs a
            // public parameterless constructor, or Activator.CreateInstance throws
            // MissingMethodException.
            var configCopy = (VCXConfiguration)Activator.CreateInstance(GetType());

            // FromString dispatches to the virtual LoadFromString, so the derived type's parser
            // reads the derived type's ToString output.
            configCopy.FromString(ToString());

            return configCopy;
        }

        /// <summary>
        /// Every key is read from the unnamed section. Each property is set on both outcomes: the
        /// parsed value on success, or its fixed default when the value is absent, empty or
        /// unparsable. As a result, no value left over from before the load survives.
        /// </summary>
        protected virtual void LoadFromString(string str)
        {
            var iniDocument = IniDocument.Load(str);
            Polarization Out1TypeTempVar;
// Enum.TryParse accepts both member names and numeric text; ToString writes numbers, so text
// produced by this class always takes the numeric path.
if (Enum.TryParse(iniDocument.Section(string.Empty).Key("150").Value, out Out1TypeTempVar))
            {
                this.Out1Type = Out1TypeTempVar;
            }
            else
            {
                this.Out1Type = Polarization.Normal;
            }
            Polarization Out2TypeTempVar;
if (Enum.TryParse(iniDocument.Section(string.Empty).Key("151").Value, out Out2TypeTempVar))
            {
                this.Out2Type = Out2TypeTempVar;
            }
            else
            {
                this.Out2Type = Polarization.Normal;
            }
            InputType Input1TypeTempVar;
if (Enum.TryParse(iniDocument.Section(string.Empty).Key("203").Value, out Input1TypeTempVar))
            {
                this.Input1Type = Input1TypeTempVar;
            }
            else
            {
                this.Input1Type = InputType.NO;
            }
            InputType Input2TypeTempVar;
if (Enum.TryParse(iniDocument.Section(string.Empty).Key("204").Value, out Input2TypeTempVar))
            {
                this.Input2Type = Input2TypeTempVar;
            }
            else
            {
                this.Input2Type = InputType.NO;
            }
            InputType Input3TypeTempVar;
if (Enum.TryParse(iniDocument.Section(string.Empty).Key("205").Value, out Input3TypeTempVar))
            {
                this.Input3Type = Input3TypeTempVar;
            }
            else
            {
                this.Input3Type = InputType.NO;
            }
            uint In1ReactionTimeTempVar;
if (uint.TryParse(iniDocument.Section(string.Empty).Key("211").Value, out In1ReactionTimeTempVar))
            {
                this.In1ReactionTime = In1ReactionTimeTempVar;
            }
            else
            {
                this.In1ReactionTime = 50;
            }
            uint In2ReactionTimeTempVar;
if (uint.TryParse(iniDocument.Section(string.Empty).Key("212").Value, out In2ReactionTimeTempVar))
            {
                this.In2ReactionTime = In2ReactionTimeTempVar;
            }
            else
            {
                this.In2ReactionTime = 50;
            }
            uint In3ReactionTimeTempVar;
if (uint.TryParse(iniDocument.Section(string.Empty).Key("213").Value, out In3ReactionTimeTempVar))
            {
                this.In3ReactionTime = In3ReactionTimeTempVar;
            }
            else
            {
                this.In3ReactionTime = 50;
            }

            // String keys use a non-empty test instead of a parse. The value is copied as read,
            // with no trimming or format check.
            if (!iniDocument.Section(string.Empty).Key("219").Value.IsNullOrEmpty())
            {
                this.CommunicationInterfaceAccessKey = iniDocument.Section(string.Empty).Key("219").Value;
            }
            else
            {
                this.CommunicationInterfaceAccessKey = "";
            }
            if (!iniDocument.Section(string.Empty).Key("228").Value.IsNullOrEmpty())
            {
                this.FtpPassword = iniDocument.Section(string.Empty).Key("228").Value;
            }
            else
            {
                this.FtpPassword = "admin";
            }
            // byte.TryParse covers 0..255, matching the slider: "300" fails and the bell time
            // becomes 6.
            byte BellSignalingTimeTempVar;
if (byte.TryParse(iniDocument.Section(string.Empty).Key("481").Value, out BellSignalingTimeTempVar))
            {
                this.BellSignalingTime = BellSignalingTimeTempVar;
            }
            else
            {
                this.BellSignalingTime = 6;
            }
            OnOff BurglarDetectionTempVar;
if (Enum.TryParse(iniDocument.Section(string.Empty).Key("482").Value, out BurglarDetectionTempVar))
            {
                this.BurglarDetection = BurglarDetectionTempVar;
            }
            else
            {
                this.BurglarDetection = OnOff.Off;
            }
            // short.TryParse accepts only -32768..32767; for example, "40000" fails and this value
            // becomes 0.
            short DoorTooLongOpenTimeTempVar;
if (short.TryParse(iniDocument.Section(string.Empty).Key("483").Value, out DoorTooLongOpenTimeTempVar))
            {
                this.DoorTooLongOpenTime = DoorTooLongOpenTimeTempVar;
            }
            else
            {
                this.DoorTooLongOpenTime = 0;
            }
            // The parsed byte widens into the short property, so the loaded value always lies in
            // 0..255.
            byte AccessFailLimitTempVar;
if (byte.TryParse(iniDocument.Section(string.Empty).Key("484").Value, out AccessFailLimitTempVar))
            {
                this.AccessFailLimit = AccessFailLimitTempVar;
            }
            else
            {
                this.AccessFailLimit = 0;
            }
            short BurglarSingalingTimeTempVar;
if (short.TryParse(iniDocument.Section(string.Empty).Key("485").Value, out BurglarSingalingTimeTempVar))
            {
                this.BurglarSingalingTime = BurglarSingalingTimeTempVar;
            }
            else
            {
                this.BurglarSingalingTime = 180;
            }
            short DoorTooLongOpenSignalingTimeTempVar;
if (short.TryParse(iniDocument.Section(string.Empty).Key("486").Value, out DoorTooLongOpenSignalingTimeTempVar))
            {
                this.DoorTooLongOpenSignalingTime = DoorTooLongOpenSignalingTimeTempVar;
            }
            else
            {
                this.DoorTooLongOpenSignalingTime = 180;
            }
            short AccessFailSignalingTimeTempVar;
if (short.TryParse(iniDocument.Section(string.Empty).Key("487").Value, out AccessFailSignalingTimeTempVar))
            {
                this.AccessFailSignalingTime = AccessFailSignalingTimeTempVar;
            }
            else
            {
                this.AccessFailSignalingTime = 180;
            }
            short APBViolationTimeTempVar;
if (short.TryParse(iniDocument.Section(string.Empty).Key("756").Value, out APBViolationTimeTempVar))
            {
                this.APBViolationTime = APBViolationTimeTempVar;
            }
            else
            {
                this.APBViolationTime = 180;
            }
            short AccessDeniedSignalingTimeTempVar;
if (short.TryParse(iniDocument.Section(string.Empty).Key("757").Value, out AccessDeniedSignalingTimeTempVar))
            {
                this.AccessDeniedSignalingTime = AccessDeniedSignalingTimeTempVar;
            }
            else
            {
                this.AccessDeniedSignalingTime = 180;
            }
            short AlarmSignalingTimeTempVar;
if (short.TryParse(iniDocument.Section(string.Empty).Key("758").Value, out AlarmSignalingTimeTempVar))
            {
                this.AlarmSignalingTime = AlarmSignalingTimeTempVar;
            }
            else
            {
                this.AlarmSignalingTime = 180;
            }
            OnOff TerminalOperationTempVar;
if (Enum.TryParse(iniDocument.Section(string.Empty).Key("760").Value, out TerminalOperationTempVar))
            {
                this.TerminalOperation = TerminalOperationTempVar;
            }
            else
            {
                this.TerminalOperation = OnOff.On;
            }
            OnOff ExpanderOperationTempVar;
if (Enum.TryParse(iniDocument.Section(string.Empty).Key("773").Value, out ExpanderOperationTempVar))
            {
                this.ExpanderOperation = ExpanderOperationTempVar;
            }
            else
            {
                this.ExpanderOperation = OnOff.On;
            }
            short AttendanceZoneAlarmSignalingTimeTempVar;
if (short.TryParse(iniDocument.Section(string.Empty).Key("776").Value, out AttendanceZoneAlarmSignalingTimeTempVar))
            {
                this.AttendanceZoneAlarmSignalingTime = AttendanceZoneAlarmSignalingTimeTempVar;
            }
            else
            {
                this.AttendanceZoneAlarmSignalingTime = 180;
            }

            // Address-like keys accept any non-empty text; the editor's regex is not applied here.
            if (!iniDocument.Section(string.Empty).Key("801").Value.IsNullOrEmpty())
            {
                this.IPAddress = iniDocument.Section(string.Empty).Key("801").Value;
            }
            else
            {
                this.IPAddress = "192.168.88.128";
            }
            if (!iniDocument.Section(string.Empty).Key("802").Value.IsNullOrEmpty())
            {
                this.IPMask = iniDocument.Section(string.Empty).Key("802").Value;
            }
            else
            {
                this.IPMask = "255.255.255.0";
            }
            if (!iniDocument.Section(string.Empty).Key("803").Value.IsNullOrEmpty())
            {
                this.IPGate = iniDocument.Section(string.Empty).Key("803").Value;
            }
            else
            {
                this.IPGate = "192.168.88.128";
            }
            if (!iniDocument.Section(string.Empty).Key("805").Value.IsNullOrEmpty())
            {
                this.PreferredDns = iniDocument.Section(string.Empty).Key("805").Value;
            }
            else
            {
                this.PreferredDns = "8.8.8.8";
            }
            if (!iniDocument.Section(string.Empty).Key("806").Value.IsNullOrEmpty())
            {
                this.AlternateDns = iniDocument.Section(string.Empty).Key("806").Value;
            }
            else
            {
                this.AlternateDns = "8.8.4.4";
            }
            if (!iniDocument.Section(string.Empty).Key("807").Value.IsNullOrEmpty())
            {
                this.NtpAddress = iniDocument.Section(string.Empty).Key("807").Value;
            }
            else
            {
                this.NtpAddress = "194.146.251.100";
            }
            // Parsed as a byte into a short property, so only 0..255 can load and any other text
            // gives 0.
            byte TimeZoneTempVar;
if (byte.TryParse(iniDocument.Section(string.Empty).Key("808").Value, out TimeZoneTempVar))
            {
                this.TimeZone = TimeZoneTempVar;
            }
            else
            {
                this.TimeZone = 0;
            }
            byte UtcSymbolTempVar;
if (byte.TryParse(iniDocument.Section(string.Empty).Key("809").Value, out UtcSymbolTempVar))
            {
                this.UtcSymbol = UtcSymbolTempVar;
            }
            else
            {
                this.UtcSymbol = 43;
            }
            if (!iniDocument.Section(string.Empty).Key("811").Value.IsNullOrEmpty())
            {
                this.IPEventMonitor = iniDocument.Section(string.Empty).Key("811").Value;
            }
            else
            {
                this.IPEventMonitor = "192.168.77.101";
            }
            short EventMonitorPortTempVar;
// A port value written by ToString always parses back, since it came from a short; only
// hand-edited text can fall back to 13540.
if (short.TryParse(iniDocument.Section(string.Empty).Key("812").Value, out EventMonitorPortTempVar))
            {
                this.EventMonitorPort = EventMonitorPortTempVar;
            }
            else
            {
                this.EventMonitorPort = 13540;
            }
            uint TamperResistorTempVar;
// The tamper resistor key is read last, after the other keys; it follows the same uint rule as the
// reaction times, so "-1" reloads as 1000.
if (uint.TryParse(iniDocument.Section(string.Empty).Key("200").Value, out TamperResistorTempVar))
            {
                this.TamperResistor = TamperResistorTempVar;
            }
            else
            {
                this.TamperResistor = 1000;
            }
        }

        /// <summary>
        /// Produces the text that FromString, CloneConfig and ToEncryptedString consume. Each
        /// tagged property is assigned into the unnamed section of a document loaded from
        /// base.ToString().
        /// </summary>
        public override string ToString()
        {
            var iniDocument = IniDocument.Load(base.ToString());
            // Enums are cast to int before formatting. Renaming an enum member therefore keeps
            // stored text readable, while renumbering a member changes what old text means.
            iniDocument.Section(string.Empty).Key("150").Value = ((int)Out1Type).ToString();
            iniDocument.Section(string.Empty).Key("151").Value = ((int)Out2Type).ToString();
            iniDocument.Section(string.Empty).Key("200").Value = TamperResistor.ToString();
            iniDocument.Section(string.Empty).Key("203").Value = ((int)Input1Type).ToString();
            iniDocument.Section(string.Empty).Key("204").Value = ((int)Input2Type).ToString();
            iniDocument.Section(string.Empty).Key("205").Value = ((int)Input3Type).ToString();
            iniDocument.Section(string.Empty).Key("211").Value = In1ReactionTime.ToString();
            iniDocument.Section(string.Empty).Key("212").Value = In2ReactionTime.ToString();
            iniDocument.Section(string.Empty).Key("213").Value = In3ReactionTime.ToString();
            // String properties are assigned as they are; only FtpPassword is wrapped in quotes.
            iniDocument.Section(string.Empty).Key("219").Value = CommunicationInterfaceAccessKey;
            // The surrounding quotes are added here but not removed in LoadFromString, so the
            // round trip relies on how IniDocument handles quoted values.
            iniDocument.Section(string.Empty).Key("228").Value = "\"" + FtpPassword + "\"";
            iniDocument.Section(string.Empty).Key("481").Value = BellSignalingTime.ToString();
            iniDocument.Section(string.Empty).Key("482").Value = ((int)BurglarDetection).ToString();
            iniDocument.Section(string.Empty).Key("483").Value = DoorTooLongOpenTime.ToString();
            iniDocument.Section(string.Empty).Key("484").Value = AccessFailLimit.ToString();
            iniDocument.Section(string.Empty).Key("485").Value = BurglarSingalingTime.ToString();
            iniDocument.Section(string.Empty).Key("486").Value = DoorTooLongOpenSignalingTime.ToString();
            iniDocument.Section(string.Empty).Key("487").Value = AccessFailSignalingTime.ToString();
            iniDocument.Section(string.Empty).Key("756").Value = APBViolationTime.ToString();
            iniDocument.Section(string.Empty).Key("757").Value = AccessDeniedSignalingTime.ToString();
            iniDocument.Section(string.Empty).Key("758").Value = AlarmSignalingTime.ToString();
            iniDocument.Section(string.Empty).Key("760").Value = ((int)TerminalOperation).ToString();
            iniDocument.Section(string.Empty).Key("773").Value = ((int)ExpanderOperation).ToString();
            iniDocument.Section(string.Empty).Key("776").Value = AttendanceZoneAlarmSignalingTime.ToString();
            // These address strings are written raw. After a load they are never empty, because
            // LoadFromString replaces empty text with defaults.
            iniDocument.Section(string.Empty).Key("801").Value = IPAddress;
            iniDocument.Section(string.Empty).Key("802").Value = IPMask;
            iniDocument.Section(string.Empty).Key("803").Value = IPGate;
            iniDocument.Section(string.Empty).Key("805").Value = PreferredDns;
            iniDocument.Section(string.Empty).Key("806").Value = AlternateDns;
            iniDocument.Section(string.Empty).Key("807").Value = NtpAddress;
            iniDocument.Section(string.Empty).Key("808").Value = TimeZone.ToString();
            iniDocument.Section(string.Empty).Key("809").Value = UtcSymbol.ToString();
            iniDocument.Section(string.Empty).Key("811").Value = IPEventMonitor;
            iniDocument.Section(string.Empty).Key("812").Value = EventMonitorPort.ToString();

            // The document's text form is the whole serialized configuration. CloneConfig and
            // ToEncryptedString depend on it containing every key that LoadFromString reads.
            return iniDocument.ToString();
        }

        #endregion // Конфигурационные параметры (собственно реализация)

        #region PropertyGrid mapping attributes

        /// <summary>
        /// Resolves the property-grid display name from a resource key once, when the attribute
        /// instance is built by reflection. The text therefore follows the UI culture current at
        /// that moment.
        /// </summary>
        [AttributeUsage(AttributeTargets.All)]
        public class LocalizedNameAttribute : DisplayNameAttribute
        {
            /// <summary>
            /// ResourceManager.GetString returns null, rather than throwing, for a key missing from
            /// the resources. The key itself is echoed back only when the lookup throws, for
            /// example with MissingManifestResourceException.
            /// </summary>
            private static string Localize(string key)
            {
                try
                {
                    return ConfigurationParametersNameLocalization.ResourceManager.GetString(key);
                }
                catch (Exception)
                {
                    return key;
                }
            }

            /// <summary>
            /// Localize runs before the base constructor stores the result, so the localized text
            /// is fixed for the lifetime of this attribute instance.
            /// </summary>
            public LocalizedNameAttribute(string key) : base(Localize(key)) { }
        }

        /// <summary>
        /// Works the same way as LocalizedNameAttribute but reads the description resource table
        /// and feeds DescriptionAttribute, which the grid shows under the selected property.
        /// </summary>
        [AttributeUsage(AttributeTargets.All)]
        public class LocalizedDescriptionAttribute : DescriptionAttribute
        {
            private static string Localize(string key)
            {
                try
                {
                    return ConfigurationParametersDescriptionLocalization.ResourceManager.GetString(key);
                }
                catch (Exception)
                {
                    return key;
                }
            }

            public LocalizedDescriptionAttribute(string key) : base(Localize(key)) { }
        }

        /// <summary>
        /// Works the same way for category headings: properties whose keys resolve to the same text
        /// are grouped together in the grid.
        /// </summary>
        [AttributeUsage(AttributeTargets.All)]
        public class LocalizedCategoryAttribute : CategoryAttribute
        {
            private static string Localize(string key)
            {
                try
                {
                    return ConfigurationParametersCategoryLocalization.ResourceManager.GetString(key);
                }
                catch (Exception)
                {
                    return key;
                }
            }

            /// <summary>
            /// A category key that resolves to null leaves the grouping to CategoryAttribute's own
            /// handling of a null name.
            /// </summary>
            public LocalizedCategoryAttribute(string key) : base(Localize(key)) { }
        }

        #endregion PropertyGrid mapping attributes
    }
}
