/*
 * Holds the VC6-specific settings on top of the inherited VCX ones: the second relay's output
 * polarization, eleven numbered terminal on/off flags, a function-keys flag and two expander
 * flags. Each setting is stored in an INI-style string under a numeric key from
 * VC6ConfigurationParameters, in the unnamed section. Its default comes from
 * VC6ConfigurationParametersDefaultValues. ToString lets the base class write its keys first, then
 * sets the VC6 keys as integers. LoadFromString lets the base read its keys, then parses the same
 * string again for the VC6 keys. Default and LoadDefault both combine the base defaults with the
 * VC6 constants, the first as a new object and the second in place.
 */
namespace Dratara.Infrastructure.Device.VCX
{
    using System;
    using System.ComponentModel;


    using Dratara.Infrastructure.Cryptography;
    using Dratara.Infrastructure.Utils.Helpers;

    /// <summary>
    /// Represents configuration for VC6 devices
    /// </summary>
    public class VC6Configuration : VCXConfiguration
    {
        /// <summary>
        /// Gets or sets rel 2 output type
        /// </summary>
        [LocalizedCategory("OutParametersCategoryText")]
        [LocalizedName("REL2_OUTPUT_POLARIZATION_NAME")]
        [LocalizedDescription("REL2_OUTPUT_POLARIZATION_DESCRIPTION")]
        [DefaultValue(Polarization.Normal)]
        [TagAttribute(VC6ConfigurationParameters.REL2_OUTPUT_POLARIZATION)]        
        public Polarization Rel2Type
        {
            // Auto-property, so a new instance starts at the enum's zero value, not at the
            // DefaultValue above. That attribute only informs property grids and similar tooling
            // and never assigns anything. The real default is applied by LoadDefault or Default,
            // both from VC6ConfigurationParametersDefaultValues.REL2_OUTPUT_POLARIZATION. The
            // value is read and written under key 157 by LoadFromString and ToString.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Peripheries TerminalOperation1
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("TERMINAL_OPERATION_NAME1")]
        [LocalizedDescription("TERMINAL_OPERATION_DESCRIPTION1")]
        [DefaultValue(OnOff.On)]
        [TagAttribute(VC6ConfigurationParameters.TERMINAL_OPERATION1)]
        public OnOff TerminalOperation1
        {
            // The eleven TerminalOperation properties follow one pattern: key 761 for the first up
            // to 771 for the eleventh, and default On in both the attribute and the constants
            // class. Each is read in LoadFromString and written in ToString. A new flag of this
            // kind needs a key constant, a default constant and matching lines in Default,
            // LoadDefault, LoadFromString and ToString, or it will not be saved, loaded or reset.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Peripheries TerminalOperation2
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("TERMINAL_OPERATION_NAME2")]
        [LocalizedDescription("TERMINAL_OPERATION_DESCRIPTION2")]
        [DefaultValue(OnOff.On)]
        [TagAttribute(VC6ConfigurationParameters.TERMINAL_OPERATION2)]
        public OnOff TerminalOperation2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Peripheries TerminalOperation3
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("TERMINAL_OPERATION_NAME3")]
        [LocalizedDescription("TERMINAL_OPERATION_DESCRIPTION3")]
        [DefaultValue(OnOff.On)]
        [TagAttribute(VC6ConfigurationParameters.TERMINAL_OPERATION3)]
        public OnOff TerminalOperation3
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Peripheries TerminalOperation4
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("TERMINAL_OPERATION_NAME4")]
        [LocalizedDescription("TERMINAL_OPERATION_DESCRIPTION4")]
        [DefaultValue(OnOff.On)]
        [TagAttribute(VC6ConfigurationParameters.TERMINAL_OPERATION4)]
        public OnOff TerminalOperation4
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Peripheries TerminalOperation5
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("TERMINAL_OPERATION_NAME5")]
        [LocalizedDescription("TERMINAL_OPERATION_DESCRIPTION5")]
        [DefaultValue(OnOff.On)]
        [TagAttribute(VC6ConfigurationParameters.TERMINAL_OPERATION5)]
        public OnOff TerminalOperation5
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Peripheries TerminalOperation6
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("TERMINAL_OPERATION_NAME6")]
        [LocalizedDescription("TERMINAL_OPERATION_DESCRIPTION6")]
        [DefaultValue(OnOff.On)]
        [TagAttribute(VC6ConfigurationParameters.TERMINAL_OPERATION6)]
        public OnOff TerminalOperation6
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Peripheries TerminalOperation7
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("TERMINAL_OPERATION_NAME7")]
        [LocalizedDescription("TERMINAL_OPERATION_DESCRIPTION7")]
        [DefaultValue(OnOff.On)]
        [TagAttribute(VC6ConfigurationParameters.TERMINAL_OPERATION7)]
        public OnOff TerminalOperation7
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Peripheries TerminalOperation8
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("TERMINAL_OPERATION_NAME8")]
        [LocalizedDescription("TERMINAL_OPERATION_DESCRIPTION8")]
        [DefaultValue(OnOff.On)]
        [TagAttribute(VC6ConfigurationParameters.TERMINAL_OPERATION8)]
        public OnOff TerminalOperation8
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Peripheries TerminalOperation9
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("TERMINAL_OPERATION_NAME9")]
        [LocalizedDescription("TERMINAL_OPERATION_DESCRIPTION9")]
        [DefaultValue(OnOff.On)]
        [TagAttribute(VC6ConfigurationParameters.TERMINAL_OPERATION9)]
        public OnOff TerminalOperation9
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Peripheries TerminalOperation10
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("TERMINAL_OPERATION_NAME10")]
        [LocalizedDescription("TERMINAL_OPERATION_DESCRIPTION10")]
        [DefaultValue(OnOff.On)]
        [TagAttribute(VC6ConfigurationParameters.TERMINAL_OPERATION10)]
        public OnOff TerminalOperation10
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Peripheries TerminalOperation11
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("TERMINAL_OPERATION_NAME11")]
        [LocalizedDescription("TERMINAL_OPERATION_DESCRIPTION11")]
        [DefaultValue(OnOff.On)]
        [TagAttribute(VC6ConfigurationParameters.TERMINAL_OPERATION11)]
        public OnOff TerminalOperation11
        {
            // Last numbered terminal flag, key 771. The next key, 772, belongs to
            // TerminalFunctionKeysOperation below, not to a twelfth terminal.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Peripheries TerminalFunctionKeysOperation
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("TERMINAL_FUNC_KEYS_OPERATION_NAME")]
        [LocalizedDescription("TERMINAL_FUNC_KEYS_OPERATION_DESCRIPTION")]
        [DefaultValue(OnOff.On)]
        [TagAttribute(VC6ConfigurationParameters.TERMINAL_FUNC_KEYS_OPERATION)]
        public OnOff TerminalFunctionKeysOperation
        {
            // Stored under key 772. LoadFromString reads it with the compact conditional form
            // after the numbered terminals, and ToString writes it last, after the expanders.
            // LoadFromString looks it up by key, not by position, so that difference in order is
            // not relied on.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Peripheries ExpanderOperation1
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("EXPANDER_OPERATION_NAME1")]
        [LocalizedDescription("EXPANDER_OPERATION_DESCRIPTION1")]
        [DefaultValue(OnOff.On)]
        [TagAttribute(VC6ConfigurationParameters.EXPANDER_OPERATION1)]
        public OnOff ExpanderOperation1
        {
            // Keys 774 and 775 hold the two expander flags. Key 773 is the inherited single
            // ExpanderOperation, which Default copies from the base defaults alongside these two,
            // so both kinds of setting exist on a VC6 object.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Peripheries ExpanderOperation2
        /// </summary>
        [LocalizedCategory("PeripheriesCategoryText")]
        [LocalizedName("EXPANDER_OPERATION_NAME2")]
        [LocalizedDescription("EXPANDER_OPERATION_DESCRIPTION2")]
        [DefaultValue(OnOff.On)]
        [TagAttribute(VC6ConfigurationParameters.EXPANDER_OPERATION2)]
        public OnOff ExpanderOperation2
        {
            get;
            set;
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        public VC6Configuration()
        {
            var device = CurrentConnection.Instance.CurrentDevice;
        }

        /// <summary>
        /// Gets default configuration
        /// </summary>
        public override IConfiguration Default
        {
            get
            {
                // Takes the inherited defaults so the new object can copy them. base.Default must
                // return a VCXConfiguration: otherwise the as-cast gives null, and reading
                // baseDefault.Out1Type in the initializer below throws NullReferenceException.
                VCXConfiguration baseDefault = base.Default as VCXConfiguration;

                // Each get builds a fresh object, so callers can change the result without
                // touching this instance or any later result. The constructor runs before the
                // initializer. Then the VC6 values are set from the constants and each listed
                // inherited property is copied from baseDefault. An inherited property not listed
                // here keeps whatever the constructor leaves in it.
                return new VC6Configuration()
                {
                    // VC6 specific configuration
                    Rel2Type = VC6ConfigurationParametersDefaultValues.REL2_OUTPUT_POLARIZATION,
                    TerminalOperation1 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION1,
                    TerminalOperation2 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION2,
                    TerminalOperation3 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION3,
                    TerminalOperation4 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION4,
                    TerminalOperation5 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION5,
                    TerminalOperation6 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION6,
                    TerminalOperation7 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION7,
                    TerminalOperation8 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION8,
                    TerminalOperation9 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION9,
                    TerminalOperation10 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION10,
                    TerminalOperation11 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION11,
                    TerminalFunctionKeysOperation = VC6ConfigurationParametersDefaultValues.TERMINAL_FUNC_KEYS_OPERATION,

                    ExpanderOperation1 = VC6ConfigurationParametersDefaultValues.EXPANDER_OPERATION1,
                    ExpanderOperation2 = VC6ConfigurationParametersDefaultValues.EXPANDER_OPERATION2,

                    // base configuration
                    Out1Type = baseDefault.Out1Type,
                    Out2Type = baseDefault.Out2Type,
                    TamperResistor = baseDefault.TamperResistor,
                    Input1Type = baseDefault.Input1Type,
                    Input2Type = baseDefault.Input2Type,
                    Input3Type = baseDefault.Input3Type,
                    In1ReactionTime = baseDefault.In1ReactionTime,
                    In2ReactionTime = baseDefault.In2ReactionTime,
                    In3ReactionTime = baseDefault.In3ReactionTime,
                    CommunicationInterfaceAccessKey = baseDefault.CommunicationInterfaceAccessKey,
                    FtpPassword = baseDefault.FtpPassword,

                    BellSignalingTime = baseDefault.BellSignalingTime,
                    BurglarDetection = baseDefault.BurglarDetection,
                    DoorTooLongOpenTime = baseDefault.DoorTooLongOpenTime,
                    AccessFailLimit = baseDefault.AccessFailLimit,
                    BurglarSingalingTime = baseDefault.BurglarSingalingTime,
                    DoorTooLongOpenSignalingTime = baseDefault.DoorTooLongOpenSignalingTime,
                    AccessFailSignalingTime = baseDefault.AccessFailSignalingTime,

                    APBViolationTime = baseDefault.APBViolationTime,
                    AccessDeniedSignalingTime = baseDefault.AccessDeniedSignalingTime,
                    AlarmSignalingTime = baseDefault.AlarmSignalingTime,
                    TerminalOperation = baseDefault.TerminalOperation,
                    ExpanderOperation = baseDefault.ExpanderOperation,
                    AttendanceZoneAlarmSignalingTime = baseDefault.AttendanceZoneAlarmSignalingTime,

                    IPAddress = baseDefault.IPAddress,
                    IPMask = baseDefault.IPMask,
                    IPGate = baseDefault.IPGate,
                    PreferredDns = baseDefault.PreferredDns,
                    AlternateDns = baseDefault.AlternateDns,
                    NtpAddress = baseDefault.NtpAddress,
                    TimeZone = baseDefault.TimeZone,
                    UtcSymbol = baseDefault.UtcSymbol,
                    IPEventMonitor = baseDefault.IPEventMonitor,
                    EventMonitorPort = baseDefault.EventMonitorPort
                };
            }
        }

        /// <summary>
        /// Loads default data
        /// </summary>
        public override void LoadDefault()
        {
            // Resets the inherited settings first. The lines after it then set each VC6 property
            // to the same constant that Default uses, so after this call the VC6 fields of this
            // object match those of a Default result.
            base.LoadDefault();

            Rel2Type = VC6ConfigurationParametersDefaultValues.REL2_OUTPUT_POLARIZATION;
            TerminalOperation1 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION1;
            TerminalOperation2 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION2;
            TerminalOperation3 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION3;
            TerminalOperation4 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION4;
            TerminalOperation5 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION5;
            TerminalOperation6 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION6;
            TerminalOperation7 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION7;
            TerminalOperation8 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION8;
            TerminalOperation9 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION9;
            TerminalOperation10 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION10;
            TerminalOperation11 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION11;
            TerminalFunctionKeysOperation = VC6ConfigurationParametersDefaultValues.TERMINAL_FUNC_KEYS_OPERATION;

            ExpanderOperation1 = VC6ConfigurationParametersDefaultValues.EXPANDER_OPERATION1;
            ExpanderOperation2 = VC6ConfigurationParametersDefaultValues.EXPANDER_OPERATION2;
        }

        /// <summary>
        /// Loads VC6 specific configuration parameters
        /// </summary>
        protected override void LoadFromString(string str)
        {
            // Lets the base class read its own keys first from the unchanged string. This method
            // then parses the same text a second time into its own IniDocument, so the base read
            // and the VC6 read are separate and neither sees the other's document.
            base.LoadFromString(str);

            // All VC6 keys are looked up in the section named with string.Empty. ToString writes
            // them to that same unnamed section, so the two stay aligned.
            var doc = IniDocument.Load(str);

            {
                // Each braced block scopes its own value and result, which is why the same names
                // repeat. Enum.TryParse accepts a member name or a number, and a digit string
                // parses even when no member has that value. Example: if Rel2Type holds a member
                // whose numeric value is 1, ToString writes "1" under key 157, and this block
                // parses "1" back to that same member.
                Polarization value;
                bool result = Enum.TryParse<Polarization>(
                    doc.Section(string.Empty).Key(VC6ConfigurationParameters.REL2_OUTPUT_POLARIZATION).Value, out value);
                if (result == true)
                {
                    this.Rel2Type = value;
                }
                else
                {
                    // When the text does not parse, including when it is empty, the property is
                    // reset to the constant default rather than keeping what it held before the
                    // call. A bad or absent value therefore never leaves an older setting in
                    // place.
                    this.Rel2Type = VC6ConfigurationParametersDefaultValues.REL2_OUTPUT_POLARIZATION;
                }
            }

            {
                // Same pattern for terminal flag 1 under key 761. The ten blocks after it repeat
                // it for keys 762 to 771, and each flag falls back to On, its constant default,
                // when its text fails to parse.
                OnOff value;
                bool result = Enum.TryParse<OnOff>(
                    doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION1).Value, out value);
                if (result == true)
                {
                    this.TerminalOperation1 = value;
                }
                else
                {
                    this.TerminalOperation1 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION1;
                }
            }

            {
                OnOff value;
                bool result = Enum.TryParse<OnOff>(
                    doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION2).Value, out value);
                if (result == true)
                {
                    this.TerminalOperation2 = value;
                }
                else
                {
                    this.TerminalOperation2 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION2;
                }
            }

            {
                OnOff value;
                bool result = Enum.TryParse<OnOff>(
                    doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION3).Value, out value);
                if (result == true)
                {
                    this.TerminalOperation3 = value;
                }
                else
                {
                    this.TerminalOperation3 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION3;
                }
            }

            {
                OnOff value;
                bool result = Enum.TryParse<OnOff>(
                    doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION4).Value, out value);
                if (result == true)
                {
                    this.TerminalOperation4 = value;
                }
                else
                {
                    this.TerminalOperation4 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION4;
                }
            }

            {
                OnOff value;
                bool result = Enum.TryParse<OnOff>(
                    doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION5).Value, out value);
                if (result == true)
                {
                    this.TerminalOperation5 = value;
                }
                else
                {
                    this.TerminalOperation5 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION5;
                }
            }

            {
                OnOff value;
                bool result = Enum.TryParse<OnOff>(
                    doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION6).Value, out value);
                if (result == true)
                {
                    this.TerminalOperation6 = value;
                }
                else
                {
                    this.TerminalOperation6 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION6;
                }
            }

            {
                OnOff value;
                bool result = Enum.TryParse<OnOff>(
                    doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION7).Value, out value);
                if (result == true)
                {
                    this.TerminalOperation7 = value;
                }
                else
                {
                    this.TerminalOperation7 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION7;
                }
            }

            {
                OnOff value;
                bool result = Enum.TryParse<OnOff>(
                    doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION8).Value, out value);
                if (result == true)
                {
                    this.TerminalOperation8 = value;
                }
                else
                {
                    this.TerminalOperation8 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION8;
                }
            }

            {
                OnOff value;
                bool result = Enum.TryParse<OnOff>(
                    doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION9).Value, out value);
                if (result == true)
                {
                    this.TerminalOperation9 = value;
                }
                else
                {
                    this.TerminalOperation9 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION9;
                }
            }

            {
                OnOff value;
                bool result = Enum.TryParse<OnOff>(
                    doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION10).Value, out value);
                if (result == true)
                {
                    this.TerminalOperation10 = value;
                }
                else
                {
                    this.TerminalOperation10 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION10;
                }
            }

            {
                OnOff value;
                bool result = Enum.TryParse<OnOff>(
                    doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION11).Value, out value);
                if (result == true)
                {
                    this.TerminalOperation11 = value;
                }
                else
                {
                    this.TerminalOperation11 = VC6ConfigurationParametersDefaultValues.TERMINAL_OPERATION11;
                }
            }

            // The function keys and the two expanders, which ToString writes, are read back the same way.
            OnOff read;
            // Condensed form of the blocks above. The generic type is inferred from the OnOff out
            // variable, and read is reused for all three keys. That works because each result is
            // assigned to its property before the next TryParse overwrites read. Keys 772, 774 and
            // 775 fall back to On on a failed parse.
            this.TerminalFunctionKeysOperation = Enum.TryParse(doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_FUNC_KEYS_OPERATION).Value, out read)
                ? read : VC6ConfigurationParametersDefaultValues.TERMINAL_FUNC_KEYS_OPERATION;
            this.ExpanderOperation1 = Enum.TryParse(doc.Section(string.Empty).Key(VC6ConfigurationParameters.EXPANDER_OPERATION1).Value, out read)
                ? read : VC6ConfigurationParametersDefaultValues.EXPANDER_OPERATION1;
            this.ExpanderOperation2 = Enum.TryParse(doc.Section(string.Empty).Key(VC6ConfigurationParameters.EXPANDER_OPERATION2).Value, out read)
                ? read : VC6ConfigurationParametersDefaultValues.EXPANDER_OPERATION2;
        }        

        /// <summary>
        /// To string; VC6 specific parameters are included
        /// </summary>
        /// <returns>Configuration String</returns>
        public override string ToString()
        {
            // Starts from the base serialization so the inherited keys stay as the base wrote
            // them. It re-parses that text so the VC6 keys can be set in the same unnamed section
            // that LoadFromString later reads.
            var doc = IniDocument.Load(base.ToString());

            // Values are cast to int, so the text holds numbers, not member names, and
            // LoadFromString parses these digit strings back with Enum.TryParse. Example: a
            // property holding a member with value 0 is written as "0".
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.REL2_OUTPUT_POLARIZATION).Value = ((int)Rel2Type).ToString();
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION1).Value = ((int)TerminalOperation1).ToString();
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION2).Value = ((int)TerminalOperation2).ToString();
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION3).Value = ((int)TerminalOperation3).ToString();
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION4).Value = ((int)TerminalOperation4).ToString();
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION5).Value = ((int)TerminalOperation5).ToString();
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION6).Value = ((int)TerminalOperation6).ToString();
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION7).Value = ((int)TerminalOperation7).ToString();
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION8).Value = ((int)TerminalOperation8).ToString();
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION9).Value = ((int)TerminalOperation9).ToString();
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION10).Value = ((int)TerminalOperation10).ToString();
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_OPERATION11).Value = ((int)TerminalOperation11).ToString();

            // The expanders are written before the function-keys flag, unlike the property order.
            // LoadFromString finds every key by name, so this order does not matter when reading
            // back.
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.EXPANDER_OPERATION1).Value = ((int)ExpanderOperation1).ToString();
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.EXPANDER_OPERATION2).Value = ((int)ExpanderOperation2).ToString();
            doc.Section(string.Empty).Key(VC6ConfigurationParameters.TERMINAL_FUNC_KEYS_OPERATION).Value = ((int)TerminalFunctionKeysOperation).ToString();
            
            // Returns base keys and VC6 keys together in one text. Fifteen VC6 keys are set above:
            // one polarization, eleven terminals, one function-keys flag and two expanders.
            // LoadFromString reads back each of those fifteen keys.
            return doc.ToString();
        }
    }
}
